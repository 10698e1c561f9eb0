/*
 * These methods fill the form's reportViewer1 with social-insurance reports and one employee
 * report. Each one loads an embedded RDLC definition through GetEmbeddedFile, fetches rows from a
 * service client or from DataConnect, binds them as named ReportDataSource entries, sets report
 * parameters taken mostly from static Program branch fields, calls LoadCompany and/or
 * LoadTimeToReport, and then calls RefreshReport. The data source names and parameter names must
 * match the ones the loaded RDLC declares, because LocalReport.SetParameters rejects names the
 * definition does not contain. The definition must therefore be loaded first. These methods only
 * add data sources to the shared LocalReport and never remove any. Month, year and period strings
 * go through Convert.ToInt32, so non-numeric text throws FormatException before any service call
 * is made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using HRM.HRMServiceProxy;
using Microsoft.Reporting.WinForms;
using System.Globalization;

namespace HRM
{
    public partial class frmPreviewReport : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Builds form 08. Salary-fund rows are requested by month, year and the branch's insurance
        /// code Program.strBranchBHXH, while LoadTimeToReport later receives the numeric
        /// Program.intBranchID for the same branch.
        /// </summary>
        private void rptBHXH_KQDongBHBatBuoc(String _month, String _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau08.rdlc"));
            SalaryFundClient salaryFundClient = Service.SalaryFund();
            // Convert.ToInt32 parses inline here, so "3" and "2020" become 3 and 2020, and an
            // empty month string throws before the service is reached.
            DataTable dtSalaryFund = salaryFundClient.SalaryFund_GetData(Convert.ToInt32(_month), Convert.ToInt32(_year), Program.strBranchBHXH).Tables[0];
            // The BranchName parameter is a composite text: the branch name, a fixed Vietnamese
            // label and the insurance code joined into one string, e.g. name "X" and code "Y" give
            // "X - MÃ ĐƠN VỊ: Y".
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch + " - MÃ ĐƠN VỊ: " + Program.strBranchBHXH);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter rpMonth = new ReportParameter("Month", _month);
            ReportParameter rpYear = new ReportParameter("Year", _year);
            ReportParameter rpInsurancePlace = new ReportParameter("InsurancePlace", Program.strInsurancePlace);
            ReportParameter rpInsuranceLevel = new ReportParameter("InsuranceLevel", Program.strInsuranceLevel);
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_SalaryFund", dtSalaryFund));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpBranchName, rpBranchAddress, rpMonth, rpYear, rpInsurancePlace, rpInsuranceLevel });
            // This runs after SetParameters and receives the original month and year strings
            // unchanged, with null as its first argument.
            LoadTimeToReport(null, _month, _year, Program.intBranchID);
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Insurance-book request report for every matching record of the branch in the given month
        /// and year. The overload below narrows the rows to a chosen ID list and adds signatory
        /// fields.
        /// </summary>
        private void rptBHXH_DeNghiCapSo(String _month, String _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau1aTBH_DeNghiCapSo.rdlc"));
            int month = Convert.ToInt32(_month);
            int year = Convert.ToInt32(_year);
            IssueInsBookClient issueInsBookClient = Service.IssueInsBook();
            // Rows are keyed by the numeric Program.intBranchID, not by the insurance code used in
            // the form 08 report.
            DataTable dt = issueInsBookClient.IssueInsBook_Report(Program.intBranchID, month, year).Tables[0];

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_IssueInsBook", dt));
            ReportParameter rpMonth = new ReportParameter("Month", _month);
            ReportParameter rpYear = new ReportParameter("Year", _year);
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter rpBranchPhone = new ReportParameter("BranchPhone", Program.strBranchPhone);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            // The report's BranchLevel parameter is fed from Program.strInsuranceLevel, so the
            // parameter name and its source field differ.
            ReportParameter rpBranchLevel = new ReportParameter("BranchLevel", Program.strInsuranceLevel);
           
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpMonth, rpYear, rpBranchName, rpBranchPhone, rpBranchAddress, rpBranchLevel });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Same report definition and data source name as the two-argument overload, but rows are
        /// limited to _selectedIDs. The three extra signatory parameters come from a fresh
        /// Branch_GetInfo lookup. _selectedIDs must not be null, because EndsWith is called on it.
        /// </summary>
        private void rptBHXH_DeNghiCapSo(String _month, String _year, String _selectedIDs)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau1aTBH_DeNghiCapSo.rdlc"));
            int month = Convert.ToInt32(_month);
            int year = Convert.ToInt32(_year);
            IssueInsBookClient issueInsBookClient = Service.IssueInsBook();
            // Normalises the ID list to end with a comma before it reaches the service. "12,15"
            // becomes "12,15,", "12,15," is left as it is, and "" stays empty rather than becoming
            // ",".
            if (!_selectedIDs.EndsWith(",") && _selectedIDs != "")
            {
                _selectedIDs += ",";
            }
            DataTable dt = issueInsBookClient.IssueInsBook_ReportSelectedIDs(Program.intBranchID, month, year, _selectedIDs).Tables[0];

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_IssueInsBook", dt));
            BranchClient branchClient = Service.Branch();
            // An extra service round trip per call. Only three properties of the returned
            // BranchInfo are read, and they feed the signatory parameters.
            BranchInfo objBranch = branchClient.Branch_GetInfo(Program.intBranchID);
            ReportParameter rpMonth = new ReportParameter("Month", _month);
            ReportParameter rpYear = new ReportParameter("Year", _year);
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter rpBranchPhone = new ReportParameter("BranchPhone", Program.strBranchPhone);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter rpBranchLevel = new ReportParameter("BranchLevel", Program.strInsuranceLevel);
            // Parameter names and the properties behind them do not match one-to-one:
            // Branch_RepName is filled from RepName, and the local variable rpBranch_BHXHBoss
            // holds that parameter.
            ReportParameter rpScheduledMan = new ReportParameter("Branch_ScheduledMan", objBranch.Branch_ScheduledMan);
            ReportParameter rpBranch_BHXHBoss = new ReportParameter("Branch_RepName", objBranch.RepName);
            ReportParameter rpBranch_BHXHBossofDistrict = new ReportParameter("Branch_BHXHBossofDistrict", objBranch.Branch_BHXHBossofDistrict);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpMonth, rpYear, rpBranchName, rpBranchPhone, rpBranchAddress, rpBranchLevel, rpScheduledMan, rpBranch_BHXHBoss, rpBranch_BHXHBossofDistrict });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Form 3b adjustment report for the branch's insurance-book edits in one month. It is the
        /// only report here that also prints the logged-in user's full name, taken from
        /// UIParamater.FullNameOfUser.
        /// </summary>
        private void rptDieuChinhCapSo(String _month, String _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau3bTBH_DieuChinhCapSo.rdlc"));
            int month = Convert.ToInt32(_month);
            int year = Convert.ToInt32(_year);
            EditInsBookClient editInsBookClient = Service.EditInsBook();
            DataTable dt = editInsBookClient.EditInsBook_Report(Program.intBranchID, month, year).Tables[0];

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_EditInsBook", dt));
            ReportParameter rpMonth = new ReportParameter("Month", _month);
            ReportParameter rpYear = new ReportParameter("Year", _year);
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            // BranchCode here is the insurance code strBranchBHXH. The form 02 report further down
            // uses strBranchCode instead.
            ReportParameter rpBranchCode = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter rpBranchPos = new ReportParameter("BranchPos", Program.strBranchRepPos);
            ReportParameter rpBranchRep = new ReportParameter("BranchRep", Program.strBranchRepName);
            ReportParameter rpUserName = new ReportParameter("UserName", UIParamater.FullNameOfUser);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpMonth, rpYear, rpBranchName, rpBranchCode, rpBranchAddress, rpBranchPos, rpBranchRep, rpUserName });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Benefit-request report that calls the stored procedure HRM_DeNghiHuongTroCap_Report
        /// directly through DataConnect instead of a service client. It expects at least two result
        /// tables: the first holds detail rows and the second holds totals. The total of the second
        /// table is also spelled out in words as a parameter.
        /// </summary>
        private void rptDeNghiHuongTroCap(int month, int year, DateTime fromDate, DateTime toDate)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptDeNghiHuongTroCap.rdlc"));
            DataSet dsResult = DataConnect.ExecuteDataset(DataConnect.WorkingConnect, "HRM_DeNghiHuongTroCap_Report", Program.intBranchID, month, year, fromDate, toDate);
            DataTable dt = dsResult.Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dt));
            // dt is reassigned here, so the Compute call below sums the sotien column of the
            // second table (TongPhi), not the detail rows.
            dt = dsResult.Tables[1];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("TongPhi", dt));
            //Tính tổng <SỐ TIỀN> bằng chữ
            object tongSoTien = dt.Compute("Sum(sotien)", "");
            // Sum over zero rows yields DBNull, which maps to 0 here. Any non-null total is
            // converted to decimal.
            decimal sotien = tongSoTien == DBNull.Value ? 0m : Convert.ToDecimal(tongSoTien);
            // The custom format "##0.#0" always writes at least one integer digit and exactly two
            // decimals: 1234.5 gives "1234.50" and 0 gives "0.00". The decimal separator comes
            // from the current culture, so some cultures write a comma instead of a point.
            String sotienBangChu = NumberToWordsConvertor.NumberToString(sotien.ToString("##0.#0"));
            // Substring(0, 1) requires NumberToString to return a non-empty string. Otherwise
            // ArgumentOutOfRangeException is thrown here.
            String first = sotienBangChu.Substring(0, 1);
            // Capitalises only the first character and appends the currency word with a full stop.
            // A converter result of "abc" becomes "Abc đồng.".
            sotienBangChu = first.ToUpper() + sotienBangChu.Remove(0, 1) + " đồng.";
            // Supplies an empty DataTable for the DataSetNoData dataset name, so that name has a
            // bound source when the report renders.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSetNoData", new DataTable()));
            LoadCompany();
            // Month and year are turned back into strings with CurrentCulture. The same conversion
            // feeds the Month and Year parameters below, so both receive identical text.
            LoadTimeToReport(null, month.ToString(CultureInfo.CurrentCulture), year.ToString(CultureInfo.CurrentCulture), Program.intBranchID);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[]{
                new ReportParameter("BranchName",Program.strBranch),
                new ReportParameter("BranchCode",Program.strBranchBHXH),
                new ReportParameter("BranchAddress",Program.strBranchAddress),
                new ReportParameter("SoTienBangChu",sotienBangChu),
                new ReportParameter("Year",year.ToString(CultureInfo.CurrentCulture)),
                new ReportParameter("Month",month.ToString(CultureInfo.CurrentCulture)),
                new ReportParameter("AccountNo",Program.strBranchBankAccount),
                new ReportParameter("BankName",Program.strBranchBankName)
            });
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Sick-leave benefit request. The same service call is made three times, with the fourth
        /// argument fixed at 1 and the fifth set to 7, 6 and 8. Each result is bound to its own
        /// data source name, so the three tables must stay paired with those names in that order.
        /// </summary>
        private void rptDeNghiTroCap_OmDau(int _month, int _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptDeNghiTroCap_OmDau.rdlc"));

            PensionerClient pensionerClient = Service.Pensioner();
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter rpBranchCode = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            // The empty table created here is replaced by the first service result and is never
            // bound.
            DataTable dt = new DataTable();


            dt = pensionerClient.Pensioner_DeNghiTroCap_OmDau(Program.intBranchID, _month, _year, 1, 7).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_OmDaiNgay", dt));

            dt = pensionerClient.Pensioner_DeNghiTroCap_OmDau(Program.intBranchID, _month, _year, 1, 6).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_OmNganNgay", dt));

            dt = pensionerClient.Pensioner_DeNghiTroCap_OmDau(Program.intBranchID, _month, _year, 1, 8).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_ConOm", dt));

            LoadCompany();
            LoadTimeToReport(null, _month.ToString(), _year.ToString(), Program.intBranchID);

            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpBranchName, rpBranchCode, rpBranchAddress });

            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Post-sickness benefit request built from a single service table. SetParameters runs
        /// before the data source is added. That order works because the definition is already
        /// loaded and data sources are only needed when RefreshReport renders.
        /// </summary>
        private void rptDeNghiTroCap_SauOmDau(int _month, int _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptDeNghiTroCap_SauOmDau.rdlc"));
            PensionerClient pensionerClient = Service.Pensioner();
            DataTable dt = new DataTable();
            dt = pensionerClient.Pensioner_DeNghiTroCap_SauOmDau(Program.intBranchID, _month, _year).Tables[0];
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter rpBranchCode = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpBranchName, rpBranchCode, rpBranchAddress });
            LoadCompany();
            LoadTimeToReport(null, _month.ToString(), _year.ToString(), Program.intBranchID);
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_SauOmDau", dt));
            this.reportViewer1.RefreshReport();
        }

        private void rptDeNghiTroCap_ThaiSan(int _month, int _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptDeNghiHuongTroCap.rdlc"));

            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Post-maternity benefit request. It follows the same pattern as the post-sickness report:
        /// one service table bound as BaoCao_SauThaiSan, plus the three branch identity parameters.
        /// </summary>
        private void rptDeNghiTroCap_SauThaiSan(int _month, int _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptDeNghiTroCap_SauThaiSan.rdlc"));

            PensionerClient pensionerClient = Service.Pensioner();
            DataTable dt = new DataTable();
            dt = pensionerClient.Pensioner_DeNghiTroCap_SauThaiSan(Program.intBranchID, _month, _year).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_SauThaiSan", dt));

            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter rpBranchCode = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpBranchName, rpBranchCode, rpBranchAddress });
            LoadCompany();
            LoadTimeToReport(null, _month.ToString(), _year.ToString(), Program.intBranchID);
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Benefit request after a work accident or occupational disease. The parameters are set
        /// before the single data table is fetched and bound, and rendering happens only at
        /// RefreshReport.
        /// </summary>
        private void rptDeNghiTroCap_SauTNLDBNN(int _month, int _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptDeNghiTroCap_SauTNLDBNN.rdlc"));

            PensionerClient pensionerClient = Service.Pensioner();
            DataTable dt = new DataTable();
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter rpBranchCode = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpBranchName, rpBranchCode, rpBranchAddress });
            dt = pensionerClient.Pensioner_DeNghiTroCap_SauTNLDBNN(Program.intBranchID, _month, _year).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_SauTNLDBNN", dt));


            LoadCompany();
            LoadTimeToReport(null, _month.ToString(), _year.ToString(), Program.intBranchID);

            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Back-payment report. The service call takes only month and year with no branch argument,
        /// but LoadTimeToReport still receives Program.intBranchID.
        /// </summary>
        private void rptBHXH_TruyDong(String _month, String _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_TruyDong.rdlc"));
            LaterInsuranceClient laterInsuranceClient = Service.LaterInsurance();
            DataTable dt = laterInsuranceClient.LaterInsurance_TruyDong(Convert.ToInt32(_month), Convert.ToInt32(_year)).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_LaterInsurance", dt));
            LoadCompany();
            LoadTimeToReport(null, _month, _year, Program.intBranchID);
            this.reportViewer1.RefreshReport();          
        }

        /// <summary>
        /// Uses the same LaterInsurance_TruyDong data and the same data source name as
        /// rptBHXH_TruyDong. Only the RDLC layout differs, so both reports show the same rows.
        /// </summary>
        private void rptBHXH_TruyLinhTienLuong(String _month, String _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_TruyLinhTienLuong.rdlc"));
            LaterInsuranceClient laterInsuranceClient = Service.LaterInsurance();
            DataTable dt = laterInsuranceClient.LaterInsurance_TruyDong(Convert.ToInt32(_month), Convert.ToInt32(_year)).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_LaterInsurance", dt));
            LoadCompany();
            LoadTimeToReport(null, _month, _year, Program.intBranchID);
            
            this.reportViewer1.RefreshReport();
        }

        #region Employee Report

        /// <summary>
        /// Employee standard report for one year. BranhID arrives as text and is parsed to an int.
        /// A value of 0 or below skips the Branch_GetInfo lookup and leaves BranchName empty.
        /// Employee_Standard and the BranchID parameter still receive that value: "0" is passed as
        /// 0 to the service and as "0" to the parameter.
        /// </summary>
        private void rptEmployee_Standard(String BranhID, String Year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptStandard.rdlc"));
            int year = Convert.ToInt32(Year);
            EmployeeClient employeeClient = Service.Employee();
            BranchClient branchClient = Service.Branch();
            int BranchID1 = Convert.ToInt32(BranhID);
            string BranchName = "";
            if (BranchID1 > 0)
            {
                BranchName = branchClient.Branch_GetInfo(BranchID1).Name;
            }
            ReportParameter rpYear = new ReportParameter("Year", Year);
            ReportParameter rpBranchName = new ReportParameter("BranchName", BranchName);
            // The raw string is passed through, not the parsed int. For example, " 5" parses as 5
            // for the service but reaches the report with its space.
            ReportParameter rpBranchID = new ReportParameter("BranchID", BranhID);
            DataTable dt = employeeClient.Employee_Standard(BranchID1, year).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_EmployeeStandard", dt));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpYear, rpBranchName, rpBranchID});
            LoadCompany();
            this.reportViewer1.RefreshReport();

        }
        #endregion

        #region NewForm02
        /// <summary>
        /// Form 02a, built from two services. Employee rows and salary summary rows for the same
        /// period, month, year and numeric branch ID are bound as BaoCao_Employee and
        /// BaoCao_TongHopMau02. The period is used only for fetching data and is not passed as a
        /// report parameter.
        /// </summary>
        private void rptBHXH_Mau02aTBH(String _period, String _month, String _year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau02aTBHNew.rdlc"));
            int period = Convert.ToInt32(_period);
            int month = Convert.ToInt32(_month);
            int year = Convert.ToInt32(_year);
            EmployeeClient employeeClient = Service.Employee();
            SalaryClient salaryClient = Service.Salary();
            DataTable dt = employeeClient.Employee_GetForForm02(period,month, year, Program.intBranchID).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Employee", dt));
            DataTable dtSalary = salaryClient.Salary_TongHopMau02(period, month, year, Program.intBranchID).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TongHopMau02", dtSalary));
            ReportParameter rpMonth = new ReportParameter("Month", _month);
            ReportParameter rpYear = new ReportParameter("Year", _year);
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            // Unlike the other insurance forms here, this BranchCode parameter comes from
            // Program.strBranchCode rather than the insurance code strBranchBHXH.
            ReportParameter rpBranchCode = new ReportParameter("BranchCode", Program.strBranchCode);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpMonth, rpYear, rpBranchName, rpBranchCode, rpBranchAddress});
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Variant of form 02a backed by the Detail service and keyed by the insurance code. It
        /// uses a different RDLC and binds the row data under BaoCao_Mau02 instead of
        /// BaoCao_Employee.
        /// </summary>
        private void rptBHXH_Mau02aTBH_New(String _period, String _month, String _year,String _IsAll)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau02aTBHNew_HSL.rdlc"));
            int period = Convert.ToInt32(_period);
            int month = Convert.ToInt32(_month);
            int year = Convert.ToInt32(_year);
            DetailClient detailClient = Service.Detail();
            DataTable dt = null;
            DataTable dtSalary = null;
            // Only the exact string "1" selects true. Any other value, including "true", " 1" or
            // null, falls to the false branch. Both queries always receive the same flag, so the
            // rows and the summary stay consistent.
            if(_IsAll == "1")
            {
                dt = detailClient.Detail_GetForForm02(period, month, year, Program.strBranchBHXH, true).Tables[0];
                dtSalary = detailClient.Detail_TongHopMau02(period, month, year, Program.strBranchBHXH, true).Tables[0];
            }
            else
            {
                dt = detailClient.Detail_GetForForm02(period, month, year, Program.strBranchBHXH, false).Tables[0];
                dtSalary = detailClient.Detail_TongHopMau02(period, month, year, Program.strBranchBHXH, false).Tables[0];
            }
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Mau02", dt));
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TongHopMau02", dtSalary));
            ReportParameter rpMonth = new ReportParameter("Month", _month);
            ReportParameter rpYear = new ReportParameter("Year", _year);
            ReportParameter rpBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter rpBranchCode = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter rpBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rpMonth, rpYear, rpBranchName, rpBranchCode, rpBranchAddress });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }
        #endregion
    }
}
