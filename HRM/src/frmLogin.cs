/*
 * Builds the login dialog in code and handles its one action, btnOK_Click, which calls UserClient
 * and then the Service loaders. The caller reads DialogResult, which only that handler sets to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Đăng nhập: kiểm tra tên và mật khẩu với máy chủ, rồi nạp phiên làm việc (Program.strUserName, strPassword,
    /// intBranchID, quyền và thông tin đơn vị). Đúng thì trả về OK; sai thì báo và giữ hộp thoại.
    /// </summary>
    public class frmLogin : Form
    {
        private PictureBox picLogo;
        private Label lblUserName;
        private Label lblPassword;
        private Label lblServer;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;

        public frmLogin()
        {
            InitializeComponent();
            // Shows the service address that this login will go to.
            lblServer.Text = Properties.Settings.Default.ServiceAddress;
        }

        /// <summary>
        /// Lays out the controls by hand; Enter runs btnOK_Click through AcceptButton, and Escape
        /// closes the dialog as Cancel through btnCancel.
        /// </summary>
        private void InitializeComponent()
        {
            picLogo = new PictureBox { Image = Properties.Resources.Login_Icon, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(12, 12), Size = new Size(64, 64) };
            lblUserName = new Label { Text = "Tên đăng nhập", Location = new Point(90, 17), AutoSize = true };
            txtUserName = new TextBox { Name = "txtUserName", Location = new Point(190, 14), Width = 180 };
            lblPassword = new Label { Text = "Mật khẩu", Location = new Point(90, 47), AutoSize = true };
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(190, 44), Width = 180, UseSystemPasswordChar = true };
            lblServer = new Label { Location = new Point(90, 76), AutoSize = true, ForeColor = SystemColors.GrayText };
            btnOK = new Button { Name = "btnOK", Text = "Đăng nhập", Tag = "dangnhap", Location = new Point(190, 100), Width = 88 };
            btnCancel = new Button { Name = "btnCancel", Text = "Thoát", Tag = "thoat", Location = new Point(282, 100), Width = 88, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { picLogo, lblUserName, txtUserName, lblPassword, txtPassword, lblServer, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Đăng nhập - " + Program.ProjectName;
            ClientSize = new Size(384, 136);
            FormGlobals.Form_InitDialog(this);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the name is trimmed; the password is sent exactly as typed.
            string userName = txtUserName.Text.Trim();
            if (userName.Length == 0)
            {
                MessageBox.Show(UpdateUI.GetString("chuanhaptendangnhap"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtUserName.Focus();
                return;
            }
            // The binding carries no credentials, so the password is checked by "changing" it to itself: the server
            // answers true only when the old password is right.
            UserClient wcfUser = Service.User();
            if (!wcfUser.User_ChangePassword(userName, txtPassword.Text, txtPassword.Text))
            {
                wcfUser.Close();
                MessageBox.Show(UpdateUI.GetString("tendangnhapvamatkhausai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPassword.Focus();
                // Selecting the old text lets the user retype it at once.
                txtPassword.SelectAll();
                return;
            }
            UserInfo userInfo = wcfUser.User_GetUserInfo(userName);
            // The client is closed on both the failure and success paths before the handler goes
            // on.
            wcfUser.Close();
            Program.strUserName = userName;
            Program.strPassword = txtPassword.Text;
            Program.intBranchID = userInfo.BranchID;
            UIParamater.FullNameOfUser = userInfo.FullName;
            // Session values are in place before LoadRoleRight and LoadSystem run, and the wait
            // cursor covers those two loads.
            Cursor = Cursors.WaitCursor;
            Service.LoadRoleRight();
            Service.LoadSystem();
            Cursor = Cursors.Default;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
