using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

/// <summary>
/// Các hàm dùng chung cho giao diện WinForms (phần không giao diện nằm ở Globals).
/// Control nhập liệu được nối với dữ liệu theo tên: tên control bỏ 3 ký tự đầu (txt, cbx, chk...)
/// là tên cột/thuộc tính.
/// </summary>
public static class FormGlobals
{
    private static DockPanel m_dockPanel;
    private static List<ResourceManager> m_lstResource = new List<ResourceManager>();
    private static ConditionalWeakTable<TextBox, TextBoxHandle> m_TextBoxHandles = new ConditionalWeakTable<TextBox, TextBoxHandle>();
    private static ConditionalWeakTable<Control, object> m_Required = new ConditionalWeakTable<Control, object>();
    private static ErrorProvider m_ErrorProvider;

    #region App
    /// <summary>
    /// Thiết lập chung trước khi mở cửa sổ chính: dấu thập phân, dấu nhóm số và dạng ngày của
    /// chương trình theo Globals.
    /// </summary>
    public static void App_Init()
    {
        CultureInfo ci = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
        ci.NumberFormat.NumberDecimalSeparator = Globals.CS_DECIMAL_SYMBOL;
        ci.NumberFormat.NumberGroupSeparator = Globals.CS_DIGIT_GROUP_SYMBOL;
        ci.NumberFormat.CurrencyDecimalSeparator = Globals.CS_DECIMAL_SYMBOL;
        ci.NumberFormat.CurrencyGroupSeparator = Globals.CS_DIGIT_GROUP_SYMBOL;
        ci.DateTimeFormat.ShortDatePattern = Globals.CS_DISPLAY_DATE_FORMAT;
        Thread.CurrentThread.CurrentCulture = ci;
        CultureInfo.DefaultThreadCurrentCulture = ci;
    }

    /// <summary>
    /// DockPanel của cửa sổ chính, nơi FormBase mở các tab. Panel chưa có theme của chương trình
    /// (và chưa mở tab nào) được gán HRM.Docking.DockTheme.
    /// </summary>
    public static DockPanel dockPanel
    {
        get { return m_dockPanel; }
        set
        {
            m_dockPanel = value;
            if (value != null && value.Contents.Count == 0 && !(value.Theme is HRM.Docking.DockTheme))
                value.Theme = new HRM.Docking.DockTheme();
        }
    }

