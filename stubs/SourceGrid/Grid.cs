// Stand-in for SourceGrid's Grid: not the real SourceGrid library, a small grid written from its callers
// (frmMarkWork, frmSalaryFundList, frmViewAttendance) with only the members they use. It paints a plain
// grid of cells with merged (spanned) cells and fixed header rows, scrolls, and selects a cell or a row.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SourceGrid
{
    public enum CellOptimizeMode { Default, ForRows }

    public enum GridSelectionMode { Cell, Row }

    public struct Position
    {
        public static readonly Position Empty = new Position(-1, -1);

        public Position(int row, int column) : this()
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    public class Grid : UserControl
    {
        private Cells.Cell[,] _cells = new Cells.Cell[0, 0];
        private int[] _widths = new int[0], _heights = new int[0];
        private readonly ToolTip _toolTip = new ToolTip();
        private string _toolTipText;

        public Grid()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            Selection = new SelectionInfo(this);
        }

        /// <summary>Longest span that is honoured; a longer RowSpan or ColumnSpan is cut to it.</summary>
        public static int MaxSpan { get; set; } = 5;

        public int FixedRows { get; set; }
        public bool AcceptsInputChar { get; set; }
        public bool AutoStretchColumnsToFitWidth { get; set; }
        public CellOptimizeMode OptimizeMode { get; set; }
        public GridSelectionMode SelectionMode { get; set; }
        public RowCollection Rows { get; private set; }
        public ColumnCollection Columns { get; private set; }
        public SelectionInfo Selection { get; private set; }
        public int RowsCount { get { return _cells.GetLength(0); } }
        public int ColumnsCount { get { return _cells.GetLength(1); } }

        public string ToolTipText
        {
            get { return _toolTipText; }
            set { _toolTipText = value; _toolTip.SetToolTip(this, value); }
        }

        public Cells.Cell this[int row, int column]
        {
            get { return _cells[row, column]; }
            set
            {
                _cells[row, column] = value;
                if (value != null) value.Grid = this;
                Invalidate();
            }
        }

        /// <summary>Sets the number of rows and columns, keeping the cells that still fit.</summary>
        public void Redim(int rows, int columns)
        {
            Cells.Cell[,] cells = new Cells.Cell[rows, columns];
            for (int r = 0; r < Math.Min(rows, RowsCount); r++)
                for (int c = 0; c < Math.Min(columns, ColumnsCount); c++)
                    cells[r, c] = _cells[r, c];
            _cells = cells;
            int[] widths = new int[columns], heights = new int[rows];
            for (int c = 0; c < columns; c++) widths[c] = c < _widths.Length ? _widths[c] : 80;
            for (int r = 0; r < rows; r++) heights[r] = r < _heights.Length ? _heights[r] : Font.Height + 6;
            _widths = widths;
            _heights = heights;
            if (Selection.ActivePosition.Row >= rows || Selection.ActivePosition.Column >= columns)
                Selection.ActivePosition = Position.Empty;
            UpdateScroll();
        }

        /// <summary>Fits each column to its widest text and each row to its tallest (multi-line) text;
        /// then, with AutoStretchColumnsToFitWidth, shares any room left among the columns.</summary>
        public void AutoSizeCells()
        {
            for (int c = 0; c < ColumnsCount; c++) _widths[c] = 20;
            for (int r = 0; r < RowsCount; r++) _heights[r] = Font.Height + 6;
            for (int r = 0; r < RowsCount; r++)
                for (int c = 0; c < ColumnsCount; c++)
                {
                    Cells.Cell cell = _cells[r, c];
                    if (cell == null || cell.Value == null) continue;
                    Size size = TextRenderer.MeasureText(cell.Value.ToString(), FontOf(cell));
                    if (Span(cell.ColumnSpan) == 1) _widths[c] = Math.Max(_widths[c], size.Width + 8);
                    if (Span(cell.RowSpan) == 1) _heights[r] = Math.Max(_heights[r], size.Height + 6);
                }
            int total = 0;
            foreach (int w in _widths) total += w;
            int room = ClientSize.Width - total - 1;
            if (AutoStretchColumnsToFitWidth && room > 0 && ColumnsCount > 0)
                for (int c = 0; c < ColumnsCount; c++) _widths[c] += room / ColumnsCount;
            UpdateScroll();
        }

        public Position PositionAtPoint(Point point)
        {
            int fixedHeight = Sum(_heights, 0, Math.Min(FixedRows, RowsCount));
            int y = point.Y < fixedHeight ? point.Y : point.Y - AutoScrollPosition.Y;
            int x = point.X - AutoScrollPosition.X;
            int row = IndexAt(_heights, y), column = IndexAt(_widths, x);
            if (row < 0 || column < 0) return Position.Empty;
            return Owners()[row, column];
        }

        private static int Span(int span) { return Math.Max(1, Math.Min(span, MaxSpan)); }

        private Font FontOf(Cells.Cell cell) { return cell.View != null && cell.View.Font != null ? cell.View.Font : Font; }

        private static int Sum(int[] sizes, int from, int to)
        {
            int s = 0;
            for (int i = from; i < to && i < sizes.Length; i++) s += sizes[i];
            return s;
        }

        private static int IndexAt(int[] sizes, int offset)
        {
            for (int i = 0, pos = 0; i < sizes.Length; pos += sizes[i], i++)
                if (offset >= pos && offset < pos + sizes[i]) return i;
            return -1;
        }

        /// <summary>For each position, the position of the cell drawn there (itself, or the cell spanning it).</summary>
        private Position[,] Owners()
        {
            Position[,] owners = new Position[RowsCount, ColumnsCount];
            for (int r = 0; r < RowsCount; r++)
                for (int c = 0; c < ColumnsCount; c++)
                    owners[r, c] = new Position(r, c);
            for (int r = 0; r < RowsCount; r++)
                for (int c = 0; c < ColumnsCount; c++)
                {
                    Cells.Cell cell = _cells[r, c];
                    if (cell == null || owners[r, c].Row != r || owners[r, c].Column != c) continue;
                    for (int rr = r; rr < Math.Min(RowsCount, r + Span(cell.RowSpan)); rr++)
                        for (int cc = c; cc < Math.Min(ColumnsCount, c + Span(cell.ColumnSpan)); cc++)
                            owners[rr, cc] = new Position(r, c);
                }
            return owners;
        }

        private void UpdateScroll()
        {
            AutoScrollMinSize = new Size(Sum(_widths, 0, _widths.Length), Sum(_heights, 0, _heights.Length));
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Invalidate(); }

        /// <summary>
        /// This stub moves the focus only on a left click and handles no keys, while SourceGrid
        /// also moves the focus between cells with the arrow keys.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (e.Button == MouseButtons.Left) Selection.Focus(PositionAtPoint(e.Location), true);
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Position[,] owners = Owners();
            int fixedRows = Math.Min(FixedRows, RowsCount);
            int fixedHeight = Sum(_heights, 0, fixedRows);
            Point scroll = AutoScrollPosition;
            e.Graphics.SetClip(new Rectangle(0, fixedHeight, ClientSize.Width, ClientSize.Height));
            for (int r = fixedRows; r < RowsCount; r++)
                for (int c = 0; c < ColumnsCount; c++)
                    PaintCell(e.Graphics, owners, r, c, scroll.X, scroll.Y);
            e.Graphics.ResetClip();
            for (int r = 0; r < fixedRows; r++)
                for (int c = 0; c < ColumnsCount; c++)
                    PaintCell(e.Graphics, owners, r, c, scroll.X, 0);
        }

        /// <summary>
        /// A cell is only painted as its background, border and text, and it has no editor. In
        /// SourceGrid, a cell with an editor can be changed in place.
        /// </summary>
        private void PaintCell(Graphics g, Position[,] owners, int r, int c, int dx, int dy)
        {
            if (owners[r, c].Row != r || owners[r, c].Column != c) return;
            Cells.Cell cell = _cells[r, c];
            int rows = cell == null ? 1 : Math.Min(Span(cell.RowSpan), RowsCount - r);
            int columns = cell == null ? 1 : Math.Min(Span(cell.ColumnSpan), ColumnsCount - c);
            Rectangle rect = new Rectangle(Sum(_widths, 0, c) + dx, Sum(_heights, 0, r) + dy,
                Sum(_widths, c, c + columns), Sum(_heights, r, r + rows));
            if (!rect.IntersectsWith(ClientRectangle)) return;

            Position active = Selection.ActivePosition;
            bool selected = r >= FixedRows && (SelectionMode == GridSelectionMode.Row
                ? active.Row >= r && active.Row < r + rows
                : active.Row == r && active.Column == c);
            Color back = selected ? SystemColors.Highlight
                : cell != null && cell.View != null && !cell.View.BackColor.IsEmpty ? cell.View.BackColor : BackColor;
            using (Brush b = new SolidBrush(back)) g.FillRectangle(b, rect);
            g.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            if (cell == null || cell.Value == null) return;

            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            DevAge.Drawing.ContentAlignment align = cell.View != null ? cell.View.TextAlignment : DevAge.Drawing.ContentAlignment.MiddleLeft;
            if (align == DevAge.Drawing.ContentAlignment.MiddleCenter) flags |= TextFormatFlags.HorizontalCenter;
            else if (align == DevAge.Drawing.ContentAlignment.MiddleRight) flags |= TextFormatFlags.Right;
            rect.Inflate(-3, -2);
            TextRenderer.DrawText(g, cell.Value.ToString(), FontOf(cell), rect, selected ? SystemColors.HighlightText : ForeColor, flags);
        }

        public class RowCollection
        {
            private readonly Grid _grid;
            internal RowCollection(Grid grid) { _grid = grid; }
            public int Count { get { return _grid.RowsCount; } }
            public void Clear() { _grid.Redim(0, _grid.ColumnsCount); }
        }

        public class ColumnCollection
        {
            private readonly Grid _grid;
            internal ColumnCollection(Grid grid) { _grid = grid; }
            public int Count { get { return _grid.ColumnsCount; } }
        }

        /// <summary>The focused cell (its row, with SelectionMode Row).</summary>
        public class SelectionInfo
        {
            private readonly Grid _grid;
            internal SelectionInfo(Grid grid) { _grid = grid; ActivePosition = Position.Empty; }

            public Position ActivePosition { get; internal set; }

            /// <summary>Moves the focus to a cell; false when the position is outside the grid.</summary>
            public bool Focus(Position position, bool resetSelection)
            {
                if (position.Row < 0 || position.Column < 0 || position.Row >= _grid.RowsCount || position.Column >= _grid.ColumnsCount)
                    return false;
                // resetSelection is ignored here, because this stub keeps only the one active
                // position. In SourceGrid the flag clears the existing selection before focusing.
                ActivePosition = position;
                _grid.Invalidate();
                return true;
            }
        }
    }
}
