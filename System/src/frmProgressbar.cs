/*
 * Shows a small captionless, always-on-top window centred on screen, with a looping marquee bar
 * under a message; a null or empty message keeps the default waiting text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Cửa sổ nhỏ báo chương trình đang xử lý (thanh chạy liên tục và một dòng thông báo).
/// </summary>
public class frmProgressbar : Form
{
    private ProgressBar prgProgress;
    private Label lblMessage;

    public frmProgressbar()
        : this("")
    {
    }

    public frmProgressbar(string sMessage)
    {
        InitializeComponent();
        if (!string.IsNullOrEmpty(sMessage))
            lblMessage.Text = sMessage;
    }

    private void InitializeComponent()
    {
        prgProgress = new ProgressBar();
        lblMessage = new Label();
        SuspendLayout();

        prgProgress.Dock = DockStyle.Bottom;
        prgProgress.Height = 18;
        prgProgress.Style = ProgressBarStyle.Marquee;
        prgProgress.MarqueeAnimationSpeed = 30;

        lblMessage.Dock = DockStyle.Fill;
        lblMessage.TextAlign = ContentAlignment.MiddleCenter;
        lblMessage.Text = "Đang xử lý, xin chờ...";

        ClientSize = new Size(320, 70);
        Controls.Add(lblMessage);
        Controls.Add(prgProgress);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        ControlBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        TopMost = true;
        Padding = new Padding(8);
        Text = "";
        ResumeLayout(false);
    }
}
