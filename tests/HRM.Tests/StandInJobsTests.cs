/*
 * Runs the attendance, payroll and insurance list forms against the server. Each test inserts its
 * own rows through the service clients, opens a form, drives it through its private handlers and
 * reads its grids back. Employee builds the common fixture: a department of branch 1 and one
 * employee with an active position from the first of last month, plus a contract if asked. Select
 * stands in for a click on the branch tree, and Shift adds an 08:00–17:00 shift. Every test runs
 * inside SignedIn.Run, and each uses its own codes so its rows can be told apart in the shared
 * database.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// Attendance, payroll and insurance jobs against the HRM server at Settings.ServiceAddress (stubs/HRMService,
    /// seeded with admin/admin, branch 1 and the rates in seed.sql): the data entered comes back through the forms.
    /// </summary>
    public class StandInJobsTests
    {
        /// <summary>
        /// DayOfWeek counts Sunday as 0, and (d + 6) % 7 gives the days since Monday. On a
        /// Wednesday, (3 + 6) % 7 = 2 steps back. On a Sunday, (0 + 6) % 7 = 6 steps back, so a
        /// Sunday falls in the week it ends. The value is computed once per test run.
        /// </summary>
        static readonly DateTime Monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));

        internal static void Call(object form, string handler, params object[] args)
        {
            // Any mismatch in the number or types of args surfaces as an exception from Invoke.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>Selects the tree node of the branch (department 0) or of the department, as a click does.</summary>
        static void Select(object form, int department)
        {
            // The tree is expected to hold a root node, branch nodes tagged with the branch ID
            // under it, and department nodes tagged with the department ID under each branch.
            TreeView tree = CatalogueTests.Field<TreeView>(form, "tvBranch");
            // First throws InvalidOperationException if there is no branch 1 or the department is
            // missing. Convert.ToInt32 accepts tags stored as text or as numbers.
            TreeNode branch = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToInt32(n.Tag) == 1);
            TreeNode node = department == 0 ? branch : branch.Nodes.Cast<TreeNode>().First(n => Convert.ToInt32(n.Tag) == department);
            // Only the handler runs, with the tree as sender; tree.SelectedNode itself is not
            // changed.
            Call(form, "tvBranch_AfterSelect", tree, new TreeViewEventArgs(node));
        }

        /// <summary>A department of branch 1 with one working employee in it; returns the employee's ID.</summary>
        internal static int Employee(string name, out int department, decimal salary = 0, decimal factor = 0, bool later = false, bool contract = false)
        {
            Service.LoadSystem();
            // The name becomes the department's code and name, and below the employee's code,
            // first name and SI book number, so the grids can be searched by it.
            department = Service.Department().Department_Insert(new DepartmentInfo { BranchID = 1, Name = "Phòng " + name, Code = name });
            int id = Service.Employee().Employee_Insert(new EmployeeInfo { BranchID = 1, Code = name, LastName = "Trần", FirstName = name, IsOfficer = true, SIBookNo = name, DateOfBirth = new DateTime(1990, 1, 1), StartDate = new DateTime(2015, 1, 1) });
            // The position starts on the first day of the previous month. From any day in March
            // that is the 1st of February, and from any day in January it is the 1st of December
            // of the year before.
            Service.PositionDetail().PositionDetail_Insert(new PositionDetailInfo { EmployeeID = id, DepartmentID = department, IsActive = true, BasicSalary = salary, BasicFactor = factor, LaterInsurance = later, BeginDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1) });
            if (contract)
            {
                int type = Service.ContractType().ContractType_Insert(new ContractTypeInfo { Code = "HD" + name, Name = "Không thời hạn", Probation = 1, Insurance = true });
                Service.LabourContract().LabourContract_Insert(new LabourContractInfo { EmployeeID = id, ContractTypeID = type, IsActive = true, No = name, BeginDate = new DateTime(2015, 1, 1) });
            }
            return id;
        }

        static int Shift(string name)
        {
            // The break times are left as empty strings.
            return Service.Shift().Shift_Insert(new ShiftInfo { Name = name, TimeIn = "08:00", TimeOut = "17:00", TimeInB = "", TimeOutB = "", Description = "" });
        }

        [Fact]
        public void EmployeeShiftList_ShowsAndSavesTheDepartmentsWeekOfShifts()
        {
            SignedIn.Run(() =>
            {
                // HC is never assigned to the employee here, yet the grid is expected to show it
                // on Monday while Sunday stays empty.
                Shift("HC");
                int night = Shift("Ca đêm"), department;
                Employee("PC-01", out department);

                frmEmployeeShiftList form = new frmEmployeeShiftList();
                Select(form, department);

                DataGridView grid = CatalogueTests.Field<DataGridView>(form, "dgvEmployeeShift");
                // FullName joins last and first name with a space, and the grid must hold exactly
                // this one row.
                Assert.Equal(new[] { "Trần PC-01" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["FullName"].Value)));
                // Day columns are named by the day of the month, so a Monday that is the 14th is
                // column "14".
                Assert.Equal("HC", grid.Rows[0].Cells[Monday.Day.ToString()].Value);
                Assert.Null(grid.Rows[0].Cells[Monday.AddDays(6).Day.ToString()].Value);

                // A shift ticked on Sunday is saved with the week and comes back on the next load
                grid.Rows[0].Cells[Monday.AddDays(6).Day.ToString()].Tag = night.ToString();
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                Select(form, department);
                grid = CatalogueTests.Field<DataGridView>(form, "dgvEmployeeShift");
                Assert.Equal("Ca đêm", grid.Rows[0].Cells[Monday.AddDays(6).Day.ToString()].Value);
                Assert.Equal("HC", grid.Rows[0].Cells[Monday.Day.ToString()].Value);

                // Picking the Sunday shows the week it ends
                CatalogueTests.Field<DateTimePicker>(form, "dtpDate").Value = Monday.AddDays(6);
                Assert.Equal("HC", CatalogueTests.Field<DataGridView>(form, "dgvEmployeeShift").Rows[0].Cells[Monday.Day.ToString()].Value);
                form.Dispose();
            });
        }

        [Fact]
        public void ViewAttendance_ShowsTheShiftAndTheClockedTimes()
        {
            SignedIn.Run(() =>
            {
                int shift = Shift("Ca sáng"), department;
                int employee = Employee("CC-01", out department);
                Service.EmployeeShift().EmployeeShift_Insert(new EmployeeShiftInfo { EmployeeID = employee, DepartmentID = department, ShiftID = shift, Date = Monday });
                // Clocked from 8:00 to 17:30 with half an hour of overtime; the grid should show
                // those times as "08:00 - 17:30".
                Service.MarkWork().MarkWork_Insert(new MarkWorkInfo { EmployeeID = employee, ShiftID = shift, CheckDate = Monday, TimeIn = Monday.AddHours(8), TimeOut = Monday.AddHours(17.5), OverTime = 0.5m, Cong = 1 });

                frmViewAttendance form = new frmViewAttendance(1, department, Monday);

                // SourceGrid is indexed as [row, column], and the employee's row is row 2.
                SourceGrid.Grid grid = CatalogueTests.Field<SourceGrid.Grid>(form, "dgvList");
                Assert.Equal("Trần CC-01", grid[2, 0].Value);
                Assert.Equal("Ca sáng", grid[2, 1].Value);
                Assert.Equal("08:00 - 17:30", grid[2, 2].Value);
                Assert.Null(grid[2, 4].Value);
                form.Dispose();
            });
        }

        [Fact]
        public void SalaryList_CalculatesTheMonthsSalaryFromTheAttendance()
        {
            SignedIn.Run(() =>
            {
                int department, other;
                // TL-01 and TL-02 each get a 5,200,000 salary and a contract, in departments of
                // their own; only TL-01 gets attendance.
                int employee = Employee("TL-01", out department, 5200000m, contract: true);
                Employee("TL-02", out other, 5200000m, contract: true);
                DateTime day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                foreach (DateTime d in new[] { day, day.AddDays(1) })
                    Service.MarkWork().MarkWork_Insert(new MarkWorkInfo { EmployeeID = employee, CheckDate = d, TimeIn = d.AddHours(8), TimeOut = d.AddHours(17), Cong = 1 });

                frmSalaryList form = new frmSalaryList();
                // The salary is run with the branch node (department 0) selected, and then a
                // department is selected to view its rows.
                Select(form, 0);
                Call(form, "btnSalary_Click", null, EventArgs.Empty);
                Select(form, department);

                DataGridView grid = CatalogueTests.Field<DataGridView>(form, "dgvSalary");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("Trần TL-01", row.Cells["FullName"].Value);
                Assert.Equal(2m.ToString(UIParamater.Cham2So), row.Cells["Salary_TotalDateWork"].Value);
                // 5,200,000 / 26 = 200,000 a day, and 2 days worked give 400,000.
                Assert.Equal(400000m.ToString(UIParamater.Phay2So), row.Cells["Salary_Basic"].Value);

                // Calculated again after a third day's attendance, the month's row is updated, not repeated; a paid leave
                // (Mon-Tue, kind paid at 0.75, both insurances) and an unpaid one (Sat-Mon, Sunday not counted, kind
                // without BHYT), kinds made in Danh mục > Hình thức nghỉ, add 2 × 0.75 days' pay and drop BHYT
                Service.MarkWork().MarkWork_Insert(new MarkWorkInfo { EmployeeID = employee, CheckDate = day.AddDays(2), Cong = 1 });
                // (8 - d) % 7 gives the first Monday on or after day. A Monday gives 0, a Sunday
                // gives 1, and a Saturday gives 2.
                DateTime monday = day.AddDays((8 - (int)day.DayOfWeek) % 7);
                using (frmLeaveList kinds = new frmLeaveList())
                    foreach (string kind in new[] { "Ốm TL-01", "Không lương TL-01" })
                        using (Form dialog = (Form)typeof(frmLeaveList).GetMethod("InfoForm", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kinds, new object[] { 0 }))
                        {
                            dialog.Controls.Find("Name", true)[0].Text = kind;
                            dialog.Controls.Find("FactorSalary", true)[0].Text = kind.StartsWith("Ốm") ? "0.75" : "0";
                            ((CheckBox)dialog.Controls.Find("StatusSalary", true)[0]).Checked = ((CheckBox)dialog.Controls.Find("MedicalInsurance", true)[0]).Checked = kind.StartsWith("Ốm");
                            ((CheckBox)dialog.Controls.Find("SocialInsurance", true)[0]).Checked = true;
                            Call(dialog, "btnSave_Click", null, EventArgs.Empty);
                            // The leave ID is looked up by name; Single throws if a kind's name
                            // was saved twice.
                            int leave = Service.Leave().Leave_GetAll().Tables[0].Rows.Cast<DataRow>().Where(r => (string)r["Leave_Name"] == kind).Select(r => (int)r["Leave_ID"]).Single();
                            // The paid leave covers Monday and Tuesday. The unpaid one runs from
                            // Saturday (monday + 5) to the following Monday (monday + 7), 3
                            // calendar days of which Sunday is not counted, so 2.
                            DateTime from = kind.StartsWith("Ốm") ? monday : monday.AddDays(5);
                            Service.LeaveWork().LeaveWork_Insert(new LeaveWorkInfo { EmployeeID = employee, LeaveID = leave, FromDate = from, ToDate = from.AddDays(kind.StartsWith("Ốm") ? 1 : 2) });
                        }
                Select(form, 0);
                Call(form, "btnSalary_Click", null, EventArgs.Empty);
                // paged after the run, the branch's list still holds the row, not only the last department's rows
                Call(form, "btnFisrt_Click", null, EventArgs.Empty);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Equals(r.Cells["FullName"].Value, "Trần TL-01"));
                Select(form, department);
                row = grid.Rows.Cast<DataGridViewRow>().Single();
                // Worked days now 3: the two clocked days plus the one marked above.
                Assert.Equal(3m.ToString(UIParamater.Cham2So), row.Cells["Salary_TotalDateWork"].Value);
                // Days out of work 4 = 2 paid + 2 unpaid leave days.
                Assert.Equal(new[] { 4m, 2m, 2m }.Select(n => n.ToString(UIParamater.Cham2So)), new[] { "Salary_TotalDateOutWork", "Salary_TotalLeavePaid", "Salary_TotalLeaveUnPaid" }.Select(c => row.Cells[c].Value));
                // The basic pay is 3 × 200,000 + 2 × 0.75 × 200,000 = 900,000. The employee's
                // social insurance is 8% of 5,200,000 = 416,000. Medical insurance is 0 because
                // the unpaid kind has no BHYT.
                Assert.Equal(new[] { 900000m, 416000m, 0m }.Select(n => n.ToString(UIParamater.Phay2So)), new[] { "Salary_Basic", "Salary_EmployeeSocialIns", "Salary_EmployeeMedicalIns" }.Select(c => row.Cells[c].Value));
                // TL-02, computed after TL-01, has no leave: both insurances
                Select(form, other);
                // With no leave, TL-02's medical insurance is 1.5% of 5,200,000 = 78,000.
                Assert.Equal(78000m.ToString(UIParamater.Phay2So), grid.Rows.Cast<DataGridViewRow>().Single().Cells["Salary_EmployeeMedicalIns"].Value);
                form.Dispose();
            });
        }

        [Fact]
        public void SalaryFundList_OpenBookMakesTheMonthsRowFromItsSalaries()
        {
            SignedIn.Run(() =>
            {
                int year = DateTime.Today.Year - 1;
                // Two salary rows for October of last year, each with a 5,000,000 basic salary.
                foreach (int employee in new[] { 9001, 9002 })
                    Service.Salary().Salary_Insert(new SalaryInfo { EmployeeID = employee, Date = new DateTime(year, 10, 1), BasicFactor = 2.34m, BasicSalary = 5000000, SocialInc = 875000, MedicalInc = 150000 });
                Service.LoadSystem();
                // strBranchBHXH is read after LoadSystem has filled it, and it selects the fund
                // rows below.
                string branch = (string)typeof(Service).Assembly.GetType("HRM.Program").GetField("strBranchBHXH").GetValue(null);

                frmSalaryFundList form = new frmSalaryFundList();
                CatalogueTests.Field<ToolStripComboBox>(form, "cboMonth").Text = "10";
                CatalogueTests.Field<ToolStripComboBox>(form, "cboYear").Text = year.ToString();
                Call(form, "btnOpenBook_Click", null, EventArgs.Empty);

                DataRow fund = Service.SalaryFund().SalaryFund_GetData(10, year, branch).Tables[0].Rows.Cast<DataRow>().Single();
                // October falls in the fourth quarter, hence "4/" and the year.
                Assert.Equal("4/" + year, fund["SalaryFund_Quater"]);
                Assert.Equal(2, Convert.ToInt32(fund["SalaryFund_BHXHEmployee"]));
                // The two salaries are counted: 2 × 5,000,000 = 10,000,000.
                Assert.Equal(10000000m, Convert.ToDecimal(fund["SalaryFund_BHXHAmount"]));
                form.Dispose();
            });
        }

        [Fact]
        public void PremiumList_ListsTheEmployeesSavedPeriodsAndTheirHistory()
        {
            SignedIn.Run(() =>
            {
                int department;
                int employee = Employee("QT-01", out department);
                // The first period ends in December 2019 and the second starts in June 2020; the
                // gap between them is expected as a "Không tham gia" row in the list.
                int first = Service.Premium().Premium_Insert(new PremiumInfo { EmployeeID = employee, SIBookNo = "QT-01", FromDate = new DateTime(2019, 1, 1), ToDate = new DateTime(2019, 12, 1), DateVal = new DateTime(2019, 1, 5), WorkUnit = "Công ty A", Type = "HS", BasicFactor = 2.34m });
                Service.Premium().Premium_Insert(new PremiumInfo { EmployeeID = employee, SIBookNo = "QT-01", FromDate = new DateTime(2020, 6, 1), ToDate = new DateTime(2020, 12, 1), DateVal = new DateTime(2020, 6, 5), WorkUnit = "Công ty B", Type = "HS", BasicFactor = 2.67m });

                frmPremiumList form = new frmPremiumList();
                CatalogueTests.Field<ToolStripTextBox>(form, "txtKeyWord").Text = "QT-01";
                Call(form, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView list = CatalogueTests.Field<DataGridView>(form, "dgvList");
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Employee_SIBookNo"].Value) == "QT-01");
                list.ClearSelection();
                // The cell is selected before CellClick, so the handler sees this row both as the
                // selection and as the event's row.
                row.Cells["Employee_SIBookNo"].Selected = true;
                Call(form, "dgvList_CellClick", list, new DataGridViewCellEventArgs(0, row.Index));

                DataGridView periods = CatalogueTests.Field<DataGridView>(form, "dgvPremium");
                // The grid's blank new row is skipped.
                Assert.Equal(new[] { "Công ty A", "Không tham gia", "Công ty B" }, periods.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["Premium_WorkUnit"].Value)));
                Assert.Equal(first.ToString(), periods.Rows[0].Cells["Premium_ID"].Value);
                // DateVal is shown as day/month/year.
                Assert.Equal("05/01/2019", periods.Rows[0].Cells["Premium_Date"].Value);

                TabControl tabs = CatalogueTests.Field<TabControl>(form, "tabControl1");
                tabs.SelectedTab = tabs.TabPages["tabQuaTrinhBHXH"];
                // The handler is also called directly, so the history loads whether or not
                // changing SelectedTab raised it on this form.
                Call(form, "tabControl1_SelectedIndexChanged", tabs, EventArgs.Empty);
                DataGridView history = CatalogueTests.Field<DataGridView>(form, "dgvPremium_QTBHXH");
                // The history shows each period's end as month/year.
                Assert.Equal(new[] { "12/2019", "12/2020" }, history.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["Premium_ToDate_Chuan"].Value)));

                // In mẫu 07: the periods with the social insurance rate in force at their start (the seed's 25.5 since 2018)
                Call(form, "btnPrint_Click", null, EventArgs.Empty);
                // Last takes the most recently opened preview, the one btnPrint_Click just opened.
                frmPreviewReport mau07 = Application.OpenForms.OfType<frmPreviewReport>().Last();
                Microsoft.Reporting.WinForms.ReportViewer viewer = CatalogueTests.Field<Microsoft.Reporting.WinForms.ReportViewer>(mau07, "reportViewer1");
                Assert.Contains("25.5", ((DataTable)viewer.LocalReport.DataSources.First(d => d.Name == "BaoCao_Premium").Value).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Premium_Rate"])));
                mau07.Close();
                // Quá trình BHTN: its grid starts below its toolbar
                tabs.SelectedTab = tabs.TabPages["tabQuaTrinhBHTN"];
                // The form is shown so that layout runs before Top and Bottom are compared.
                form.Show();
                Assert.True(CatalogueTests.Field<DataGridView>(form, "dgvPremium_QTBHTN").Top >= CatalogueTests.Field<ToolStrip>(form, "toolStrip6").Bottom);
                form.Dispose();
            });
        }

        [Fact]
        public void LaterInsuranceList_ComputesTheBackPaymentForEachMonth()
        {
            SignedIn.Run(() =>
            {
                int department;
                // Factor 2.34 with LaterInsurance set, so this employee's back payment is
                // computed.
                Employee("TD-01", out department, factor: 2.34m, later: true, contract: true);

                frmLaterInsuranceList form = new frmLaterInsuranceList();
                Select(form, 0);
                Call(form, "btnLaterInsurance_Click", null, EventArgs.Empty);
                Select(form, department);

                DataGridView grid = CatalogueTests.Field<DataGridView>(form, "dgvList");
                DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
                Assert.Equal(2, rows.Length);
                // 2.34 x 1,800,000 for the 26 days worked; 8% of it is the employee's social insurance
                Assert.Equal(4212000m.ToString(UIParamater.Phay2So), rows[0].Cells["LaterInsurance_Basic"].Value);
                Assert.Equal(336960m.ToString(UIParamater.Phay2So), rows[0].Cells["LaterInsurance_EmployeeSocialIns"].Value);
                form.Dispose();
            });
        }

        [Fact]
        public void DoiSoList_AppliesTheNewBookNumberToTheEmployee()
        {
            SignedIn.Run(() =>
            {
                int department;
                int employee = Employee("DS-TAM", out department);
                // a request saved with every field empty comes first in the list
                Service.DoiSo().HRM_Doiso_Insert(new HRM_DoisoInfo { BranchID = 1, NgayNhap = DateTime.Today });
                Service.DoiSo().HRM_Doiso_Insert(new HRM_DoisoInfo { BranchID = 1, EmployeeID = employee, SoSoTam = "DS-TAM", SoSoDoi = "0126009999", NgayNhap = DateTime.Today, Loai = "DS" });

                frmDoiSoList form = new frmDoiSoList();
                DataGridView grid = CatalogueTests.Field<DataGridView>(form, "dgvList");
                // Only the DS-TAM request is ticked in the Check column; the empty one is left
                // unticked.
                grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["doiso_sosotam"].Value) == "DS-TAM").Cells["Check"].Value = true;
                Call(form, "btnDoiso_Click", null, EventArgs.Empty);

                // Employee set the SI book number to DS-TAM; after the change it must hold
                // SoSoDoi.
                Assert.Equal("0126009999", Service.Employee().Employee_GetInfo(employee).SIBookNo);
                form.Dispose();
            });
        }

        [Fact]
        public void EmployeeLCInvalidList_SkipsContractsWithoutAnEndDate()
        {
            SignedIn.Run(() =>
            {
                int department;
                // The second call overwrites department, which neither assertion uses.
                int ended = Employee("HD-HET", out department), open = Employee("HD-MO", out department);
                // HD-HET's contract ended a month ago, while HD-MO's has no FinishDate at all.
                Service.LabourContract().LabourContract_Insert(new LabourContractInfo { EmployeeID = ended, IsActive = true, No = "HD-HET", BeginDate = new DateTime(2020, 1, 1), FinishDate = DateTime.Today.AddMonths(-1) });
                Service.LabourContract().LabourContract_Insert(new LabourContractInfo { EmployeeID = open, IsActive = true, No = "HD-MO", BeginDate = new DateTime(2020, 1, 1) });

                frmEmployeeLCInvalidList form = new frmEmployeeLCInvalidList();
                // The codes come from the form's list through PersonnelTests.Codes.
                string[] codes = PersonnelTests.Codes(form);
                Assert.Contains("HD-HET", codes);
                Assert.DoesNotContain("HD-MO", codes);
                form.Dispose();
            });
        }
    }
}
