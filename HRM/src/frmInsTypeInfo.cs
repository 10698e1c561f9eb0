/*
 * Edits one insurance type record through a service client. The constructor loads the record when
 * given a positive ID, the two text boxes edit its code and name, and Save either updates or
 * inserts it depending on whether the form already holds an ID. The role rights passed in disable
 * toolbar buttons up front and are checked again on each New and Save. TextChanged on both boxes
 * sets isChange, which loading and successful saves reset, so closing with unsaved edits asks to
 * save first.
 */
namespace HRM {
    using HRM.HRMServiceProxy;
    using HRM.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for one insurance type. ID 0 means a new entry, and a positive ID means editing a
    /// stored one.
    /// </summary>
    public class frmInsTypeInfo : Form {
        /// <summary>
        /// Record ID the form is bound to. A value of 0 sends btnSave_Click down the insert path,
        /// and a positive value sends it down the update path.
        /// </summary>
        private int _InsTypeID;
        /// <summary>
        /// The record being edited. Form2Info copies the boxes into it before each save, and New
        /// replaces it with a blank object.
        /// </summary>
        private InsTypeInfo _InsInfo;
        private IContainer components;
        private DialogResult dlgResult;
        /// <summary>
        /// Set by DataChange and cleared after a load or a successful save. The closing handler
        /// prompts only while it is true.
        /// </summary>
        private bool isChange;
        private Label label1;
        private Label label2;
        private RoleRightInfo listRole;
        private ToolStrip toolStrip1;
        private ToolStripButton btnCancel;
        private ToolStripButton btnNew;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Used to load and save the record, and closed in the closing handler.
        /// </summary>
        private InsTypeClient _wcfInsType;
        private TextBox txtCode;
        private TextBox txtName;

