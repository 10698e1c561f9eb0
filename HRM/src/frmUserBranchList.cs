using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Đơn vị quản lý: các đơn vị người dùng được quản lý (mọi đơn vị với admin, các đơn vị chuyển quản với người
    /// khác). Chọn một đơn vị thì đổi đơn vị làm việc của chương trình (Program.intBranchID) và nạp lại thông tin của
    /// nó (Service.LoadSystem).
    /// </summary>
    public class frmUserBranchList : Form
    {
        private dgvUser dgvList;
        private Button btnChoose, btnCancel;
        private bool chosen;

        public frmUserBranchList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvList = new dgvUser { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window };
            dgvList.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Choose(); };
            btnChoose = new Button { Text = "&Chọn", Tag = "chapnhan", Width = 80 };
            btnCancel = new Button { Text = "Đó&ng", Tag = "dong", Width = 80, DialogResult = DialogResult.Cancel };
            btnChoose.Click += delegate { Choose(); };
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnCancel, btnChoose });
            Controls.Add(dgvList);
            Controls.Add(pnlCommand);
            CancelButton = btnCancel;
            Text = "Đơn vị quản lý";
            ClientSize = new Size(520, 360);
            FormGlobals.Form_InitDialog(this);
        }

        /// <summary>Hiện danh sách; khi trả về, đơn vị làm việc là đơn vị vừa chọn (nếu có). Cancel, mà frmMain coi là "đã đổi
        /// đơn vị" (đóng mọi tab), chỉ khi đã chọn một đơn vị; đóng mà không chọn thì None.</summary>
        public DialogResult Show_Form()
        {
            DataTable dt;
            if (Program.isAdmin)
            {
                BranchClient wcfBranch = Service.Branch();
                dt = wcfBranch.Branch_GetAll().Tables[0];
                wcfBranch.Close();
            }
            else
            {
                UserClient wcfUser = Service.User();
                dt = wcfUser.UserBranch_GetListChuyenQuan(1, Program.strUserName).Tables[0];
                wcfUser.Close();
            }
            // Bound as the dialog loads: Mono binds a grid again, with new columns, when its form is shown
            Load += delegate
            {
                dgvList.DataSource = dt;
                foreach (DataGridViewColumn c in dgvList.Columns)
                    c.Visible = c.Name == "Branch_Code" || c.Name == "Branch_Name" || c.Name == "Branch_Address";
                if (dgvList.Columns.Contains("Branch_Code")) dgvList.Columns["Branch_Code"].HeaderText = "Mã";
                if (dgvList.Columns.Contains("Branch_Name")) { dgvList.Columns["Branch_Name"].HeaderText = "Tên đơn vị"; dgvList.Columns["Branch_Name"].Width = 220; }
                if (dgvList.Columns.Contains("Branch_Address")) dgvList.Columns["Branch_Address"].HeaderText = "Địa chỉ";
            };
            ShowDialog();
            return chosen ? DialogResult.Cancel : DialogResult.None;
        }

        private void Choose()
        {
            if (dgvList.CurrentRow == null)
                return;
            Program.intBranchID = Convert.ToInt32(dgvList.CurrentRow.Cells["Branch_ID"].Value);
            Cursor = Cursors.WaitCursor;
            Service.LoadSystem();
            Cursor = Cursors.Default;
            chosen = true;
            Close();
        }
    }
}
