/*
 * Writes insurance documents and their lines, or employees and leave, straight into the server's
 * tables with MainService.ExecuteQuery. It then checks what frmPreviewReport hands its
 * ReportViewer, or what D02TS returns. SignIn opens a session, loads the system settings and
 * returns the insurance branch code that Document files its headers under; ReportDataTests uses
 * both helpers too. Some tests run inside SignedIn.Run and some call SignIn directly.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using HRM.Controller;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// Reports against the HRM server at Settings.ServiceAddress (stubs/HRMService): a period's insurance
    /// document (Header) and its lines (Detail) are written through MainService, then read back by the report code.
    /// </summary>
    public class ReportTests
    {
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");

        internal static string SignIn()
        {
            SignedIn.Session();
            Service.LoadSystem();
            // strBranchBHXH is a public static field of HRM.Program, so GetValue takes null. It is
            // read only after LoadSystem has run.
            return (string)Program.GetField("strBranchBHXH").GetValue(null);
        }

        /// <summary>One document of the branch for period 1 of month/year, with a line for each (plan code, book number, takes a card).</summary>
        internal static void Document(string branch, int month, int year, params object[][] lines)
        {
            HRMServiceProxy.MainServiceClient main = Service.MainService();
            // Values are formatted into the SQL text: the branch is quoted, while month and year
            // go in as numbers. The period is always 1 and the type always HS.
            main.ExecuteQuery(string.Format("INSERT INTO HRM_Header (Document_BranchCode, Document_Month, Document_Year, Document_Period, Document_Type) VALUES ('{0}', {1}, {2}, 1, 'HS')", branch, month, year));
            // Each line takes MAX(Document_ID), so it joins the latest header; lines must be
            // written right after their own header, with no other header in between. A null book
            // number becomes SQL NULL and any other is quoted, while line[2], the take-card value,
            // is written as is.
            foreach (object[] line in lines)
                main.ExecuteQuery(string.Format("INSERT INTO HRM_Detail (Detail_DocumentID, Detail_InsTypeCode, Detail_InsBookNo, Detail_TakeCard, Detail_NewBasicFactor, Detail_OldBasicFactor) SELECT MAX(Document_ID), '{0}', {1}, {2}, 2.34, 0 FROM HRM_Header", line[0], line[1] == null ? "NULL" : "'" + line[1] + "'", line[2]));
        }

        [Fact]
        public void PreviewReport_Mau03_ShowsThePeriodsIncreasesAndDecreases()
        {
            SignedIn.Run(() =>
            {
                string branch = SignIn();
                // A TM line with a book number and a card, and a GH line without a card.
                Document(branch, 3, 2019, new object[] { "TM", "0119000001", 1 }, new object[] { "GH", "0119000002", 0 });

                frmPreviewReport form = new frmPreviewReport("BHXHMau03", new[] { "Mẫu 03", "1", "3", "2019" });
                ReportViewer viewer = (ReportViewer)typeof(frmPreviewReport).GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                DataTable increases = (DataTable)viewer.LocalReport.DataSources.First(d => d.Name == "BaoCao_Mau03TangMoi").Value;
                DataTable decreases = (DataTable)viewer.LocalReport.DataSources.First(d => d.Name == "BaoCao_Mau03Giam").Value;
                Assert.Equal(new[] { "0119000001" }, increases.Rows.Cast<DataRow>().Select(r => (string)r["Detail_InsBookNo"]));
                Assert.Equal(new[] { "0119000002" }, decreases.Rows.Cast<DataRow>().Select(r => (string)r["Detail_InsBookNo"]));
                // The company info source must be present alongside the two lists.
                Assert.Contains(viewer.LocalReport.DataSources, d => d.Name == "BaoCao_CompanyInfo");
            });
        }

        [Fact]
        public void PreviewReport_DeNghiHuongTroCap_ListsTheLeaveOfThePeriodFromSqlServer()
        {
            SignedIn.Run(() =>
            {
                // The report runs HRM_DeNghiHuongTroCap_Report through DataConnect.WorkingConnect, as the program's
                // app.config names it: the SQL Server stand-in, over the same database as the HRM server stand-in
                DataConnect.WorkingConnect = ConfigurationManager.OpenExeConfiguration(typeof(Service).Assembly.Location).AppSettings.Settings["WorkingConnect"].Value;
                SignIn();
                HRMServiceProxy.MainServiceClient main = Service.MainService();
                // Each following insert uses MAX(Employee_ID) or MAX(Leave_ID) to attach to the
                // rows just made.
                main.ExecuteQuery("INSERT INTO HRM_Employee (Employee_BranchID, Employee_Code, Employee_FirstName, Employee_LastName) VALUES (1, 'OD01', 'Bình', 'Trần Thị')");
                main.ExecuteQuery("INSERT INTO HRM_Leave (Leave_Name) VALUES ('Ốm đau')");
                main.ExecuteQuery("INSERT INTO HRM_PositionDetail (PD_EmployeeID, PD_BasicSalary, PD_IsActive) SELECT MAX(Employee_ID), 4800000, 1 FROM HRM_Employee");
                main.ExecuteQuery("INSERT INTO HRM_LeaveWork (LeaveWork_EmployeeID, LeaveWork_LeaveID, LeaveWork_FromDate, LeaveWork_ToDate) SELECT MAX(Employee_ID), (SELECT MAX(Leave_ID) FROM HRM_Leave), '2015-05-06 00:00:00', '2015-05-20 00:00:00' FROM HRM_Employee");

                // The leave runs from the 6th to the 20th of the fifth month, and the asked range
                // is the 1st to the 10th. The overlap is days 6 to 10, five days, the SoNgay the
                // assertion expects.
                frmPreviewReport form = new frmPreviewReport("denghihuongtrocap", new[] { "", "5", "2015", "2015-05-01", "2015-05-10" });
                ReportViewer viewer = (ReportViewer)typeof(frmPreviewReport).GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                // DataSet1 has a row per employee and TongPhi a total per leave type; with one
                // employee, both show the same amount.
                DataTable leave = (DataTable)viewer.LocalReport.DataSources.First(d => d.Name == "DataSet1").Value;
                DataTable total = (DataTable)viewer.LocalReport.DataSources.First(d => d.Name == "TongPhi").Value;
                Assert.Equal(new[] { "OD01 Trần Thị Bình 5 750000" }, leave.Rows.Cast<DataRow>().Select(r => r["Employee_Code"] + " " + r["Employee_FullName"] + " " + r["SoNgay"] + " " + r["sotien"]));
                Assert.Equal(new[] { "Ốm đau 750000" }, total.Rows.Cast<DataRow>().Select(r => r["Leave_Name"] + " " + r["sotien"]));
            });
        }

        [Fact]
        public void D02TS_ListsThePeriodsNewEmployeesByPlanWithTheirTotals()
        {
            // Runs outside SignedIn.Run.
            string branch = SignIn();
            // Four lines are written. One is a TM line without a book number but with a card, and
            // two more, a TC and a TM, have book numbers. The last is a GH line, which only the
            // decrease call below reports.
            Document(branch, 4, 2019, new object[] { "TM", null, 1 }, new object[] { "TC", "0119000003", 0 }, new object[] { "TM", "0119000004", 0 }, new object[] { "GH", "0119000005", 0 });
            string declarations, books, cards, validity;

            DataSet ds = new D02TS().GetReportData_D02TS_TangMoi_New(1, 4, 2019, 0, out declarations, out books, out cards, out validity);

            // One D02TS row per plan among the increases, TM before TC.
            Assert.Equal(new[] { "TM", "TC" }, ds.Tables["D02TS"].Rows.Cast<DataRow>().Select(r => (string)r["MaPA"]));
            // The expected pairs are two rows with ID_TB 1 (STT 1 and 2) and one with ID_TB 2, in
            // that order.
            Assert.Equal(new[] { "1:1", "2:1", "1:2" }, ds.Tables["D02TSTB"].Rows.Cast<DataRow>().Select(r => r["ID_TB"] + ":" + r["STT"]));
            Assert.Equal(new[] { "3", "1", "1" }, new[] { declarations, books, cards });
            // The validity runs from the first to the last day of the asked month.
            Assert.Equal("Thời hạn từ 01/04/2019 đến 30/04/2019", validity);
            // The decrease call for the same period yields one D02TSTB row, matching the single GH
            // line.
            Assert.Equal(1, new D02TS().GetReportData_D02TS_Giam_New(1, 4, 2019, 0, out declarations, out books, out cards, out validity).Tables["D02TSTB"].Rows.Count);
        }
    }
}
