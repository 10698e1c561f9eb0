// DockTheme: a plain theme of this project's own for DockPanelSuite 3.1.1, whose theme packages
// (VS2005, VS2015, ...) are not served here. Not one of DockPanelSuite's themes: it configures the
// factories that DockPanel needs and paints flat tabs, captions and auto-hide strips in the colours
// and fonts of a DockPanelSkin (the 2.x skin the client's designer code builds).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace HRM.Docking
{
    public class DockTheme : ThemeBase
    {
        public DockTheme() : this(new DockPanelSkin()) { }

        public DockTheme(DockPanelSkin skin)
        {
            Skin = skin;
            Factories f = new Factories();
            Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneStripFactory = f;
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockWindowFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.WindowSplitterControlFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
        }

        internal static void Fill(Graphics g, DockPanelGradient gradient, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            using (Brush b = new LinearGradientBrush(r, gradient.StartColor, gradient.EndColor, gradient.LinearGradientMode))
                g.FillRectangle(b, r);
        }

        internal static void DrawCross(Graphics g, Rectangle r, Color c)
        {
            using (Pen p = new Pen(c, 2))
            {
                g.DrawLine(p, r.Left + 4, r.Top + 4, r.Right - 4, r.Bottom - 4);
                g.DrawLine(p, r.Right - 4, r.Top + 4, r.Left + 4, r.Bottom - 4);
            }
        }

        private class Factories : DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IDockPaneStripFactory,
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IDockWindowFactory,
            DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory,
            DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IDockOutlineFactory,
            DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory
        {
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new PaneStrip(pane); }
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new AutoHideStrip(panel); }
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new AutoHideWindow(panel); }
            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new PlainDockWindow(dockPanel, dockState); }
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
            public SplitterBase CreateSplitterControl(ISplitterHost host) { return new WindowSplitter(host); }
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) { return new DockPanel.DockDragHandler.DockIndicator(handler); }
            public DockOutlineBase CreateDockOutline() { return new Outline(); }
            /// <summary>
            /// The theme argument is ignored, and the indicator draws five plain rectangles in
            /// system colours rather than the images used by DockPanelSuite's own theme indicators.
            /// </summary>
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return new PaneIndicator(); }
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return new PanelIndicator(style); }
        }

        private class PlainDockWindow : DockWindow
        {
            public PlainDockWindow(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
        }

        /// <summary>The slid-out window of an auto-hidden pane: the active pane beside a splitter on its inner edge.</summary>
        private class AutoHideWindow : DockPanel.AutoHideWindowControl
        {
            public AutoHideWindow(DockPanel panel) : base(panel) { }

            protected override void OnLayout(LayoutEventArgs levent)
            {
                if (DockState == DockState.DockLeftAutoHide) m_splitter.Dock = DockStyle.Right;
                else if (DockState == DockState.DockRightAutoHide) m_splitter.Dock = DockStyle.Left;
                else if (DockState == DockState.DockTopAutoHide) m_splitter.Dock = DockStyle.Bottom;
                else if (DockState == DockState.DockBottomAutoHide) m_splitter.Dock = DockStyle.Top;
                Rectangle shown = DisplayingRectangle;
                foreach (Control c in Controls)
                    if (c is DockPane)
                        c.Bounds = c == ActivePane ? shown : new Rectangle(-shown.Width, shown.Y, shown.Width, shown.Height);
                base.OnLayout(levent);
            }
        }

        private class WindowSplitter : SplitterBase
        {
            private readonly ISplitterHost _host;
            public WindowSplitter(ISplitterHost host) { _host = host; BackColor = SystemColors.Control; }
            protected override int SplitterSize
            {
                get { return _host.IsDockWindow ? _host.DockPanel.Theme.Measures.SplitterSize : _host.DockPanel.Theme.Measures.AutoHideSplitterSize; }
            }
            protected override void StartDrag()
            {
                _host.DockPanel.BeginDrag(_host, Parent.RectangleToScreen(Bounds));
            }
        }

        /// <summary>Tabs of a pane: documents get a close box on each tab.</summary>
        private class PaneStrip : DockPaneStripBase
        {
            private const int CloseSize = 14;
            public PaneStrip(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            }

            private DockPaneStripSkin StripSkin { get { return DockPane.DockPanel.Theme.Skin.DockPaneStripSkin; } }
            private DockPaneStripGradient Gradient
            {
                get { return Appearance == DockPane.AppearanceStyle.Document ? StripSkin.DocumentGradient : (DockPaneStripGradient)StripSkin.ToolWindowGradient; }
            }
            private bool IsDocument { get { return Appearance == DockPane.AppearanceStyle.Document; } }

            protected override int MeasureHeight()
            {
                if (!IsDocument && Tabs.Count <= 1) return 0;
                return StripSkin.TextFont.Height + 8;
            }

            private void LayoutTabs()
            {
                int x = 2, width = ClientSize.Width - 4;
                int[] w = new int[Tabs.Count];
                int total = 0;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    w[i] = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", StripSkin.TextFont).Width + 12 + (IsDocument ? CloseSize + 4 : 0);
                    total += w[i];
                }
                for (int i = 0; i < Tabs.Count; i++)
                {
                    // When the measured widths together exceed the strip, every tab gets the same
                    // width: the width divided by the tab count, but never under 24. With a
                    // 100-pixel strip and ten tabs, each tab is 24 wide and the last ones run past
                    // the edge. DockPanelSuite's own VS themes scroll such tabs and offer a
                    // window-list button instead.
                    int tw = total > width && Tabs.Count > 0 ? Math.Max(24, width / Tabs.Count) : w[i];
                    Tabs[i].Rectangle = IsDocument ? new Rectangle(x, 2, tw, Height - 2) : new Rectangle(x, 0, tw, Height - 2);
                    x += tw;
                }
            }

            private Rectangle CloseBox(Rectangle tab)
            {
                return new Rectangle(tab.Right - CloseSize - 4, tab.Top + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                LayoutTabs();
                Fill(e.Graphics, Gradient.DockStripGradient, ClientRectangle);
                for (int i = 0; i < Tabs.Count; i++)
                {
                    Rectangle r = Tabs[i].Rectangle.Value;
                    bool active = Tabs[i].Content == DockPane.ActiveContent;
                    TabGradient tg = active ? Gradient.ActiveTabGradient : Gradient.InactiveTabGradient;
                    Fill(e.Graphics, tg, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - (IsDocument ? 0 : 1));
                    Rectangle text = new Rectangle(r.X + 6, r.Y, r.Width - 12 - (IsDocument ? CloseSize + 4 : 0), r.Height);
                    Font font = active && IsDocument && DockPane.IsActiveDocumentPane ? new Font(StripSkin.TextFont, FontStyle.Bold) : StripSkin.TextFont;
                    TextRenderer.DrawText(e.Graphics, Tabs[i].Content.DockHandler.TabText, font, text, tg.TextColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    if (font != StripSkin.TextFont) font.Dispose();
                    if (IsDocument && Tabs[i].Content.DockHandler.CloseButtonVisible)
                        DrawCross(e.Graphics, CloseBox(r), active ? tg.TextColor : SystemColors.ControlDark);
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (IsDocument && e.Button == MouseButtons.Left)
                {
                    int index = HitTest(e.Location);
                    if (index >= 0 && Tabs[index].Content.DockHandler.CloseButtonVisible && CloseBox(Tabs[index].Rectangle.Value).Contains(e.Location))
                    {
                        TryCloseTab(index);
                        return;
                    }
                }
                base.OnMouseDown(e);
            }

            protected override int HitTest(Point point)
            {
                LayoutTabs();
                for (int i = 0; i < Tabs.Count; i++)
                    if (Tabs[i].Rectangle.Value.Contains(point)) return i;
                return -1;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                LayoutTabs();
                return tab.Rectangle ?? Rectangle.Empty;
            }

            public override GraphicsPath GetOutline(int index)
            {
                LayoutTabs();
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(Tabs[index].Rectangle.Value));
                path.AddRectangle(DockPane.RectangleToScreen(DockPane.DisplayingRectangle));
                return path;
            }

            /// <summary>
            /// Only repaints, because LayoutTabs places every tab from the left on each call and
            /// keeps no scroll position to move toward the requested content, unlike the library's
            /// own strips.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content) { Invalidate(); }
            protected override void OnRefreshChanges() { Invalidate(); }
        }

        /// <summary>Caption of a tool window: its text, an auto-hide button and a close button.</summary>
        private class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            }

            private DockPaneStripSkin StripSkin { get { return DockPane.DockPanel.Theme.Skin.DockPaneStripSkin; } }
            /// <summary>
            /// Only a close box and an auto-hide box sit at the right of the caption, with no
            /// options drop-down button such as the library's VS2005 caption shows.
            /// </summary>
            private Rectangle CloseBox { get { return new Rectangle(Width - 18, (Height - 14) / 2, 14, 14); } }
            private Rectangle PinBox { get { return new Rectangle(Width - 36, (Height - 14) / 2, 14, 14); } }
            private bool CanClose { get { return DockPane.ActiveContent != null && DockPane.ActiveContent.DockHandler.CloseButtonVisible; } }
            private bool CanPin { get { return !DockPane.IsFloat; } }

            protected override int MeasureHeight() { return StripSkin.TextFont.Height + 8; }

            protected override void OnPaint(PaintEventArgs e)
            {
                DockPaneStripToolWindowGradient g = StripSkin.ToolWindowGradient;
                TabGradient tg = DockPane.IsActivated ? g.ActiveCaptionGradient : g.InactiveCaptionGradient;
                Fill(e.Graphics, tg, ClientRectangle);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, StripSkin.TextFont, new Rectangle(4, 0, Width - 44, Height), tg.TextColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                if (CanClose) DrawCross(e.Graphics, CloseBox, tg.TextColor);
                if (CanPin)
                {
                    Rectangle p = PinBox;
                    using (Pen pen = new Pen(tg.TextColor))
                    {
                        if (DockPane.IsAutoHide) e.Graphics.DrawRectangle(pen, p.X + 5, p.Y + 3, 4, 8);
                        else e.Graphics.DrawRectangle(pen, p.X + 3, p.Y + 5, 8, 4);
                    }
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left && CanClose && CloseBox.Contains(e.Location))
                {
                    DockPane.CloseActiveContent();
                    return;
                }
                if (e.Button == MouseButtons.Left && CanPin && PinBox.Contains(e.Location))
                {
                    DockPane.DockState = DockHelper.ToggleAutoHideState(DockPane.DockState);
                    return;
                }
                base.OnMouseDown(e);
            }

            protected override void OnRefreshChanges() { Invalidate(); }
        }

        /// <summary>Tabs of auto-hidden panes along the panel's edges.</summary>
        private class AutoHideStrip : AutoHideStripBase
        {
            private static readonly DockState[] States = { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide };

            public AutoHideStrip(DockPanel panel) : base(panel)
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            }

            private AutoHideStripSkin StripSkin { get { return DockPanel.Theme.Skin.AutoHideStripSkin; } }

            protected override int MeasureHeight() { return StripSkin.TextFont.Height + 8; }

            // On Mono this control, which spans the whole panel, covers the docked windows until sent to the back.
            protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (Parent != null) SendToBack(); }
            protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible && Parent != null) SendToBack(); }

            private Rectangle TabRect(DockState state, Tab target)
            {
                Rectangle strip = GetTabStripRectangle(state);
                bool vertical = state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
                int pos = 0;
                foreach (Pane pane in GetPanes(state))
                {
                    foreach (Tab tab in pane.AutoHideTabs)
                    {
                        int len = TextRenderer.MeasureText(tab.Content.DockHandler.TabText ?? "", StripSkin.TextFont).Width + 12;
                        if (tab == target)
                            return vertical ? new Rectangle(strip.X, strip.Y + pos, strip.Width, len) : new Rectangle(strip.X + pos, strip.Y, len, strip.Height);
                        pos += len + 2;
                    }
                    pos += 8;
                }
                return Rectangle.Empty;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Fill(e.Graphics, StripSkin.DockStripGradient, ClientRectangle);
                foreach (DockState state in States)
                {
                    bool vertical = state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
                    foreach (Pane pane in GetPanes(state))
                        foreach (Tab tab in pane.AutoHideTabs)
                        {
                            Rectangle r = TabRect(state, tab);
                            Fill(e.Graphics, StripSkin.TabGradient, r);
                            e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                            using (Brush b = new SolidBrush(StripSkin.TabGradient.TextColor))
                            {
                                if (!vertical) e.Graphics.DrawString(tab.Content.DockHandler.TabText, StripSkin.TextFont, b, r, sf);
                                else
                                    // text turned a quarter: drawn on a bitmap that is then rotated (no transforms: Mono clips them wrongly)
                                    using (Bitmap bmp = new Bitmap(r.Height, r.Width))
                                    {
                                        using (Graphics g = Graphics.FromImage(bmp))
                                            g.DrawString(tab.Content.DockHandler.TabText, StripSkin.TextFont, b, new Rectangle(0, 0, r.Height, r.Width), sf);
                                        bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        e.Graphics.DrawImage(bmp, r.X, r.Y);
                                    }
                            }
                        }
                }
            }

            protected override IDockContent HitTest(Point point)
            {
                foreach (DockState state in States)
                    foreach (Pane pane in GetPanes(state))
                        foreach (Tab tab in pane.AutoHideTabs)
                            if (TabRect(state, tab).Contains(point)) return tab.Content;
                return null;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                foreach (DockState state in States)
                {
                    Rectangle r = TabRect(state, tab);
                    if (!r.IsEmpty) return r;
                }
                return Rectangle.Empty;
            }

            protected override void OnRefreshChanges() { Invalidate(); }
        }

        /// <summary>Shows where a dragged window will land: a translucent form over that area.</summary>
        private class Outline : DockOutlineBase
        {
            private readonly DragForm _form = new DragForm { BackColor = SystemColors.ActiveCaption, Opacity = 0.5 };

            protected override void OnShow()
            {
                Rectangle r;
                if (DockTo == null) r = FloatWindowBounds;
                else
                {
                    r = DockTo.RectangleToScreen(DockTo.ClientRectangle);
                    int part = DockTo is DockPanel && FlagFullEdge ? 4 : 2;
                    if (Dock == DockStyle.Left) r.Width /= part;
                    else if (Dock == DockStyle.Right) { r.X += r.Width - r.Width / part; r.Width /= part; }
                    else if (Dock == DockStyle.Top) r.Height /= part;
                    else if (Dock == DockStyle.Bottom) { r.Y += r.Height - r.Height / part; r.Height /= part; }
                }
                _form.Bounds = r;
                if (!_form.Visible) _form.Show(false);
            }

            protected override void OnClose() { _form.Close(); }
        }

        /// <summary>The five-way cross shown over a pane while dragging.</summary>
        private class PaneIndicator : Control, DockPanel.IPaneIndicator
        {
            private const int S = 25;
            private DockStyle _status = DockStyle.None;

            public PaneIndicator() { Size = new Size(3 * S, 3 * S); BackColor = SystemColors.Control; }

            private Rectangle Area(DockStyle d)
            {
                switch (d)
                {
                    case DockStyle.Left: return new Rectangle(0, S, S, S);
                    case DockStyle.Right: return new Rectangle(2 * S, S, S, S);
                    case DockStyle.Top: return new Rectangle(S, 0, S, S);
                    case DockStyle.Bottom: return new Rectangle(S, 2 * S, S, S);
                    default: return new Rectangle(S, S, S, S);
                }
            }

            public DockStyle HitTest(Point pt)
            {
                Point p = PointToClient(pt);
                foreach (DockStyle d in new[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom, DockStyle.Fill })
                    if (Area(d).Contains(p)) return d;
                return DockStyle.None;
            }

            public DockStyle Status { get { return _status; } set { _status = value; Invalidate(); } }

            public GraphicsPath DisplayingGraphicsPath
            {
                get
                {
                    GraphicsPath path = new GraphicsPath();
                    foreach (DockStyle d in new[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom, DockStyle.Fill })
                        path.AddRectangle(Area(d));
                    return path;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                foreach (DockStyle d in new[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom, DockStyle.Fill })
                {
                    Rectangle r = Area(d);
                    e.Graphics.FillRectangle(d == _status ? SystemBrushes.Highlight : SystemBrushes.ControlLight, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
        }

        /// <summary>A square at an edge of the panel, for docking a window to that edge of the whole panel.</summary>
        private class PanelIndicator : Control, DockPanel.IPanelIndicator
        {
            private readonly DockStyle _style;
            private DockStyle _status = DockStyle.None;

            public PanelIndicator(DockStyle style) { _style = style; Size = new Size(25, 25); BackColor = SystemColors.ControlLight; }

            public DockStyle HitTest(Point pt)
            {
                return Visible && RectangleToScreen(ClientRectangle).Contains(pt) ? _style : DockStyle.None;
            }

            public DockStyle Status { get { return _status; } set { _status = value; Invalidate(); } }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.FillRectangle(_status == _style ? SystemBrushes.Highlight : SystemBrushes.ControlLight, ClientRectangle);
                e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, 0, 0, Width - 1, Height - 1);
                Rectangle r = new Rectangle(6, 6, 13, 13);
                if (_style == DockStyle.Left) r.Width = 5;
                else if (_style == DockStyle.Right) { r.X += 8; r.Width = 5; }
                else if (_style == DockStyle.Top) r.Height = 5;
                else if (_style == DockStyle.Bottom) { r.Y += 8; r.Height = 5; }
                e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
            }
        }
    }
}
