/*
 * Lists the insured, still-employed staff of the current branch with the basic salary of their
 * position, lets the user tick rows and enter a percent, and on Ghi raises saveTangLuongHangLoat
 * once per ticked row with a filled detail. The caller passes year, month and type, and the grid
 * is filled in the Load event rather than in the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Điều chỉnh theo nhóm: raises the salary of several employees at once. Each checked employee
    /// of the branch gets a DC line for the month, from the salary of their position to that
    /// salary raised by the given percent, at the rates then in force; saveTangLuongHangLoat
    /// hands each line to the declaration form, which saves it.
    /// </summary>
    public class frmDieuChinhTheoNhom : Form
    {
        public delegate void SaveTangLuongHangLoat(BhDetailInfo detailInfo);
        public event SaveTangLuongHangLoat saveTangLuongHangLoat;

        /// <summary>
        /// Every detail gets the first day of this month as both dates, and this type code.
        /// </summary>
        private readonly int year, month;
        private readonly string type;
        private readonly DataGridView dgvList = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window };
        /// <summary>
        /// Percent raise from 0, the control's default minimum, up to 1000, with two decimals.
        /// </summary>
        private readonly NumericUpDown numPercent = new NumericUpDown { DecimalPlaces = 2, Maximum = 1000, Width = 70 };
        /// <summary>
        /// Rebuilt by LoadData and read back by btnSave_Click; the grid only displays it.
        /// </summary>
        private DataTable dtList;

        public frmDieuChinhTheoNhom(RoleRightInfo listRole, int year, int month, string type)
        {
            this.year = year;
            this.month = month;
            this.type = type;
            Text = "Điều chỉnh lương theo nhóm - tháng " + month + "/" + year;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 460);
            // A null listRole leaves saving enabled; otherwise the Create right is required.
            Button btnSave = new Button { Text = "Ghi", Enabled = listRole == null || listRole.Create };
            Button btnClose = new Button { Text = "Đóng", DialogResult = DialogResult.Cancel };
            // Right-to-left flow puts Close at the right edge, then Ghi, the percent box and its
            // label.
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnClose, btnSave, numPercent, new Label { Text = "Tăng (%)", AutoSize = true, Padding = new Padding(0, 6, 0, 0) } });
            // The grid is added before the bottom panel, so the panel takes its strip first and
            // the grid fills the rest.
            Controls.Add(dgvList);
            Controls.Add(pnlCommand);
            CancelButton = btnClose;
            btnSave.Click += btnSave_Click;
            Load += delegate { LoadData(); };
        }

        private void LoadData()
        {
            dtList = new DataTable();
            dtList.Columns.Add("Check", typeof(bool));
            dtList.Columns.Add("Employee_SIBookNo", typeof(string));
            dtList.Columns.Add("Employee_FullName", typeof(string));
            dtList.Columns.Add("OldAmount", typeof(decimal));
            foreach (DataRow r in Service.Employee().Employee_GetAllWithBranch(Program.intBranchID).Tables[0].Rows)
            {
                if (Convert.ToString(r["Employee_SIBookNo"]) == "" || Globals.DB_GetValue<bool>(r["Employee_IsQuited"])) continue;
                PositionDetailInfo pd = Service.PositionDetail().PositionDetail_GetInfo(Convert.ToInt32(r["Employee_ID"]));
                // Without a position detail the old amount is 0, and so is the new one.
                dtList.Rows.Add(false, r["Employee_SIBookNo"], r["Employee_FullName"], pd == null ? 0 : pd.BasicSalary);
            }
            dgvList.DataSource = dtList;
            dgvList.Columns["Employee_SIBookNo"].HeaderText = "Số sổ BH";
            dgvList.Columns["Employee_FullName"].HeaderText = "Họ và tên";
            dgvList.Columns["OldAmount"].HeaderText = "Mức lương";
            foreach (DataGridViewColumn c in dgvList.Columns) c.ReadOnly = c.Name != "Check";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited, so its row is read as checked.
            dgvList.EndEdit();
            DateTime date = new DateTime(year, month, 1);
            // Rates are read once, for the first day of the month, and shared by every line.
            BusinessLogic.RateInfo rate = Rate_Controller.Instance().Rate_GetInfoByDate(date);
            foreach (DataRow r in dtList.Rows)
            {
                // Unticked rows are skipped; with no subscriber no detail is built, yet the dialog
                // still closes with OK.
                if (!Convert.ToBoolean(r["Check"]) || saveTangLuongHangLoat == null) continue;
                BhDetailInfo d = new BhDetailInfo();
                d.Detail_Insbookno = Convert.ToString(r["Employee_SIBookNo"]);
                d.Detail_Fromdate = d.Detail_Todate = date;
                d.Detail_Instypecode = "DC";
                d.Detail_Type = type;
                d.Detail_Oldamount = Convert.ToDecimal(r["OldAmount"]);
                // Math.Round on a decimal rounds to a whole number with halves going to even:
                // 1,003 at 50% gives 1,504.5, which rounds to 1,504.
                d.Detail_Newamount = Math.Round(d.Detail_Oldamount * (100 + numPercent.Value) / 100);
                d.Detail_Socialrate = rate.Rate_Social;
                d.Detail_Medicalrate = rate.Rate_Medical;
                d.Detail_Unemployedrate = rate.Rate_Unemployed;
                d.Detail_PositionName = "";
                saveTangLuongHangLoat(d);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
