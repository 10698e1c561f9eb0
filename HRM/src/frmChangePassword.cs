/*
 * Checks the three boxes locally, stopping at the first empty one or at a mismatch between new and
 * confirm, then asks the User service to change the password of Program.strUserName. On success
 * the new password is stored in Program.strPassword and the dialog closes with OK. Each failure
 * shows a warning and moves focus to the box to correct.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Đổi mật khẩu của người đang đăng nhập: mật khẩu cũ, mật khẩu mới và xác nhận. isRequired: phải đổi (không có
    /// nút Đóng).
    /// </summary>
    public class frmChangePassword : Form
    {
        private TableLayoutPanel pnlInput;
        private TextBox txtOldPassword;
        private TextBox txtNewPassword;
        private TextBox txtConfirm;
        private Button btnOK;
        private Button btnCancel;

        public frmChangePassword(bool isRequired)
        {
            InitializeComponent();
            // When the change is required, the Đóng button is hidden and the title-bar control box
            // removed.
            btnCancel.Visible = !isRequired;
            ControlBox = !isRequired;
        }

        /// <summary>
        /// Labels and boxes are added alternately, so the two-column panel fills row by row with
        /// each label beside its box.
        /// </summary>
        private void InitializeComponent()
        {
            pnlInput = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            txtOldPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
            txtNewPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
            txtConfirm = new TextBox { Width = 200, UseSystemPasswordChar = true };
            pnlInput.Controls.AddRange(new Control[] {
                new Label { Text = "Mật khẩu cũ", AutoSize = true, Anchor = AnchorStyles.Left }, txtOldPassword,
                new Label { Text = "Mật khẩu mới", AutoSize = true, Anchor = AnchorStyles.Left }, txtNewPassword,
                new Label { Text = "Xác nhận mật khẩu", AutoSize = true, Anchor = AnchorStyles.Left }, txtConfirm });
            btnOK = new Button { Text = "&Lưu", Tag = "luu", Width = 80 };
            btnCancel = new Button { Text = "Đó&ng", Tag = "dong", Width = 80, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(pnlInput);
            Controls.Add(pnlCommand);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Đổi mật khẩu";
            Tag = "doimatkhau";
            ClientSize = new Size(360, 140);
            FormGlobals.Form_InitDialog(this);
        }

        private void Warn(string key, Control control)
        {
            MessageBox.Show(UpdateUI.GetString(key), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            control.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtOldPassword.Text.Length == 0) { Warn("chuanhapmatkhau", txtOldPassword); return; }
            if (txtNewPassword.Text.Length == 0) { Warn("chuanhapmatkhaumoi", txtNewPassword); return; }
            if (txtConfirm.Text.Length == 0) { Warn("chuanhapmatkhaukhangdinh", txtConfirm); return; }
            // Runs only once all three boxes are non-empty; a mismatch focuses the confirm box.
            if (txtNewPassword.Text != txtConfirm.Text) { Warn("matkhauvakhangdinhmatkhaukhongkhop", txtConfirm); return; }
            // A client is opened for each attempt and closed right after the one call.
            UserClient wcfUser = Service.User();
            bool changed = wcfUser.User_ChangePassword(Program.strUserName, txtOldPassword.Text, txtNewPassword.Text);
            wcfUser.Close();
            // Any false result is reported as a wrong old password.
            if (!changed) { Warn("matkhaucusai", txtOldPassword); return; }
            Program.strPassword = txtNewPassword.Text;
            MessageBox.Show(UpdateUI.GetString("doimatkhauthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
