/*
 * A dialog that creates or edits one department record through a department service client. The
 * constructor fills the branch list and a parent list built as indented text: the company root, a
 * header for each branch, then each branch's departments and their children in depth-first order.
 * For an existing department, it then loads the record and copies it into the fields. Saving
 * copies the fields into the shared DepartmentInfo object and calls update when _DeptID is above
 * 0, or insert otherwise. isChange is set by field edits and cleared by a load or a successful
 * save, and it drives the prompt on closing. dlgResult becomes the form's DialogResult on every
 * close.
 */
namespace HRM
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using HRM.HRMServiceProxy;
    using ListItem = System.Web.UI.WebControls.ListItem;

    public class frmDepartmentInfo : Form
    {
        /// <summary>
        /// A value of 0 makes the next save an insert, and a value above 0 makes it an update of
        /// that ID. The parent list builders also skip the row with this ID.
        /// </summary>
        private int _DeptID;
        /// <summary>
        /// This is the parent ID the dialog was opened with. Save compares it with the chosen
        /// parent, and when it is above 0 the branch stays fixed, even after New.
        /// </summary>
        private int _MasterID;
        /// <summary>
        /// This is the branch the dialog was opened for. The parent list preselects its header when
        /// _DeptID is 0.
        /// </summary>
        private int _BranchID;
        /// <summary>
        /// Edits to the five fields set this flag through DataChange. Info2Form and a successful
        /// save clear it, and a true value makes closing ask whether to save.
        /// </summary>
        private bool isChange;
        /// <summary>
        /// This is the single record object filled by the service or by Form2Info and sent on save.
        /// btnNew replaces it with an empty one.
        /// </summary>
        private HRMServiceProxy.DepartmentInfo _DPInfo;
        /// <summary>
        /// This starts as Cancel and becomes OK after any successful save. It never goes back to
        /// Cancel.
        /// </summary>
        private DialogResult dlgResult;
        /// <summary>
        /// btnCancel closes this client.
        /// </summary>
        private DepartmentClient wcfDP;
        private IContainer components;
        private string _DeptName;
        private RoleRightInfo listRole;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnCancel;
        private Panel panel2;
        private ComboBox cboBranch;
        private Label label1;
        private TextBox txtNote;
        private TextBox txtDpName;
        private Label lblDescription;
        private Label lblName;
        private Label lblCode;
        private TextBox txtDepartmentCode;
        private CheckBox chkHRM;
        private ComboBox cboDepartment_Name;
        private Label lblPhongBan;

        /// <summary>
        /// The branch list must be loaded before BranchID can be selected in it.
        /// </summary>
        public frmDepartmentInfo(int BranchID, int DepID, int MasterID, RoleRightInfo _listRole)
        {
            this.InitializeComponent();
            this.loadBranch();
            this.cboBranch.SelectedValue = BranchID;
            this._DeptID = DepID;
            this._MasterID = MasterID;
            this._BranchID = BranchID;
            // This must run after _DeptID is set. The tree builders compare each row with _DeptID
            // to keep the department being edited out of its own parent list.
            this.loadDepartment(this._BranchID);
            if ((this._DeptID == 0) && (this._MasterID > 0))
            {
                // The parent entry is found by comparing its value text with MasterID. This
                // replaces the branch header that LoadChilldAll selected for a new department.
                this.cboDepartment_Name.SelectedItem = this.cboDepartment_Name.Items.Cast<ListItem>().FirstOrDefault(i => i.Value == this._MasterID.ToString());
            }
            this.wcfDP = Service.Department();
            this.dlgResult = DialogResult.Cancel;
            this._DPInfo = new HRM.HRMServiceProxy.DepartmentInfo();
            if (this._DeptID > 0)
            {
                // Info2Form also selects the record's own branch, which replaces the BranchID
                // passed in.
                this._DPInfo = this.wcfDP.Department_GetInfo(this._DeptID);
                this.Info2Form();
            }
            this.listRole = _listRole;
            // The toolbar buttons are only disabled here. Both handlers check the rights again.
            if (!this.listRole._create)
            {
                this.btnNew.Enabled = false;
            }
            if (!this.listRole.Update)
            {
                this.btnSave.Enabled = false;
            }
            // Editing an existing department or adding under a given parent fixes the branch.
            if ((this._MasterID > 0) || (this._DeptID > 0))
            {
                this.cboBranch.Enabled = false;
            }
            else
            {
                this.cboBranch.Enabled = true;
            }
            this.txtDepartmentCode.Enabled = true;
            // This runs after Info2Form, so it replaces any loaded IsHRM value. The box is hidden
            // and nothing else sets it afterwards, so every save sends IsHRM as true.
            this.chkHRM.Checked = true;
            this.chkHRM.Visible = false;
        }

        /// <summary>
        /// This adds every child of Department_ID straight after its parent and recurses one level
        /// deeper for each child, so the list reads as an indented tree. The caller passes the
        /// parent's indented text as Department_Name. When the edited department turns up as a
        /// child, it is neither added nor expanded, so neither it nor its descendants can become
        /// its parent. Instead, an item built from the parent's text and ID becomes the selection,
        /// so the current parent shows as selected.
        /// </summary>
        private void AddChildNode(int Department_ID, string Department_Name, int ChildLevel)
        {
            try
            {
                // The indent is seven spaces per level, followed by seven more spaces and "|-- ".
                // For example, ChildLevel 1 gives 14 spaces and then "|-- ", one step deeper than
                // the top-level rows in LoadChilldAll.
                string indent = "";
                for (int i = 0; i < ChildLevel; i++)
                {
                    indent = indent + "       ";
                }
                indent = indent + "       |-- ";
                Service.Department();
                // Children come from the local database, keyed by the parent ID as text, and not
                // from the service.
                DataTable table = LocalDB.Department_GetAllByMasterID(Department_ID.ToString());
                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        string id = row["Department_ID"].ToString();
                        string text = indent + row["Department_Name"].ToString();
                        if (this._DeptID.ToString() != id)
                        {
                            this.cboDepartment_Name.Items.Add(new ListItem(text, id));
                            this.AddChildNode(Convert.ToInt32(id), text, ChildLevel + 1);
                        }
                        else
                        {
                            this.cboDepartment_Name.SelectedItem = new ListItem(Department_Name, Department_ID.ToString());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // An error at any level is shown and ends only that call. Items already added stay
                // in the list, and the caller carries on with its other rows.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + exception.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.wcfDP.Close();
            // Closing still goes through FormClosing, which may offer to save.
            base.Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!this.listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this._DPInfo.ID == 0)
            {
                MessageBox.Show("Bạn muốn lưu trước khi tạo mới");
            }
            else
            {
                // Resetting the ID makes the next save an insert.
                this._DeptID = 0;
                this._DPInfo = new HRM.HRMServiceProxy.DepartmentInfo();
                // Clearing non-empty boxes raises DataChange, so after New the dialog counts as
                // changed. The parent selection is kept from the previous record.
                this.txtDepartmentCode.Text = "";
                this.txtDpName.Text = "";
                this.txtNote.Text = "";
                this.txtDepartmentCode.Focus();
                // The branch can only be chosen again when the dialog was not opened under a fixed
                // parent.
                if (this._MasterID == 0)
                {
                    this.cboBranch.SelectedIndex = 0;
                    this.cboBranch.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The order is validation, then confirmation of a parent change, then copying the fields,
        /// then the rights check, then the service call. Only a successful call clears isChange and
        /// sets dlgResult to OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.CheckValid())
            {
                // Failed validation leaves the dialog marked as changed, so closing it still asks
                // before discarding the edits.
                this.isChange = true;
            }
            else
            {
                // The parent is compared as text with the MasterID the dialog was opened with. Any
                // difference asks for confirmation before saving.
                if (((ListItem) this.cboDepartment_Name.SelectedItem).Value != this._MasterID.ToString())
                {
                    if (MessageBox.Show("Bạn có chắc muốn thay đổi phòng ban trực thuộc?", "Phòng ban trực thuộc đã thay đổi", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                    {
                        // Declining the parent change returns before any field is copied, and
                        // isChange is left as it was.
                        return;
                    }
                }
                // Form2Info also takes the parent from the list. A branch header or the company
                // root gives MasterID 0.
                this.Form2Info();
                if (this._DeptID > 0)
                {
                    // Rights are checked again here because F2 and F3 call the handlers directly,
                    // bypassing the disabled toolbar buttons.
                    if (!this.listRole.Update)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (this.wcfDP.Department_Update(this._DPInfo))
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        this.isChange = false;
                        this.dlgResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.isChange = true;
                    }
                }
                else
                {
                    if (!this.listRole.Create)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The service returns the new ID, and a value of 0 or less means failure.
                    // Storing it in _DeptID makes the next save an update rather than a second
                    // insert.
                    this._DPInfo.ID = this.wcfDP.Department_Insert(this._DPInfo);
                    this._DeptID = this._DPInfo.ID;
                    // DeptName is exposed so the caller can show the new department after the
                    // dialog closes.
                    this.DeptName = this._DPInfo.Name;
                    if (this._DPInfo.ID > 0)
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        this.isChange = false;
                        this.dlgResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.isChange = true;
                    }
                }
            }
        }

        /// <summary>
        /// The fields are checked in the order code, name, branch. The first empty one gets focus
        /// and a message, and the rest are not checked. The branch check looks at the displayed
        /// text, not at SelectedValue. The parent list is not checked.
        /// </summary>
        private bool CheckValid()
        {
            if (this.txtDepartmentCode.Text.Trim().Length == 0)
            {
                this.txtDepartmentCode.Focus();
                MessageBox.Show("Chưa nhập mã phòng ban", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (this.txtDpName.Text.Trim().Length == 0)
            {
                this.txtDpName.Focus();
                MessageBox.Show("Chưa nhập tên phòng ban", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Whitespace-only text counts as empty here, just as for the two text boxes.
            if (this.cboBranch.Text.Trim().Length == 0)
            {
                this.cboBranch.Focus();
                MessageBox.Show("Chưa chọn chi nhánh", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This is wired to TextChanged on the code, name, note, branch and parent fields.
        /// </summary>
        private void DataChange(object sender, EventArgs e)
        {
            this.isChange = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ID comes from _DeptID and not from the record, so after New an insert is sent with
        /// ID 0.
        /// </summary>
        private void Form2Info()
        {
            this._DPInfo.ID = this._DeptID;
            // Only the code is trimmed. The name and note are saved exactly as typed.
            this._DPInfo.Code = this.txtDepartmentCode.Text.Trim();
            this._DPInfo.Name = this.txtDpName.Text;
            this._DPInfo.Description = this.txtNote.Text;
            // The branch is converted from the bound Branch_ID value of the selected row.
            this._DPInfo.BranchID = Convert.ToInt32(this.cboBranch.SelectedValue);
            this._DPInfo.MasterID = Convert.ToInt32(((ListItem) this.cboDepartment_Name.SelectedItem).Value);
            this._DPInfo.IsHRM = this.chkHRM.Checked;
            this._DPInfo.LastUser = Program.strUserName;
            // This writes the same field as the DeptName property.
            this._DeptName = this.txtDpName.Text;
        }

        private void frmDepartmentInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No, or not being asked, lets the form close without saving.
            if (this.isChange && (MessageBox.Show(UpdateUI.GetString("bandathaydoidulieu") + "\n" + UpdateUI.GetString("coluutruockhithoatkhong"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                // Every path that leaves the save unfinished leaves isChange true: failed
                // validation, a declined parent change, a missing right or a failed service call.
                // Any of these keeps the dialog open.
                this.btnSave_Click(null, null);
                if (this.isChange)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            // Every close passes dlgResult on to the caller. The caller therefore gets OK if any
            // save succeeded while the dialog was open, even if later edits were abandoned.
            base.DialogResult = this.dlgResult;
        }

        private void frmDepartmentInfo_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Close raises FormClosing, so Escape gets the same save prompt as the Close
                    // button.
                    base.Close();
                    return;

                case Keys.Return:
                    if (!e.Alt && !e.Control)
                    {
                        // Enter moves focus to the next field and Shift+Enter to the previous one.
                        // KeyPreview lets the form see these keys before the focused control does.
                        base.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    return;

                case Keys.F2:
                    this.btnNew_Click(null, null);
                    return;

                case Keys.F3:
                    this.btnSave_Click(null, null);
                    return;
            }
        }

        /// <summary>
        /// This builds the toolbar and the field panel. It wires the three buttons to their
        /// handlers, and TextChanged on the code, name, note, branch and parent fields to
        /// DataChange. It sets KeyPreview so the form's KeyUp handler sees keys first. The Tag
        /// values are the keys that LoadLanguage translates.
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
            this.chkHRM = new System.Windows.Forms.CheckBox();
            this.cboDepartment_Name = new System.Windows.Forms.ComboBox();
            this.lblPhongBan = new System.Windows.Forms.Label();
            this.cboBranch = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtDpName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtDepartmentCode = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnNew, this.toolStripSeparator1, this.btnSave, this.toolStripSeparator2, this.btnCancel });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(421, 25);
            this.toolStrip1.TabIndex = 0;
            this.btnNew.Image = global::HRM.Properties.Resources._new;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(69, 22);
            this.btnNew.Tag = "taomoi";
            this.btnNew.Text = "Tạo &mới ";
            this.btnNew.ToolTipText = "(F2)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.btnSave.Image = global::HRM.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(50, 22);
            this.btnSave.Tag = "luu";
            this.btnSave.Text = "&Lưu ";
            this.btnSave.ToolTipText = "(F3)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.btnCancel.Image = global::HRM.Properties.Resources.Cancel;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 22);
            this.btnCancel.Tag = "dong";
            this.btnCancel.Text = "Đóng";
            this.btnCancel.ToolTipText = "(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.panel2.Controls.Add(this.chkHRM);
            this.panel2.Controls.Add(this.cboDepartment_Name);
            this.panel2.Controls.Add(this.lblPhongBan);
            this.panel2.Controls.Add(this.cboBranch);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtNote);
            this.panel2.Controls.Add(this.txtDpName);
            this.panel2.Controls.Add(this.lblDescription);
            this.panel2.Controls.Add(this.lblName);
            this.panel2.Controls.Add(this.lblCode);
            this.panel2.Controls.Add(this.txtDepartmentCode);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(421, 202);
            this.panel2.TabIndex = 50;
            this.chkHRM.AutoSize = true;
            this.chkHRM.Checked = true;
            this.chkHRM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHRM.Location = new System.Drawing.Point(240, 38);
            this.chkHRM.Name = "chkHRM";
            this.chkHRM.Size = new System.Drawing.Size(51, 17);
            this.chkHRM.TabIndex = 17;
            this.chkHRM.Text = "HRM";
            this.chkHRM.UseVisualStyleBackColor = true;
            this.cboDepartment_Name.DisplayMember = "Department_Name";
            this.cboDepartment_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment_Name.FormattingEnabled = true;
            this.cboDepartment_Name.Location = new System.Drawing.Point(75, 146);
            this.cboDepartment_Name.Name = "cboDepartment_Name";
            this.cboDepartment_Name.Size = new System.Drawing.Size(326, 21);
            this.cboDepartment_Name.TabIndex = 14;
            this.cboDepartment_Name.ValueMember = "Department_ID";
            this.cboDepartment_Name.TextChanged += new System.EventHandler(this.DataChange);
            this.lblPhongBan.AutoSize = true;
            this.lblPhongBan.Location = new System.Drawing.Point(10, 149);
            this.lblPhongBan.Name = "lblPhongBan";
            this.lblPhongBan.Size = new System.Drawing.Size(59, 13);
            this.lblPhongBan.TabIndex = 13;
            this.lblPhongBan.Tag = "chinhanh";
            this.lblPhongBan.Text = "Trực thuộc";
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Location = new System.Drawing.Point(75, 212);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Size = new System.Drawing.Size(326, 21);
            this.cboBranch.TabIndex = 14;
            this.cboBranch.TextChanged += new System.EventHandler(this.DataChange);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 13;
            this.label1.Tag = "chinhanh";
            this.label1.Text = "Chi nhánh";
            this.txtNote.Location = new System.Drawing.Point(75, 91);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(326, 40);
            this.txtNote.TabIndex = 2;
            this.txtNote.TextChanged += new System.EventHandler(this.DataChange);
            this.txtDpName.Location = new System.Drawing.Point(75, 65);
            this.txtDpName.Name = "txtDpName";
            this.txtDpName.Size = new System.Drawing.Size(326, 20);
            this.txtDpName.TabIndex = 1;
            this.txtDpName.TextChanged += new System.EventHandler(this.DataChange);
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(14, 94);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(44, 13);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.Tag = "ghichu";
            this.lblDescription.Text = "Ghi chú";
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(14, 68);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(29, 13);
            this.lblName.TabIndex = 11;
            this.lblName.Tag = "ten";
            this.lblName.Text = "Tên:";
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(14, 42);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(39, 13);
            this.lblCode.TabIndex = 9;
            this.lblCode.Tag = "maso";
            this.lblCode.Text = "Mã số:";
            this.txtDepartmentCode.Location = new System.Drawing.Point(75, 39);
            this.txtDepartmentCode.Name = "txtDepartmentCode";
            this.txtDepartmentCode.Size = new System.Drawing.Size(141, 20);
            this.txtDepartmentCode.TabIndex = 0;
            this.txtDepartmentCode.TextChanged += new System.EventHandler(this.DataChange);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            this.ClientSize = new System.Drawing.Size(421, 265);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDepartmentInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "thongtinphongban";
            this.Text = "Thông tin phòng ban";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDepartmentInfo_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDepartmentInfo_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// For each branch row, this adds a header and then that branch's departments. Each
        /// department is expanded through AddChildNode at level 1. For example, a branch "North"
        /// gives "   |-- North" (three spaces). A department under it gets seven spaces before "|--
        /// ", and its children get fourteen. Unlike AddChildNode, a service error here is not
        /// caught.
        /// </summary>
        private void LoadChilldAll(DataTable dt)
        {
            DepartmentClient client = Service.Department();
            foreach (DataRow row in dt.Rows)
            {
                string prefix = "   |-- ";
                string branchID = row["Branch_ID"].ToString();
                string branchText = prefix + row["Branch_Name"].ToString();
                // Branch headers carry the value "0", the same as the company root. Choosing a
                // branch as the parent saves MasterID 0.
                ListItem item = new ListItem(branchText, "0");
                this.cboDepartment_Name.Items.Add(item);
                // A new department starts under the header of the branch it is opened for.
                if ((this._DeptID == 0) && (branchID == this._BranchID.ToString()))
                {
                    this.cboDepartment_Name.SelectedItem = item;
                }
                // The department rows for this header come from the service call for this branch
                // ID, with 0 as the second argument.
                DataTable table = client.Department_GetWithBranch(Convert.ToInt32(branchID), 0).Tables[0];
                foreach (DataRow row2 in table.Rows)
                {
                    prefix = "       |-- ";
                    string departmentID = row2["Department_ID"].ToString();
                    string departmentText = prefix + row2["Department_Name"].ToString();
                    if (this._DeptID.ToString() != departmentID)
                    {
                        this.cboDepartment_Name.Items.Add(new ListItem(departmentText, departmentID));
                        this.AddChildNode(Convert.ToInt32(departmentID), departmentText, 1);
                    }
                    else
                    {
                        // When the edited department sits directly under a branch, that branch's
                        // header becomes the selection, so its current parent shows as value "0".
                        this.cboDepartment_Name.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before the table is bound, so the items show
        /// Branch_Name and SelectedValue gives Branch_ID.
        /// </summary>
        private void loadBranch()
        {
            DataTable table;
            BranchClient client = Service.Branch();
            this.cboBranch.DisplayMember = "Branch_Name";
            this.cboBranch.ValueMember = "Branch_ID";
            // Users who are neither admin nor allowed to view everything see only their own
            // branch. loadDepartment applies the same rule.
            if ((!Program.isAdmin && !Program.isViewAll))
            {
                // The single-branch table holds only the user's own branch, so a user without
                // those rights can pick no other branch.
                table = client.Branch_GetOne(Program.intBranchID).Tables[0];
            }
            else
            {
                table = client.Branch_GetAll().Tables[0];
            }
            this.cboBranch.DataSource = table;
        }

        private void loadDepartment(int _BranchID)
        {
            // The company root is always the first entry, with parent value "0".
            this.cboDepartment_Name.Items.Add(new ListItem(UIParamater.CompanyName, "0"));
            BranchClient client = Service.Branch();
            DataTable dt;
            if ((!Program.isAdmin && !Program.isViewAll))
            {
                dt = client.Branch_GetOne(Program.intBranchID).Tables[0];
            }
            else
            {
                dt = client.Branch_GetAll().Tables[0];
            }
            // Branch headers follow the company root in the same order as the rows of dt.
            this.LoadChilldAll(dt);
        }

        /// <summary>
        /// The form title is replaced by the string keyed by the form's Tag. UpdateUI then handles
        /// the toolbar and the panel, whose items carry their own Tag keys.
        /// </summary>
        private void LoadLanguage()
        {
            if (this.Tag != null)
            {
                this.Text = UpdateUI.GetString(this.Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref this.toolStrip1);
            UpdateUI.Load_Panel(ref this.panel2);
        }

        private void Info2Form()
        {
            this.txtDepartmentCode.Text = this._DPInfo.Code;
            // DeptName is set at load, so the caller can read the name even when nothing is saved.
            this.DeptName = this.txtDpName.Text = this._DPInfo.Name;
            this.txtNote.Text = this._DPInfo.Description;
            // The parent list is not touched here. The list builders already selected the current
            // parent while skipping this department.
            this.cboBranch.SelectedValue = this._DPInfo.BranchID;
            this.chkHRM.Checked = this._DPInfo.IsHRM;
            // Filling the text boxes raises DataChange, so the flag is cleared afterwards. This
            // keeps a freshly loaded record from counting as edited.
            this.isChange = false;
        }

        /// <summary>
        /// Setting this after construction changes whether the next save inserts or updates, but it
        /// does not reload the fields.
        /// </summary>
        public int DeptID
        {
            get
            {
                return this._DeptID;
            }
            set
            {
                this._DeptID = value;
            }
        }

        /// <summary>
        /// Info2Form, Form2Info and a successful insert path all write this value. The insert path
        /// writes it even when the insert fails.
        /// </summary>
        public string DeptName
        {
            get
            {
                return this._DeptName;
            }
            set
            {
                this._DeptName = value;
            }
        }
    }
}
