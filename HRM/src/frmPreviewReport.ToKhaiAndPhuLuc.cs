/*
 * Builds social-insurance declaration and appendix reports, plus employee background and branch
 * list reports, in the form's ReportViewer. Each rpt* method loads an embedded RDLC definition,
 * fetches data through service clients or a controller, sets parameters and data sources, and then
 * calls RefreshReport. Reports with subreports attach a SubreportProcessing handler that fills
 * each subreport instance as it renders. The 01B handler reads the table kept in dtHSMLTheoKyPS
 * one row at a time, using the CounterA02TS field as a cursor, so both must be set before the
 * refresh. The AddDataToTable helpers copy service tables into typed tables, and the 02C-TS
 * helpers also total contribution months into a "years and months" text.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HRM.Utilities;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;
using Microsoft.Reporting.WinForms;

#endregion

namespace HRM
{
    public partial class frmPreviewReport : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Report
        #region Mẫu 01B_BS
        /// <summary>
        /// Sets up the 01B declaration: a main report with one row per employee, and a subreport
        /// whose salary and factor values come row by row from dtSource.
        /// </summary>
        private void rptBHXH_ToKhai_maumoi(DataTable dtSource, string rpType, string _employeeID, string _FromDate, string _ToDate, string _SoBHXH)
        {
            // Resets the shared cursor so the first subreport instance in this rendering reads row
            // 0 of dtSource. Without the reset, a later preview would keep counting from where the
            // earlier one stopped.
            CounterA02TS = 0;
            dtHSMLTheoKyPS = dtSource;
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_ToKhai_maumoi.rdlc"));
            // The name given here must match the subreport reference inside the main RDLC, or that
            // subreport cannot be resolved.
            reportViewer1.LocalReport.LoadSubreportDefinition("rptBHXH_ToKhai_maumoi_subnew", GetEmbeddedFile("rptBHXH_ToKhai_maumoi_subnew.rdlc"));
            DateTime dtFromDate = UISetting.GetDate(_FromDate);
            DateTime dtToDate = UISetting.GetDate(_ToDate);

            PremiumClient premiumServiceClient = Service.Premium();
            EmployeeClient employeeServiceClient = Service.Employee();
            BranchClient brnachClient = Service.Branch();
            // Looks up the branch by Program.intBranchID, not by the branch code used by the other
            // reports. It supplies the three officer and representative parameters.
            BranchInfo branchInfo = brnachClient.Branch_GetInfo(Program.intBranchID);
            ReportParameter InsuranceLevel = new ReportParameter("InsuranceLevel", HRM.Program.strInsuranceLevel);
            ReportParameter InsurancePlace = new ReportParameter("InsurancePlace", HRM.Program.strInsurancePlace);
            ReportParameter BranchName = new ReportParameter("BranchName", HRM.Program.strBranch);
            ReportParameter BranchAddress = new ReportParameter("BranchAddress", HRM.Program.strBranchAddress);
            ReportParameter Branch_BHXHOfficers = new ReportParameter("Branch_BHXHOfficers", branchInfo.Branch_BHXHOfficers);
            ReportParameter Branch_RepName = new ReportParameter("Branch_RepName", branchInfo.RepName);
            ReportParameter Branch_BHXHBossofDistrict = new ReportParameter("Branch_BHXHBossofDistrict", branchInfo.Branch_BHXHBossofDistrict);
            ReportParameter SoBHXH = new ReportParameter("SoBHXH", _SoBHXH);
            // SetParameters runs after LoadReportDefinition because each name is checked against
            // the loaded definition. A name the RDLC does not declare makes the call throw.
            reportViewer1.LocalReport.SetParameters(new[] { InsurancePlace, BranchName, BranchAddress, InsuranceLevel, Branch_BHXHOfficers, Branch_RepName, Branch_BHXHBossofDistrict, SoBHXH });

            // Main dataset: the employee rows that drive one subreport instance each.
            DataTable dt = LoadEmployeeInfo(_employeeID);
            ReportDataSource ds = new ReportDataSource("BaoCao_Employee", dt);
            reportViewer1.LocalReport.DataSources.Add(ds);
            // The handler runs during the rendering started by RefreshReport, once per subreport
            // instance.
            reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(rptBHXH_ToKhai_maumoi_sub);
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Fills one 01B subreport instance with a one-row table taken from dtHSMLTheoKyPS at the
        /// CounterA02TS position, then advances the counter. Rows are matched to instances by order
        /// alone, so dtSource must list the rows in the same order as the employees in the main
        /// report. With 3 rows and 3 instances, the instances read rows 0, 1 and 2. A fourth
        /// instance would index past the end and throw.
        /// </summary>
        private void rptBHXH_ToKhai_maumoi_sub(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {
            reportViewer1.LocalReport.Refresh();
            // Reads the first value of the Premium_EmployeeID parameter that the main report
            // passes to this subreport instance.
            string strEmployeeID = e.Parameters["Premium_EmployeeID"].Values[0].ToString();
            DataTable dt = new DataTable();
            // These columns are added without a type, so they are string columns. Their names are
            // the fields the subreport dataset expects.
            dt.Columns.Add("Premium_EmployeeID");
            dt.Columns.Add("Premium_Salary");
            dt.Columns.Add("Premium_BasicFactor");
            dt.Columns.Add("Premium_PositionFactor");
            dt.Columns.Add("Premium_OverSeniorityFactor");
            dt.Columns.Add("Premium_SeniorityFactor");
            dt.Columns.Add("Premium_AreaFactor");

            string sql = "Employee_ID = " + strEmployeeID;
            int i = 0;
            DataRow dr = dt.NewRow();
            // Each value is copied only when the source table has that column. A missing column
            // leaves the field DBNull, so source tables without some factor columns still render.
            if (dtHSMLTheoKyPS.Columns.Contains("Detail_NewAmount"))
            {
                dr["Premium_Salary"] = dtHSMLTheoKyPS.Rows[CounterA02TS]["Detail_NewAmount"];
            }
            if (dtHSMLTheoKyPS.Columns.Contains("Detail_NewBasicFactor"))
            {
                dr["Premium_BasicFactor"] = dtHSMLTheoKyPS.Rows[CounterA02TS]["Detail_NewBasicFactor"];
            }
            if (dtHSMLTheoKyPS.Columns.Contains("Detail_NewPositionFactor"))
            {
                dr["Premium_PositionFactor"] = dtHSMLTheoKyPS.Rows[CounterA02TS]["Detail_NewPositionFactor"];
            }
            if (dtHSMLTheoKyPS.Columns.Contains("Detail_NewOverFactor"))
            {
                dr["Premium_OverSeniorityFactor"] = dtHSMLTheoKyPS.Rows[CounterA02TS]["Detail_NewOverFactor"];
            }
            if (dtHSMLTheoKyPS.Columns.Contains("Detail_NewJobFactor"))
            {
                dr["Premium_SeniorityFactor"] = dtHSMLTheoKyPS.Rows[CounterA02TS]["Detail_NewJobFactor"];
            }
            if (dtHSMLTheoKyPS.Columns.Contains("Detail_NewAreaFactor"))
            {
                dr["Premium_AreaFactor"] = dtHSMLTheoKyPS.Rows[CounterA02TS]["Detail_NewAreaFactor"];
            }
            dt.Rows.Add(dr);
            i++;
            // Advances the shared cursor so the next subreport instance takes the next source row.
            CounterA02TS++;
            // The dataset name must match the one declared in the subreport RDLC.
            e.DataSources.Add(new ReportDataSource("BaoCao_MauToKhaiMoi", dt));
        }
        #endregion     
        #region Mẫu 02C-TS
        /// <summary>
        /// Copies an insurance-history table into a typed table and builds SoThangBHXH as "tháng M
        /// năm YYYY là : X năm Y tháng". M and YYYY come from the last row's ToDate, and X and Y
        /// come from the counted months. Rows whose job is "Không tham gia" and rows with type code
        /// OF add nothing. TS rows count only the time from 1 Nov 1998 on. Every other row adds its
        /// Premium_MonthNo. Every input row is copied to the output whether or not it counted.
        /// </summary>
        private DataTable AddDataToTable_mau07(DataTable dt, ref string SoThangBHXH)
        {
            // Typed columns make the report see real dates and decimals. A source value that
            // cannot be converted to the column type throws when it is assigned. Premium_WorkUnit
            // is never filled, so it stays DBNull.
            DataTable dtToday = new DataTable();

            DataColumn col = new DataColumn();
            col.DataType = System.Type.GetType("System.DateTime");
            col.ColumnName = "Premium_FromDate";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.DateTime");
            col.ColumnName = "Premium_ToDate";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_WorkUnit";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_WorkName";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_Job";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_Salary";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_BasicFactor";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_PositionFactor";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_OverSeniorityFactor";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_SeniorityFactor";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_AreaFactor";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_Description";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_Rate";
            dtToday.Columns.Add(col);

            DateTime FromDate = DateTime.MinValue;
            DateTime ToDate = DateTime.MinValue;
            System.DateTime dt1998 = Convert.ToDateTime("01/01/2009");
            // Prefix of the summary text. The month, year and total are appended to it below.
            SoThangBHXH = "tháng ";
            DataRow dr;
            int countQTBHXH = 0;
            int countRow = 0;
            foreach (DataRow row in dt.Rows)
            {
                FromDate = Convert.ToDateTime(row["Premium_FromDate"]);
                ToDate = Convert.ToDateTime(row["Premium_ToDate"]);
                // Only the last row sets the month and year. An empty table leaves just the
                // prefix, and the total then reads "0 năm 0 tháng".
                if (countRow == dt.Rows.Count - 1)
                {
                    SoThangBHXH += ToDate.Month.ToString() + " năm " + ToDate.Year.ToString();
                }

                // Trim lets padded job text still match the "not participating" marker.
                if (row["Premium_Job"].ToString().Trim() == "Không tham gia")
                {
                    countQTBHXH += 0;
                }
                else
                {
                    // Convert.ToString turns a DBNull type code into an empty string, so such rows
                    // fall through to the last branch and add their full month count.
                    if (Convert.ToString(row["Detail_InsTypeCode"]) == "OF")
                    {
                        countQTBHXH += 0;
                    }
                    else
                        if (Convert.ToString(row["Detail_InsTypeCode"]) == "TS")
                        {
                            // TS row lying wholly on or after 1 Nov 1998: all its months count.
                            if (FromDate >= new DateTime(1998, 11, 1)
                                && ToDate >= new DateTime(1998, 11, 1))
                            {
                                countQTBHXH += Convert.ToInt32(row["Premium_MonthNo"]);
                            }
                            else if (FromDate < new DateTime(1998, 11, 1)
                                && ToDate > new DateTime(1998, 11, 1))
                            {
                                // TS row starting before and ending after 1 Nov 1998: only the
                                // span from that date to ToDate counts, as computed by
                                // DateTimeUtil.MonthDiff. A TS row ending on or before that date
                                // matches neither test and adds nothing.
                                countQTBHXH += DateTimeUtil.MonthDiff(new DateTime(1998, 11, 1), ToDate);
                            }
                        }
                        else
                        {
                            // Any other type code adds its full month count. Premium_MonthNo must
                            // hold a number here, because Convert.ToInt32 of DBNull throws.
                            countQTBHXH += Convert.ToInt32(row["Premium_MonthNo"]);
                        }
                }
                dr = dtToday.NewRow();

                dr["Premium_FromDate"] = row["Premium_FromDate"];
                dr["Premium_ToDate"] = row["Premium_ToDate"];
                dr["Premium_WorkName"] = row["Premium_WorkName"];
                dr["Premium_Job"] = row["Premium_Job"];
                dr["Premium_Salary"] = row["Premium_Salary"];
                dr["Premium_BasicFactor"] = row["Premium_BasicFactor"];
                dr["Premium_PositionFactor"] = row["Premium_PositionFactor"];
                dr["Premium_OverSeniorityFactor"] = row["Premium_OverSeniorityFactor"];
                dr["Premium_SeniorityFactor"] = row["Premium_SeniorityFactor"];
                dr["Premium_AreaFactor"] = row["Premium_AreaFactor"];
                dr["Premium_Description"] = row["Premium_Description"];
                dr["Premium_Rate"] = row["Premium_Rate"];

                dtToday.Rows.Add(dr);
                countRow++;
            }
            // Integer division splits the total: 30 months gives "2 năm 6 tháng", and 11 months
            // gives "0 năm 11 tháng".
            SoThangBHXH += " là : " + (countQTBHXH / 12).ToString() + " năm " + (countQTBHXH % 12).ToString() + " tháng";
            return dtToday;
        }
        
        /// <summary>
        /// Applies the same month counting to an unemployment-insurance history and writes the
        /// result to SoThangBHTN. It appends the rows to the caller's qtBHXH table, which must
        /// already have the columns that AddDataToTable_mau07 creates.
        /// </summary>
        private void AddDataToTable_mau07BHTN(ref DataTable qtBHXH, DataTable dtBHTN, ref string SoThangBHTN)
        {
            // Starts the summary text over, so any earlier value of SoThangBHTN is replaced.
            SoThangBHTN = "tháng ";
            DataRow drQTBHXH;
            int countQTBHXH = 0;
            int countRow = 0;
            DateTime FromDate, ToDate;
            foreach (DataRow row in dtBHTN.Rows)
            {
                FromDate = Convert.ToDateTime(row["Premium_FromDate"]);
                ToDate = Convert.ToDateTime(row["Premium_ToDate"]);
                if (countRow == dtBHTN.Rows.Count - 1)
                {
                    SoThangBHTN += ToDate.Month.ToString() + " năm " + ToDate.Year.ToString();
                }

                if (row["Premium_Job"].ToString().Trim() == "Không tham gia")
                {
                    countQTBHXH += 0;
                }
                else
                {
                    if (Convert.ToString(row["Detail_InsTypeCode"]) == "OF")
                    {
                        countQTBHXH += 0;
                    }
                    else
                    {
                        if (Convert.ToString(row["Detail_InsTypeCode"]) == "TS")
                        {
                            if (FromDate >= new DateTime(1998, 11, 1)
                                && ToDate >= new DateTime(1998, 11, 1))
                            {
                                countQTBHXH += Convert.ToInt32(row["Premium_MonthNo"]);
                            }
                            else if (FromDate < new DateTime(1998, 11, 1)
                                && ToDate > new DateTime(1998, 11, 1))
                            {
                                countQTBHXH += DateTimeUtil.MonthDiff(new DateTime(1998, 11, 1), ToDate);
                            }
                        }
                        else
                        {
                            countQTBHXH += Convert.ToInt32(row["Premium_MonthNo"]);
                        }
                    }
                }
                // New rows go after the ones already in qtBHXH, so these periods are listed below
                // the social-insurance periods.
                drQTBHXH = qtBHXH.NewRow();

                drQTBHXH["Premium_FromDate"] = row["Premium_FromDate"];
                drQTBHXH["Premium_ToDate"] = row["Premium_ToDate"];
                drQTBHXH["Premium_WorkName"] = row["Premium_WorkName"];
                // The job text is replaced by a fixed participating or not-participating label,
                // using the same "Không tham gia" test as the counting.
                if (row["Premium_Job"].ToString().Trim() == "Không tham gia")
                {
                    drQTBHXH["Premium_Job"] = "Không tham gia đóng BHTN";
                }
                else
                {
                    drQTBHXH["Premium_Job"] = "Tham gia đóng BHTN";
                }
                drQTBHXH["Premium_Salary"] = row["Premium_Salary"];
                drQTBHXH["Premium_BasicFactor"] = row["Premium_BasicFactor"];
                drQTBHXH["Premium_PositionFactor"] = row["Premium_PositionFactor"];
                drQTBHXH["Premium_OverSeniorityFactor"] = row["Premium_OverSeniorityFactor"];
                drQTBHXH["Premium_SeniorityFactor"] = row["Premium_SeniorityFactor"];
                drQTBHXH["Premium_AreaFactor"] = row["Premium_AreaFactor"];
                drQTBHXH["Premium_Description"] = row["Premium_Description"];
                drQTBHXH["Premium_Rate"] = row["Premium_Rate"];

                qtBHXH.Rows.Add(drQTBHXH);
                countRow++;
            }
            // Same "X năm Y tháng" format as the social-insurance total, built from this table's
            // own count.
            SoThangBHTN += " là : " + (countQTBHXH / 12).ToString() + " năm " + (countQTBHXH % 12).ToString() + " tháng";
        }
        /// <summary>
        /// Prints the 02C-TS appendix for one social-insurance book number. It requests the full
        /// history from DateTime.MinValue to DateTime.MaxValue and shows it through the
        /// BaoCao_Premium dataset.
        /// </summary>
        private void rptBHXH_InPhuLucA01TS(string SoSoBHXH)
        {
            PremiumClient premiumServiceClient = Service.Premium();

            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_InPhuLuc.rdlc"));

            string SoThangBHXH = "";
            //Load employee Premium_QTBH Information
            DataTable dtCloneQTBHXH = premiumServiceClient.Premium_QTBH(Program.strBranchCode, SoSoBHXH, 0, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];
            // Only the reshaped table is handed to the report. The month summary built here is not
            // set as a parameter.
            DataTable dtQTBHXH = AddDataToTable_mau07(dtCloneQTBHXH, ref SoThangBHXH);
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Premium", dtQTBHXH));

            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Multi-employee version of the appendix. The main report lists the employees, and each
        /// row hosts an rptBHXH_InPhuLuc subreport that the handler below fills.
        /// </summary>
        private void rptBHXH_InPhuLucA01TS_NhieuMau(string _employeeID)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_InPhuLuc_NhieuMau.rdlc"));
            // The subreport name must match the reference in rptBHXH_InPhuLuc_NhieuMau.rdlc.
            reportViewer1.LocalReport.LoadSubreportDefinition("rptBHXH_InPhuLuc", GetEmbeddedFile("rptBHXH_InPhuLuc.rdlc"));
            DataTable dt = LoadEmployeeInfo(_employeeID);
            ReportDataSource ds = new ReportDataSource("BaoCao_Employee", dt);
            reportViewer1.LocalReport.DataSources.Add(ds);

            reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(rptBHXH_InPhuLucA01TS_NhieuMau_Sub);
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Fills one appendix subreport. It uses the Employee_SIBookNo parameter passed from the
        /// main report and makes one Premium_QTBH service call per employee shown.
        /// </summary>
        private void rptBHXH_InPhuLucA01TS_NhieuMau_Sub(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {
            reportViewer1.LocalReport.Refresh();
            string strSoSoBHXH = e.Parameters["Employee_SIBookNo"].Values[0].ToString();
            PremiumClient premiumServiceClient = Service.Premium();

            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_InPhuLuc.rdlc"));
            string SoThangBHXH = "";
            // Same query and reshaping as the single-book version, so both layouts show the same
            // rows.
            DataTable dtCloneQTBHXH = premiumServiceClient.Premium_QTBH(Program.strBranchCode, strSoSoBHXH, 0, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];
            DataTable dtQTBHXH = AddDataToTable_mau07(dtCloneQTBHXH, ref SoThangBHXH);

            e.DataSources.Add(new ReportDataSource("BaoCao_Premium", dtQTBHXH));
        }
        #endregion
        #region Mẫu 02A-TS
        /// <summary>
        /// Builds the 02A-TS period list up to the end of 2008 from rows assumed to be sorted by
        /// FromDate. A row that spans past 1 Dec 2008 is cut off with ToDate "12/2008", and the
        /// next row stops the loop. If no row spans that date, the first row starting on or after 1
        /// Dec 2008 is added with both dates set to its FromDate, and the loop then stops. For
        /// example, with rows Jan 2005–Jun 2007, Jul 2007–Mar 2009 and Apr 2009–now, the output
        /// keeps the first row and the second row with ToDate "12/2008". Premium_ID and
        /// Premium_WorkUnit are left DBNull.
        /// </summary>
        private DataTable AddDataToTable(DataTable dt)
        {
            DataTable dtToday = new DataTable();
            DataColumn col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_ID";
            dtToday.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.DateTime");
            col.ColumnName = "Premium_FromDate";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.DateTime");
            col.ColumnName = "Premium_ToDate";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_WorkUnit";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_WorkName";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_Job";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_Salary";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_BasicFactor";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_PositionFactor";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_OverSeniorityFactor";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_SeniorityFactor";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Premium_AreaFactor";
            dtToday.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "Premium_Description";
            dtToday.Columns.Add(col);
            DataRow dr;
            // Becomes true once a period has been cut at the end of 2008. After that, the next row
            // ends the list instead of adding a row that starts after that date.
            bool bTemp = false;
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToDateTime(row["Premium_FromDate"]) < new DateTime(2008, 12, 1))
                {
                    dr = dtToday.NewRow();

                    dr["Premium_FromDate"] = row["Premium_FromDate"];
                    if (Convert.ToDateTime(row["Premium_ToDate"]) >= new DateTime(2008, 12, 1))
                    {
                        // The text is stored in a DateTime column, so the column converts it to a
                        // date when it is assigned.
                        dr["Premium_ToDate"] = "12/2008";
                        bTemp = true;
                    }
                    else
                    {
                        dr["Premium_ToDate"] = row["Premium_ToDate"];
                    }

                    dr["Premium_WorkName"] = row["Premium_WorkName"];
                    dr["Premium_Job"] = row["Premium_Job"];
                    dr["Premium_Salary"] = row["Premium_Salary"];
                    dr["Premium_BasicFactor"] = row["Premium_BasicFactor"];
                    dr["Premium_PositionFactor"] = row["Premium_PositionFactor"];
                    dr["Premium_OverSeniorityFactor"] = row["Premium_OverSeniorityFactor"];
                    dr["Premium_SeniorityFactor"] = row["Premium_SeniorityFactor"];
                    dr["Premium_AreaFactor"] = row["Premium_AreaFactor"];
                    dr["Premium_Description"] = row["Premium_Description"];

                    dtToday.Rows.Add(dr);
                }
                else
                {
                    if (bTemp == true) break;
                    dr = dtToday.NewRow();

                    // The chained assignment gives this single closing row the same start and end
                    // date.
                    dr["Premium_FromDate"] = dr["Premium_ToDate"] = row["Premium_FromDate"];
                    dr["Premium_WorkName"] = row["Premium_WorkName"];
                    dr["Premium_Job"] = row["Premium_Job"];
                    dr["Premium_Salary"] = row["Premium_Salary"];
                    dr["Premium_BasicFactor"] = row["Premium_BasicFactor"];
                    dr["Premium_PositionFactor"] = row["Premium_PositionFactor"];
                    dr["Premium_OverSeniorityFactor"] = row["Premium_OverSeniorityFactor"];
                    dr["Premium_SeniorityFactor"] = row["Premium_SeniorityFactor"];
                    dr["Premium_AreaFactor"] = row["Premium_AreaFactor"];
                    dr["Premium_Description"] = row["Premium_Description"];

                    dtToday.Rows.Add(dr);
                    break;
                }
            }

            return dtToday;
        }
        #endregion
        #region Cá nhân mẫu 04A-TS đăng ký khám chữa bệnh theo người
        /// <summary>
        /// Builds the 04A-TS personal report. _employeeID is parsed as an int and passed to
        /// Employee_GetInfo. The SIBookNo of that employee then selects the premium rows between
        /// the two dates. A non-numeric ID makes Convert.ToInt32 throw before any report data is
        /// set.
        /// </summary>
        private void rptBHXH_QuaTrinh(string _employeeID, string _FromDate, string _ToDate)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_ToKhai.rdlc"));
            DateTime dtFromDate = UISetting.GetDate(_FromDate);
            DateTime dtToDate = UISetting.GetDate(_ToDate);
            PremiumClient premiumServiceClient = Service.Premium();
            EmployeeClient employeeServiceClient = Service.Employee();
            int nEmployee_SIBookNo = 0;
            nEmployee_SIBookNo = Convert.ToInt32(_employeeID);
            EmployeeInfo employeeInfo = new EmployeeInfo();
            employeeInfo = employeeServiceClient.Employee_GetInfo(nEmployee_SIBookNo);
            // Tables[0] takes the first table of the DataSet returned by the service.
            DataTable dt = premiumServiceClient.Premium_GetByDate(dtFromDate, dtToDate, Program.strBranchCode, 2, employeeInfo.SIBookNo).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Premium", dt));

            DataTable dtEmployee = LoadEmployeeInfo(_employeeID);
            ReportParameter InsuranceLevel = new ReportParameter("InsuranceLevel", HRM.Program.strInsuranceLevel);
            ReportParameter InsurancePlace = new ReportParameter("InsurancePlace", HRM.Program.strInsurancePlace);
            ReportParameter BranchName = new ReportParameter("BranchName", HRM.Program.strBranch);
            ReportParameter BranchAddress = new ReportParameter("BranchAddress", HRM.Program.strBranchAddress);
            // Only these four parameters are set. Any other parameter in rptBHXH_ToKhai.rdlc must
            // have a default value for the report to render.
            reportViewer1.LocalReport.SetParameters(new[] { InsurancePlace, BranchName, BranchAddress, InsuranceLevel});
            reportViewer1.RefreshReport();

        }
        #endregion        
        #region Người lao động
        /// <summary>
        /// Shows one employee's working background. The main dataset comes from an active-employee
        /// view query, and two helper loads run after it. All three run before RefreshReport, so
        /// whatever they attach is in place when the report renders.
        /// </summary>
        private void rptWorkingBachground(int _employeeID)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptWorkingBachground.rdlc"));

            MainServiceClient mainService = Service.MainService();
            // _employeeID is an int, so the concatenated query contains only a number.
            string query = "Select * from vw_HRM_EmployeeActive where Employee_ID = " + _employeeID.ToString();
            DataTable dt = mainService.Query(query).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Employee", dt));
            LoadEmployeeWorkingBackground(_employeeID);
            LoadEmployeePositionDetail(_employeeID);

            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Branch-wide working-background list. BranchID arrives as a string and is parsed once. A
        /// null string parses to 0, while non-numeric text throws. For IDs of 0 or below, no branch
        /// lookup is made and the branch name parameter stays blank.
        /// </summary>
        private void rptWorkingBachgroundList(string BranchID)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptWorkingBachgroundList.rdlc"));
            WorkingBackground_Controller cWorkingBackground = WorkingBackground_Controller.Instance();
            BranchClient brnachClient = Service.Branch();

            int _BranchID = Convert.ToInt32(BranchID);
            string _branchName = "";
            if (_BranchID > 0)
            {
                _branchName = brnachClient.Branch_GetInfo(_BranchID).Name;
            }
            ReportParameter BranchName = new ReportParameter("BranchName", _branchName);
            // The BranchID parameter carries the original string, not the parsed value.
            ReportParameter _BranchID1 = new ReportParameter("BranchID", BranchID);
            DataTable dt = cWorkingBackground.WorkingBachgroundList_Report(_BranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_WorkingBackground", dt));
            reportViewer1.LocalReport.SetParameters(new[] { BranchName, _BranchID1 });
            // LoadCompany runs after the main dataset and parameters are in place, and before the
            // refresh that renders the report.
            LoadCompany();
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Same flow as the working-background list, using the grade list report, GradeList_Report
        /// data and the BaoCao_PositionDetail dataset.
        /// </summary>
        private void rptPositionDetailList(string BranchID)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptPositionDetailList.rdlc"));
            WorkingBackground_Controller cWorkingBackground = WorkingBackground_Controller.Instance();
            BranchClient brnachClient = Service.Branch();

            int _BranchID = Convert.ToInt32(BranchID);
            string _branchName = "";
            if (_BranchID > 0)
            {
                _branchName = brnachClient.Branch_GetInfo(_BranchID).Name;
            }
            ReportParameter BranchName = new ReportParameter("BranchName", _branchName);
            ReportParameter _BranchID1 = new ReportParameter("BranchID", BranchID);
            DataTable dt = cWorkingBackground.GradeList_Report(_BranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_PositionDetail", dt));
            reportViewer1.LocalReport.SetParameters(new[] { BranchName, _BranchID1 });
            LoadCompany();
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Same flow as the other list reports, using LabourContractList_Report and the
        /// BaoCao_LabourContract dataset.
        /// </summary>
        private void rptLabourContractList(string BranchID)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptLabourContractList.rdlc"));
            WorkingBackground_Controller cWorkingBackground = WorkingBackground_Controller.Instance();
            BranchClient brnachClient = Service.Branch();

            int _BranchID = Convert.ToInt32(BranchID);
            string _branchName = "";
            if (_BranchID > 0)
            {
                _branchName = brnachClient.Branch_GetInfo(_BranchID).Name;
            }
            ReportParameter BranchName = new ReportParameter("BranchName", _branchName);
            ReportParameter _BranchID1 = new ReportParameter("BranchID", BranchID);
            DataTable dt = cWorkingBackground.LabourContractList_Report(_BranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_LabourContract", dt));
            reportViewer1.LocalReport.SetParameters(new[] { BranchName, _BranchID1 });
            LoadCompany();
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Same flow as the other list reports, using EducationList_Report and the
        /// BaoCao_Certificate dataset.
        /// </summary>
        private void rptEducationList(string BranchID)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptEducationList.rdlc"));
            WorkingBackground_Controller cWorkingBackground = WorkingBackground_Controller.Instance();
            BranchClient brnachClient = Service.Branch();

            int _BranchID = Convert.ToInt32(BranchID);
            string _branchName = "";
            if (_BranchID > 0)
            {
                _branchName = brnachClient.Branch_GetInfo(_BranchID).Name;
            }
            ReportParameter BranchName = new ReportParameter("BranchName", _branchName);
            ReportParameter _BranchID1 = new ReportParameter("BranchID", BranchID);
            DataTable dt = cWorkingBackground.EducationList_Report(_BranchID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Certificate", dt));
            reportViewer1.LocalReport.SetParameters(new[] { BranchName, _BranchID1 });
            LoadCompany();
            reportViewer1.RefreshReport();
        }
        #endregion
        #endregion
    }
}
