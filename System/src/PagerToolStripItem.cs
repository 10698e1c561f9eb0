using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Thanh phân trang đặt trên ToolStrip: về đầu, trang trước, trang sau, về cuối và (tuỳ chọn) số dòng mỗi trang.
/// PageIndex bắt đầu từ 0. Gán PageIndex trong code không phát sự kiện; chỉ thao tác của người dùng
/// (nút bấm, đổi số dòng/trang) mới phát PageIndex_Changed.
/// </summary>
public class PagerToolStripItem : ToolStripControlHost
{
    public delegate void PageIndex_ChangedEventHandler(int newIndex);
    public event PageIndex_ChangedEventHandler PageIndex_Changed;

    private static readonly int[] cs_PageSizes = new int[] { 20, 50, 100, 200, 500 };

    private int m_PageIndex;
    private int m_PageSize = cs_PageSizes[0];
    private int m_TotalRow;
    private Button btnFirst, btnPrevious, btnNext, btnLast;
    private Label lblPage;
    private ComboBox cboPageSize;

    public PagerToolStripItem()
        : base(new FlowLayoutPanel())
    {
        FlowLayoutPanel pnl = (FlowLayoutPanel)Control;
        pnl.WrapContents = false;
        pnl.AutoSize = true;
        pnl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        pnl.Margin = Padding.Empty;

        cboPageSize = new ComboBox();
        cboPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
        cboPageSize.Width = 55;
        cboPageSize.Margin = new Padding(0, 2, 3, 0);
        foreach (int iSize in cs_PageSizes) cboPageSize.Items.Add(iSize);
        cboPageSize.SelectedIndex = 0;
        cboPageSize.SelectedIndexChanged += cboPageSize_SelectedIndexChanged;

        btnFirst = NewButton("|<");
        btnPrevious = NewButton("<");
        lblPage = new Label();
        lblPage.AutoSize = true;
        lblPage.Margin = new Padding(3, 6, 3, 0);
        btnNext = NewButton(">");
        btnLast = NewButton(">|");
        btnFirst.Click += delegate { Page_Go(0); };
        btnPrevious.Click += delegate { Page_Go(m_PageIndex - 1); };
        btnNext.Click += delegate { Page_Go(m_PageIndex + 1); };
        btnLast.Click += delegate { Page_Go(PageCount - 1); };

        pnl.Controls.AddRange(new Control[] { cboPageSize, btnFirst, btnPrevious, lblPage, btnNext, btnLast });
        Pager_Refresh();
    }

    private static Button NewButton(string sText)
    {
        Button btn = new Button();
        btn.Text = sText;
        btn.Size = new Size(28, 23);
        btn.Margin = new Padding(1, 1, 1, 0);
        btn.FlatStyle = FlatStyle.Flat;
        return btn;
    }

    public int PageIndex
    {
        get { return m_PageIndex; }
        set
        {
            m_PageIndex = value;
            Pager_Refresh();
        }
    }

    public int PageSize
    {
        get { return m_PageSize; }
        set
        {
            m_PageSize = value;
            Pager_Refresh();
        }
    }

    public int TotalRow
    {
        get { return m_TotalRow; }
        set
        {
            m_TotalRow = value;
            Pager_Refresh();
        }
    }

    public bool AllowChangePageSize
    {
        get { return cboPageSize.Visible; }
        set { cboPageSize.Visible = value; }
    }

    private int PageCount
    {
        get { return m_TotalRow <= 0 || m_PageSize <= 0 ? 1 : (m_TotalRow + m_PageSize - 1) / m_PageSize; }
    }

    private void Page_Go(int iPageIndex)
    {
        iPageIndex = Math.Max(0, Math.Min(iPageIndex, PageCount - 1));
        if (iPageIndex == m_PageIndex) return;
        m_PageIndex = iPageIndex;
        Pager_Refresh();
        if (PageIndex_Changed != null) PageIndex_Changed(m_PageIndex);
    }

    private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
    {
        int iSize = (int)cboPageSize.SelectedItem;
        if (iSize == m_PageSize) return;
        m_PageSize = iSize;
        m_PageIndex = 0;
        Pager_Refresh();
        if (PageIndex_Changed != null) PageIndex_Changed(m_PageIndex);
    }

    private void Pager_Refresh()
    {
        lblPage.Text = string.Format("Trang {0}/{1} ({2} dòng)", m_PageIndex + 1, PageCount, m_TotalRow);
        btnFirst.Enabled = btnPrevious.Enabled = m_PageIndex > 0;
        btnNext.Enabled = btnLast.Enabled = m_PageIndex < PageCount - 1;
        if (cboPageSize.Items.Contains(m_PageSize))
            cboPageSize.SelectedItem = m_PageSize;
        // The panel takes the width of its buttons and label: a ToolStrip does not size a hosted panel
        Control.Size = Control.PreferredSize;
        if (Owner != null) Owner.PerformLayout();
    }

    protected override void Dispose(bool disposing)
    {
        // Mono's ToolStripControlHost lays its panel out again when it is finalized, off the UI thread: only an
        // explicit Dispose releases it
        if (disposing) base.Dispose(disposing);
    }
}
