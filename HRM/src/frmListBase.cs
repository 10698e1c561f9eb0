using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Nền chung của các danh sách (như frmEthnicList): thanh công cụ Thêm/Sửa/Xóa, phân trang, lưới dgvUser và quyền
    /// lấy từ UIParamater.Quyen_*. Lớp con khai báo cột khóa, các cột hiển thị, cách lấy một trang, và (nếu có) hộp
    /// thoại sửa và cách xóa một dòng.
    /// </summary>
    public class frmListBase : FormBase
    {
        protected ToolStrip tsToolbar;
        protected ToolStripButton btnNew, btnEdit, btnDel;
        protected PagerToolStripItem pager;
        protected dgvUser dgvList;
        protected RoleRightInfo listRole;
        protected string keyColumn;
        private string[] columns;

        public frmListBase()
        {
            tsToolbar = new ToolStrip { Name = "tsToolbar", GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(18, 18) };
            btnNew = new ToolStripButton("Thê&m", Properties.Resources._new, delegate { Row_New(); }) { Tag = "taomoi", ToolTipText = "(F2)" };
            btnEdit = new ToolStripButton("&Sửa", Properties.Resources.edit, delegate { Row_Edit(); }) { Tag = "sua", ToolTipText = "(F3)" };
            btnDel = new ToolStripButton("&Xóa", Properties.Resources.Delete, delegate { Row_Delete(); }) { Tag = "xoa", ToolTipText = "(Delete)" };
            pager = new PagerToolStripItem();
            pager.PageSize = UIParamater.pageSize;
            tsToolbar.Items.AddRange(new ToolStripItem[] { btnNew, new ToolStripSeparator(), btnEdit, new ToolStripSeparator(), btnDel, pager });
            dgvList = new dgvUser { Name = "dgvList", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window, MultiSelect = false };
            dgvList.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0 && ChooseMode) DialogResult = DialogResult.OK; else if (e.RowIndex >= 0) Row_Edit(); };
            Controls.Add(dgvList);
            Controls.Add(tsToolbar);
            ClientSize = new Size(794, 568);
            KeyPreview = true;
            KeyUp += Form_KeyUp;
            Activated += delegate { if (Tag != null) Text = TabText = UpdateUI.GetString(Tag.ToString()) ?? Text; UpdateUI.Load_ToolStrip(ref tsToolbar); };
        }

        /// <summary>tag: khóa chuỗi của tiêu đề (không có chuỗi thì giữ text); role: quyền của danh mục; key: cột khóa (ẩn); columnHeaders: cặp tên cột, tiêu đề.</summary>
        protected void Init(string tag, string text, RoleRightInfo role, string key, params string[] columnHeaders)
        {
            Name = GetType().Name;
            Tag = tag;
            Text = TabText = text;
            listRole = role ?? new RoleRightInfo();
            keyColumn = key;
            columns = columnHeaders;
            btnNew.Enabled = listRole.Create;
            btnDel.Enabled = listRole.Delete;
            if (!listRole.Update)
            {
                btnEdit.Image = Properties.Resources.app;
                btnEdit.Text = "xem";
            }
            pager.PageIndex_Changed += delegate { LoadData(); };
        }

        public override void Show_Form()
        {
            Show();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadData();
        }

        /// <summary>Một trang dữ liệu (trang đếm từ 0) và tổng số dòng.</summary>
        protected virtual DataTable GetPage(out int count, int page, int size)
        {
            count = 0;
            return new DataTable();
        }

        /// <summary>Hộp thoại thêm mới (id = 0) hoặc sửa một dòng; null khi danh mục không cho thêm, sửa.</summary>
        protected virtual Form InfoForm(int id)
        {
            return null;
        }

        /// <summary>Số chỗ đang dùng dòng này; khác 0 thì không xóa được.</summary>
        protected virtual int Using(int id)
        {
            return 0;
        }

        protected virtual bool Delete(int id)
        {
            return false;
        }

        public void LoadData()
        {
            int count;
            DataTable dt = GetPage(out count, pager.PageIndex, pager.PageSize);
            pager.TotalRow = count;
            // The listed columns first, in their order (a copy: Mono's grid shows a reordered table's cells out of place)
            List<string> order = new List<string>();
            for (int i = 0; i + 1 < columns.Length; i += 2)
                if (dt.Columns.Contains(columns[i]) && !order.Contains(columns[i]))
                    order.Add(columns[i]);
            foreach (DataColumn c in dt.Columns)
                if (!order.Contains(c.ColumnName))
                    order.Add(c.ColumnName);
            DataTable view = dt.DefaultView.ToTable(false, order.ToArray());
            view.AcceptChanges();
            dgvList.DataSource = view;
            foreach (DataGridViewColumn c in dgvList.Columns)
                c.Visible = false;
            for (int i = 0; i + 1 < columns.Length; i += 2)
                if (dgvList.Columns.Contains(columns[i]))
                {
                    dgvList.Columns[columns[i]].Visible = true;
                    dgvList.Columns[columns[i]].HeaderText = columns[i + 1];
                    dgvList.Columns[columns[i]].Width = 160;
                }
        }

        /// <summary>Mở bằng ShowDialog để chọn một dòng: nhấp đúp dòng đó trả về OK, lớp con đọc nó qua SelectedValue.</summary>
        protected bool ChooseMode;

        protected string SelectedValue(string column)
        {
            return dgvList.CurrentRow == null ? "" : Convert.ToString(dgvList.CurrentRow.Cells[column].Value);
        }

        /// <summary>Hộp chọn một số from..to (tháng, năm, số ngày) đứng đầu thanh công cụ; đổi số thì nạp lại.</summary>
        protected ToolStripComboBox AddNumberBox(string label, int from, int to, int value)
        {
            ToolStripComboBox box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
            for (int i = from; i <= to; i++)
                box.Items.Add(i);
            box.SelectedItem = value;
            box.SelectedIndexChanged += delegate { pager.PageIndex = 0; LoadData(); };
            tsToolbar.Items.Insert(0, box);
            tsToolbar.Items.Insert(0, new ToolStripLabel(label));
            return box;
        }

        protected int SelectedID
        {
            get { return dgvList.CurrentRow == null ? 0 : Convert.ToInt32(dgvList.CurrentRow.Cells[keyColumn].Value); }
        }

        private void Row_New()
        {
            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Form frm = InfoForm(0);
            if (frm != null && frm.ShowDialog(this) == DialogResult.OK)
                LoadData();
        }

        private void Row_Edit()
        {
            if (dgvList.CurrentRow == null)
                return;
            if (!listRole.Update && !listRole.View)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Form frm = InfoForm(SelectedID);
            if (frm != null && frm.ShowDialog(this) == DialogResult.OK)
                LoadData();
        }

        private void Row_Delete()
        {
            if (dgvList.CurrentRow == null)
                return;
            if (!listRole.Delete)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int id = SelectedID;
            if (Using(id) != 0)
            {
                MessageBox.Show(UpdateUI.GetString("dasudung"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (Delete(id))
            {
                Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                LoadData();
            }
            else
                MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void Form_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F2: Row_New(); break;
                case Keys.F3: Row_Edit(); break;
                case Keys.Delete: Row_Delete(); break;
            }
        }
    }
}
