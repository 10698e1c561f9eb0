/*
 * Shows a grid of employees with check boxes, fetched by the overridable GetData, and returns the
 * Employee_ID values of the checked rows in SelectedID. Data loads when the form loads. LoadData
 * adds a Check column, puts it first, and hides every column not listed in Shown. Subclasses only
 * swap the source query. The TNN and TNVK forms also expose the loaded table, so callers can read
 * whole rows and not only IDs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Lấy dữ liệu mới: the branch's employees to declare this month (Employee_Declaration), each
    /// row with a check box; OK hands the checked employees' IDs to frmInsurance as SelectedID
    /// ("12,15,"). The _TNN/_TNVK/_TS variants list other employees.
    /// </summary>
    public class frmGetNewDataList : Form
    {
        protected RoleRightInfo listRole;
        protected DataGridView dgvList = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window };
        protected Button btnOK = new Button { Text = "Đồng ý", Width = 90 };
        private Button btnCancel = new Button { Text = "Đóng", Width = 90, DialogResult = DialogResult.Cancel };
        private CheckBox chkAll = new CheckBox { Text = "Chọn tất cả", AutoSize = true };
        protected DataTable dtList;

        public string SelectedID { get; private set; }

        /// <summary>
        /// The entries come in pairs: even indexes are column names and odd indexes are their
        /// header captions.
        /// </summary>
        private static readonly string[] Shown = { "Check", "Chọn", "Employee_Code", "Mã NV", "Employee_LastName", "Họ", "Employee_FirstName", "Tên", "Employee_SIBookNo", "Số sổ BHXH", "Employee_DateOfBirth", "Ngày sinh", "Department_Name", "Phòng ban" };

        public frmGetNewDataList(RoleRightInfo listRole)
        {
            this.listRole = listRole;
            Text = "Lấy dữ liệu mới";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(820, 480);
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnCancel, btnOK, chkAll });
            Controls.Add(dgvList);
            Controls.Add(pnlCommand);
            CancelButton = btnCancel;
            // With no role object OK is always enabled; otherwise it needs the Create right.
            btnOK.Enabled = listRole == null || listRole.Create;
            btnOK.Click += btnOK_Click;
            // Sets Check on every row of the bound table, so it depends on dtList having been
            // filled by LoadData.
            chkAll.CheckedChanged += delegate { foreach (DataRow r in dtList.Rows) r["Check"] = chkAll.Checked; };
            Load += delegate { FormGlobals.App_ProgressShow(LoadData); };
        }

        /// <summary>The employees offered; each row has Employee_ID.</summary>
        protected virtual DataTable GetData()
        {
            // The current month and year fill both month/year argument pairs.
            return Service.Employee().Employee_Declaration(Program.intBranchID, DateTime.Now.Month, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Year).Tables[0];
        }

        private void LoadData()
        {
            dtList = GetData();
            // DefaultValue covers rows added later. Existing rows still get false explicitly,
            // because a new column leaves them DBNull, and Convert.ToBoolean in btnOK_Click would
            // throw on DBNull.
            dtList.Columns.Add("Check", typeof(bool)).DefaultValue = false;
            foreach (DataRow r in dtList.Rows) r["Check"] = false;
            // Moving Check to ordinal 0 makes the grid generate it as the leftmost column.
            dtList.Columns["Check"].SetOrdinal(0);
            dgvList.DataSource = dtList;
            foreach (DataGridViewColumn c in dgvList.Columns)
            {
                // Only the check box can be edited; every other column stays read-only.
                c.ReadOnly = c.Name != "Check";
                c.Visible = Array.IndexOf(Shown, c.Name) >= 0;
            }
            // the employee's columns under their captions
            for (int i = 0; i < Shown.Length; i += 2)
                if (dgvList.Columns.Contains(Shown[i]))
                    dgvList.Columns[Shown[i]].HeaderText = Shown[i + 1];
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a check box that is still being edited, so its value reaches the row before
            // the rows are read.
            dgvList.EndEdit();
            // Each checked ID is followed by a comma, which leaves an empty last piece when split.
            // If nothing is checked the result is an empty string.
            SelectedID = string.Concat(dtList.Rows.Cast<DataRow>().Where(r => Convert.ToBoolean(r["Check"])).Select(r => r["Employee_ID"] + ","));
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Lấy dữ liệu TNN: employees due a seniority (thâm niên nghề) step this month; their rows as dtDanhSachCanhBaoNghe.</summary>
    public class frmGetNewDataList_TNN : frmGetNewDataList
    {
        /// <summary>
        /// Returns the whole loaded table, including the Check column, rather than just the
        /// selected IDs.
        /// </summary>
        public DataTable dtDanhSachCanhBaoNghe { get { return dtList; } }

        public frmGetNewDataList_TNN(RoleRightInfo listRole) : base(listRole)
        {
            Text = "Lấy dữ liệu thâm niên nghề";
        }

        protected override DataTable GetData()
        {
            int count;
            // count is discarded, and the largest page size is requested so the list comes back in
            // one call.
            return Service.Employee().Employee_DanhSachNgheList(out count, DateTime.Now.Month, DateTime.Now.Year, Program.intBranchID, 0, 0, UIParamater.PAGE_SIZE_MAX).Tables[0];
        }
    }

    /// <summary>Lấy dữ liệu TNVK: employees due an over-grade seniority (vượt khung) step this month; their rows as dtDanhSachCanhBaoVK.</summary>
    public class frmGetNewDataList_TNVK : frmGetNewDataList
    {
        public DataTable dtDanhSachCanhBaoVK { get { return dtList; } }

        public frmGetNewDataList_TNVK(RoleRightInfo listRole) : base(listRole)
        {
            Text = "Lấy dữ liệu thâm niên vượt khung";
        }

        protected override DataTable GetData()
        {
            int count;
            return Service.Employee().Employee_DanhSachVuotKhungList(out count, DateTime.Now.Month, DateTime.Now.Year, Program.intBranchID, 0, 0, UIParamater.PAGE_SIZE_MAX).Tables[0];
        }
    }
}
