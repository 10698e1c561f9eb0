/*
 * Adds typed input handling to a TextBox. KeyPress filters typed characters by InputType, Leave
 * rewrites numbers and dates into Format, and GetError checks the whole text against AllowEmpty,
 * MinValue and MaxValue. Date parsing goes through GetDate, which the calendar button, the Leave
 * rewrite and GetError share, so all three accept the same texts. The calendar button is created
 * the first time it is needed and lives inside the TextBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Gắn với một TextBox nhập liệu (FormGlobals.TextBox_SetHandle): lọc phím theo kiểu dữ liệu,
/// định dạng lại khi rời ô, kiểm tra giới hạn; ô ngày có nút lịch để chọn ngày.
/// </summary>
public class TextBoxHandle
{
    private TextBox m_TextBox;
    private DataInputType m_InputType = DataInputType.TextData;
    private Button m_btnCalendar;

    /// <summary>
    /// On Leave, numbers are reformatted only when Format is set, and dates fall back to
    /// Globals.CS_EDIT_DATE_FORMAT when it is empty.
    /// </summary>
    internal string Format;
    /// <summary>
    /// A null bound is not checked, and both bounds are inclusive.
    /// </summary>
    internal decimal? MinValue, MaxValue;
    internal bool AllowEmpty = true;

    public TextBoxHandle(TextBox txt)
    {
        m_TextBox = txt;
        txt.KeyPress += TextBox_KeyPress;
        txt.Leave += TextBox_Leave;
    }

    public TextBox TextBox
    {
        get { return m_TextBox; }
    }

    public DataInputType InputType
    {
        get { return m_InputType; }
        set
        {
            m_InputType = value;
            // Number and integer boxes are right-aligned, and other types leave the alignment as
            // it is.
            if (value == DataInputType.NumberData || value == DataInputType.IntegerData)
                m_TextBox.TextAlign = HorizontalAlignment.Right;
            DateTime_SetVisibleIcon(value == DataInputType.DateData);
        }
    }

    /// <summary>
    /// Hiện/ẩn nút lịch nằm trong ô ngày.
    /// </summary>
    public void DateTime_SetVisibleIcon(bool bVisible)
    {
        // The button is built only when it is first shown, so text boxes that never hold dates get
        // no child control.
        if (m_btnCalendar == null)
        {
            if (!bVisible) return;
            m_btnCalendar = new Button();
            m_btnCalendar.Text = "...";
            m_btnCalendar.Dock = DockStyle.Right;
            m_btnCalendar.Width = 18;
            m_btnCalendar.FlatStyle = FlatStyle.Flat;
            m_btnCalendar.FlatAppearance.BorderSize = 0;
            m_btnCalendar.Cursor = Cursors.Default;
            // Docked right inside the text box and kept out of the tab order, so Tab still moves
            // between input fields.
            m_btnCalendar.TabStop = false;
            m_btnCalendar.Click += btnCalendar_Click;
            m_TextBox.Controls.Add(m_btnCalendar);
        }
        m_btnCalendar.Visible = bVisible;
    }

    private void btnCalendar_Click(object sender, EventArgs e)
    {
        // Read-only or disabled boxes open no calendar.
        if (m_TextBox.ReadOnly || !m_TextBox.Enabled) return;
        MonthCalendar cal = new MonthCalendar();
        cal.MaxSelectionCount = 1;
        DateTime dValue = GetDate();
        // A text that does not parse leaves the calendar on its default date.
        if (dValue != Null.NullDate) cal.SetDate(dValue);
        ToolStripDropDown drop = new ToolStripDropDown();
        drop.Padding = Padding.Empty;
        drop.Items.Add(new ToolStripControlHost(cal));
        cal.DateSelected += delegate(object s, DateRangeEventArgs ev)
        {
            // The chosen date is written in DateFormat, the same format that Leave would produce.
            m_TextBox.Text = ev.Start.ToString(DateFormat);
            drop.Close();
            m_TextBox.Focus();
        };
        // The drop-down opens just below the text box.
        drop.Show(m_TextBox, 0, m_TextBox.Height);
    }

    private string DateFormat
    {
        get { return string.IsNullOrEmpty(Format) ? Globals.CS_EDIT_DATE_FORMAT : Format; }
    }

    private DateTime GetDate()
    {
        DateTime dValue = DateTime.MinValue;
        // An exact parse in DateFormat wins. Otherwise the general DateTime conversion of
        // Globals.Object_SetValueEx is tried, and callers treat Null.NullDate as invalid.
        if (Globals.Date_TryParseEx(m_TextBox.Text, DateFormat, ref dValue)) return dValue;
        return (DateTime)Globals.Object_SetValueEx(m_TextBox.Text, "DateTime", false);
    }

    private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Control characters such as Backspace and the Ctrl shortcuts always pass, so pasted text
        // is not filtered here and GetError must still check it.
        if (char.IsControl(e.KeyChar)) return;
        string sAllow;
        switch (m_InputType)
        {
            case DataInputType.IntegerData: sAllow = "0123456789-"; break;
            case DataInputType.NumberData: sAllow = "0123456789-" + Globals.CS_DECIMAL_SYMBOL + Globals.CS_DIGIT_GROUP_SYMBOL; break;
            case DataInputType.DateData: sAllow = "0123456789/-."; break;
            case DataInputType.TimeData:
            case DataInputType.TimeExData: sAllow = "0123456789:+-"; break;
            // Text and other types accept any key.
            default: return;
        }
        // Only the character set is checked, not the position of each character, so text like 1-2-
        // can still be typed.
        if (sAllow.IndexOf(e.KeyChar) < 0) e.Handled = true;
    }

    /// <summary>
    /// Rời ô: số và ngày được viết lại theo Format.
    /// </summary>
    private void TextBox_Leave(object sender, EventArgs e)
    {
        // Blank text is left blank.
        if (m_TextBox.Text.Trim() == "") return;
        if (m_InputType == DataInputType.NumberData || m_InputType == DataInputType.IntegerData)
        {
            object objValue = Globals.Object_SetValueEx(m_TextBox.Text, "Decimal", false);
            // A number that does not convert keeps the text the user typed. With Format "N2", the
            // value 1234.5 becomes 1,234.50 under en-US separators.
            if (!Null.IsNull(objValue) && !string.IsNullOrEmpty(Format))
                m_TextBox.Text = ((decimal)objValue).ToString(Format);
        }
        else if (m_InputType == DataInputType.DateData)
        {
            DateTime dValue = GetDate();
            if (dValue != Null.NullDate) m_TextBox.Text = dValue.ToString(DateFormat);
        }
    }

    /// <summary>
    /// Lỗi của giá trị đang nhập ("" nếu hợp lệ).
    /// </summary>
    internal string GetError()
    {
        string sText = m_TextBox.Text.Trim();
        // Blank or whitespace-only text is an error only when AllowEmpty is false.
        if (sText == "") return AllowEmpty ? "" : "Chưa nhập dữ liệu";
        if (m_InputType == DataInputType.NumberData || m_InputType == DataInputType.IntegerData)
        {
            object objValue = Globals.Object_SetValueEx(sText, "Decimal", false);
            if (Null.IsNull(objValue)) return "Giá trị không phải là số";
            decimal dValue = (decimal)objValue;
            // With MinValue 0, MaxValue 100 and text 150, the result is "Giá trị phải từ 0 đến
            // 100", and a missing bound prints as empty.
            if ((MinValue.HasValue && dValue < MinValue.Value) || (MaxValue.HasValue && dValue > MaxValue.Value))
                return string.Format("Giá trị phải từ {0} đến {1}", MinValue, MaxValue);
        }
        else if (m_InputType == DataInputType.DateData && GetDate() == Null.NullDate)
        {
            return "Ngày không hợp lệ";
        }
        // Other input types are not checked beyond emptiness.
        return "";
    }
}
