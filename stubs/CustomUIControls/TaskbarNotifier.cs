// Stand-in for the TaskbarNotifier control (a CodeProject control, not served): not the original, written
// from its callers (frmMain builds it, every form calls Show) with only the members they use. A small
// borderless window that slides up at the bottom right of the screen, stays, and slides down again.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM.Common
{
    public class TaskbarNotifier : Form
    {
        private enum Phase { Hidden, Appearing, Staying, Disappearing }

        private readonly Timer _timer = new Timer { Interval = 15 };
        private Phase _phase = Phase.Hidden;
        private string _title = "", _content = "";
        private int _timeToShow, _timeToStay, _timeToHide;
        private DateTime _phaseStart;
        private bool _mouseOver;

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(180, 120);
            BackColor = Color.FromArgb(0, 172, 238);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            _timer.Tick += OnTick;
        }

        public Rectangle TitleRectangle { get; set; }
        public Rectangle ContentRectangle { get; set; }
        /// <summary>A close box at the top right hides the window when clicked.</summary>
        public bool CloseClickable { get; set; }
        /// <summary>This stand-in raises no click events: title and content are never clickable.</summary>
        public bool TitleClickable { get; set; }
        public bool ContentClickable { get; set; }
        public bool EnableSelectionRectangle { get; set; }
        /// <summary>While the mouse is over the window it stays up.</summary>
        public bool KeepVisibleOnMousOver { get; set; }
        /// <summary>Moving the mouse over the window while it slides down shows it again.</summary>
        public bool ReShowOnMouseOver { get; set; }

        protected override bool ShowWithoutActivation { get { return true; } }

        private Rectangle CloseBox { get { return new Rectangle(Width - 20, 6, 14, 14); } }

        /// <summary>Uses the image as the window's background and size; pixels of the given colour are see-through.</summary>
        public void SetBackgroundBitmap(Image image, Color transparencyColor)
        {
            BackgroundImage = image;
            Size = image.Size;
            TransparencyKey = transparencyColor;
        }

        /// <summary>Shows a message: slides up in timeToShow ms, stays timeToStay ms, slides down in timeToHide ms.</summary>
        public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide)
        {
            _title = title ?? "";
            _content = content ?? "";
            _timeToShow = timeToShow;
            _timeToStay = timeToStay;
            _timeToHide = timeToHide;
            Invalidate();
            if (_phase == Phase.Hidden) Top = Screen.PrimaryScreen.WorkingArea.Bottom;
            Left = Screen.PrimaryScreen.WorkingArea.Right - Width;
            StartPhase(_phase == Phase.Staying ? Phase.Staying : Phase.Appearing);
            if (!Visible) Show();
            _timer.Start();
        }

        private void StartPhase(Phase phase)
        {
            // a slide that starts part-way (re-shown while sliding down) is timed from where the window is
            double done = phase == Phase.Appearing || phase == Phase.Disappearing ? Shown() : 0;
            if (phase == Phase.Disappearing) done = 1 - done;
            int length = phase == Phase.Appearing ? _timeToShow : phase == Phase.Disappearing ? _timeToHide : _timeToStay;
            _phaseStart = DateTime.Now.AddMilliseconds(-done * length);
            _phase = phase;
        }

        /// <summary>How much of the window is above the bottom of the working area, 0 to 1.</summary>
        private double Shown()
        {
            return Math.Max(0, Math.Min(1, (Screen.PrimaryScreen.WorkingArea.Bottom - Top) / (double)Height));
        }

        private void OnTick(object sender, EventArgs e)
        {
            int bottom = Screen.PrimaryScreen.WorkingArea.Bottom;
            double elapsed = (DateTime.Now - _phaseStart).TotalMilliseconds;
            switch (_phase)
            {
                case Phase.Appearing:
                    double up = _timeToShow <= 0 ? 1 : Math.Min(1, elapsed / _timeToShow);
                    Top = bottom - (int)(Height * up);
                    if (up >= 1) StartPhase(Phase.Staying);
                    break;
                case Phase.Staying:
                    if (KeepVisibleOnMousOver && _mouseOver) _phaseStart = DateTime.Now;
                    else if (elapsed >= _timeToStay) StartPhase(Phase.Disappearing);
                    break;
                case Phase.Disappearing:
                    if (ReShowOnMouseOver && _mouseOver) { StartPhase(Phase.Appearing); break; }
                    double down = _timeToHide <= 0 ? 1 : Math.Min(1, elapsed / _timeToHide);
                    Top = bottom - (int)(Height * (1 - down));
                    if (down >= 1) HideNow();
                    break;
            }
        }

        private void HideNow()
        {
            _timer.Stop();
            _phase = Phase.Hidden;
            Hide();
        }

        protected override void OnMouseEnter(EventArgs e) { _mouseOver = true; base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _mouseOver = false; base.OnMouseLeave(e); }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (CloseClickable && e.Button == MouseButtons.Left && CloseBox.Contains(e.Location)) HideNow();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = TitleRectangle.IsEmpty ? new Rectangle(8, 6, Width - 32, 20) : TitleRectangle;
            Rectangle content = ContentRectangle.IsEmpty ? new Rectangle(8, 30, Width - 16, Height - 36) : ContentRectangle;
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, _title, bold, title, ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(e.Graphics, _content, Font, content, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (CloseClickable)
                using (Pen p = new Pen(ForeColor, 2))
                {
                    Rectangle r = CloseBox;
                    e.Graphics.DrawLine(p, r.Left + 3, r.Top + 3, r.Right - 3, r.Bottom - 3);
                    e.Graphics.DrawLine(p, r.Right - 3, r.Top + 3, r.Left + 3, r.Bottom - 3);
                }
        }
    }
}
