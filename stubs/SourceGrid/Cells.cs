// Stand-in for SourceGrid's cells and views and DevAge's ContentAlignment: not the real SourceGrid/DevAge
// libraries, written from their callers (frmMarkWork, frmSalaryFundList, frmViewAttendance) with only the
// members they use.
using System;
using System.Drawing;

namespace DevAge.Drawing
{
    /// <summary>Where a cell's text sits.</summary>
    public enum ContentAlignment { MiddleLeft, MiddleCenter, MiddleRight }
}

namespace SourceGrid.Cells
{
    /// <summary>A cell of a Grid: its value and how it is drawn; it may span several rows and columns.</summary>
    public class Cell
    {
        private object _value;
        private Views.Cell _view;
        private int _rowSpan = 1, _columnSpan = 1;

        internal Grid Grid;

        public Cell() : this(null, null) { }

        // The type chooses the real library's editor for the cell; this stand-in does not edit cells in place.
        public Cell(object value, Type type)
        {
            _value = value;
            _view = new Views.Cell();
        }

        public object Value { get { return _value; } set { _value = value; Changed(); } }
        public Views.Cell View { get { return _view; } set { _view = value; Changed(); } }
        public int RowSpan { get { return _rowSpan; } set { _rowSpan = value; Changed(); } }
        public int ColumnSpan { get { return _columnSpan; } set { _columnSpan = value; Changed(); } }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }

        private void Changed()
        {
            if (Grid != null) Grid.Invalidate();
        }
    }

    /// <summary>A header cell. Clicking it never sorts in this stand-in (every caller turns sorting off).</summary>
    public class ColumnHeader : Cell
    {
        public ColumnHeader(object value) : base(value, null)
        {
            View = new Views.ColumnHeader();
        }

        public bool AutomaticSortEnabled { get; set; }
    }
}

namespace SourceGrid.Cells.Views
{
    /// <summary>How a cell is drawn. Colour Empty and a null font take the grid's.</summary>
    public class Cell
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public DevAge.Drawing.ContentAlignment TextAlignment { get; set; }
    }

    public class ColumnHeader : Cell
    {
        public ColumnHeader()
        {
            BackColor = SystemColors.Control;
        }
    }
}

// The callers import these namespaces but call nothing in them; they exist so that the imports compile.
namespace SourceGrid.Cells.Editors { internal static class NamespaceMarker { } }
namespace SourceGrid.Cells.Controllers { internal static class NamespaceMarker { } }
namespace DevAge.Windows.Forms { internal static class NamespaceMarker { } }
