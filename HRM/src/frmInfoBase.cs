using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Hộp thoại chung để thêm mới hoặc sửa một bản ghi danh mục (như frmInsTypeInfo): một ô nhập cho mỗi thuộc tính
    /// được kê ra của đối tượng XInfo, nút Lưu và Đóng. Lưu gọi hàm save của nơi mở; dòng đã có (ID > 0) cần quyền sửa,
    /// dòng mới quyền thêm; không có thì chỉ xem.
    /// </summary>
    public class frmInfoBase : Form
    {
        private readonly object info;
        private readonly Func<object, bool> save;
        private readonly TableLayoutPanel pnlInput = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
        private readonly Button btnSave = new Button { Text = "&Lưu", Tag = "luu", Width = 80 };
        private readonly Button btnExit = new Button { Text = "Đó&ng", Tag = "dong", Width = 80, DialogResult = DialogResult.Cancel };

        /// <summary>fields: cặp tên thuộc tính, nhãn của các ô nhập, theo thứ tự hiện.</summary>
        public frmInfoBase(string title, object info, RoleRightInfo role, Func<object, bool> save, params string[] fields)
        {
            this.info = info;
            this.save = save;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            bool may = role == null || ((int)info.GetType().GetProperty("ID").GetValue(info, null) > 0 ? role.Update : role.Create);
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                PropertyInfo p = info.GetType().GetProperty(fields[i]);
                Control input = p.PropertyType == typeof(bool) ? new CheckBox { Checked = (bool)p.GetValue(info, null) }
                    : p.PropertyType == typeof(DateTime) ? Date((DateTime)p.GetValue(info, null))
                    : (Control)new TextBox { Text = Convert.ToString(p.GetValue(info, null)) };
                input.Name = p.Name;
                input.Width = 260;
                input.Enabled = may;
                pnlInput.Controls.Add(new Label { Text = fields[i + 1], AutoSize = true, Anchor = AnchorStyles.Left });
                pnlInput.Controls.Add(input);
            }
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Name = "pnlCommand", Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnExit, btnSave });
            btnSave.Enabled = may;
            btnSave.Click += btnSave_Click;
            Controls.Add(pnlInput);
            Controls.Add(pnlCommand);
            AcceptButton = btnSave;
            CancelButton = btnExit;
            ClientSize = new Size(460, Math.Min(560, 60 + 28 * (fields.Length / 2)));
        }

        /// <summary>Đổi ô nhập của một thuộc tính thành hộp chọn một dòng của table (cột giá trị, cột hiển thị), vd. chọn nhân viên.</summary>
        public void Lookup(string field, System.Data.DataTable table, string valueMember, string displayMember)
        {
            Control old = pnlInput.Controls[field];
            object value = info.GetType().GetProperty(field).GetValue(info, null);
            ComboBox box = new ComboBox { Name = field, Width = old.Width, Enabled = old.Enabled, DropDownStyle = ComboBoxStyle.DropDownList, DataSource = table, ValueMember = valueMember, DisplayMember = displayMember };
            pnlInput.Controls.Add(box);
            pnlInput.Controls.SetChildIndex(box, pnlInput.Controls.GetChildIndex(old));
            pnlInput.Controls.Remove(old);
            Load += delegate { box.SelectedValue = value; };
        }

        /// <summary>A date box; a date never set shows unchecked and stays unset when saved.</summary>
        private static DateTimePicker Date(DateTime d)
        {
            bool set = d >= DateTimePicker.MinimumDateTime;
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", ShowCheckBox = true, Value = set ? d : DateTime.Today, Checked = set };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (Control input in pnlInput.Controls)
            {
                PropertyInfo p = info.GetType().GetProperty(input.Name);
                if (p == null)
                    continue;
                try
                {
                    object value = input is CheckBox ? ((CheckBox)input).Checked : input is ComboBox ? (((ComboBox)input).SelectedValue == null ? (p.PropertyType.IsValueType ? Activator.CreateInstance(p.PropertyType) : null) : Convert.ChangeType(((ComboBox)input).SelectedValue, p.PropertyType)) : input is DateTimePicker ? (object)(((DateTimePicker)input).Checked ? ((DateTimePicker)input).Value.Date : DateTime.MinValue) : Convert.ChangeType(input.Text.Trim(), p.PropertyType);
                    p.SetValue(info, value, null);
                }
                catch (FormatException)
                {
                    MessageBox.Show(UpdateUI.GetString("loi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    input.Focus();
                    return;
                }
            }
            if (save(info))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
