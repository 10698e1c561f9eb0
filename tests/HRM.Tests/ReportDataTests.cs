/*
 * Checks the rows that report and entry forms get from the HRM server. Each test inserts records
 * through the service clients, then asks for one month or period. Employee, Declaration and the
 * DoiSo, Pensioner and IssueInsBook inserts add the data. PersonnelReport and frmPreviewReport
 * build a report form, and Data pulls the DataTable handed to its ReportViewer under a data source
 * name. Most tests seed one record inside the asked month and one just outside it, so the
 * assertions show the filter at work. Declarations are filed under the branch code that
 * ReportTests.SignIn returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// The data of the Báo cáo menu's reports, of Nộp HS Online › Hồ sơ TK01 and of Quản lý người dùng › Sửa, against
    /// the HRM server at Settings.ServiceAddress (stubs/HRMService): what the form reads comes back, filtered as asked.
    /// </summary>
    public class ReportDataTests
    {
        /// <summary>
        /// Overwrites BranchID, LastName, FirstName and DateOfBirth on the passed info, so only the
        /// caller's other fields reach the server as given; FirstName becomes the code. Returns the
        /// ID that Employee_Insert gives back.
        /// </summary>
        internal static int Employee(EmployeeInfo info)
        {
            info.BranchID = 1;
            info.LastName = "Trần";
            info.FirstName = info.Code;
            info.DateOfBirth = new DateTime(1985, 3, 1);
            using (EmployeeClient wcf = Service.Employee())
                return wcf.Employee_Insert(info);
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The rows a report form hands its viewer under a data source name.</summary>
        internal static DataTable Data(frmPreviewReport form, string source)
        {
            // First throws InvalidOperationException when no data source has that name, and the
            // cast expects the source's value to be a DataTable.
            return (DataTable)Field<ReportViewer>(form, "reportViewer1").LocalReport.DataSources.First(d => d.Name == source).Value;
        }

        static string[] Codes(DataTable rows)
        {
            // Convert.ToString turns DBNull into an empty string, so a row without a code still
            // yields an entry.
            return rows.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Employee_Code"])).ToArray();
        }

        /// <summary>The personnel report of a type, opened with the arguments that modReport gives it for month/year.</summary>
        internal static frmPreviewReport PersonnelReport(string type, int month, int year)
        {
            // Month and year appear twice in the argument array, and the last entry is "1" only
            // for DSDangVien.
            return new frmPreviewReport(type, new[] { type, "1", "0", "", "0", "0", "0", month.ToString(), year.ToString(), month.ToString(), year.ToString(), type == "DSDangVien" ? "1" : "0" });
        }

        /// <summary>A declaration of branch for period 1 of month/year, with a line (plan type, book number, new/old basic factor) for each.</summary>
        static void Declaration(string branch, int month, int year, params object[][] lines)
        {
            // document takes the ID that Header_Insert returns, and DocumentID ties every line to
            // it.
            int document;
            using (HeaderClient wcf = Service.Header())
                document = wcf.Header_Insert(new HeaderInfo { BranhCode = branch, Date = new DateTime(year, month, 1), Month = month, Year = year, Period = 1, Type = "HS", BasicSalary = 1800000 });
            // Each line's items are cast by exact type: plan type and book number must be strings,
            // and both factors must be decimal. Passing 2.34 without the m suffix, or an int,
            // throws InvalidCastException. FromDate and ToDate are both the first of the month,
            // with TotalMonth 1.
            using (DetailClient wcf = Service.Detail())
                foreach (object[] line in lines)
                    wcf.Detail_Insert(new DetailInfo { DocumentID = document, InsTypeCode = "TM", Type = (string)line[0], InsBookNo = (string)line[1], NewBasicFactor = (decimal)line[2], OldBasicFactor = (decimal)line[3],
                        FromDate = new DateTime(year, month, 1), ToDate = new DateTime(year, month, 1), TotalMonth = 1, SocialRate = 25.5m, MedicalRate = 4.5m, UnemployedRate = 2 });
        }

        [Fact]
        public void HoSoTK01_ListsThePeriodsNewLinesWithTheirExtraPremiumAndPrintsTheDeclaration()
        {
            SignedIn.Run(() =>
            {
                // Signing in yields the branch code that the declaration is filed under.
                string branch = ReportTests.SignIn();
                // The employee's SIBookNo equals the InsBookNo of the declaration line below.
                int id = Employee(new EmployeeInfo { Code = "TK-01", SIBookNo = "0119100001", Address = "12 Phố Huế, Hà Nội" });
                Declaration(branch, 5, 2020, new object[] { "HS", "0119100001", 2.34m, 0m });
                frmToKhaiA01TSOnline form = new frmToKhaiA01TSOnline();
                Field<ToolStripTextBox>(form, "txtKy").Text = "1";
                Field<ToolStripTextBox>(form, "txtThang").Text = "5";
                Field<ToolStripTextBox>(form, "txtNam").Text = "2020";

                // Runs the display handler as the button would, and it takes period, month and
                // year from the three text boxes set above.
                form.GetType().GetMethod("btnHienThi_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

                // Single throws unless the grid has exactly one row, so any extra line in that
                // period fails the test.
                DataGridViewRow row = Field<DataGridView>(form, "dgvList").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("0119100001", row.Cells["Detail_InsBookNo"].Value);
                // The extra premium is factor × basic salary × social rate / 100. Here 2.34 ×
                // 1800000 = 4212000, × 25.5 = 107406000, / 100 = 1074060, formatted with
                // UIParamater.Phay2So as the cell holds it.
                Assert.Equal((2.34m * 1800000 * 25.5m / 100).ToString(UIParamater.Phay2So), row.Cells["BSTang_BHXH"].Value);
                form.Dispose();

                // The print form takes the employee ID as its only argument.
                frmPreviewReport preview = new frmPreviewReport("InToKhaiBHXH_TK1_TS", new[] { id.ToString() });
                Assert.Equal("12 Phố Huế, Hà Nội", Data(preview, "BaoCao_Employee").Rows[0]["DiaChiLH"]);
            });
        }

        [Fact]
        public void MauD02TS_ByPlanType_ListsOnlyThatTypesLinesWithTheirTotals()
        {
            // Runs without SignedIn.Run and signs in through ReportTests.SignIn alone.
            string branch = ReportTests.SignIn();
            // Plan types HS and ML sit in one declaration, and the report below is asked for HS
            // only.
            Declaration(branch, 6, 2020, new object[] { "HS", "0119100002", 2.67m, 0m }, new object[] { "ML", "0119100003", 0m, 0m });

            frmPreviewReport form = new frmPreviewReport("BHXHMauD02TS", new[] { "Mẫu D02-TS", "1", "6", "2020", "HS" });

            Assert.Equal(new[] { "0119100002" }, Data(form, "BaoCao_Mau03TangMoi").Rows.Cast<DataRow>().Select(r => (string)r["Detail_InsBookNo"]));
            // The ML line's factor is 0, so this total would be 2.67 either way; the list
            // assertion above is what checks the filter.
            Assert.Equal(2.67m, Data(form, "BaoCao_Mau03TongTang").Rows[0]["Detail_NewBasicFactor"]);
        }

        [Fact]
        public void DSDangVien_AndDSQuanNhanPhucVien_ListOnlyTheirEmployees()
        {
            SignedIn.Run(() =>
            {
                // One party member and one former serviceman, plus DQ-00 with neither date as a
                // control that both lists must leave out.
                Employee(new EmployeeInfo { Code = "DV-01", PartyDate = new DateTime(2005, 5, 19) });
                Employee(new EmployeeInfo { Code = "QN-01", ArmyFromDate = new DateTime(2003, 2, 1), ArmyToDate = new DateTime(2005, 2, 1) });
                Employee(new EmployeeInfo { Code = "DQ-00" });

                string[] party = Codes(Data(PersonnelReport("DSDangVien", 1, 2020), "BaoCao_Employee"));
                string[] army = Codes(Data(PersonnelReport("DSQuanNhanPhucVien", 1, 2020), "BaoCao_Employee"));

                Assert.Contains("DV-01", party);
                Assert.DoesNotContain("QN-01", party);
                Assert.DoesNotContain("DQ-00", party);
                Assert.Contains("QN-01", army);
                Assert.DoesNotContain("DV-01", army);
                Assert.DoesNotContain("DQ-00", army);
            });
        }

        [Fact]
        public void KhaiBaoGiamLD_ListsTheEmployeesWhoQuitInTheMonth()
        {
            SignedIn.Run(() =>
            {
                // Quitting in the asked month puts an employee on the list; a quit in the next
                // month, or no quit at all, does not.
                Employee(new EmployeeInfo { Code = "GL-IN", IsQuit = true, EndDate = new DateTime(2020, 7, 15) });
                Employee(new EmployeeInfo { Code = "GL-LATER", IsQuit = true, EndDate = new DateTime(2020, 8, 1) });
                Employee(new EmployeeInfo { Code = "GL-WORKING" });

                // Assert.Equal compares the whole sequence, so no other employee in the database
                // may have quit in that month.
                Assert.Equal(new[] { "GL-IN" }, Codes(Data(PersonnelReport("EmployeeDescrease", 7, 2020), "BaoCao_GiamLaoDong")));
            });
        }

        [Fact]
        public void KhaiBaoSuDungLD_ListsTheEmployeesTakenOnInTheMonth()
        {
            SignedIn.Run(() =>
            {
                // One start falls in the asked month and one on the last day of the month before,
                // which checks the lower edge.
                Employee(new EmployeeInfo { Code = "SD-NEW", StartDate = new DateTime(2021, 4, 12) });
                Employee(new EmployeeInfo { Code = "SD-OLD", StartDate = new DateTime(2021, 3, 31) });

                Assert.Equal(new[] { "SD-NEW" }, Codes(Data(PersonnelReport("KhaiBaoSuDungLD", 4, 2021), "BaoCao_KhaiBaoLaoDong")));
            });
        }

        [Fact]
        public void DSHocViecThoiViec_ListsTheEmployeesWithoutAContract()
        {
            SignedIn.Run(() =>
            {
                Employee(new EmployeeInfo { Code = "HV-01" });
                // Only this employee gets an active contract, which should keep it off the list.
                int hired = Employee(new EmployeeInfo { Code = "HV-LC" });
                using (LabourContractClient wcf = Service.LabourContract())
                    wcf.LabourContract_Insert(new LabourContractInfo { EmployeeID = hired, No = "HD-01", IsActive = true, BeginDate = new DateTime(2020, 1, 1) });

                string[] codes = Codes(Data(PersonnelReport("DSthuviechocviec", 1, 2020), "BaoCao_Employee"));

                Assert.Contains("HV-01", codes);
                Assert.DoesNotContain("HV-LC", codes);
            });
        }

        [Fact]
        public void DeNghiDieuChinhHoSo_ListsTheMonthsBookChanges()
        {
            SignedIn.Run(() =>
            {
                int id = Employee(new EmployeeInfo { Code = "DC-01", SIBookNo = "0119100009" });
                using (DoiSoClient wcf = Service.DoiSo())
                {
                    // Two book changes for one employee, one in the asked month and one in the
                    // next; only the first should be listed, with its new number.
                    wcf.HRM_Doiso_Insert(new HRM_DoisoInfo { BranchID = 1, EmployeeID = id, Loai = "T", NgayNhap = new DateTime(2020, 9, 10), SoSoTam = "0119100009", SoSoDoi = "0120000009" });
                    wcf.HRM_Doiso_Insert(new HRM_DoisoInfo { BranchID = 1, EmployeeID = id, Loai = "T", NgayNhap = new DateTime(2020, 10, 10), SoSoTam = "0119100009", SoSoDoi = "0120000010" });
                }

                DataTable rows = Data(new frmPreviewReport("DieuChinhHS_BHXH_BHYT", new[] { "Đề nghị điều chỉnh HS BHYT, BHXH", "9", "2020" }), "BaoCao_EditInsBook");

                // Each row is joined as code:new book number, so both the employee and the change
                // must match.
                Assert.Equal(new[] { "DC-01:0120000009" }, rows.Rows.Cast<DataRow>().Select(r => r["Employee_Code"] + ":" + r["doiso_sosodoi"]));
            });
        }

        [Fact]
        public void DeNghiHuongTroCap_SauOmDau_ListsTheMonthsPensioners()
        {
            SignedIn.Run(() =>
            {
                int id = Employee(new EmployeeInfo { Code = "TC-01", SIBookNo = "0119100021" });
                using (PensionerClient wcf = Service.Pensioner())
                {
                    // One entry in the asked month and one a month later.
                    wcf.Pensioner_Insert(new PensionerInfo { EmployeeID = id, Date = new DateTime(2020, 4, 20) });
                    wcf.Pensioner_Insert(new PensionerInfo { EmployeeID = id, Date = new DateTime(2020, 5, 20) });
                }

                DataTable rows = Data(new frmPreviewReport("Trợ cấp sau ốm đau", new[] { "4", "2020", "Trợ cấp sau ốm đau" }), "BaoCao_SauOmDau");

                // The date is formatted dd/MM/yyyy, so only the day is compared, not the time.
                Assert.Equal(new[] { "TC-01:0119100021:20/04/2020" }, rows.Rows.Cast<DataRow>().Select(r => r["Employee_Code"] + ":" + r["Employee_SIBookNo"] + ":" + Convert.ToDateTime(r["Pensioner_Date"]).ToString("dd/MM/yyyy")));
            });
        }

        [Fact]
        public void DanhSachNhanVien_ListsTheEmployeesWorkingInTheMonth()
        {
            SignedIn.Run(() =>
            {
                // NV-WORKING started before the month, NV-QUIT left before it, and NV-LATER starts
                // after it, so only the first was working in that month.
                Employee(new EmployeeInfo { Code = "NV-WORKING", StartDate = new DateTime(2019, 1, 1) });
                Employee(new EmployeeInfo { Code = "NV-QUIT", StartDate = new DateTime(2019, 1, 1), IsQuit = true, EndDate = new DateTime(2019, 12, 31) });
                Employee(new EmployeeInfo { Code = "NV-LATER", StartDate = new DateTime(2020, 3, 1) });

                string[] codes = Codes(Data(PersonnelReport("EmployeeList", 2, 2020), "BaoCao_Employee"));

                Assert.Contains("NV-WORKING", codes);
                Assert.DoesNotContain("NV-QUIT", codes);
                Assert.DoesNotContain("NV-LATER", codes);
            });
        }

        [Fact]
        public void Mau01a_ListsTheMonthsBookRequestsWithTheirEmployees()
        {
            SignedIn.Run(() =>
            {
                int id = Employee(new EmployeeInfo { Code = "CS-01" });
                using (IssueInsBookClient wcf = Service.IssueInsBook())
                {
                    // One request in the asked month and one in the next.
                    wcf.IssueInsBook_Insert(new IssueInsBookInfo { EmployeeID = id, Date = new DateTime(2020, 11, 5) });
                    wcf.IssueInsBook_Insert(new IssueInsBookInfo { EmployeeID = id, Date = new DateTime(2020, 12, 5) });
                }

                DataTable rows = Data(new frmPreviewReport("BHXHMau01a", new[] { "Mẫu 01a-TBH", "11", "2020", "" }), "BaoCao_IssueInsBook");

                Assert.Equal(new[] { "CS-01" }, Codes(rows));
            });
        }

        [Fact]
        public void Mau02a_ListsTheMonthsDeclarationLines()
        {
            string branch = ReportTests.SignIn();
            // Two declarations a month apart; the report for the earlier month should list only
            // that month's line.
            Declaration(branch, 8, 2020, new object[] { "HS", "0119100020", 2.34m, 0m });
            Declaration(branch, 9, 2020, new object[] { "HS", "0119100021", 2.34m, 0m });

            DataTable rows = Data(new frmPreviewReport("BHXH_Mau02aTBH", new[] { "Mẫu 02a-TBH", "1", "8", "2020", "1", "0" }), "BaoCao_Mau02");

            Assert.Equal(new[] { "0119100020" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Detail_InsBookNo"]));
        }

        [Fact]
        public void QuanLyNguoiDung_Sua_ChangesTheUsersRoles()
        {
            SignedIn.Run(() =>
            {
                using (UserClient wcf = Service.User())
                    wcf.User_Create("nv9b", "123", "", "Nhân viên", "", "", "1", "0", "", "");
                // Opens the user's record by name, as the menu's edit command does.
                Form form = new frmUserInfo("nv9b");
                Assert.Equal("nv9b", Field<TextBox>(form, "txtUserName").Text);
                CheckedListBox roles = Field<CheckedListBox>(form, "lstRoles");
                // IndexOf returns -1 if the list lacks hrm_viewall, and SetItemChecked then throws
                // ArgumentOutOfRangeException.
                roles.SetItemChecked(roles.Items.IndexOf("hrm_viewall"), true);

                form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

                // The roles must be exactly hrm_viewall, so any other role left on the user would
                // fail the assertion.
                using (UserClient wcf = Service.User())
                    Assert.Equal(new[] { "hrm_viewall" }, wcf.User_GetUserRoles("nv9b"));
            });
        }
    }
}
