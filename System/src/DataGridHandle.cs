/*
 * Attaches to one DataGridView and adds row lookup, merged column headers, a sort notification and
 * right-click filtering, all driven by grid events hooked in the constructor. Merged headers live
 * in m_lstMerge. Column_MergeHeader records a column range, Grid_CellPainting draws each covered
 * column's own caption in the lower half of its header, and Grid_Paint then draws the shared
 * caption across the upper half. Filtering works on the DataView behind the grid, so it acts only
 * when the data source is a DataTable or DataView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Gắn với một lưới (FormGlobals.Grid_Init): đọc dòng dữ liệu, gộp tiêu đề cột, báo sắp xếp,
/// lọc theo giá trị ô (nhấn chuột phải vào tiêu đề cột khi AllowFilter).
/// </summary>
public class DataGridHandle
{
    /// <summary>
    /// Raised after the grid sorts, with the sorted column's DataPropertyName rather than its Name.
    /// </summary>
    public delegate void Column_SortEventHandler(string columnName, SortOrder e);
    public event Column_SortEventHandler Column_Sort;

    private DataGridView m_Grid;
    /// <summary>
    /// Column ranges are stored by index, so they stay right only while the column set does not
    /// change.
    /// </summary>
    private List<MergeColumnHeaderInfo> m_lstMerge = new List<MergeColumnHeaderInfo>();
    private bool m_KeepMergeHeader;

    public DataGridHandle(DataGridView grid)
    {
        m_Grid = grid;
        m_Grid.Sorted += Grid_Sorted;
        m_Grid.CellPainting += Grid_CellPainting;
        m_Grid.Paint += Grid_Paint;
        // Scrolling and width changes move the header cells, and a merged caption spans several of
        // them, so the whole grid is repainted.
        m_Grid.Scroll += delegate { m_Grid.Invalidate(); };
        m_Grid.ColumnWidthChanged += delegate { m_Grid.Invalidate(); };
        m_Grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
        // A new data source may bring different columns, so recorded merges are dropped unless
        // KeepMergeHeader is set.
        m_Grid.DataSourceChanged += delegate { if (!m_KeepMergeHeader) m_lstMerge.Clear(); };
    }

    /// <summary>
    /// Cho phép lọc: chuột phải vào tiêu đề cột lọc theo giá trị của ô đang chọn ở cột đó, lần nữa bỏ lọc.
    /// </summary>
    public bool AllowFilter { get; set; }

    /// <summary>
    /// Giữ các tiêu đề gộp khi lưới được gán nguồn dữ liệu mới.
    /// </summary>
    public bool KeepMergeHeader
    {
        get { return m_KeepMergeHeader; }
        set { m_KeepMergeHeader = value; }
    }

    public DataRow GetRowData(int rowIndex)
    {
        // Out-of-range indices and rows whose bound item is not a DataRowView give null.
        if (rowIndex < 0 || rowIndex >= m_Grid.Rows.Count) return null;
        DataRowView drv = m_Grid.Rows[rowIndex].DataBoundItem as DataRowView;
        return drv == null ? null : drv.Row;
    }

    /// <summary>
    /// Gộp colSpan cột, bắt đầu từ cột fromName, dưới một tiêu đề chung caption.
    /// </summary>
    public void Column_MergeHeader(string caption, string fromName, int colSpan)
    {
        MergeColumnHeaderInfo objInfo = new MergeColumnHeaderInfo();
        objInfo.Caption = caption;
        objInfo.FromName = fromName;
        objInfo.ColSpan = colSpan;
        // fromName must name a column of the grid. The range is fixed by index at this point: for
        // example, fromName at index 3 with colSpan 2 covers columns 3 and 4.
        objInfo.FromIndex = m_Grid.Columns[fromName].Index;
        objInfo.ToIndex = objInfo.FromIndex + colSpan - 1;
        m_lstMerge.Add(objInfo);

        // The header height is fixed and raised to at least two text lines plus 12 pixels, so both
        // the shared caption and each column's own caption fit. It is never lowered.
        m_Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        m_Grid.ColumnHeadersHeight = Math.Max(m_Grid.ColumnHeadersHeight, 2 * (m_Grid.ColumnHeadersDefaultCellStyle.Font ?? m_Grid.Font).Height + 12);
        m_Grid.Invalidate();
    }

    private MergeColumnHeaderInfo Merge_Find(int columnIndex)
    {
        // Returns the first recorded range containing the column, or null when the column is not
        // merged.
        return m_lstMerge.Find(m => columnIndex >= m.FromIndex && columnIndex <= m.ToIndex);
    }

    private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Only header cells (row -1) of merged columns are custom painted, and the top-left corner
        // cell with column -1 is left to the default painting.
        if (e.RowIndex != -1 || e.ColumnIndex < 0 || Merge_Find(e.ColumnIndex) == null) return;
        // tiêu đề riêng của cột nằm ở nửa dưới, nửa trên dành cho tiêu đề gộp (vẽ trong Grid_Paint)
        e.PaintBackground(e.CellBounds, false);
        Rectangle r = new Rectangle(e.CellBounds.X, e.CellBounds.Y + e.CellBounds.Height / 2, e.CellBounds.Width, e.CellBounds.Height / 2);
        TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, r, e.CellStyle.ForeColor,
            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        // Handled stops the default header painting, which would otherwise draw the caption
        // centered over the whole cell.
        e.Handled = true;
    }

    private void Grid_Paint(object sender, PaintEventArgs e)
    {
        foreach (MergeColumnHeaderInfo objInfo in m_lstMerge)
        {
            Rectangle r = Rectangle.Empty;
            // The loop also stops at the column count, because a range can reach past the last
            // column.
            for (int i = objInfo.FromIndex; i <= objInfo.ToIndex && i < m_Grid.Columns.Count; i++)
            {
                Rectangle rCell = m_Grid.GetCellDisplayRectangle(i, -1, true);
                // Columns that are not displayed have zero width and are skipped, so the caption
                // centers over the visible part of the range.
                if (rCell.Width > 0) r = r.IsEmpty ? rCell : Rectangle.Union(r, rCell);
            }
            if (r.IsEmpty) continue;
            r.Height = r.Height / 2;
            DataGridViewCellStyle style = m_Grid.ColumnHeadersDefaultCellStyle;
            using (Brush br = new SolidBrush(style.BackColor.IsEmpty ? SystemColors.Control : style.BackColor))
                e.Graphics.FillRectangle(br, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 1);
            using (Pen pen = new Pen(m_Grid.GridColor))
                e.Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right - 1, r.Bottom);
            TextRenderer.DrawText(e.Graphics, objInfo.Caption, style.Font ?? m_Grid.Font, r,
                style.ForeColor.IsEmpty ? SystemColors.ControlText : style.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    private void Grid_Sorted(object sender, EventArgs e)
    {
        if (Column_Sort != null && m_Grid.SortedColumn != null)
            Column_Sort(m_Grid.SortedColumn.DataPropertyName, m_Grid.SortOrder);
    }

    private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (!AllowFilter || e.Button != MouseButtons.Right) return;
        DataView dv = Grid_GetView();
        if (dv == null) return;
        // A right click while a filter is active clears it, so the same gesture toggles the
        // filter. With no current row there is no value to filter on, so the click only clears.
        if (!string.IsNullOrEmpty(dv.RowFilter) || m_Grid.CurrentRow == null)
        {
            dv.RowFilter = "";
            return;
        }
        DataGridViewColumn col = m_Grid.Columns[e.ColumnIndex];
        object objValue = m_Grid.CurrentRow.Cells[e.ColumnIndex].Value;
        // Unbound columns have no field name to filter on, so the click does nothing.
        if (string.IsNullOrEmpty(col.DataPropertyName)) return;
        // Compares against the current row's cell in the clicked column. Null becomes IS NULL and
        // strings are quoted with single quotes doubled (it's becomes 'it''s'). Dates use the
        // #MM/dd/yyyy HH:mm:ss# literal. Other values are written in the invariant culture, so a
        // decimal shown as 1,5 locally becomes 1.5.
        if (objValue == null || objValue == DBNull.Value)
            dv.RowFilter = string.Format("[{0}] IS NULL", col.DataPropertyName);
        else if (objValue is string)
            dv.RowFilter = string.Format("[{0}] = '{1}'", col.DataPropertyName, objValue.ToString().Replace("'", "''"));
        else if (objValue is DateTime)
            dv.RowFilter = string.Format("[{0}] = #{1:MM/dd/yyyy HH:mm:ss}#", col.DataPropertyName, objValue);
        else
            dv.RowFilter = string.Format(System.Globalization.CultureInfo.InvariantCulture, "[{0}] = {1}", col.DataPropertyName, objValue);
    }

    private DataView Grid_GetView()
    {
        // A DataTable is filtered through its DefaultView, and any other source gives null, which
        // disables filtering.
        if (m_Grid.DataSource is DataView) return (DataView)m_Grid.DataSource;
        if (m_Grid.DataSource is DataTable) return ((DataTable)m_Grid.DataSource).DefaultView;
        return null;
    }
}
