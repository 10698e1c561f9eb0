/*
 * Builds the Mau02 and Mau03 report previews for the form's shared reportViewer1, one method per
 * report variant. Each method follows the same path: it loads an embedded RDLC definition, parses
 * the period, month and year strings into integers for the service calls, and pulls DataSets from
 * the service clients. It then registers the first table of each DataSet under a named
 * ReportDataSource, sets string parameters taken from Program's branch fields and, in most
 * variants, from Branch_GetInfo. Finally it calls LoadCompany, in the Mau03 variants
 * LoadTimeToReport, and RefreshReport. The definition must be loaded before SetParameters, because
 * LocalReport checks parameter names against the loaded definition.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using WeifenLuo.WinFormsUI.Docking;
using SourceGrid;
using ReportParameter = Microsoft.Reporting.WinForms.ReportParameter;

namespace HRM
{
    public partial class frmPreviewReport : DockContent
    {
        /// <summary>
        /// Mau02 test variant: fetches a detail table and a summary table filtered by _typeCode,
        /// with the _IsAll switch choosing the flag passed to both service calls, then adds nine
        /// header and signature parameters.
        /// </summary>
        private void rptBHXH_Mau02aTBH_New_TEST(string _period, string _month, string _year, string _IsAll, string _typeCode)
        {
            // Loading the definition first matters: the SetParameters call below validates each
            // name against this definition and throws if a name is not declared there.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau02aTBHNew_HSL_TEST.rdlc"));
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for
            // non-numeric text such as "abc", so callers must pass digit strings.
            int _Period = Convert.ToInt32(_period);
            int _Month = Convert.ToInt32(_month);
            int _Year = Convert.ToInt32(_year);
            // Each call creates its own service client; the branch lookup uses the numeric
            // Program.intBranchID, while the detail queries below use the Program.strBranchBHXH
            // code.
            DetailClient _detail = Service.Detail();
            BranchClient _branch = Service.Branch();
            // _branchInfo supplies the four signature fields (scheduled man, officers,
            // representative, district boss) passed as parameters further down.
            var _branchInfo = _branch.Branch_GetInfo(Program.intBranchID);
            DataTable tblForm02 = null;
            DataTable tblForm02TH = null;
            // Only the exact string "1" selects the true flag; "0", "", null or " 1" all fall to
            // the else branch and pass false.
            if (_IsAll == "1")
            {
                // Both queries take the same period, month, year, branch code, flag and type code,
                // so the detail rows and the summary describe the same selection; only Tables[0]
                // of each DataSet is used.
                tblForm02 = _detail.Detail_GetForForm02_TEST(_Period, _Month, _Year, Program.strBranchBHXH, true, _typeCode).Tables[0];
                tblForm02TH = _detail.Detail_TongHopMau02_TEST(_Period, _Month, _Year, Program.strBranchBHXH, true, _typeCode).Tables[0];
            }
            else
            {
                tblForm02 = _detail.Detail_GetForForm02_TEST(_Period, _Month, _Year, Program.strBranchBHXH, false, _typeCode).Tables[0];
                tblForm02TH = _detail.Detail_TongHopMau02_TEST(_Period, _Month, _Year, Program.strBranchBHXH, false, _typeCode).Tables[0];
            }
            // The names "BaoCao_Mau02" and "BaoCao_TongHopMau02" must match the dataset names in
            // the loaded RDLC, or the report cannot bind these tables.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau02", tblForm02));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TongHopMau02", tblForm02TH));
            // Month and Year go to the report as the caller's original strings, not the parsed
            // integers, so "03" is shown as "03" rather than 3.
            ReportParameter Param = new ReportParameter("Month", _month);
            ReportParameter Param1 = new ReportParameter("Year", _year);
            ReportParameter Param2 = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter Param3 = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter Param4 = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter Param5 = new ReportParameter("Branch_ScheduledMan", _branchInfo.Branch_ScheduledMan);
            ReportParameter Param6 = new ReportParameter("Branch_BHXHOfficers", _branchInfo.Branch_BHXHOfficers);
            ReportParameter Par7 = new ReportParameter("Branch_RepName", _branchInfo.RepName);
            ReportParameter Par8 = new ReportParameter("Branch_BHXHBossofDistrict", _branchInfo.Branch_BHXHBossofDistrict);
            // All nine parameters are set in one call; if the definition lacks any of these names,
            // LocalReport throws and no preview is rendered.
            reportViewer1.LocalReport.SetParameters(new[] { Param, Param1, Param2, Param3, Param4, Param5, Param6, Par7, Par8 });
            LoadCompany();
            // RefreshReport renders using the definition, data sources and parameters registered
            // above, so it has to stay the last step.
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Older Mau03 variant: takes no period, queries SalaryClient by the numeric
        /// Program.intBranchID instead of the branch code, and binds six datasets without the BHYT
        /// supplement.
        /// </summary>
        private void rptBHXH_Mau03aTBH(string _month, string _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau03aTBHnew.rdlc"));
            // The parsed month and year are used only for the salary queries; the report
            // parameters below keep the string forms.
            int _Month = Convert.ToInt32(_month);
            int _Year = Convert.ToInt32(_year);
            ReportParameter Param = new ReportParameter("Month", _month);
            ReportParameter Param1 = new ReportParameter("Year", _year);
            ReportParameter Param2 = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter Param3 = new ReportParameter("RepName", Program.strBranchRepName);
            ReportParameter Param4 = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter Param5 = new ReportParameter("BranchAddress", Program.strBranchAddress);
            // Here parameters are set before any data source is added; that order is fine because
            // SetParameters needs only the loaded definition, not the data.
            reportViewer1.LocalReport.SetParameters(new[] { Param, Param1, Param2, Param3, Param4, Param5 });
            SalaryClient _salary = Service.Salary();

            // Each of the six queries uses the same month, year and branch id, and each result is
            // bound right away under the dataset name the RDLC expects.
            DataTable tblMau3TangMoi = _salary.Salary_Mau03TangMoi(_Month, _Year, Program.intBranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03TangMoi", tblMau3TangMoi));

            DataTable tblMau3Giam = _salary.Salary_Mau03Giam(_Month, _Year, Program.intBranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03Giam", tblMau3Giam));

            DataTable tblMau3DCLuong = _salary.Salary_Mau03DCLuong(_Month, _Year, Program.intBranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03DCLuong", tblMau3DCLuong));

            DataTable tblMau3Bosung = _salary.Salary_Mau03BoSungBHTN(_Month, _Year, Program.intBranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHTN", tblMau3Bosung));

            // Unlike the other salary calls, Salary_TongHopMau03 takes an extra leading argument,
            // passed here as a fixed 0 because this method has no period input.
            DataTable tblMau3TongHop = _salary.Salary_TongHopMau03(0, _Month, _Year, Program.intBranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TongHopMau03", tblMau3TongHop));

            DataTable tblMau3Cuoiky = _salary.Salary_Mau03CuoiKy(_Month, _Year, Program.intBranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03CuoiKy", tblMau3Cuoiky));
            LoadCompany();
            // LoadTimeToReport receives null as its first argument plus the month and year strings
            // and the numeric branch id, matching the call in the other Mau03 variants.
            LoadTimeToReport(null, _month, _year, Program.intBranchID);
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Mau03 variant over DetailClient: every query is keyed by period, month, year and the
        /// Program.strBranchBHXH code, and a seventh dataset for the BHYT supplement is bound
        /// alongside the six Mau03 sections.
        /// </summary>
        private void rptBHXH_Mau03aTBH_New(string _period, string _month, string _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau03aTBHnew_HSL.rdlc"));
            int _Period = Convert.ToInt32(_period);
            int _Month = Convert.ToInt32(_month);
            int _Year = Convert.ToInt32(_year);
            BranchClient _branch = Service.Branch();
            // Branch info is fetched before the parameters so its four signature fields can join
            // the six header parameters, ten in all.
            var _branchInfo = _branch.Branch_GetInfo(Program.intBranchID);
            ReportParameter Param = new ReportParameter("Month", _month);
            ReportParameter Param1 = new ReportParameter("Year", _year);
            ReportParameter Param2 = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter Param3 = new ReportParameter("RepName", Program.strBranchRepName);
            ReportParameter Param4 = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter Param5 = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter Param6 = new ReportParameter("Branch_ScheduledMan", _branchInfo.Branch_ScheduledMan);
            ReportParameter Param7 = new ReportParameter("Branch_BHXHOfficers", _branchInfo.Branch_BHXHOfficers);
            ReportParameter Par8 = new ReportParameter("Branch_RepName", _branchInfo.RepName);
            ReportParameter Par9 = new ReportParameter("Branch_BHXHBossofDistrict", _branchInfo.Branch_BHXHBossofDistrict);
            // The ten names here must all be declared in rptBHXH_Mau03aTBHnew_HSL.rdlc; a missing
            // one makes SetParameters throw before any data is fetched.
            reportViewer1.LocalReport.SetParameters(new[] { Param, Param1, Param2, Param3, Param4, Param5, Param6, Param7, Par8, Par9 });
            DetailClient _detail = Service.Detail();

            // Note the query name Detail_Mau03_TangMoi has an underscore the other section queries
            // lack; the dataset name it binds to is still BaoCao_Mau03TangMoi.
            DataTable tblMau3TangMoi = _detail.Detail_Mau03_TangMoi(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03TangMoi", tblMau3TangMoi));

            DataTable tblMau3Giam = _detail.Detail_Mau03Giam(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03Giam", tblMau3Giam));

            DataTable tblMau3DCLuong = _detail.Detail_Mau03DCLuong(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03DCLuong", tblMau3DCLuong));

            DataTable tblMau3Bosung = _detail.Detail_Mau03BoSungBHTN(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHTN", tblMau3Bosung));

            // The BHYT supplement source exists only in the DetailClient-based variants; the
            // salary-based variant above binds no BaoCao_Mau03BoSungBHYT.
            DataTable tblMau3BosungBHYT = _detail.Detail_Mau03BoSungBHYT(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHYT", tblMau3BosungBHYT));

            DataTable tblMau3TongHop = _detail.Detail_TongHopMau03(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TongHopMau03", tblMau3TongHop));

            DataTable tblMau3Cuoiky = _detail.Detail_Mau03CuoiKy(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03CuoiKy", tblMau3Cuoiky));
            LoadCompany();
            // LoadTimeToReport still gets the numeric branch id, although the detail queries above
            // were keyed by the branch code string.
            LoadTimeToReport(null, _month, _year, Program.intBranchID);
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Same as the DetailClient variant but for a report without the newly-increased section:
        /// it loads the _HSL_1 definition, skips the branch info lookup and sets only the six
        /// header parameters.
        /// </summary>
        private void rptBHXH_Mau03aTBH_KhongTangMoi(string _period, string _month, string _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau03aTBHnew_HSL_1.rdlc"));
            int _Period = Convert.ToInt32(_period);
            int _Month = Convert.ToInt32(_month);
            int _Year = Convert.ToInt32(_year);
            ReportParameter Param = new ReportParameter("Month", _month);
            ReportParameter Param1 = new ReportParameter("Year", _year);
            ReportParameter Param2 = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter Param3 = new ReportParameter("RepName", Program.strBranchRepName);
            ReportParameter Param4 = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter Param5 = new ReportParameter("BranchAddress", Program.strBranchAddress);
            // Only six parameters are set here, so the _HSL_1 definition must not require the four
            // signature parameters the other DetailClient variants pass.
            reportViewer1.LocalReport.SetParameters(new[] { Param, Param1, Param2, Param3, Param4, Param5 });
            DetailClient _detail = Service.Detail();

            // An empty DataTable with no columns or rows is still registered under
            // BaoCao_Mau03TangMoi, so a definition that declares that dataset still finds a
            // source, and the section renders with zero rows.
            DataTable tblMau3TangMoi = new DataTable();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03TangMoi", tblMau3TangMoi));

            // The remaining six queries are identical to those in rptBHXH_Mau03aTBH_New, so both
            // variants show the same decrease, adjustment, supplement, summary and closing figures
            // for one period.
            DataTable tblMau3Giam = _detail.Detail_Mau03Giam(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03Giam", tblMau3Giam));

            DataTable tblMau3DCLuong = _detail.Detail_Mau03DCLuong(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03DCLuong", tblMau3DCLuong));

            DataTable tblMau3Bosung = _detail.Detail_Mau03BoSungBHTN(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHTN", tblMau3Bosung));

            DataTable tblMau3BosungBHYT = _detail.Detail_Mau03BoSungBHYT(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHYT", tblMau3BosungBHYT));

            DataTable tblMau3TongHop = _detail.Detail_TongHopMau03(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TongHopMau03", tblMau3TongHop));

            DataTable tblMau3Cuoiky = _detail.Detail_Mau03CuoiKy(_Period, _Month, _Year, Program.strBranchBHXH).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03CuoiKy", tblMau3Cuoiky));
            LoadCompany();
            LoadTimeToReport(null, _month, _year, Program.intBranchID);
            reportViewer1.RefreshReport();
        }


        /// <summary>
        /// Test counterpart of rptBHXH_Mau03aTBH_New: the same ten parameters and seven datasets,
        /// but every detail query is the _TEST version and also receives _typeCode.
        /// </summary>
        private void rptBHXH_Mau03aTBH_New_TEST(string _period, string _month, string _year, string _typeCode)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau03aTBHnew_HSL_TEST.rdlc"));
            int _Period = Convert.ToInt32(_period);
            int _Month = Convert.ToInt32(_month);
            int _Year = Convert.ToInt32(_year);
            BranchClient _branch = Service.Branch();
            // As in the non-test variant, branch info is read by the numeric Program.intBranchID
            // before building the signature parameters.
            var _branchInfo = _branch.Branch_GetInfo(Program.intBranchID);
            ReportParameter Param = new ReportParameter("Month", _month);
            ReportParameter Param1 = new ReportParameter("Year", _year);
            ReportParameter Param2 = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter Param3 = new ReportParameter("RepName", Program.strBranchRepName);
            ReportParameter Param4 = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter Param5 = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter Param6 = new ReportParameter("Branch_ScheduledMan", _branchInfo.Branch_ScheduledMan);
            ReportParameter Param7 = new ReportParameter("Branch_BHXHOfficers", _branchInfo.Branch_BHXHOfficers);
            ReportParameter Par8 = new ReportParameter("Branch_RepName", _branchInfo.RepName);
            ReportParameter Par9 = new ReportParameter("Branch_BHXHBossofDistrict", _branchInfo.Branch_BHXHBossofDistrict);
            reportViewer1.LocalReport.SetParameters(new[] { Param, Param1, Param2, Param3, Param4, Param5, Param6, Param7, Par8, Par9 });
            DetailClient _detail = Service.Detail();

            // _typeCode is passed unchanged to all seven _TEST queries, so every section of the
            // report is filtered by the same type code.
            DataTable tblMau3TangMoi = _detail.Detail_Mau03_TangMoi_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03TangMoi", tblMau3TangMoi));

            DataTable tblMau3Giam = _detail.Detail_Mau03Giam_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03Giam", tblMau3Giam));

            DataTable tblMau3DCLuong = _detail.Detail_Mau03DCLuong_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03DCLuong", tblMau3DCLuong));

            DataTable tblMau3Bosung = _detail.Detail_Mau03BoSungBHTN_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHTN", tblMau3Bosung));

            DataTable tblMau3BosungBHYT = _detail.Detail_Mau03BoSungBHYT_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHYT", tblMau3BosungBHYT));

            // The summary query takes the same five arguments as the section queries, so its
            // totals are built from the same period, branch and type code selection as the
            // sections above.
            DataTable tblMau3TongHop = _detail.Detail_TongHopMau03_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TongHopMau03", tblMau3TongHop));

            DataTable tblMau3Cuoiky = _detail.Detail_Mau03CuoiKy_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03CuoiKy", tblMau3Cuoiky));
            LoadCompany();
            LoadTimeToReport(null, _month, _year, Program.intBranchID);
            // Refresh comes after LoadCompany and LoadTimeToReport so that whatever those calls
            // add to the report is included in the render.
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Test counterpart of the no-newly-increased variant: it loads the _HSL_1_TEST definition,
        /// binds an empty newly-increased table and filters the other six queries by _typeCode.
        /// </summary>
        private void rptBHXH_Mau03aTBH_KhongTangMoi_TEST(string _period, string _month, string _year, string _typeCode)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau03aTBHnew_HSL_1_TEST.rdlc"));
            int _Period = Convert.ToInt32(_period);
            int _Month = Convert.ToInt32(_month);
            int _Year = Convert.ToInt32(_year);
            BranchClient _branch = Service.Branch();
            // Unlike rptBHXH_Mau03aTBH_KhongTangMoi, this test variant does fetch branch info and
            // sets all ten parameters, so its definition must declare the four signature
            // parameters too.
            var _branchInfo = _branch.Branch_GetInfo(Program.intBranchID);
            ReportParameter Param = new ReportParameter("Month", _month);
            ReportParameter Param1 = new ReportParameter("Year", _year);
            ReportParameter Param2 = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter Param3 = new ReportParameter("RepName", Program.strBranchRepName);
            ReportParameter Param4 = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter Param5 = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter Param6 = new ReportParameter("Branch_ScheduledMan", _branchInfo.Branch_ScheduledMan);
            ReportParameter Param7 = new ReportParameter("Branch_BHXHOfficers", _branchInfo.Branch_BHXHOfficers);
            ReportParameter Par8 = new ReportParameter("Branch_RepName", _branchInfo.RepName);
            ReportParameter Par9 = new ReportParameter("Branch_BHXHBossofDistrict", _branchInfo.Branch_BHXHBossofDistrict);
            reportViewer1.LocalReport.SetParameters(new[] { Param, Param1, Param2, Param3, Param4, Param5, Param6, Param7, Par8, Par9 });
            DetailClient _detail = Service.Detail();

            // As in the non-test variant, an empty table stands in for the newly-increased
            // section, so no _TEST query for that section is called here.
            DataTable tblMau3TangMoi = new DataTable();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03TangMoi", tblMau3TangMoi));

            DataTable tblMau3Giam = _detail.Detail_Mau03Giam_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03Giam", tblMau3Giam));

            DataTable tblMau3DCLuong = _detail.Detail_Mau03DCLuong_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03DCLuong", tblMau3DCLuong));

            DataTable tblMau3Bosung = _detail.Detail_Mau03BoSungBHTN_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHTN", tblMau3Bosung));

            DataTable tblMau3BosungBHYT = _detail.Detail_Mau03BoSungBHYT_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03BoSungBHYT", tblMau3BosungBHYT));

            DataTable tblMau3TongHop = _detail.Detail_TongHopMau03_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TongHopMau03", tblMau3TongHop));

            // The closing-period query is the last data source added; with the empty table above,
            // seven sources are registered before LoadCompany and RefreshReport run.
            DataTable tblMau3Cuoiky = _detail.Detail_Mau03CuoiKy_TEST(_Period, _Month, _Year, Program.strBranchBHXH, _typeCode).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau03CuoiKy", tblMau3Cuoiky));
            LoadCompany();
            LoadTimeToReport(null, _month, _year, Program.intBranchID);
            reportViewer1.RefreshReport();
        }

    }

}
