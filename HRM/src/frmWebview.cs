/*
 * A small modeless dialog for one address. Show_Form sets the title and link text and shows the
 * dialog, and the link or the open button passes that text to the system shell.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Trang web hướng dẫn (video, mẫu công văn...): hiện địa chỉ và mở nó bằng trình duyệt của máy.
    /// </summary>
    public class frmWebview : Form
    {
        private LinkLabel lnkUrl;

        public frmWebview()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lnkUrl = new LinkLabel { Location = new Point(12, 16), Size = new Size(456, 40) };
            lnkUrl.LinkClicked += delegate { Open(); };
            Button btnOpen = new Button { Text = "Mở trang", Location = new Point(300, 64), Width = 80 };
            btnOpen.Click += delegate { Open(); };
            Button btnClose = new Button { Text = "Đó&ng", Tag = "dong", Location = new Point(388, 64), Width = 80, DialogResult = DialogResult.Cancel };
            btnClose.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { lnkUrl, btnOpen, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(480, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public void Show_Form(string url, string title)
        {
            Text = title;
            lnkUrl.Text = url;
            // Show is modeless, so Show_Form returns at once.
            Show();
        }

        private void Open()
        {
            try
            {
                // Any failure to start, such as no program registered for the address, is shown as
                // an error and not thrown further.
                Process.Start(lnkUrl.Text);
            }
            catch (Exception ex)
            {
                FormGlobals.Message_Error(ex);
            }
        }
    }
}