        public frmInsTypeInfo(int InsTypeID, RoleRightInfo _listRole) {
            this.InitializeComponent();
            this._InsTypeID = InsTypeID;
            this._wcfInsType = HRM.Service.InsType();
            // Stays Cancel unless a save succeeds.
            this.dlgResult = DialogResult.Cancel;
            this._InsInfo = new InsTypeInfo();
            // Only a positive ID is loaded from the service. Anything else starts blank.
            if (this._InsTypeID > 0) {
                this._InsInfo = this._wcfInsType.InsType_GetInfo(this._InsTypeID);
                this.Info2Form();
            }
            this.listRole = _listRole;
            // A disabled button only blocks mouse clicks. F2 and F3 call the handlers directly,
            // which is why both handlers repeat the rights checks.
            if (!this.listRole._create) {
                this.btnNew.Enabled = false;
            }
            if (!this.listRole.Update) {
                this.btnSave.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            base.Close();
        }

        private bool CheckValid() {
            // Only the code is required. A blank name is accepted, and whitespace alone counts as
            // blank.
            if (this.txtCode.Text.Trim().Length == 0) {
                // Focus moves to the code box, so it is the active control once the message is
                // dismissed.
                this.txtCode.Focus();
                MessageBox.Show("Chưa nhập mã phương án", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void btnNew_Click(object sender, EventArgs e) {
            if (!this.listRole.Create) {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                // An ID of 0 means the current entry was never inserted, so New is refused until
                // it is saved.
                if (this._InsInfo.ID == 0) {
                    MessageBox.Show("Bạn muốn lưu trước khi tạo mới");
                    return;
                }
                this._InsInfo = new InsTypeInfo();
                this._InsTypeID = 0;
                // Clearing the boxes fires DataChange, so a blank new entry counts as changed.
                this.txtCode.Text = "";
                this.txtName.Text = "";
            }
        }

        /// <summary>
        /// Validation runs first, then Form2Info copies the boxes into _InsInfo, and then
        /// _InsTypeID picks update or insert, each rechecking its own right. Only a successful
        /// service call clears isChange and sets dlgResult to OK. A missing right leaves both
        /// unchanged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            if (!this.CheckValid()) {
                // A failed validation keeps the form marked as changed, so closing still prompts.
                this.isChange = true;
            } else {
                this._wcfInsType = HRM.Service.InsType();
                this.Form2Info();
                if (this._InsTypeID > 0) {
                    if (!this.listRole.Update) {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    } else if (this._wcfInsType.InsType_Update(this._InsInfo)) {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        this.isChange = false;
                        this.dlgResult = DialogResult.OK;
                    } else {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.isChange = true;
                    }
                } else if (!this.listRole.Create) {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                } else {
                    // Insert returns the new ID, and a value above zero means success. Storing it
                    // in both fields sends the next save down the update path.
                    this._InsTypeID = this._InsInfo.ID = this._wcfInsType.InsType_Insert(this._InsInfo);
                    if (this._InsTypeID > 0) {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        this.isChange = false;
                        this.dlgResult = DialogResult.OK;
                    } else {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.isChange = true;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to TextChanged on both boxes, so it also fires when code sets the text, not only
        /// when the user types.
        /// </summary>
        private void DataChange(object sender, EventArgs e) {
            this.isChange = true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Info2Form() {
            this.txtCode.Text = this._InsInfo.Code;
            this.txtName.Text = this._InsInfo.Name;
            // Filling the text boxes fires DataChange, so the flag is reset only after both values
            // are set; otherwise a freshly loaded entry would prompt on close.
            this.isChange = false;
        }

        private void Form2Info() {
            // For a new entry this is 0, which the insert call receives.
            this._InsInfo.ID = this._InsTypeID;
            // Copied as typed. The trim in CheckValid is used only for its emptiness test, so
            // surrounding spaces are saved.
            this._InsInfo.Code = this.txtCode.Text;
            this._InsInfo.Name = this.txtName.Text;
        }

        private void frmInsTypeInfo_FormClosing(object sender, FormClosingEventArgs e) {
            // Choosing Yes saves first. isChange stays true when validation, rights or the service
            // call fail, so the close is cancelled and the edits are kept.
            if (this.isChange && (MessageBox.Show("Dữ liệu đã thay đổi.\n Bạn có muốn lưu trước khi thoát không?", UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)) {
                this.btnSave_Click(null, null);
                // Keeping the form open preserves the edits. Answering No, or having no changes,
                // lets the close go ahead without saving.
                if (this.isChange) {
                    e.Cancel = true;
                } else {
                    e.Cancel = false;
                }
            }
            this._wcfInsType.Close();
            // The result is OK once any save in this session has succeeded, even if later edits
            // were dropped.
            base.DialogResult = this.dlgResult;
        }

        /// <summary>
        /// F2 and F3 run the same handlers as the New and Save buttons, rights checks included.
        /// Escape closes through FormClosing, so the unsaved-changes prompt still applies.
        /// </summary>
        private void frmInsTypeInfo_KeyUp(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F2:
                    this.btnNew_Click(null, null);
                    return;
                case Keys.F3:
                    this.btnSave_Click(null, null);
                    return;
                case Keys.Escape:
                    base.Close();
                    return;
                // Needs KeyPreview. Enter moves focus forward and Shift+Enter moves it back.
                case Keys.Return:
                    if (!e.Alt && !e.Control) {
                        this.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the toolbar, the two labelled text boxes and the form settings, and wires
        /// TextChanged, KeyUp and FormClosing. The Tag strings on the form and label1 are the
        /// lookup keys that LoadLanguage passes to UpdateUI.GetString.
        /// </summary>
        private void InitializeComponent() {
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnCancel = new ToolStripButton();
            this.label1 = new Label();
            this.txtCode = new TextBox();
            this.label2 = new Label();
            this.txtName = new TextBox();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip1.Font = new Font("Tahoma", 8.25f);
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(0x12, 0x12);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnNew, this.toolStripSeparator1, this.btnSave, this.toolStripSeparator2, this.btnCancel });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size(0x12f, 0x19);
            this.toolStrip1.TabIndex = 6;
            this.btnNew.Image = Resources._new;
            this.btnNew.ImageTransparentColor = Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(0x45, 0x16);
            this.btnNew.Tag = "taomoi";
            this.btnNew.Text = "Tạo &mới ";
            this.btnNew.ToolTipText = "(F2)";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.btnSave.Image = Resources.save;
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(50, 0x16);
            this.btnSave.Tag = "luu";
            this.btnSave.Text = "&Lưu ";
            this.btnSave.ToolTipText = "(F3)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.btnCancel.Image = Resources.Cancel;
            this.btnCancel.ImageTransparentColor = Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x37, 0x16);
            this.btnCancel.Tag = "dong";
            this.btnCancel.Text = "Đóng";
            this.btnCancel.ToolTipText = "(Esc)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 0x29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1c, 13);
            this.label1.TabIndex = 7;
            this.label1.Tag = "ma";
            this.label1.Text = "Mã :";
            this.txtCode.Location = new Point(40, 0x26);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(0x52, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new EventHandler(this.DataChange);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 0x43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x1d, 13);
            this.label2.TabIndex = 7;
            this.label2.Tag = "ten";
            this.label2.Text = "Tên:";
            this.txtName.Location = new Point(40, 0x40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0xfd, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new EventHandler(this.DataChange);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xd7, 0xe3, 0xf2);
            base.ClientSize = new Size(0x12f, 0x5e);
            base.Controls.Add(this.txtName);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtCode);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmInsTypeInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "thongtinphuongan";
            this.Text = "Thông tin phương án";
            base.KeyUp += new KeyEventHandler(this.frmInsTypeInfo_KeyUp);
            base.FormClosing += new FormClosingEventHandler(this.frmInsTypeInfo_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Replaces the caption and label1's text with strings looked up by their Tag keys, and
        /// hands the toolbar to UpdateUI.Load_ToolStrip. label2 keeps the text set in
        /// InitializeComponent.
        /// </summary>
        private void LoadLanguage() {
            if (base.Tag != null) {
                this.Text = UpdateUI.GetString(base.Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref this.toolStrip1);
            this.label1.Text = UpdateUI.GetString(this.label1.Tag.ToString());
        }
    }
}
