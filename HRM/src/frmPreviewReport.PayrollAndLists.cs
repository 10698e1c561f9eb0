/*
 * Fills the form's reportViewer1 with timekeeping, employee-list, payroll, salary and birthday
 * reports, plus helpers that add employee, family and award data. Most rpt methods follow the same
 * path: they load an embedded .rdlc definition through GetEmbeddedFile, fetch a DataSet from an
 * HRMServiceProxy client obtained through Service, and add its first table as a named
 * ReportDataSource. They then turn ids into display names for ReportParameters, call
 * SetParameters, and end with RefreshReport. The definition has to be loaded before SetParameters,
 * because parameter names are checked against the loaded report. The Load helpers add data sources
 * or parameters, or return a table, without loading or refreshing a report themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.Reporting.WinForms;
using System.Resources;
using System.Data.SqlClient;
using HRM.Utilities;
using System.ServiceModel.Configuration;
using System.ServiceModel;
using HRM;

namespace HRM
{
    public partial class frmPreviewReport : DockContent
    {
        /// <summary>
        /// Builds the timekeeping sheet for one month. The service filters rows by month, year,
        /// branch and department. The branch name is always looked up, while the department name
        /// stays empty unless DepartmentID is positive, so 0 prints a blank department heading. The
        /// data source name BaoCao_BangChamCong and the four parameter names must match those
        /// declared in rptMarkWork.rdlc, or SetParameters or rendering fails.
        /// </summary>
        private void rptBangChamCong(int BranchID, int DepartmentID, int _Month, int _Year)
        {
            // The definition is loaded first because SetParameters below checks parameter names
            // against this report.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptMarkWork.rdlc"));
            HRMServiceProxy.LeaveWorkClient lc = Service.LeaveWork();
            HRMServiceProxy.BranchClient bh = Service.Branch();
            HRMServiceProxy.DepartmentClient dp = Service.Department();
            DataTable _table = lc.LeaveWork_GetMarkWork(_Month, _Year, BranchID, DepartmentID).Tables[0];

            string _BranchName = "";
            string _DepartmentName = "";
            _BranchName = bh.Branch_GetInfo(BranchID).Name;
            // Only positive ids are looked up; 0 or a negative id keeps the empty name and makes
            // no Department_GetInfo call.
            if (DepartmentID > 0)
            {
                _DepartmentName = dp.Department_GetInfo(DepartmentID).Name;
            }

            ReportParameter M1 = new ReportParameter("Month", _Month.ToString());
            ReportParameter M2 = new ReportParameter("Year", _Year.ToString());
            ReportParameter M3 = new ReportParameter("BranchName", _BranchName);
            ReportParameter M4 = new ReportParameter("DepartmentName", _DepartmentName);

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_BangChamCong", _table));
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { M1, M2, M3, M4 });

            LoadCompany();
            // Refresh comes last so the render picks up the definition, data source and parameters
            // set above.
            reportViewer1.RefreshReport();
        }
        

        /// <summary>
        /// Same flow as rptBangChamCong, but with the total timekeeping query,
        /// rptMarkWorkTotal.rdlc and the BaoCao_TotalMarkWork data source. The report is refreshed
        /// straight after SetParameters, with no LoadCompany step.
        /// </summary>
        private void rptTongHopBangChamCong(int BranchID, int DepartmentID, int _Month, int _Year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptMarkWorkTotal.rdlc"));
            HRMServiceProxy.LeaveWorkClient lc = Service.LeaveWork();
            HRMServiceProxy.BranchClient bh = Service.Branch();
            HRMServiceProxy.DepartmentClient dp = Service.Department();
            DataTable _table = lc.LeaveWork_GetTotalMarkWork(_Month, _Year, BranchID, DepartmentID).Tables[0];

            string _BranchName = "";
            string _DepartmentName = "";
            _BranchName = bh.Branch_GetInfo(BranchID).Name;
            if (DepartmentID > 0)
            {
                _DepartmentName = dp.Department_GetInfo(DepartmentID).Name;
            }

            ReportParameter M1 = new ReportParameter("Month", _Month.ToString());
            ReportParameter M2 = new ReportParameter("Year", _Year.ToString());
            ReportParameter M3 = new ReportParameter("BranchName", _BranchName);
            ReportParameter M4 = new ReportParameter("DepartmentName", _DepartmentName);

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_TotalMarkWork", _table));
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { M1, M2, M3, M4 });
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Sets the five branch header parameters for an employee's branch. PositionDetail_GetInfo
        /// gives the employee's DepartmentID, Department_GetInfo maps that to a BranchID, and
        /// Branch_GetInfo supplies the name, representative, address and contact fields. No
        /// definition is loaded here, so a report declaring BranchName, RepName, RepPos,
        /// BranchAddress and BranchPhone must already be loaded.
        /// </summary>
        private void LoadBranch(int _EmployeeID)
        {
            HRMServiceProxy.BranchInfo bi = new HRMServiceProxy.BranchInfo();
            HRMServiceProxy.BranchClient bh = Service.Branch();
            HRMServiceProxy.DepartmentClient dp = Service.Department();
            HRMServiceProxy.PositionDetailClient pd = Service.PositionDetail();
            int _BranchID = 0, _DepartmentID = 0;
            // Two dependent hops, employee to department and then department to branch; each
            // lookup needs the id returned by the one before it.
            _DepartmentID = pd.PositionDetail_GetInfo(_EmployeeID).DepartmentID;
            _BranchID = dp.Department_GetInfo(_DepartmentID).BranchID;
            string _BranchName = "";
            string _RepName = "";
            string _RepPos = "";
            string _Address = "";
            string _Phone = "";

            bi = bh.Branch_GetInfo(_BranchID);
            _BranchName = bi.Name;
            _RepName = bi.RepName;
            _RepPos = bi.RepPos;
            _Address = bi.Address;
            // Phone and fax share one parameter: Phone "111" and Fax "222" give "111 - FAX: 222".
            // A null part is joined as empty text.
            _Phone = bi.Phone + " - FAX: " + bi.Fax;

            ReportParameter R1 = new ReportParameter("BranchName", _BranchName);
            ReportParameter R2 = new ReportParameter("RepName", _RepName);
            ReportParameter R3 = new ReportParameter("RepPos", _RepPos);
            ReportParameter R4 = new ReportParameter("BranchAddress", _Address);
            ReportParameter R5 = new ReportParameter("BranchPhone", _Phone);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { R1, R2, R3, R4, R5 });
        }

        /// <summary>
        /// Employee list filtered by branch, department, sex, grade, age range and month range.
        /// Numeric filters arrive as strings and go through Convert.ToInt32, which returns 0 for
        /// null and throws FormatException for empty or non-numeric text. There is no try/catch, so
        /// such errors reach the caller.
        /// </summary>
        private void rptEmployeeList(string BranchID, string DepartmentID, string Sex, string GradeID, string FromAge, string ToAge, string _Month, string _Year, string _ToMonth, string _ToYear)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptEmployeeList.rdlc"));
            HRMServiceProxy.EmployeeClient EmployeeInfo = Service.Employee();
            HRMServiceProxy.DepartmentClient dpi = Service.Department();
            HRMServiceProxy.BranchClient bri = Service.Branch();
            HRMServiceProxy.GradeClient gdi = Service.Grade();

            int _BranchID = Convert.ToInt32(BranchID);
            int _DepartmentID = Convert.ToInt32(DepartmentID);
            int _GradeID = Convert.ToInt32(GradeID);

            int _FromAge = Convert.ToInt32(FromAge);
            int _ToAge = Convert.ToInt32(ToAge);

            int intMonth = Convert.ToInt32(_Month);
            int intYear = Convert.ToInt32(_Year);
            int intToMonth = Convert.ToInt32(_ToMonth);
            int intToYear = Convert.ToInt32(_ToYear);
            string ChuoiTime = "";
            // The period heading is built from the raw strings, so it shows exactly what the
            // caller passed. For example, months "3" and "6" appear as "Từ tháng 3 năm … đến tháng
            // 6 năm …".
            ChuoiTime = "Từ tháng " + _Month + " năm " + _Year + " đến tháng " + _ToMonth + " năm " + _ToYear;
            DataTable _table = EmployeeInfo.Employee_GetListForReport(_BranchID, _DepartmentID, Sex, _GradeID, _FromAge, _ToAge, intMonth, intYear, intToMonth, intToYear).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Employee", _table));
            
            string Vungmien = "";
            string Chinhanh = "";
            string Phongban = "";
            string _Sex = "";
            string _GradeName = "";

            // Branch id 0 is shown as the all label instead of calling Branch_GetInfo.
            if (_BranchID == 0)
            {
                Vungmien = "(Tất cả)";
            }
            else
            {
                Vungmien = bri.Branch_GetInfo(_BranchID).Name;
            }

            // Department id 0 sets both the department and outlet headings to the all label.
            if (_DepartmentID == 0)
            {
                Phongban = "(Tất cả)";
                Chinhanh = "(Tất cả)";
            }
            else
            {
                // A department with a positive MasterID is treated as a child: the parent's name
                // goes to Department_Name and the selected department's name to Outlet. For
                // example, id 12 with MasterID 4 prints department 4 as the department and 12 as
                // the outlet. With MasterID 0, the selected department becomes Department_Name and
                // Outlet falls back to the all label.
                int MasterID = dpi.Department_GetInfo(_DepartmentID).MasterID;
                if (MasterID > 0)
                {
                    Phongban = dpi.Department_GetInfo(MasterID).Name;
                    Chinhanh = dpi.Department_GetInfo(_DepartmentID).Name;
                }
                else
                {
                    Phongban = dpi.Department_GetInfo(_DepartmentID).Name;
                    Chinhanh = "(Tất cả)";
                }
            }

            // Sex is compared as case-sensitive text. "" gives "All", exactly "true" gives "Nam",
            // and every other value, including "True" or "false", gives "Nữ". The raw Sex string
            // is also what the service received above.
            if (Sex == "")
            {
                _Sex = "All";
            }
            else if (Sex == "true")
            {
                _Sex = "Nam";
            }
            else
            {
                _Sex = "Nữ";
            }

            // Grade id 0 uses the all label; otherwise Grade_GetInfo supplies the name.
            if (_GradeID == 0)
            {
                _GradeName = "(Tất cả)";
            }
            else
            {
                _GradeName = gdi.Grade_GetInfo(_GradeID).Name;
            }
            ReportParameter p1 = new ReportParameter("Department_Name", Phongban);
            ReportParameter p2 = new ReportParameter("Outlet", Chinhanh);
            ReportParameter p3 = new ReportParameter("Sex", _Sex);
            // The age parameters take the original strings as passed, not the parsed ints.
            ReportParameter p4 = new ReportParameter("From_Age", FromAge);
            ReportParameter p5 = new ReportParameter("To_Age", ToAge);
            ReportParameter p6 = new ReportParameter("Grade", _GradeName);
            ReportParameter p7 = new ReportParameter("Branch_Name", Vungmien);
            ReportParameter p8 = new ReportParameter("ParaTime", ChuoiTime);

            // All eight names must be declared in rptEmployeeList.rdlc, because SetParameters
            // throws for a name the report does not define.
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2, p3, p4, p5, p6, p7, p8 });
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Lists employees from Employee_GetDangVien for a branch and department. _DangVien == 1
        /// selects rptDSDangVien.rdlc and any other value selects rptDSQuanNhanPhucVien.rdlc. The
        /// same flag is also passed to the service.
        /// </summary>
        private void rptDSDangVien(string BranchID, string DepartmentID, int _DangVien)
        {
            if (_DangVien == 1)
            {
                reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptDSDangVien.rdlc"));
            }
            else
            {
                reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptDSQuanNhanPhucVien.rdlc"));
            }

            
            HRMServiceProxy.EmployeeClient EmployeeInfo = Service.Employee();
            HRMServiceProxy.DepartmentClient dpi = Service.Department();
            HRMServiceProxy.BranchClient bri = Service.Branch();
            HRMServiceProxy.GradeClient gdi = Service.Grade();

            int _BranchID = Convert.ToInt32(BranchID);
            int _DepartmentID = Convert.ToInt32(DepartmentID);

            DataTable _table = EmployeeInfo.Employee_GetDangVien(_BranchID, _DepartmentID, _DangVien).Tables[0];
            // Both layouts read their rows under the same data source name, BaoCao_Employee.
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Employee", _table));

            string Vungmien = "";
            string Chinhanh = "";
            string Phongban = "";
            if (_BranchID == 0)
            {
                Vungmien = "(Tất cả)";
            }
            else
            {
                Vungmien = bri.Branch_GetInfo(_BranchID).Name;
            }

            if (_DepartmentID == 0)
            {
                Phongban = "(Tất cả)";
                Chinhanh = "(Tất cả)";
            }
            else
            {
                // Same parent/child split as rptEmployeeList: a positive MasterID moves the
                // parent's name to Department_Name and the selected department to Outlet.
                int MasterID = dpi.Department_GetInfo(_DepartmentID).MasterID;
                if (MasterID > 0)
                {
                    Phongban = dpi.Department_GetInfo(MasterID).Name;
                    Chinhanh = dpi.Department_GetInfo(_DepartmentID).Name;
                }
                else
                {
                    Phongban = dpi.Department_GetInfo(_DepartmentID).Name;
                    Chinhanh = "(Tất cả)";
                }
            }

            
            ReportParameter p1 = new ReportParameter("Department_Name", Phongban);
            ReportParameter p2 = new ReportParameter("Outlet", Chinhanh);
            ReportParameter p7 = new ReportParameter("Branch_Name", Vungmien);

            // Only three parameters are set, so both layouts must declare Department_Name, Outlet
            // and Branch_Name.
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2, p7 });
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Bank-transfer payroll for a month. It fetches the payroll rows, adds a FullName column
        /// computed from FName for every row, and sums NetPay. The total is printed in words as
        /// TotalString beside SMonth and SYear. Any exception from parsing, the service, the
        /// conversion or the viewer is caught and shown in full in a MessageBox instead of
        /// propagating.
        /// </summary>
        private void rptPayrollSendToBank(string Month, string Year)
        {
            try
            {
                reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptPayrollDetailSendToBank.rdlc"));
                HRMServiceProxy.SalaryClient cf = Service.Salary();
                int _Month = Convert.ToInt32(Month);
                int _Year = Convert.ToInt32(Year);

                // SMonth and SYear carry the raw strings passed in, not the parsed numbers.
                ReportParameter RM = new ReportParameter("SMonth", Month);
                ReportParameter RY = new ReportParameter("SYear", Year);

                ReportParameter TS;
                DataTable table = new DataTable();
                NumberToWordsConvertor con = new NumberToWordsConvertor();
                decimal _Total = 0;
                table = cf.Salary_PayrollDetailReportSendToBank(_Month, _Year).Tables[0];
                // FullName is added to the returned table before the loop, so each row holds
                // DBNull in that column until the loop fills it.
                DataColumn dc = null;
                dc = new DataColumn("FullName", typeof(String));
                table.Columns.Add(dc);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // FName is read through ToString, so a DBNull name reaches GetEnglishString as
                    // empty text.
                    table.Rows[i]["FullName"] = UISetting.GetEnglishString(table.Rows[i]["FName"].ToString());
                    // Convert.ToDecimal throws InvalidCastException on a DBNull NetPay, which ends
                    // the whole report in the catch below.
                    _Total += Convert.ToDecimal(table.Rows[i]["NetPay"]);
                }
                // Convert.ToInt32 on a decimal rounds to the nearest whole number with ties to
                // even, so 1500.5 becomes 1500 and 1501.5 becomes 1502. It throws
                // OverflowException above Int32.MaxValue. Only the rounded integer total is
                // spelled out.
                string s1 = con.NumberToWords(Convert.ToInt32(_Total));
                string s2 = s1.Substring(0, 1);
                // Uppercases just the first character of the words, so "abc def" becomes "Abc
                // def". Substring(0, 1) needs at least one character in the converter's output.
                s1 = s2.ToUpper() + s1.Remove(0, 1);
                TS = new ReportParameter("TotalString", s1);
                reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_PayrollDetailReport", table));
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { RM, RY, TS });

                LoadCompany();
                reportViewer1.RefreshReport();

                cf.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Company-wide payroll summary for a month. It uses the same steps as rptPayrollSendToBank
        /// with Salary_PayrollDetailReportAll and rptPayrollDetailAll.rdlc, but adds no FullName
        /// column. NetPay is summed and the rounded total is spelled out as TotalString.
        /// </summary>
        private void rptPayrollSummary(string Month, string Year)
        {
            try
            {
                reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptPayrollDetailAll.rdlc"));
                HRMServiceProxy.SalaryClient cf = Service.Salary();
                int _Month = Convert.ToInt32(Month);
                int _Year = Convert.ToInt32(Year);

                ReportParameter RM = new ReportParameter("SMonth", Month);
                ReportParameter RY = new ReportParameter("SYear", Year);

                ReportParameter TS;
                DataTable table = new DataTable();
                NumberToWordsConvertor con = new NumberToWordsConvertor();
                decimal _Total = 0;
                table = cf.Salary_PayrollDetailReportAll(_Month, _Year).Tables[0];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // A DBNull NetPay throws InvalidCastException here and is reported through the
                    // catch.
                    _Total += Convert.ToDecimal(table.Rows[i]["NetPay"]);
                }
                // Same rounding as the bank report: the decimal total is rounded to an Int32
                // before conversion to words, and a total beyond Int32.MaxValue throws
                // OverflowException.
                string s1 = con.NumberToWords(Convert.ToInt32(_Total));
                string s2 = s1.Substring(0, 1);
                s1 = s2.ToUpper() + s1.Remove(0, 1);
                TS = new ReportParameter("TotalString", s1);
                reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_PayrollDetailReport", table));
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { RM, RY, TS });

                LoadCompany();
                reportViewer1.RefreshReport();

                cf.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Payroll detail for one department and month. Only TotalString is passed as a parameter,
        /// unlike the summary and bank reports, which also pass SMonth and SYear.
        /// </summary>
        private void rptPayrollDetail(string DepartmentID, string Month, string Year)
        {
            try
            {
                reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptPayrollDetail.rdlc"));
                HRMServiceProxy.SalaryClient cf = Service.Salary();
                int _DepartmentID = Convert.ToInt32(DepartmentID);
                int _Month = Convert.ToInt32(Month);
                int _Year = Convert.ToInt32(Year);
                DataTable table = new DataTable();
                NumberToWordsConvertor con = new NumberToWordsConvertor();
                decimal _Total = 0;
                // The department filter is the parsed DepartmentID. A null string becomes 0, while
                // empty text throws FormatException and is shown by the catch.
                table = cf.Salary_PayrollDetailReport(_DepartmentID, _Month, _Year).Tables[0];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    _Total += Convert.ToDecimal(table.Rows[i]["NetPay"]);
                }
                // The total is rounded to Int32 exactly as in the other payroll reports before it
                // is spelled out and capitalised.
                string s1 = con.NumberToWords(Convert.ToInt32(_Total));
                string s2 = s1.Substring(0, 1);
                s1 = s2.ToUpper() + s1.Remove(0, 1);
                ReportParameter TS = new ReportParameter("TotalString", s1);

                reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_PayrollDetailReport", table));
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { TS });

                LoadCompany();
                reportViewer1.RefreshReport();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Pay slips for a department and month. The rows get a FullName column filled from FName,
        /// as in the bank report, and go to BaoCao_PaySlip. No parameters are set and LoadCompany
        /// is not called, so the layout draws only on this data source.
        /// </summary>
        private void rptPaySlip(string DepartmentID, string Month, string Year)
        {
            try
            {
                reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptPaySlip.rdlc"));
                HRMServiceProxy.SalaryClient cf = Service.Salary();
                int _DepartmentID = Convert.ToInt32(DepartmentID);
                int _Month = Convert.ToInt32(Month);
                int _Year = Convert.ToInt32(Year);
                DataTable table = new DataTable();
                table = cf.Salary_PaySlip(_DepartmentID, _Month, _Year).Tables[0];
                DataColumn dc = null;
                dc = new DataColumn("FullName", typeof(String));
                table.Columns.Add(dc);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    table.Rows[i]["FullName"] = UISetting.GetEnglishString(table.Rows[i]["FName"].ToString());
                }
                reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_PaySlip", table));

                reportViewer1.RefreshReport();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Salary table for a branch, department and month. Parameters are set before the data
        /// source is added; both are in place before RefreshReport, so their relative order does
        /// not affect the render. Branch and department id 0 each map to the all label instead of a
        /// service lookup.
        /// </summary>
        private void rptSalaryTable(string BranchID, string DepartmentID, string Month, string Year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptSalaryTable.rdlc"));
            HRMServiceProxy.SalaryClient cf = Service.Salary();
            int _BranchID = Convert.ToInt32(BranchID);
            int _DepartmentID = Convert.ToInt32(DepartmentID);
            int _Month = Convert.ToInt32(Month);
            int _Year = Convert.ToInt32(Year);
            ReportParameter p1, p2, p3, p4;
            // ChuoiTime is reused for the branch name and then overwritten with the department
            // name. p1 has already taken the branch text, so the reassignment does not change it.
            string ChuoiTime = "";
            HRMServiceProxy.BranchClient bhcl = Service.Branch();
            if (_BranchID == 0)
            {
                ChuoiTime = "(Tất cả)";
            }
            else
            {
                ChuoiTime = bhcl.Branch_GetInfo(_BranchID).Name;
            }
            p1 = new ReportParameter("Branch_Name", ChuoiTime);
            HRMServiceProxy.DepartmentClient dpcl = Service.Department();
            if (_DepartmentID == 0)
            {
                ChuoiTime = "(Tất cả)";
            }
            else
            {
                ChuoiTime = dpcl.Department_GetInfo(_DepartmentID).Name;
            }
            p2 = new ReportParameter("Department_Name", ChuoiTime);
            p3 = new ReportParameter("Month", Month);
            p4 = new ReportParameter("Year", Year);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2, p3, p4 });

            // Salary_Report receives the same parsed ids, so an id of 0 goes to the service as
            // well as selecting the all label.
            DataTable table = cf.Salary_Report(_BranchID, _DepartmentID, _Month, _Year).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Salary", table));

            LoadCompany();
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Birthday list for a month, branch and department. It uses the literal "All" for id 0
        /// instead of the label used by the other lists. It applies the same MasterID parent/child
        /// split to fill Department_Name and Outlet.
        /// </summary>
        private void rptBirthDayList(string Month, string branchID, string DepartmentID)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBirthDayList.rdlc"));
            HRMServiceProxy.EmployeeClient ec = Service.Employee();
            int _Month = Convert.ToInt32(Month);
            int _DepartmentID = Convert.ToInt32(DepartmentID);
            int _BranchID = Convert.ToInt32(branchID);

            DataTable table = ec.Employee_BirthDayForReport(_Month, _BranchID, _DepartmentID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Employee", table));
            ReportParameter p1, p2, p3, p4;
            string ChuoiTime = "";
            string Chinhanh = "";
            HRMServiceProxy.BranchClient bhcl = Service.Branch();
            if (_BranchID == 0)
            {
                ChuoiTime = "All";
            }
            else
            {
                ChuoiTime = bhcl.Branch_GetInfo(_BranchID).Name;
            }
            p1 = new ReportParameter("Branch_Name", ChuoiTime);
            p2 = new ReportParameter("Month", Month);
            HRMServiceProxy.DepartmentClient dpcl = Service.Department();
            // ChuoiTime switches from the branch heading to the department heading; p1 has already
            // captured the branch text.
            if (_DepartmentID == 0)
            {
                ChuoiTime = "All";
                Chinhanh = "All";
            }
            else
            {
                // A positive MasterID sends the parent's name to Department_Name and the selected
                // department to Outlet; otherwise Outlet is "All".
                int MasterID = dpcl.Department_GetInfo(_DepartmentID).MasterID;
                if (MasterID > 0)
                {
                    ChuoiTime = dpcl.Department_GetInfo(MasterID).Name;
                    Chinhanh = dpcl.Department_GetInfo(_DepartmentID).Name;
                }
                else
                {
                    ChuoiTime = dpcl.Department_GetInfo(_DepartmentID).Name;
                    Chinhanh = "All";
                }
            }
            p3 = new ReportParameter("Department_Name", ChuoiTime);
            p4 = new ReportParameter("Outlet", Chinhanh);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2,p3, p4 });

            LoadCompany();
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Wraps the viewer's current Messages in a CustomReportViewerMessages stored in the
        /// customMessages field. It then replaces the toolbar, menu, search, paging, zoom and
        /// prompt texts with fixed strings, mostly in Vietnamese. customizeReportViewer is called
        /// only after every text has been assigned.
        /// </summary>
        private void customizeMessages()
        {
            customMessages = new CustomReportViewerMessages(reportViewer1.Messages);
            customMessages.FindButtonText = "Tìm kiếm";
            customMessages.FindButtonToolTip = "Tìm kiếm";
            customMessages.FindNextButtonText = "Tìm kiếm thêm";
            customMessages.FindNextButtonToolTip = "Tìm kiếm thêm";
            customMessages.SearchTextBoxToolTip = "Gõ từ khoá vào đây";
            customMessages.TextNotFound = "Không tìm thấy";
            customMessages.NoMoreMatches = "Không tìm thấy kết quả";
            customMessages.BackButtonToolTip = "Trở lại";
            customMessages.BackMenuItemText = "Trở lại";
            customMessages.DocumentMapButtonToolTip = "DocumentMap";
            customMessages.DocumentMapMenuItemText = "DocumentMap";
            customMessages.ExportButtonToolTip = "Xuất dữ liệu";
            customMessages.ExportMenuItemText = "Xuất dữ liệu";
            customMessages.FalseValueText = "Sai";
            customMessages.FirstPageButtonToolTip = "Trang đầu";
            customMessages.LastPageButtonToolTip = "Trang cuối";
            customMessages.NextPageButtonToolTip = "Trang tiếp theo";
            // PageOf replaces the word placed between the current page number and the page count
            // with a slash.
            customMessages.PageOf = "/";
            customMessages.PageSetupButtonToolTip = "Đặt khổ giấy";
            customMessages.PageSetupMenuItemText = "Đặt khổ giấy";
            customMessages.ParameterAreaButtonToolTip = "Parameter";
            customMessages.PasswordPrompt = "Password";
            customMessages.PreviousPageButtonToolTip = "Trang trước";
            customMessages.PrintButtonToolTip = "In báo cáo";
            customMessages.PrintLayoutButtonToolTip = "Layout";
            customMessages.PrintLayoutMenuItemText = "Layout";
            customMessages.PrintMenuItemText = "In báo cáo";
            customMessages.ProgressText = "Đang nạp dữ liệu";
            customMessages.RefreshButtonToolTip = "Nạp lại báo cáo";
            customMessages.RefreshMenuItemText = "Nạp lại báo cáo";
            customMessages.SelectAll = "Select All";
            customMessages.SelectAValue = "Select";
            customMessages.StopButtonToolTip = "Dừng lại";
            customMessages.StopMenuItemText = "Dừng lại";
            customMessages.TotalPagesToolTip = "Tổng số trang";
            customMessages.TrueValueText = "Đúng";
            customMessages.UserNamePrompt = "UserName";
            customMessages.ViewReportButtonText = "Xem báo cáo";
            customMessages.ViewReportButtonToolTip = "Xem báo cáo";
            customMessages.ZoomControlToolTip = "Zoom";
            customMessages.ZoomMenuItemText = "Zoom";
            customMessages.ZoomToPageWidth = "Xem theo độ rộng trang";
            customMessages.ZoomToWholePage = "Xem toàn bộ trang";
            customizeReportViewer();
        }
        /// <summary>
        /// Adds one employee's record as BaoCao_Employee. Active employees are left-outer-joined to
        /// active labour contracts, so an employee without an active contract still yields a row
        /// with empty contract columns. The id is an int, so only its decimal digits and a possible
        /// minus sign enter the SQL text.
        /// </summary>
        private void LoadEmployeeInfo(int EmployeeID)
        {
            string Sql = "";
            Sql = Sql + " SELECT * FROM (SELECT\t* FROM vw_HRM_EmployeeActive) AS tmp1 LEFT OUTER JOIN ";
            Sql = Sql + " vw_HRM_LabourContract_Active ON tmp1.Employee_ID = vw_HRM_LabourContract_Active.LC_EmployeeID";
            Sql = Sql + " WHERE Employee_ID = " + EmployeeID.ToString();
            
            HRMServiceProxy.MainServiceClient LgCom = Service.MainService();
            // Only the first table of the returned DataSet is used, and the client is closed after
            // the table is added.
            DataTable LawCpTable = LgCom.Query(Sql).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Employee", LawCpTable));
            LgCom.Close();
        }

        /// <summary>
        /// Runs the same query for several ids but returns the table instead of adding a data
        /// source, so the caller chooses the data source name. The comma-separated ids pass through
        /// ToSafeIdList before they are placed inside IN (...).
        /// </summary>
        private DataTable LoadEmployeeInfo(string strEmployeeIDs)
        {
            string Sql = "";
            Sql = Sql + " SELECT * FROM (SELECT\t* FROM vw_HRM_EmployeeActive) AS tmp1 LEFT OUTER JOIN ";
            Sql = Sql + " vw_HRM_LabourContract_Active ON tmp1.Employee_ID = vw_HRM_LabourContract_Active.LC_EmployeeID";
            Sql = Sql + " WHERE Employee_ID IN (" + ToSafeIdList(strEmployeeIDs) + ")";

            HRMServiceProxy.MainServiceClient LgCom = Service.MainService();
            DataTable LawCpTable = LgCom.Query(Sql).Tables[0];
            LgCom.Close();
            return LawCpTable;
        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only the parts that int.TryParse accepts,
        /// writing each back out with int.ToString. For example, " 3, x,05,7 " yields "3,5,7":
        /// spaces are trimmed, "x" is dropped and "05" becomes "5". A null input is treated as
        /// empty text, and duplicates are kept.
        /// </summary>
        private static string ToSafeIdList(string ids)
        {
            List<string> list = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                {
                    list.Add(id.ToString());
                }
            }
            return string.Join(",", list);
        }

        /// <summary>
        /// Adds every row from Employee_GetAll as BaoCao_Employee, then closes the client.
        /// </summary>
        private void LoadEmployeeAll()
        {
            HRMServiceProxy.EmployeeClient ecl = Service.Employee();
            DataTable table = ecl.Employee_GetAll().Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Employee", table));
            ecl.Close();
        }

        /// <summary>
        /// Adds two data sources for one employee from two service calls: Family_GetWithEmployee as
        /// BaoCao_Family and Family_GetWithEmployee1 as BaoCao_Family1. The loaded report has to
        /// declare both names.
        /// </summary>
        private void LoadEmployeeFamily(int EmployeeID)
        {
            HRMServiceProxy.FamilyClient fcl = Service.Family();
            DataTable table = fcl.Family_GetWithEmployee(EmployeeID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Family", table));
            DataTable tb = fcl.Family_GetWithEmployee1(EmployeeID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Family1", tb));
        }

        /// <summary>
        /// Adds the employee's award rows of type 'KT' as BaoCao_Award. The inner join keeps only
        /// awards whose Award_EmployeeID matches an employee row.
        /// </summary>
        private void LoadEmployeeAwardKT(int EmployeeID)
        {
            HRMServiceProxy.MainServiceClient LgCom = Service.MainService();

            string Sql = ("SELECT AWARD_ID,AWARD_DATE,Award_Type,Award_Detail,AWARD_EMPLOYEEID,AWARD_TYPECONTENT FROM HRM_EMPLOYEE INNER JOIN  HRM_Award ON HRM_Award.Award_EmployeeID = HRM_EMPLOYEE.Employee_ID WHERE Award_Type ='KT' and Employee_ID = " + EmployeeID.ToString());
            DataTable LawCpTable = LgCom.Query(Sql).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Award", LawCpTable));
            LgCom.Close();
        }

        /// <summary>
        /// Same as LoadEmployeeAwardKT, but filters on Award_Type 'KL' and registers the rows under
        /// BaoCao_AwardKL so the two sets stay apart in the report. It selects the same columns in
        /// a different order.
        /// </summary>
        private void LoadEmployeeAwardKL(int EmployeeID)
        {
            HRMServiceProxy.MainServiceClient LgCom = Service.MainService();
            string Sql = ("SELECT AWARD_ID,AWARD_DATE,Award_Type,AWARD_EMPLOYEEID,AWARD_TYPECONTENT,Award_Detail FROM HRM_EMPLOYEE  INNER JOIN  HRM_Award ON HRM_Award.Award_EmployeeID = HRM_EMPLOYEE.Employee_ID WHERE Award_Type ='KL' and Employee_ID = " + EmployeeID.ToString());
            DataTable LawCpTable = LgCom.Query(Sql).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_AwardKL", LawCpTable));
            LgCom.Close();
        }
    }
}