    public static string App_TempFile(string sExtension)
    {
        return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + "." + sExtension.TrimStart('.'));
    }

    /// <summary>
    /// Đăng ký một lớp resource (Properties.Resources...) để tìm ảnh theo tên (Menu_AutoSetIcon).
    /// </summary>
    public static void App_InitResource(Type resourceType)
    {
        PropertyInfo p = resourceType.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        ResourceManager rm = p == null ? null : p.GetValue(null, null) as ResourceManager;
        if (rm != null && !m_lstResource.Contains(rm))
            m_lstResource.Add(rm);
    }

    private static Image App_GetImage(string sName)
    {
        foreach (ResourceManager rm in m_lstResource)
        {
            try
            {
                Image img = rm.GetObject(sName) as Image;
                if (img != null) return img;
            }
            catch (MissingManifestResourceException)
            {
            }
        }
        return null;
    }

    public static void App_ProgressShow(MethodInvoker method)
    {
        App_ProgressShow(method, "");
    }

    /// <summary>
    /// Chạy method (trên luồng giao diện) trong khi hiện cửa sổ báo đang xử lý; lỗi được ném lại cho nơi gọi.
    /// </summary>
    public static void App_ProgressShow(MethodInvoker method, string sMessage)
    {
        frmProgressbar frm = new frmProgressbar(sMessage);
        Cursor oldCursor = Cursor.Current;
        try
        {
            frm.Show();
            frm.Refresh();
            Cursor.Current = Cursors.WaitCursor;
            method();
        }
        finally
        {
            Cursor.Current = oldCursor;
            frm.Close();
        }
    }

    /// <summary>
    /// Như trên, rồi báo sDoneMessage khi xong.
    /// </summary>
    public static void App_ProgressShow(MethodInvoker method, string sMessage, string sDoneMessage)
    {
        App_ProgressShow(method, sMessage);
        MessageBox.Show(sDoneMessage);
    }

    public static void App_ProgressShow(SubInvoker method, object input, string sMessage)
    {
        App_ProgressShow(new MethodInvoker(delegate { method(input); }), sMessage);
    }

    public static void App_ProgressSave(MethodInvoker method)
    {
        App_ProgressShow(method, "Đang lưu dữ liệu...");
    }
    #endregion

    #region Message
    public static void Message_Error(Exception ex)
    {
        Message_Error(ex.Message);
    }

    public static void Message_Error(string sMessage)
    {
        MessageBox.Show(sMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static void Message_Warning(string sMessage)
    {
        MessageBox.Show(sMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    public static bool Message_Confirm(string sMessage)
    {
        return MessageBox.Show(sMessage, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }
    #endregion

    #region Form
    /// <summary>
    /// Kiểu hộp thoại: viền cố định, không phóng to/thu nhỏ, giữa cửa sổ cha.
    /// </summary>
    public static void Form_InitDialog(Form frm)
    {
        frm.FormBorderStyle = FormBorderStyle.FixedDialog;
        frm.MaximizeBox = false;
        frm.MinimizeBox = false;
        frm.ShowInTaskbar = false;
        frm.StartPosition = FormStartPosition.CenterParent;
    }

    /// <summary>
    /// Tab đang mở cùng loại (và cùng MenuName) với frm, hoặc null.
    /// </summary>
    public static FormBase Form_FindInTab(FormBase frm)
    {
        if (m_dockPanel == null) return null;
        foreach (IDockContent content in m_dockPanel.Contents)
        {
            FormBase openForm = content as FormBase;
            if (openForm != null && openForm != frm && !openForm.IsDisposed && openForm.GetType() == frm.GetType() && openForm.MenuName == frm.MenuName)
                return openForm;
        }
        return null;
    }

    /// <summary>
    /// Gắn ảnh cho các mục menu chưa có ảnh: ảnh trong resource đã đăng ký có tên trùng tên mục menu.
    /// </summary>
    public static void Menu_AutoSetIcon(ToolStrip menu)
    {
        foreach (ToolStripItem item in menu.Items)
            Menu_AutoSetIcon(item);
    }

    private static void Menu_AutoSetIcon(ToolStripItem item)
    {
        if (item.Image == null && !string.IsNullOrEmpty(item.Name))
        {
            Image img = App_GetImage(item.Name);
            if (img != null) item.Image = img;
        }
        ToolStripDropDownItem dropItem = item as ToolStripDropDownItem;
        if (dropItem != null)
        {
            foreach (ToolStripItem child in dropItem.DropDownItems)
                Menu_AutoSetIcon(child);
        }
    }
    #endregion

    #region Control
    public static Control Find_Control(Control parent, string sName)
    {
        return parent.Controls.Find(sName, true).FirstOrDefault();
    }

    private static IEnumerable<Control> Control_All(Control parent)
    {
        foreach (Control c in parent.Controls.Cast<Control>().ToList())
        {
            yield return c;
            foreach (Control child in Control_All(c))
                yield return child;
        }
    }

    /// <summary>
    /// Nút và combobox kiểu phẳng, ô nhập viền đơn.
    /// </summary>
    public static void Control_SetFlat(Control parent)
    {
        foreach (Control c in Control_All(parent))
        {
            if (c is Button)
            {
                ((Button)c).FlatStyle = FlatStyle.Flat;
                ((Button)c).FlatAppearance.BorderColor = SystemColors.ControlDark;
            }
            else if (c is ComboBox)
                ((ComboBox)c).FlatStyle = FlatStyle.Flat;
            else if (c is TextBox)
                ((TextBox)c).BorderStyle = BorderStyle.FixedSingle;
        }
    }

    /// <summary>
    /// Kiểu hiển thị chung của lưới: nền trắng, dòng xen màu, tiêu đề phẳng.
    /// </summary>
    public static void Control_SetStyle(Control parent)
    {
        foreach (Control c in Control_All(parent))
        {
            DataGridView grid = c as DataGridView;
            if (grid == null) continue;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.FixedSingle;
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 245, 255);
        }
    }

    /// <summary>
    /// Khung nút lệnh: nút Cancel/Close/Exit thành nút Esc của form.
    /// </summary>
    public static void Panel_InitCommand(Control pnlCommand)
    {
        Form frm = pnlCommand.FindForm();
        if (frm == null) return;
        foreach (Control c in pnlCommand.Controls)
        {
            if (c is Button && (c.Name.EndsWith("Cancel") || c.Name.EndsWith("Close") || c.Name.EndsWith("Exit")))
                frm.CancelButton = (Button)c;
        }
    }

    /// <summary>
    /// Nhấn Enter trong các ô của container (hoặc ToolStrip) thì chạy handler.
    /// </summary>
    public static void Control_SetDefault(Control container, EventHandler handler)
    {
        KeyEventHandler keyEnter = delegate(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                handler(sender, EventArgs.Empty);
            }
        };
        if (container is ToolStrip)
        {
            foreach (ToolStripItem item in ((ToolStrip)container).Items)
            {
                if (item is ToolStripControlHost)
                    ((ToolStripControlHost)item).Control.KeyDown += keyEnter;
            }
        }
        else
        {
            foreach (Control c in Control_All(container))
                c.KeyDown += keyEnter;
        }
    }

    public static void Control_SetVisible(bool bVisible, params Control[] controls)
    {
        foreach (Control c in controls)
            c.Visible = bVisible;
    }

    public static void Control_SetViewOnly(params Control[] controls)
    {
        Control_SetViewOnly(true, controls);
    }

    public static void Control_SetViewOnly(Control control, bool bViewOnly)
    {
        Control_SetViewOnly(bViewOnly, control);
    }

    /// <summary>
    /// Chỉ xem: ô nhập thành ReadOnly, control khác bị khoá; khung chứa (GroupBox, Panel) áp dụng cho các control con.
    /// </summary>
    public static void Control_SetViewOnly(bool bViewOnly, params Control[] controls)
    {
        foreach (Control c in controls)
        {
            if (c is TextBoxBase)
            {
                ((TextBoxBase)c).ReadOnly = bViewOnly;
                c.TabStop = !bViewOnly;
            }
            else if (c is GroupBox || c is Panel || c is TabControl || c is TabPage || c is UserControl)
                Control_SetViewOnly(bViewOnly, c.Controls.Cast<Control>().ToArray());
            else if (!(c is Label))
                c.Enabled = !bViewOnly;
        }
    }

    public static void Control_SetRequired(Control control, bool bRequired, bool bHighlight)
    {
        Control_SetRequired(bRequired, bHighlight, control);
    }

    /// <summary>
    /// Đánh dấu control bắt buộc nhập (Panel_CheckError kiểm tra); bHighlight tô nền ô bắt buộc.
    /// </summary>
    public static void Control_SetRequired(bool bRequired, bool bHighlight, params Control[] controls)
    {
        foreach (Control c in controls)
        {
            m_Required.Remove(c);
            if (bRequired) m_Required.Add(c, null);
            if (bHighlight)
                c.BackColor = bRequired ? Color.LightYellow : SystemColors.Window;
        }
    }

    /// <summary>
    /// Gán giá trị cho control theo loại của nó; giá trị null quy ước (Null) hiện thành rỗng.
    /// </summary>
    public static void Control_SetValue(Control control, object value)
    {
        if (control is CheckBox)
        {
            ((CheckBox)control).Checked = !Null.IsNull(value) && Globals.Object_GetValue<bool>(value);
        }
        else if (control is DateTimePicker)
        {
            if (!Null.IsNull(value)) ((DateTimePicker)control).Value = Globals.Object_GetValue<DateTime>(value);
        }
        else if (control is NumericUpDown)
        {
            ((NumericUpDown)control).Value = Null.IsNull(value) ? 0 : Globals.Object_GetValue<decimal>(value);
        }
        else if (control is ComboBox && ((ComboBox)control).DataSource != null)
        {
            ((ComboBox)control).SelectedValue = value ?? DBNull.Value;
        }
        else if (control is TextBox)
        {
            TextBoxHandle handle;
            string sFormat = m_TextBoxHandles.TryGetValue((TextBox)control, out handle) ? handle.Format : null;
            control.Text = Control_FormatValue(value, sFormat);
        }
        else
        {
            control.Text = Control_FormatValue(value, null);
        }
    }

    private static string Control_FormatValue(object value, string sFormat)
    {
        if (Null.IsNull(value)) return "";
        if (value is DateTime && string.IsNullOrEmpty(sFormat)) sFormat = Globals.CS_DISPLAY_DATE_FORMAT;
        if (!string.IsNullOrEmpty(sFormat) && value is IFormattable && !(value is Enum))
            return ((IFormattable)value).ToString(sFormat, null);
        return Convert.ToString(value);
    }

    private static object Control_GetValue(Control control)
    {
        if (control is CheckBox) return ((CheckBox)control).Checked;
        if (control is DateTimePicker) return ((DateTimePicker)control).Value;
        if (control is NumericUpDown) return ((NumericUpDown)control).Value;
        if (control is ComboBox && ((ComboBox)control).DataSource != null) return ((ComboBox)control).SelectedValue;
        return control.Text;
    }

    /// <summary>
    /// Tên dữ liệu của control: tên bỏ tiền tố 3 ký tự.
    /// </summary>
    private static string Control_FieldName(Control control)
    {
        return control.Name.Length > 3 ? control.Name.Substring(3) : "";
    }

    /// <summary>
    /// Đổ giá trị của dòng vào các control (kể cả control con) có tên trùng cột.
    /// </summary>
    public static void Control_FillData(Control.ControlCollection controls, DataRowEx row, FormatInvoker customFormat)
    {
        foreach (Control c in controls)
        {
            string sField = Control_FieldName(c);
            if (sField != "" && row.ContainsKey(sField) && !(c is GroupBox || c is Panel))
            {
                object value = row[sField];
                if (customFormat != null) customFormat(sField, ref value);
                Control_SetValue(c, value);
            }
            else if (c.HasChildren && !(c is TextBox))
            {
                Control_FillData(c.Controls, row, customFormat);
            }
        }
    }
    #endregion

    #region Panel
    private static IEnumerable<KeyValuePair<Control, PropertyInfo>> Panel_Fields(Control panel, object objInfo)
    {
        foreach (Control c in Control_All(panel))
        {
            string sField = Control_FieldName(c);
            if (sField == "" || c is GroupBox || c is Panel || c is Label || c is Button) continue;
            PropertyInfo p = Globals.Object_GetProperty(objInfo.GetType(), sField);
            if (p != null) yield return new KeyValuePair<Control, PropertyInfo>(c, p);
        }
    }

    /// <summary>
    /// Đổ các thuộc tính của objInfo vào control trùng tên trong panel.
    /// </summary>
    public static void Panel_FillData(Control panel, object objInfo)
    {
        foreach (KeyValuePair<Control, PropertyInfo> field in Panel_Fields(panel, objInfo))
        {
            if (field.Value.CanRead)
                Control_SetValue(field.Key, field.Value.GetValue(objInfo, null));
        }
    }

    /// <summary>
    /// Đọc giá trị các control trong panel vào thuộc tính trùng tên của objInfo.
    /// </summary>
    public static void Panel_GetData(Control panel, object objInfo)
    {
        foreach (KeyValuePair<Control, PropertyInfo> field in Panel_Fields(panel, objInfo))
        {
            if (!field.Value.CanWrite) continue;
            Type t = Nullable.GetUnderlyingType(field.Value.PropertyType) ?? field.Value.PropertyType;
            field.Value.SetValue(objInfo, Globals.Object_SetValueEx(Control_GetValue(field.Key), t.Name, false), null);
        }
    }

    public static void Panel_ClearData(Control panel)
    {
        foreach (Control c in Control_All(panel))
        {
            if (c is TextBoxBase) c.Text = "";
            else if (c is CheckBox) ((CheckBox)c).Checked = false;
            else if (c is ComboBox) ((ComboBox)c).SelectedIndex = -1;
        }
    }

    /// <summary>
    /// Kiểm tra các ô trong panel: ô bắt buộc chưa nhập, số/ngày sai hoặc ngoài giới hạn.
    /// Ô lỗi được đánh dấu và nhận focus; trả về true khi không có lỗi.
    /// </summary>
    public static bool Panel_CheckError(Control panel)
    {
        if (m_ErrorProvider == null) m_ErrorProvider = new ErrorProvider();
        Control firstError = null;
        foreach (Control c in Control_All(panel).ToList())
        {
            object objTemp;
            TextBoxHandle handle = null;
            bool bRequired = m_Required.TryGetValue(c, out objTemp);
            if (!bRequired && !(c is TextBox && m_TextBoxHandles.TryGetValue((TextBox)c, out handle))) continue;
            string sError = "";
            if (!c.Visible || !c.Enabled) sError = "";
            else if (bRequired && Convert.ToString(Control_GetValue(c)).Trim() == "") sError = "Chưa nhập dữ liệu";
            else if (c is TextBox && m_TextBoxHandles.TryGetValue((TextBox)c, out handle)) sError = handle.GetError();
            m_ErrorProvider.SetError(c, sError);
            if (sError != "" && firstError == null) firstError = c;
        }
        if (firstError != null) firstError.Focus();
        return firstError == null;
    }
    #endregion

    #region ToolStrip
    public static void ToolStrip_SetViewOnly(bool bViewOnly, params ToolStripItem[] items)
    {
        foreach (ToolStripItem item in items)
            item.Enabled = !bViewOnly;
    }

    public static void ToolStrip_SetVisible(bool bVisible, params ToolStripItem[] items)
    {
        foreach (ToolStripItem item in items)
            item.Visible = bVisible;
    }

    /// <summary>
    /// Ô nhập trên các ToolStrip của parent giữ độ rộng mà form đặt cho nó: Mono xếp một ToolStripTextBox AutoSize theo
    /// độ rộng chữ trong ô (ô trống rộng 0), còn ô không AutoSize thì theo Size của nó, và ô nhập bên trong không hẹp
    /// hơn MinimumSize.
    /// </summary>
    public static void ToolStrip_SetTextBoxWidth(Control parent)
    {
        foreach (ToolStrip toolStrip in Control_All(parent).OfType<ToolStrip>())
        {
            foreach (ToolStripTextBox txt in toolStrip.Items.OfType<ToolStripTextBox>())
            {
                txt.AutoSize = false;
                txt.TextBox.MinimumSize = new Size(txt.Width, 0);
            }
        }
    }
    #endregion

    #region TextBox
    /// <summary>
    /// Handle nhập liệu của ô (tạo mới kiểu văn bản nếu ô chưa có).
    /// </summary>
    public static TextBoxHandle TextBox_GetHandle(this TextBox txt)
    {
        return m_TextBoxHandles.GetValue(txt, t => new TextBoxHandle(t));
    }

    public static void TextBox_SetHandle(DataInputType inputType, params TextBox[] txts)
    {
        foreach (TextBox txt in txts)
            txt.TextBox_GetHandle().InputType = inputType;
    }

    public static void TextBox_SetHandle(TextBox txt, DataInputType inputType, decimal minValue, decimal maxValue, bool bAllowEmpty)
    {
        TextBoxHandle handle = txt.TextBox_GetHandle();
        handle.InputType = inputType;
        handle.MinValue = minValue;
        handle.MaxValue = maxValue;
        handle.AllowEmpty = bAllowEmpty;
    }

    public static void TextBox_SetFormat(string sFormat, params TextBox[] txts)
    {
        foreach (TextBox txt in txts)
            txt.TextBox_GetHandle().Format = sFormat;
    }

    public static void TextBox_SetCase(CharacterCasing casing, params TextBox[] txts)
    {
        foreach (TextBox txt in txts)
            txt.CharacterCasing = casing;
    }

    public static void TextBox_SetValue(TextBox txt, object value)
    {
        Control_SetValue(txt, value);
    }

    public static void TextBox_SetValue(object value, params TextBox[] txts)
    {
        foreach (TextBox txt in txts)
            Control_SetValue(txt, value);
    }

    /// <summary>
    /// Gán cùng một giá trị cho mọi TextBox nằm trong các khung.
    /// </summary>
    public static void TextBox_SetValue_AllChild(object value, params Control[] containers)
    {
        foreach (Control container in containers)
        {
            foreach (Control c in Control_All(container))
            {
                if (c is TextBox) Control_SetValue(c, value);
            }
        }
    }
    #endregion

    #region Grid
    /// <summary>
    /// Cột lưới gắn với cột dữ liệu dataPropertyName (cũng là tên cột); độ rộng 0 hoặc bVisible = false là cột ẩn.
    /// Cột không phải ô chọn chỉ để xem; định dạng số thì căn phải.
    /// </summary>
    public static T Grid_NewColumn<T>(string headerText, string dataPropertyName, int width, string format = "", bool bVisible = true)
        where T : DataGridViewColumn, new()
    {
        T col = new T();
        col.HeaderText = headerText;
        col.Name = dataPropertyName;
        col.DataPropertyName = dataPropertyName;
        col.Visible = bVisible && width > 0;
        if (width > 0) col.Width = width;
        col.ReadOnly = !(col is DataGridViewCheckBoxColumn);
        if (!string.IsNullOrEmpty(format))
        {
            col.DefaultCellStyle.Format = format;
            if (format.IndexOfAny(new char[] { '#', '0' }) >= 0)
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        return col;
    }

    /// <summary>
    /// Lưới danh sách: không tự sinh cột, không thêm/xoá dòng trực tiếp, chọn cả dòng.
    /// </summary>
    public static DataGridHandle Grid_Init(DataGridView grid)
    {
        grid.AutoGenerateColumns = false;
        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grid.RowHeadersWidth = 25;
        return new DataGridHandle(grid);
    }

    /// <summary>
    /// Thêm các cột rồi khởi tạo lưới. sKey và iPermission được nhận theo lời gọi, lưới không dùng đến.
    /// </summary>
    public static DataGridHandle Grid_Init(DataGridView grid, List<DataGridViewColumn> columns, string sKey, int iPermission)
    {
        grid.Columns.AddRange(columns.ToArray());
        return Grid_Init(grid);
    }
    #endregion
}
