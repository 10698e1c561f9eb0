/*
 * Builds a fixed dialog with the logo, program name, version and date, the using unit and the
 * service address.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Giới thiệu phần mềm: tên, phiên bản, ngày phát hành, đơn vị sử dụng và máy chủ đang kết nối.
    /// </summary>
    public class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            PictureBox picLogo = new PictureBox { Image = Properties.Resources.logo, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(12, 12), Size = new Size(96, 96) };
            Label lblInfo = new Label
            {
                Location = new Point(124, 12),
                Size = new Size(330, 110),
                Text = Program.ProjectName + "\n\nPhiên bản: " + Program.Version + " (" + Program.VersionDate + ")\n"
                    + Program.CompanyName + "\n\nĐơn vị sử dụng: " + UIParamater.CompanyName + "\nMáy chủ: " + Properties.Settings.Default.ServiceAddress
            };
            Button btnOK = new Button { Text = "Đó&ng", Tag = "dong", Location = new Point(374, 128), Width = 80, DialogResult = DialogResult.OK };
            btnOK.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { picLogo, lblInfo, btnOK });
            AcceptButton = CancelButton = btnOK;
            Text = "Giới thiệu phần mềm";
            ClientSize = new Size(466, 164);
            FormGlobals.Form_InitDialog(this);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
