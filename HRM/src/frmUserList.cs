/*
 * User administration. The list pages users from the User service and numbers each row, and that
 * row number is the key the base list passes back. InfoForm and Delete turn the number into a
 * login name by searching the current page. frmUserInfo then loads a user, the branch list and all
 * roles, and on save creates or updates the user and sets each role membership.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Quản lý người dùng: danh sách người dùng (User_GetList), thêm, sửa (kèm nhóm quyền) và xóa. Người dùng có khóa
    /// là tên đăng nhập, nên cột STT (số thứ tự trên trang) là khóa của dòng trong lưới.
    /// </summary>
    public class frmUserList : frmListBase
    {
        /// <summary>
        /// Grants every list action, so this list is not limited by a per-role right.
        /// </summary>
        private static readonly RoleRightInfo AdminRight = new RoleRightInfo { View = true, Create = true, Update = true, Print = true, Delete = true };
        /// <summary>
        /// Holds the last loaded page so that UserName can map a row number back to a login name.
        /// It is replaced on every GetPage.
        /// </summary>
        private DataTable dtUser;

        public frmUserList()
        {
            // STT is both the key column and a shown column with the caption STT.
            Init("quanlynguoidung", "Quản lý người dùng", AdminRight, "STT", "STT", "STT", "User_UserName", "Tên đăng nhập",
                "User_FullName", "Họ và tên", "Branch_Name", "Đơn vị", "User_Email", "Email", "User_Phone", "Điện thoại");
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            UserClient wcf = Service.User();
            // Admins pass branch 0 and other users pass their own branch ID. The fourth argument
            // is always an empty string.
            dtUser = wcf.User_GetList(out count, page, size, "", Program.isAdmin ? 0 : Program.intBranchID).Tables[0];
            wcf.Close();
            // With a page value of 0 and size 20, the rows are numbered 1 to 20; with page 2 the
            // first row gets 2*20+0+1 = 41.
            dtUser.Columns.Add("STT", typeof(int));
            for (int i = 0; i < dtUser.Rows.Count; i++)
                dtUser.Rows[i]["STT"] = page * size + i + 1;
            return dtUser;
        }

        private string UserName(int id)
        {
            // Only the loaded page is searched, so an unmatched number returns an empty name.
            foreach (DataRow r in dtUser.Rows)
                if (Convert.ToInt32(r["STT"]) == id)
                    return Convert.ToString(r["User_UserName"]);
            return "";
        }

        protected override Form InfoForm(int id)
        {
            // Id 0 opens an empty form for a new user. Any other id is first turned into that
            // row's login name.
            return new frmUserInfo(id == 0 ? "" : UserName(id));
        }

        protected override bool Delete(int id)
        {
            UserClient wcf = Service.User();
            // The user is deleted by login name, not by the row number the list passes in.
            bool ok = wcf.User_Delete(UserName(id));
            wcf.Close();
            return ok;
        }
    }

    /// <summary>
    /// Thêm mới (userName rỗng) hoặc sửa một người dùng: thông tin, đơn vị và các nhóm quyền. Khi sửa, để trống mật
    /// khẩu thì giữ mật khẩu cũ.
    /// </summary>
    public class frmUserInfo : Form
    {
        /// <summary>
        /// Empty when creating a user. Otherwise it holds the login name being edited, which puts
        /// both the constructor and the save handler into edit mode.
        /// </summary>
        private readonly string _UserName;
        private TableLayoutPanel pnlInput;
        private TextBox txtUserName, txtPassword, txtFullName, txtEmail, txtAddress, txtPhone, txtPosition;
        private ComboBox cboBranch;
        private CheckedListBox lstRoles;
        private Button btnSave, btnCancel;

        public frmUserInfo(string userName)
        {
            _UserName = userName;
            InitializeComponent();
            UserClient wcf = Service.User();
            // Branch choices come from the local branch table, and Branch_ID is the saved value.
            cboBranch.DataSource = LocalDB.dtBranch;
            cboBranch.DisplayMember = "Branch_Name";
            cboBranch.ValueMember = "Branch_ID";
            // All roles are listed first, so the user's own roles can be ticked by index
            // afterwards. A user role that is missing from the full list is skipped.
            foreach (string role in wcf.User_GetAllRoles())
                lstRoles.Items.Add(role);
            if (userName.Length > 0)
            {
                UserInfo info = wcf.User_GetUserInfo(userName);
                txtUserName.Text = info.UserName;
                // The login name is the record's key, so it is locked when editing.
                txtUserName.ReadOnly = true;
                txtFullName.Text = info.FullName;
                txtEmail.Text = info.Email;
                txtAddress.Text = info.Address;
                txtPhone.Text = info.Phone;
                txtPosition.Text = info.Position;
                cboBranch.SelectedValue = info.BranchID;
                foreach (string role in wcf.User_GetUserRoles(userName))
                    if (lstRoles.Items.Contains(role))
                        lstRoles.SetItemChecked(lstRoles.Items.IndexOf(role), true);
            }
            wcf.Close();
        }

        /// <summary>
        /// Each AddRow call fills both columns of one row, label on the left and input on the
        /// right, so the inputs appear in the order they are added here.
        /// </summary>
        private void InitializeComponent()
        {
            pnlInput = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true };
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            txtUserName = AddText("Tên đăng nhập");
            txtPassword = AddText("Mật khẩu");
            txtPassword.UseSystemPasswordChar = true;
            txtFullName = AddText("Họ và tên");
            txtEmail = AddText("Email");
            txtAddress = AddText("Địa chỉ");
            txtPhone = AddText("Điện thoại");
            txtPosition = AddText("Chức vụ");
            cboBranch = new ComboBox { Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
            AddRow("Đơn vị", cboBranch);
            lstRoles = new CheckedListBox { Width = 260, Height = 80, CheckOnClick = true };
            AddRow("Nhóm quyền", lstRoles);
            btnSave = new Button { Text = "&Lưu", Tag = "luu", Width = 80 };
            btnCancel = new Button { Text = "Đó&ng", Tag = "dong", Width = 80, DialogResult = DialogResult.Cancel };
            btnSave.Click += btnSave_Click;
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnCancel, btnSave });
            Controls.Add(pnlInput);
            Controls.Add(pnlCommand);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            Text = "Người dùng";
            ClientSize = new Size(420, 400);
            FormGlobals.Form_InitDialog(this);
        }

        private void AddRow(string label, Control input)
        {
            pnlInput.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            pnlInput.Controls.Add(input);
        }

        private TextBox AddText(string label)
        {
            TextBox txt = new TextBox { Width = 260 };
            AddRow(label, txt);
            return txt;
        }

        /// <summary>
        /// Shows the text stored under the given message key, then moves focus to the control that
        /// needs correcting.
        /// </summary>
        private void Warn(string key, Control control)
        {
            MessageBox.Show(UpdateUI.GetString(key), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            control.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string userName = txtUserName.Text.Trim();
            if (userName.Length == 0) { Warn("chuanhaptendangnhap", txtUserName); return; }
            // A password is required only for a new user. When editing, the box is passed to
            // User_Update as it is, empty or not.
            if (_UserName.Length == 0 && txtPassword.Text.Length == 0) { Warn("chuanhapmatkhau", txtPassword); return; }
            if (cboBranch.SelectedValue == null) { Warn("phaichonchinhanh", cboBranch); return; }
            UserClient wcf = Service.User();
            // The duplicate check runs only for new users, since an edited login name cannot
            // change.
            if (_UserName.Length == 0 && wcf.User_Exist(userName))
            {
                wcf.Close();
                Warn("datontaitendangnhap", txtUserName);
                return;
            }
            string branchID = Convert.ToString(cboBranch.SelectedValue);
            string result = _UserName.Length == 0
                ? wcf.User_Create(userName, txtPassword.Text, txtEmail.Text, txtFullName.Text, txtAddress.Text, txtPhone.Text, branchID, "0", txtPosition.Text, "")
                : wcf.User_Update(userName, txtPassword.Text, txtEmail.Text, txtFullName.Text, txtAddress.Text, txtPhone.Text, branchID, "0", txtPosition.Text, "");
            // A null or empty result counts as failure and stops before any role is changed.
            if (string.IsNullOrEmpty(result))
            {
                wcf.Close();
                Warn("capnhatkhongthanhcong", txtUserName);
                return;
            }
            // Every listed role gets exactly one call: an add if it is ticked, a remove if not.
            for (int i = 0; i < lstRoles.Items.Count; i++)
            {
                if (lstRoles.GetItemChecked(i))
                    wcf.User_AddUserToRole(userName, lstRoles.Items[i].ToString());
                else
                    wcf.User_RemoveUserFromRole(userName, lstRoles.Items[i].ToString());
            }
            wcf.Close();
            // OK is set only after the user and all role calls have gone through.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
