/*
 * Edits one entry of an employee's past work: company, position, start and end month, and notes.
 * The constructor loads the record when given a positive ID. Info2Form and Form2Info copy between
 * the record object and the boxes. Save validates the input, checks the caller's right, then
 * inserts or updates through WorkingBackground_Controller. The isChange flag, raised by the boxes'
 * TextChanged, drives the prompt on close, and dlgResult is what FormClosing hands back to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;

namespace HRM
{
    public class frmWorkingBachgroundInfo : Form
    {
        /// <summary>
        /// The record being edited. Its WB_ID chooses insert or update, and the object is replaced
        /// by a stored record in the constructor or by an empty one in New.
        /// </summary>
        private WorkingBackgroundInfo _WBackgroundInfo;
        /// <summary>
        /// The owning employee. Form2Info copies it into the record on every save, so this value
        /// wins over the loaded record's own employee ID.
        /// </summary>
        private int _EmployeeID;
        /// <summary>
        /// True while the boxes hold edits that no successful save has stored. It drives the prompt
        /// in FormClosing.
        /// </summary>
        private bool isChange;
        /// <summary>
        /// The result handed back when the form closes. It starts as Cancel and becomes OK after
        /// any successful save.
        /// </summary>
        private DialogResult dlgResult;
        /// <summary>
        /// The caller's create and update rights. Only the save and New handlers read them, and
        /// those cannot run before the constructor has set them.
        /// </summary>
        private RoleRightInfo listRole;
        public frmWorkingBachgroundInfo(int WBackgroundID,int EmployeeID,RoleRightInfo _listRole)
        {
            // LoadLanguage reads the form's Tag, which is only set inside InitializeComponent, so
            // this order is needed.
            InitializeComponent();
            LoadLanguage();
            this.dlgResult = DialogResult.Cancel;
            this._WBackgroundInfo = new WorkingBackgroundInfo();
            this._WBackgroundInfo.WB_ID = WBackgroundID;
            this._EmployeeID = EmployeeID;
            // An ID of zero or less opens an empty form for a new record. A positive ID replaces
            // the object with the stored record, which also brings its ID.
            if (WBackgroundID > 0)
            {
                this._WBackgroundInfo = WorkingBackground_Controller.Instance().WorkingBackground_GetInfo(WBackgroundID);
                this.Info2Form();
            }
            this.listRole = _listRole;
        }
        /// <summary>
        /// When the form has a Tag, the title is replaced with the text for that key. The toolbar
        /// and the field panel are then passed to UpdateUI by reference.
        /// </summary>
        private void LoadLanguage()
        {
            if(this.Tag!=null)
				this.Text = UpdateUI.GetString(this.Tag.ToString());
            UpdateUI.Load_ToolStrip(ref toolStrip1);
			UpdateUI.Load_Panel(ref panel2); 
        }

        private void Info2Form()
        {
            this.txtBackground_Name.Text = this._WBackgroundInfo.WB_CompanyName;
            this.txtBackground_Position.Text = this._WBackgroundInfo.WB_Position;
            // Only month and year are shown, to fit the 00/0000 mask, so the stored day is not
            // visible.
            this.txtBackground_StartDate.Text = this._WBackgroundInfo.WB_StartDate.ToString("MM/yyyy");
            this.txtBackground_EndDate.Text = this._WBackgroundInfo.WB_EndDate.ToString("MM/yyyy");
            this.txtBackground_Description.Text = this._WBackgroundInfo.WB_Description;
            // Setting the name box raises DataChange through TextChanged, so the flag is cleared
            // afterwards or a freshly loaded record would count as edited.
            this.isChange = false;
        }
        /// <summary>
        /// The text MM/yyyy parses to day 1 of that month, so loading a record and saving it again
        /// sets its dates to the first of the month. Names and notes are stored trimmed.
        /// </summary>
        private void Form2Info()
        {
            this._WBackgroundInfo.WB_EmployeeID = _EmployeeID;
            this._WBackgroundInfo.WB_CompanyName = this.txtBackground_Name.Text.Trim();
            this._WBackgroundInfo.WB_Position = this.txtBackground_Position.Text.Trim();
            this._WBackgroundInfo.WB_StartDate = DateTime.ParseExact(this.txtBackground_StartDate.Text, "MM/yyyy",null);
            this._WBackgroundInfo.WB_EndDate = DateTime.ParseExact(this.txtBackground_EndDate.Text, "MM/yyyy", null);
            this._WBackgroundInfo.WB_Description = this.txtBackground_Description.Text.Trim();
        }
        /// <summary>
        /// Checks run in field order and stop at the first failure. Each failure focuses the box
        /// before showing its message.
        /// </summary>
        private bool CheckValid()
        {
            if (this.txtBackground_Name.Text.Trim().Length == 0)
            {
                this.txtBackground_Name.Focus();
                MessageBox.Show(UpdateUI.GetString("tennoilamvieckhongduocdetrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (this.txtBackground_Position.Text.Trim().Length == 0)
            {
                this.txtBackground_Position.Focus();
                MessageBox.Show(UpdateUI.GetString("chuvukhongduocdetrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
           
			DateTime NgayThang;
			// Both dates must match the same MM/yyyy pattern that Form2Info parses. An empty box
			// or "13/2020" fails here.
			if (!DateTime.TryParseExact(this.txtBackground_StartDate.Text, "MM/yyyy", null, System.Globalization.DateTimeStyles.None, out NgayThang))
			{
				this.txtBackground_StartDate.Focus();
				MessageBox.Show("Thời gian bắt đầu không hợp lệ!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (!DateTime.TryParseExact(this.txtBackground_EndDate.Text, "MM/yyyy", null, System.Globalization.DateTimeStyles.None, out NgayThang))
			{
				this.txtBackground_EndDate.Focus();
				MessageBox.Show("Thời gian kết thúc không hợp lệ!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			} 
            return true;
        }
        /// <summary>
        /// Closing from here goes through FormClosing, so unsaved edits still prompt.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Form2Info uses ParseExact, which throws on a bad month, so validation must run
            // first. Marking the data as changed makes a later close prompt again.
            if (!CheckValid())
            {
                this.isChange = true;
                return;
            }
            this.Form2Info();
            // A positive ID means the record already exists, so the update right applies;
            // otherwise the create right applies.
            if (this._WBackgroundInfo.WB_ID > 0)//Cập nhật
            {
                if (!listRole.Update)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (WorkingBackground_Controller.Instance().WorkingBackground_Update(this._WBackgroundInfo))
                {
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"),
                    UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    this.isChange = false;
                    // The dialog stays open after saving. The OK result reaches the caller only
                    // when the form closes.
                    this.dlgResult = DialogResult.OK;
                    return;
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.isChange = true;
                    return;
                }
            }
            else // Thêm mới
            {
                if (!listRole.Create)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The returned ID becomes the record's key, so the next save takes the update
                // branch. For example, after an insert returns 15, saving again updates record 15.
                // A result of zero or less keeps later saves on the insert path.
                this._WBackgroundInfo.WB_ID = WorkingBackground_Controller.Instance().WorkingBackground_Insert(this._WBackgroundInfo);
                if (this._WBackgroundInfo.WB_ID > 0)
                {
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"),
                    UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    this.isChange = false;
                    this.dlgResult = DialogResult.OK;
                    return;
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.isChange = true;
                    return;
                }
            }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A record with ID 0 has not been stored yet, so the form is not cleared until it has
            // been saved.
            if(this._WBackgroundInfo.WB_ID==0)
            {
                MessageBox.Show("Bạn muốn lưu trước khi tạo mới");
                return;
            }
            // The stored record is left as it is. Only this form's reference moves to a new empty
            // object, so the next save inserts a new entry for the same employee.
            this._WBackgroundInfo = new WorkingBackgroundInfo();
            this._WBackgroundInfo.WB_ID = 0;
            // Clearing a name box that held text raises DataChange, so isChange is true after New.
            this.txtBackground_Name.Text = "";
            this.txtBackground_Position.Text = "";
            this.txtBackground_StartDate.Text = "";
            this.txtBackground_EndDate.Text = "";
            this.txtBackground_Description.Text = "";
        }

        private void frmWorkingBachgroundInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isChange == true)
            {
                // Answering No lets the close go ahead, and the edits are dropped.
                if (MessageBox.Show(UpdateUI.GetString("bandathaydoidulieu") + "\n" + UpdateUI.GetString("coluutruockhithoatkhong"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                {
                    // The save handler leaves isChange true on every path that does not store the
                    // record (invalid input, missing right, failed save), so the close is
                    // cancelled and the dialog stays open; only a successful save lets it close.
                    this.btnSave_Click(null, null);
                    if (this.isChange == true)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
            // The caller sees OK only if a save succeeded at some point while the dialog was open;
            // otherwise it keeps the Cancel set in the constructor.
            this.DialogResult = this.dlgResult;
        }

        private void frmWorkingBachgroundInfo_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                // KeyPreview lets the form see keys before the focused control. Enter moves focus
                // to the next field, and Shift+Enter moves it back. Alt or Ctrl combinations are
                // left alone.
                case Keys.Return:
                    if (e.Alt == false && e.Control == false)
                    {
                        this.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;
                // Closing this way still goes through the unsaved-changes prompt in FormClosing.
                case Keys.Escape:
                    this.Close();
                    break;
                // The handlers ignore sender and args, so passing null is enough here.
                case Keys.F2:
                    this.btnNew_Click(null, null);
                    break;
                case Keys.F3:
                    this.btnSave_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// One TextChanged handler shared by all five boxes. It only raises the flag; only a
        /// successful save or Info2Form clears it.
        /// </summary>
        private void DataChange(object sender, EventArgs e)
        {
            this.isChange = true;
        }

        /// <summary>
        /// InitializeComponent never adds anything to this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// base.Dispose disposes the form's child controls, so only the container needs handling
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a toolbar docked at the top with New (F2), Save (F3) and Close (Esc), and a fill
        /// panel with labels at x 15 and inputs at x 120. Tab indexes run name 24, position 25,
        /// start 26, end 27, notes 28, so Enter through ProcessTabKey walks the fields in that
        /// order. Each box's TextChanged is wired to DataChange.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBackground_EndDate = new System.Windows.Forms.MaskedTextBox();
            this.description = new System.Windows.Forms.Label();
            this.txtBackground_StartDate = new System.Windows.Forms.MaskedTextBox();
            this.endDate = new System.Windows.Forms.Label();
            this.startDate = new System.Windows.Forms.Label();
            this.txtBackground_Description = new System.Windows.Forms.TextBox();
            this.txtBackground_Position = new System.Windows.Forms.TextBox();
            this.position = new System.Windows.Forms.Label();
            this.txtBackground_Name = new System.Windows.Forms.TextBox();
            this.companyName = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(463, 25);
            this.toolStrip1.TabIndex = 25;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::HRM.Properties.Resources._new;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(69, 22);
            this.btnNew.Tag = "taomoi";
            this.btnNew.Text = "Tạo &mới ";
            this.btnNew.ToolTipText = "(F2)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::HRM.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(50, 22);
            this.btnSave.Tag = "luu";
            this.btnSave.Text = "&Lưu ";
            this.btnSave.ToolTipText = "(F3)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::HRM.Properties.Resources.Cancel;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 22);
            this.btnCancel.Tag = "dong";
            this.btnCancel.Text = "Đóng";
            this.btnCancel.ToolTipText = "(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtBackground_EndDate);
            this.panel2.Controls.Add(this.description);
            this.panel2.Controls.Add(this.txtBackground_StartDate);
            this.panel2.Controls.Add(this.endDate);
            this.panel2.Controls.Add(this.startDate);
            this.panel2.Controls.Add(this.txtBackground_Description);
            this.panel2.Controls.Add(this.txtBackground_Position);
            this.panel2.Controls.Add(this.position);
            this.panel2.Controls.Add(this.txtBackground_Name);
            this.panel2.Controls.Add(this.companyName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(463, 183);
            this.panel2.TabIndex = 48;
            // 
            // txtBackground_EndDate
            // 
            this.txtBackground_EndDate.Location = new System.Drawing.Point(120, 91);
            this.txtBackground_EndDate.Mask = "00/0000";
            this.txtBackground_EndDate.Name = "txtBackground_EndDate";
            this.txtBackground_EndDate.Size = new System.Drawing.Size(51, 20);
            this.txtBackground_EndDate.TabIndex = 27;
            this.txtBackground_EndDate.ValidatingType = typeof(System.DateTime);
            // 
            // description
            // 
            this.description.AutoSize = true;
            this.description.Location = new System.Drawing.Point(15, 120);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(44, 13);
            this.description.TabIndex = 33;
            this.description.Tag = "ghichu";
            this.description.Text = "Ghi chú";
            // 
            // txtBackground_StartDate
            // 
            this.txtBackground_StartDate.Location = new System.Drawing.Point(120, 65);
            this.txtBackground_StartDate.Mask = "00/0000";
            this.txtBackground_StartDate.Name = "txtBackground_StartDate";
            this.txtBackground_StartDate.Size = new System.Drawing.Size(51, 20);
            this.txtBackground_StartDate.TabIndex = 26;
            this.txtBackground_StartDate.ValidatingType = typeof(System.DateTime);
            // 
            // endDate
            // 
            this.endDate.AutoSize = true;
            this.endDate.Location = new System.Drawing.Point(15, 94);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(83, 13);
            this.endDate.TabIndex = 32;
            this.endDate.Tag = "denthangnam";
            this.endDate.Text = "Đến tháng năm:";
            // 
            // startDate
            // 
            this.startDate.AutoSize = true;
            this.startDate.Location = new System.Drawing.Point(15, 68);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(73, 13);
            this.startDate.TabIndex = 31;
            this.startDate.Tag = "tuthangnam";
            this.startDate.Text = "Từ tháng năm";
            // 
            // txtBackground_Description
            // 
            this.txtBackground_Description.Location = new System.Drawing.Point(120, 117);
            this.txtBackground_Description.Multiline = true;
            this.txtBackground_Description.Name = "txtBackground_Description";
            this.txtBackground_Description.Size = new System.Drawing.Size(329, 49);
            this.txtBackground_Description.TabIndex = 28;
            // 
            // txtBackground_Position
            // 
            this.txtBackground_Position.Location = new System.Drawing.Point(120, 39);
            this.txtBackground_Position.Name = "txtBackground_Position";
            this.txtBackground_Position.Size = new System.Drawing.Size(118, 20);
            this.txtBackground_Position.TabIndex = 25;
            // 
            // position
            // 
            this.position.AutoSize = true;
            this.position.Location = new System.Drawing.Point(15, 42);
            this.position.Name = "position";
            this.position.Size = new System.Drawing.Size(47, 13);
            this.position.TabIndex = 30;
            this.position.Tag = "chucvu";
            this.position.Text = "Chức vụ";
            // 
            // txtBackground_Name
            // 
            this.txtBackground_Name.Location = new System.Drawing.Point(120, 13);
            this.txtBackground_Name.Name = "txtBackground_Name";
            this.txtBackground_Name.Size = new System.Drawing.Size(329, 20);
            this.txtBackground_Name.TabIndex = 24;
            this.txtBackground_Name.TextChanged += new System.EventHandler(this.DataChange);
            this.txtBackground_Position.TextChanged += new System.EventHandler(this.DataChange);
            this.txtBackground_StartDate.TextChanged += new System.EventHandler(this.DataChange);
            this.txtBackground_EndDate.TextChanged += new System.EventHandler(this.DataChange);
            this.txtBackground_Description.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // companyName
            // 
            this.companyName.AutoSize = true;
            this.companyName.Location = new System.Drawing.Point(15, 16);
            this.companyName.Name = "companyName";
            this.companyName.Size = new System.Drawing.Size(64, 13);
            this.companyName.TabIndex = 29;
            this.companyName.Tag = "tencongty";
            this.companyName.Text = "Tên công ty";
            // 
            // frmWorkingBachgroundInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(463, 208);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWorkingBachgroundInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "thongtincaccoquandalamviec";
            this.Text = "Thong tin cong viec";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmWorkingBachgroundInfo_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWorkingBachgroundInfo_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The 00/0000 mask allows only digits in those places, so a month such as 13 can still be
        /// typed and is caught in CheckValid.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtBackground_EndDate;
        private System.Windows.Forms.Label description;
        private System.Windows.Forms.MaskedTextBox txtBackground_StartDate;
        private System.Windows.Forms.Label endDate;
        private System.Windows.Forms.Label startDate;
        private System.Windows.Forms.TextBox txtBackground_Description;
        private System.Windows.Forms.TextBox txtBackground_Position;
        private System.Windows.Forms.Label position;
        /// <summary>
        /// The only field that Info2Form sets first, which is why the change flag must be cleared
        /// after loading.
        /// </summary>
        private System.Windows.Forms.TextBox txtBackground_Name;
        private System.Windows.Forms.Label companyName;
    }
}
