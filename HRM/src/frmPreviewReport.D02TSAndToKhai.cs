/*
 * Fills the shared reportViewer1 with several insurance and staffing reports. Each builder loads
 * an embedded RDLC definition, sets named ReportParameters, queries the HRM services for
 * DataTables and adds them as named ReportDataSources, then calls RefreshReport. The two D02-TS
 * builders split the increase, salary-adjustment and decrease queries into separate tables, and
 * add two one-row total tables computed from those parts. The _Moi variant first asks
 * frmReportParameterSum for extra values and runs its work inside FormGlobals.App_ProgressShow. It
 * then uses the isExport field to choose between an on-screen preview and an Excel file. The
 * history and registration builders loop over a comma-separated list of employee IDs.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.Reporting.WinForms;
using HRM.HRMServiceProxy;
using System.Data;
using DevAge.Windows.Forms;

namespace HRM
{
    public partial class frmPreviewReport : DockContent
    {
        /// <summary>
        /// Builds the D02-TS increase/decrease declaration for one period. The period, month and
        /// year strings must parse as integers: Convert.ToInt32 throws FormatException on
        /// non-numeric text and turns null into 0. The data source names passed to ReportDataSource
        /// must match the dataset names in the RDLC file, or the report cannot bind them.
        /// </summary>
        private void rptBHXH_MauD02TS(string _period, string _month, string _year, string _typeCode)
        {
            // Parameters and data sources are matched by name against this loaded definition, so
            // it is loaded first.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_MauD02_TS.rdlc"));

            // The integers are used only for the service queries. The report parameters further
            // down get the original strings.
            int period = Convert.ToInt32(_period);
            int month = Convert.ToInt32(_month);
            int year = Convert.ToInt32(_year);

            BranchClient branchClient = Service.Branch();
            // The branch is looked up by Program.intBranchID, and four of its fields supply the
            // signature parameters below. A null result would make those property reads throw
            // NullReferenceException.
            BranchInfo branch = branchClient.Branch_GetInfo(Program.intBranchID);

            // Month and Year receive the caller's strings rather than the parsed integers, so "05"
            // is shown as "05", not 5.
            ReportParameter reFromMonth = new ReportParameter("Month", _month);
            ReportParameter reFromYear = new ReportParameter("Year", _year);
            ReportParameter reBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter reRepresentative = new ReportParameter("RepName", Program.strBranchRepName);
            // BranchCode is Program.strBranchBHXH, the same value the three Detail queries below
            // filter on.
            ReportParameter reBranchCode = new ReportParameter("BranchCode", Program.strBranchBHXH);
            ReportParameter reBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            // These four values come from the service's branch record. The name, representative
            // and address above come from Program's static values instead.
            ReportParameter rScheduledMan = new ReportParameter("Branch_ScheduledMan", branch.Branch_ScheduledMan);
            ReportParameter rBHXHOfficers = new ReportParameter("Branch_BHXHOfficers", branch.Branch_BHXHOfficers);
            ReportParameter rBranch_RepName = new ReportParameter("Branch_RepName", branch.RepName);
            ReportParameter rBranch_BHXHBossofDistrict = new ReportParameter("Branch_BHXHBossofDistrict", branch.Branch_BHXHBossofDistrict);

            // All ten parameters are set in one call, before any data source is added.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { reFromMonth, reFromYear, reBranchName, reRepresentative, reBranchCode, reBranchAddress, rScheduledMan, rBHXHOfficers, rBranch_RepName, rBranch_BHXHBossofDistrict });

            DetailClient detailClient = Service.Detail();
            // dt holds the new-increase rows for the period and type code. It is bound as it is
            // and also supplies the schema of both total tables.
            DataTable dt = detailClient.Detail_Mau03_TangMoi_TEST(period, month, year, Program.strBranchBHXH, _typeCode).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03TangMoi", dt));
            // The full salary-adjustment table is never bound itself; only its two parts,
            // dtDCLuong and dt1, are.
            DataTable dtDCLuongFull = detailClient.Detail_Mau03DCLuong_TEST(period, month, year, Program.strBranchBHXH, _typeCode).Tables[0];

            // The supplementary query filters by Program.strBranchCode, while the other three
            // Detail queries use Program.strBranchBHXH.
            DataTable dtBS = detailClient.Detail_Mau03BoSungBHTN(period, month, year, Program.strBranchCode).Tables[0];

            // This filter keeps the salary-adjustment rows whose old five-part total is less than
            // the new total. Those rows are added to the increase totals further down. For
            // example, old 2.34 + 0 + 0 + 0 + 0 = 2.34 against new 2.67 + 0 + 0 + 0 + 0 = 2.67
            // puts the row here.
            String strDCLuongGiam = "Detail_OldBasicFactor + Detail_OldAmount + Detail_OldPositionFactor +  Detail_OldOverFactor + Detail_OldJobFactor < Detail_NewBasicFactor + Detail_NewAmount + Detail_NewPositionFactor +  Detail_NewOverFactor + Detail_NewJobFactor";
            // CurrentRows leaves out deleted rows, and ToTable copies the matching rows into a new
            // table, so dtDCLuong does not follow later changes to dtDCLuongFull.
            DataView dv = new DataView(dtDCLuongFull, strDCLuongGiam, "", DataViewRowState.CurrentRows);
            DataTable dtDCLuong = dv.ToTable();
            // Rows whose total rose are bound as BaoCao_Mau03DCLuong. The rest of the
            // salary-adjustment rows are bound further down under a different name.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03DCLuong", dtDCLuong));

            // dtGiamTmp feeds three separate tables: codes other than TT and TU, code TT, and code
            // TU.
            DataTable dtGiamTmp = detailClient.Detail_Mau03Giam_TEST(period, month, year, Program.strBranchBHXH, _typeCode).Tables[0];
            // These are the decrease rows other than codes TT and TU. Those two codes are split
            // into their own tables below, because TT is counted with the increases and TU with
            // the decreases.
            string strMau03Giam = "Detail_InsTypeCode <> 'TT' AND Detail_InsTypeCode <> 'TU' ";
            DataView dvGiam = new DataView(dtGiamTmp, strMau03Giam, "", DataViewRowState.CurrentRows);
            DataTable dtGiam = dvGiam.ToTable();
            // Rows with any code other than TT or TU are bound here and summed into the decrease
            // total.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03Giam", dtGiam));

            // This is the complement of the filter above, using >= instead of <. Each row of
            // dtDCLuongFull therefore lands in exactly one of dtDCLuong or dt1. A row whose old
            // and new totals are equal goes here and counts toward the decrease totals.
            String strDCLuongGiam1 = "Detail_OldBasicFactor + Detail_OldAmount + Detail_OldPositionFactor +  Detail_OldOverFactor + Detail_OldJobFactor >= Detail_NewBasicFactor + Detail_NewAmount + Detail_NewPositionFactor +  Detail_NewOverFactor + Detail_NewJobFactor";
            // For example, old 2.67 + 0 + 0 + 0 + 0 = 2.67 against new 2.34 gives 2.67 >= 2.34, so
            // the row lands in dt1 and counts as a decrease.
            DataView dv1 = new DataView(dtDCLuongFull, strDCLuongGiam1, "", DataViewRowState.CurrentRows);
            DataTable dt1 = dv1.ToTable();
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03DCLuongGiam", dt1));

            // Rows with code TT come from the decrease query, but the increase total below sums
            // them.
            string strMau03Giam1 = "Detail_InsTypeCode = 'TT' ";
            DataView dvGiam1 = new DataView(dtGiamTmp, strMau03Giam1, "", DataViewRowState.CurrentRows);
            DataTable dtGiamBHYT = dvGiam1.ToTable();
            // dtGiamBHYT comes from the decrease query but is bound under BaoCao_Mau03DCLuongTT.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03DCLuongTT", dtGiamBHYT));

            // Rows with code TU go to their own data source and are summed into the decrease
            // total.
            String strDCLuongTU = "Detail_InsTypeCode = 'TU' ";
            DataView dvTU = new DataView(dtGiamTmp, strDCLuongTU, "", DataViewRowState.CurrentRows);
            DataTable dtTU = dvTU.ToTable();
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03BoSungBHYT", dtTU));

            // These are supplementary rows with code DN or TN, which are summed into the increase
            // total.
            string str1 = " Detail_InsTypeCode IN ('DN','TN') ";
            // The DN/TN filter and the GN filter both read dtBS, so a supplementary row with any
            // other code is neither bound nor summed.
            DataView dv1mau03 = new DataView(dtBS, str1, "", DataViewRowState.CurrentRows);
            DataTable dtGiamBHTN = dv1mau03.ToTable();
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03BoSungBHTN", dtGiamBHTN));


            // These are supplementary rows with code GN, which are summed into the decrease total.
            string str11 = " Detail_InsTypeCode IN ('GN') ";
            DataView dv11mau03 = new DataView(dtBS, str11, "", DataViewRowState.CurrentRows);
            DataTable dtGiamBHTNtmp = dv11mau03.ToTable();
            // The GN rows are bound separately from the DN and TN rows, under the name ending in
            // _Giam.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03BoSungBHTN_Giam", dtGiamBHTNtmp));

            // Clone copies only the schema, so the totals table starts empty and gets exactly one
            // row. Columns not assigned below stay null in that row.
            DataTable dtTongTang = dt.Clone();

            // Decimal accumulators give exact sums: adding factors 2.34 and 2.67 gives exactly
            // 5.01, with no binary rounding.
            decimal sumOldAmount = 0;
            decimal sumOldBasicFactor = 0;
            decimal sumOldPositionFactor = 0;
            decimal sumOldoverfactor_Percent = 0;
            decimal sumOldjobfactor_Percent = 0;

            // The ten accumulators match the ten columns written into each total row: five old
            // values and five new ones.
            decimal sumNewAmount = 0;
            decimal sumNewBasicFactor = 0;
            decimal sumNewPositionFactor = 0;
            decimal sumNewoverfactor_Percent = 0;
            decimal sumNewjobfactor_Percent = 0;



            // The increase total is the sum of dt, dtDCLuong, dtGiamBHYT and dtGiamBHTN. The
            // (decimal) cast requires each column to hold a boxed decimal. A DBNull or any other
            // numeric type throws InvalidCastException.
            foreach (DataRow drow in dt.Rows)
            {
                // Each source table must carry all ten summed columns. The salary-adjustment
                // tables also need the OverFactor and JobFactor columns that the partition filters
                // read. For example, one dt row with a new basic factor of 2.34 plus one dtDCLuong
                // row with 2.67 leaves sumNewBasicFactor at 5.01.
                sumOldAmount += (decimal)drow["Detail_OldAmount"];
                sumOldBasicFactor += (decimal)drow["Detail_OldBasicFactor"];
                sumOldPositionFactor += (decimal)drow["Detail_OldPositionFactor"];
                sumOldoverfactor_Percent += (decimal)drow["Detail_Oldoverfactor_Percent"];
                sumOldjobfactor_Percent += (decimal)drow["Detail_Oldjobfactor_Percent"];

                sumNewAmount += (decimal)drow["Detail_NewAmount"];
                sumNewBasicFactor += (decimal)drow["Detail_NewBasicFactor"];
                sumNewPositionFactor += (decimal)drow["Detail_NewPositionFactor"];
                sumNewoverfactor_Percent += (decimal)drow["Detail_Newoverfactor_Percent"];
                sumNewjobfactor_Percent += (decimal)drow["Detail_Newjobfactor_Percent"];
            }

            // dtDCLuong rows, whose old total is below the new total, add to the increase sums.
            foreach (DataRow drow in dtDCLuong.Rows)
            {
                sumOldAmount += (decimal)drow["Detail_OldAmount"];
                sumOldBasicFactor += (decimal)drow["Detail_OldBasicFactor"];
                sumOldPositionFactor += (decimal)drow["Detail_OldPositionFactor"];
                sumOldoverfactor_Percent += (decimal)drow["Detail_Oldoverfactor_Percent"];
                sumOldjobfactor_Percent += (decimal)drow["Detail_Oldjobfactor_Percent"];

                sumNewAmount += (decimal)drow["Detail_NewAmount"];
                sumNewBasicFactor += (decimal)drow["Detail_NewBasicFactor"];
                sumNewPositionFactor += (decimal)drow["Detail_NewPositionFactor"];
                sumNewoverfactor_Percent += (decimal)drow["Detail_Newoverfactor_Percent"];
                sumNewjobfactor_Percent += (decimal)drow["Detail_Newjobfactor_Percent"];
            }

            // dtGiamBHYT holds the TT rows taken from the decrease query. Summing them here puts
            // them on the increase side.
            foreach (DataRow drow in dtGiamBHYT.Rows)
            {
                sumOldAmount += (decimal)drow["Detail_OldAmount"];
                sumOldBasicFactor += (decimal)drow["Detail_OldBasicFactor"];
                sumOldPositionFactor += (decimal)drow["Detail_OldPositionFactor"];
                sumOldoverfactor_Percent += (decimal)drow["Detail_Oldoverfactor_Percent"];
                sumOldjobfactor_Percent += (decimal)drow["Detail_Oldjobfactor_Percent"];

                sumNewAmount += (decimal)drow["Detail_NewAmount"];
                sumNewBasicFactor += (decimal)drow["Detail_NewBasicFactor"];
                sumNewPositionFactor += (decimal)drow["Detail_NewPositionFactor"];
                sumNewoverfactor_Percent += (decimal)drow["Detail_Newoverfactor_Percent"];
                sumNewjobfactor_Percent += (decimal)drow["Detail_Newjobfactor_Percent"];
            }

            // dtGiamBHTN holds the DN and TN supplementary rows, the last part of the increase
            // sums.
            foreach (DataRow drow in dtGiamBHTN.Rows)
            {
                sumOldAmount += (decimal)drow["Detail_OldAmount"];
                sumOldBasicFactor += (decimal)drow["Detail_OldBasicFactor"];
                sumOldPositionFactor += (decimal)drow["Detail_OldPositionFactor"];
                sumOldoverfactor_Percent += (decimal)drow["Detail_Oldoverfactor_Percent"];
                sumOldjobfactor_Percent += (decimal)drow["Detail_Oldjobfactor_Percent"];

                sumNewAmount += (decimal)drow["Detail_NewAmount"];
                sumNewBasicFactor += (decimal)drow["Detail_NewBasicFactor"];
                sumNewPositionFactor += (decimal)drow["Detail_NewPositionFactor"];
                sumNewoverfactor_Percent += (decimal)drow["Detail_Newoverfactor_Percent"];
                sumNewjobfactor_Percent += (decimal)drow["Detail_Newjobfactor_Percent"];
            }
            {
                // If all four source tables are empty, this single row holds zeros in every summed
                // column.
                DataRow newRow = dtTongTang.NewRow();

                // NewRow creates a detached row with dtTongTang's schema. The row joins the table
                // only at Rows.Add below.
                newRow["Detail_OldAmount"] = sumOldAmount;
                newRow["Detail_OldBasicFactor"] = sumOldBasicFactor;
                newRow["Detail_OldPositionFactor"] = sumOldPositionFactor;
                newRow["Detail_Oldoverfactor_Percent"] = sumOldoverfactor_Percent;
                newRow["Detail_Oldjobfactor_Percent"] = sumOldjobfactor_Percent;

                newRow["Detail_NewAmount"] = sumNewAmount;
                newRow["Detail_NewBasicFactor"] = sumNewBasicFactor;
                newRow["Detail_NewPositionFactor"] = sumNewPositionFactor;
                newRow["Detail_Newoverfactor_Percent"] = sumNewoverfactor_Percent;
                newRow["Detail_Newjobfactor_Percent"] = sumNewjobfactor_Percent;

                // The row is added before the ReportDataSource is created, so the totals table has
                // its single row when it is bound.
                dtTongTang.Rows.Add(newRow);
                // The increase total is bound as BaoCao_Mau03TongTang, separately from the
                // decrease total added further down.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03TongTang", dtTongTang));

                // The decrease totals reuse the same accumulators, so every sum is reset to zero
                // before the decrease loops run.
                DataTable dtTongGiam = dtTongTang.Clone();
                // The Clone above copies only the schema, so dtTongGiam starts empty even though
                // dtTongTang already holds its total row.
                sumOldAmount = 0;
                sumOldBasicFactor = 0;
                sumOldPositionFactor = 0;
                sumOldoverfactor_Percent = 0;
                sumOldjobfactor_Percent = 0;

                sumNewAmount = 0;
                sumNewBasicFactor = 0;
                sumNewPositionFactor = 0;
                sumNewoverfactor_Percent = 0;
                sumNewjobfactor_Percent = 0;

                // The decrease total is the sum of dtGiam, dt1, dtTU and dtGiamBHTNtmp.
                foreach (DataRow drow in dtGiam.Rows)
                {
                    // dtGiam rows, which have every code except TT and TU, open the decrease sums.
                    sumOldAmount += (decimal)drow["Detail_OldAmount"];
                    sumOldBasicFactor += (decimal)drow["Detail_OldBasicFactor"];
                    sumOldPositionFactor += (decimal)drow["Detail_OldPositionFactor"];
                    sumOldoverfactor_Percent += (decimal)drow["Detail_Oldoverfactor_Percent"];
                    sumOldjobfactor_Percent += (decimal)drow["Detail_Oldjobfactor_Percent"];

                    sumNewAmount += (decimal)drow["Detail_NewAmount"];
                    sumNewBasicFactor += (decimal)drow["Detail_NewBasicFactor"];
                    sumNewPositionFactor += (decimal)drow["Detail_NewPositionFactor"];
                    sumNewoverfactor_Percent += (decimal)drow["Detail_Newoverfactor_Percent"];
                    sumNewjobfactor_Percent += (decimal)drow["Detail_Newjobfactor_Percent"];
                }

                // dt1 rows, whose old total is at least the new one, add to the decrease sums. A
                // row with equal totals, such as 2.34 against 2.34, is counted here.
                foreach (DataRow drow in dt1.Rows)
                {
                    sumOldAmount += (decimal)drow["Detail_OldAmount"];
                    sumOldBasicFactor += (decimal)drow["Detail_OldBasicFactor"];
                    sumOldPositionFactor += (decimal)drow["Detail_OldPositionFactor"];
                    sumOldoverfactor_Percent += (decimal)drow["Detail_Oldoverfactor_Percent"];
                    sumOldjobfactor_Percent += (decimal)drow["Detail_Oldjobfactor_Percent"];

                    sumNewAmount += (decimal)drow["Detail_NewAmount"];
                    sumNewBasicFactor += (decimal)drow["Detail_NewBasicFactor"];
                    sumNewPositionFactor += (decimal)drow["Detail_NewPositionFactor"];
                    sumNewoverfactor_Percent += (decimal)drow["Detail_Newoverfactor_Percent"];
                    sumNewjobfactor_Percent += (decimal)drow["Detail_Newjobfactor_Percent"];

                }

                // TU rows from the decrease query add here, while the TT rows from the same query
                // went into the increase sums above.
                foreach (DataRow drow in dtTU.Rows)
                {
                    sumOldAmount += (decimal)drow["Detail_OldAmount"];
                    sumOldBasicFactor += (decimal)drow["Detail_OldBasicFactor"];
                    sumOldPositionFactor += (decimal)drow["Detail_OldPositionFactor"];
                    sumOldoverfactor_Percent += (decimal)drow["Detail_Oldoverfactor_Percent"];
                    sumOldjobfactor_Percent += (decimal)drow["Detail_Oldjobfactor_Percent"];

                    sumNewAmount += (decimal)drow["Detail_NewAmount"];
                    sumNewBasicFactor += (decimal)drow["Detail_NewBasicFactor"];
                    sumNewPositionFactor += (decimal)drow["Detail_NewPositionFactor"];
                    sumNewoverfactor_Percent += (decimal)drow["Detail_Newoverfactor_Percent"];
                    sumNewjobfactor_Percent += (decimal)drow["Detail_Newjobfactor_Percent"];

                }

                // GN supplementary rows close the decrease sums.
                foreach (DataRow drow in dtGiamBHTNtmp.Rows)
                {
                    sumOldAmount += (decimal)drow["Detail_OldAmount"];
                    sumOldBasicFactor += (decimal)drow["Detail_OldBasicFactor"];
                    sumOldPositionFactor += (decimal)drow["Detail_OldPositionFactor"];
                    sumOldoverfactor_Percent += (decimal)drow["Detail_Oldoverfactor_Percent"];
                    sumOldjobfactor_Percent += (decimal)drow["Detail_Oldjobfactor_Percent"];

                    sumNewAmount += (decimal)drow["Detail_NewAmount"];
                    sumNewBasicFactor += (decimal)drow["Detail_NewBasicFactor"];
                    sumNewPositionFactor += (decimal)drow["Detail_NewPositionFactor"];
                    sumNewoverfactor_Percent += (decimal)drow["Detail_Newoverfactor_Percent"];
                    sumNewjobfactor_Percent += (decimal)drow["Detail_Newjobfactor_Percent"];
                }
                {
                    // The decrease row fills the same ten columns as the increase row and leaves
                    // the other columns null.
                    DataRow newRow1 = dtTongGiam.NewRow();
                    newRow1["Detail_OldAmount"] = sumOldAmount;
                    newRow1["Detail_OldBasicFactor"] = sumOldBasicFactor;
                    newRow1["Detail_OldPositionFactor"] = sumOldPositionFactor;
                    newRow1["Detail_Oldoverfactor_Percent"] = sumOldoverfactor_Percent;
                    newRow1["Detail_Oldjobfactor_Percent"] = sumOldjobfactor_Percent;

                    newRow1["Detail_NewAmount"] = sumNewAmount;
                    newRow1["Detail_NewBasicFactor"] = sumNewBasicFactor;
                    newRow1["Detail_NewPositionFactor"] = sumNewPositionFactor;
                    newRow1["Detail_Newoverfactor_Percent"] = sumNewoverfactor_Percent;
                    newRow1["Detail_Newjobfactor_Percent"] = sumNewjobfactor_Percent;

                    dtTongGiam.Rows.Add(newRow1);
                    // The decrease total is bound as BaoCao_Mau03TongGiam, separate from the
                    // increase total.
                    this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03TongGiam", dtTongGiam));
                    // Company data and the time text are loaded only after every data source is
                    // registered, and the report is refreshed last so that it renders with all of
                    // them.
                    LoadCompany();
                    // The first argument is null. The month and year strings and the current
                    // branch ID are passed unchanged.
                    LoadTimeToReport(null, _month, _year, Program.intBranchID);
                    reportViewer1.RefreshReport();
                }
            }
        }
        /// <summary>
        /// Báo cáo D02-TS Mẫu excel theo kỳ
        /// </summary>
        private void rptBHXH_MauD02TS_Moi(string _period, string _month, string _year, string _typeCode, string isExportExcel = "0")
        {
            // The _Moi definition includes the four summary parameters that SetParameters passes
            // later.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_MauD02_TS_Moi.rdlc"));
            // The four summary strings start empty. They are replaced only when the dialog returns
            // OK.
            string tongSoToKhai = "";
            string tongSoSoBHHXDeNghiCap = "";
            string tongSoTheBHYTDeNghiCap = "";
            string thoiHan = "";
            // The dialog supplies the four summary values that only this form version prints. In
            // export mode the dialog can also change the period, month and year.
            frmReportParameterSum frm = new frmReportParameterSum(_period, _month, _year, isExportExcel == "1" ? true : false);
            // The string "1" becomes true for the constructor and 1 for Show_Form. Any other
            // value, including the default "0", gives false and 0.
            if (frm.Show_Form(isExportExcel == "1" ? 1 : 0) == DialogResult.OK)
            {
                // These values are read from the dialog's properties after it closes, and the
                // lambda below captures them.
                tongSoToKhai = frm.TongSoToKhai;
                tongSoSoBHHXDeNghiCap = frm.TongSoSoBHHXDeNghiCap;
                tongSoTheBHYTDeNghiCap = frm.TongSoTheBHYTDeNghiCap;
                thoiHan = frm.ThoiHan;
                // The isExport field decides, after the data is loaded, whether to preview on
                // screen or write an Excel file.
                isExport = frm.isExportExcel;
                // The replacement follows the caller's isExportExcel string, not the dialog's flag
                // that was just stored in isExport.
                if (isExportExcel == "1")
                {
                    // The period, month and year are replaced only in export mode. In preview mode
                    // the caller's values are kept.
                    _period = frm.period;
                    _month = frm.month;
                    _year = frm.year;
                }
            }
            else
            {
                // If the dialog is cancelled, nothing is loaded or rendered. Only the report
                // definition has been set at this point.
                return;
            }

            // All service calls and sums run inside the progress wrapper. The lambda captures the
            // possibly replaced _period, _month and _year.
            FormGlobals.App_ProgressShow(new MethodInvoker(() =>
            {
                // Parsing happens here, after any replacement, so the integers agree with the
                // strings sent as Month and Year. Non-numeric text throws FormatException inside
                // the progress call.
                int period = Convert.ToInt32(_period);
                int month = Convert.ToInt32(_month);
                int year = Convert.ToInt32(_year);

                // As in rptBHXH_MauD02TS, the four signature fields come from this lookup, and a
                // null result would make their property reads throw.
                BranchClient branchClient = Service.Branch();
                BranchInfo branch = branchClient.Branch_GetInfo(Program.intBranchID);


                // Month and Year again carry the strings, which in export mode may be the dialog's
                // replacements.
                ReportParameter reFromMonth = new ReportParameter("Month", _month);
                ReportParameter reFromYear = new ReportParameter("Year", _year);
                ReportParameter reBranchName = new ReportParameter("BranchName", Program.strBranch);
                ReportParameter reRepresentative = new ReportParameter("RepName", Program.strBranchRepName);
                ReportParameter reBranchCode = new ReportParameter("BranchCode", Program.strBranchBHXH);
                ReportParameter reBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
                ReportParameter rScheduledMan = new ReportParameter("Branch_ScheduledMan", branch.Branch_ScheduledMan);
                ReportParameter rBHXHOfficers = new ReportParameter("Branch_BHXHOfficers", branch.Branch_BHXHOfficers);
                ReportParameter rBranch_RepName = new ReportParameter("Branch_RepName", branch.RepName);
                ReportParameter rBranch_BHXHBossofDistrict = new ReportParameter("Branch_BHXHBossofDistrict", branch.Branch_BHXHBossofDistrict);
                // Bs them chi so
                ReportParameter reTongSoToKhai = new ReportParameter("TongSoToKhai", tongSoToKhai);
                // The summary values go to the report as the raw strings from the dialog, without
                // parsing. A cancelled field would already have ended the method.
                ReportParameter reTongSoSoBHHXDeNghiCap = new ReportParameter("TongSoSoBHHXDeNghiCap", tongSoSoBHHXDeNghiCap);
                ReportParameter reTongSoTheBHYTDeNghiCap = new ReportParameter("TongSoTheBHYTDeNghiCap", tongSoTheBHYTDeNghiCap);
                ReportParameter reThoiHan = new ReportParameter("ThoiHan", thoiHan);


                // Fourteen parameters are set together. The last four names exist only for the
                // _Moi definition loaded above.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { reFromMonth, reFromYear, reBranchName, reRepresentative, reBranchCode, reBranchAddress, rScheduledMan, rBHXHOfficers, rBranch_RepName, rBranch_BHXHBossofDistrict, reTongSoToKhai, reTongSoSoBHHXDeNghiCap, reTongSoTheBHYTDeNghiCap, reThoiHan });

                // One DetailClient serves all four Detail queries inside this lambda.
                DetailClient detailClient = Service.Detail();
                // This loads the same data sources and partitions them in the same way as
                // rptBHXH_MauD02TS. The decrease-side filters and the two totals must stay in step
                // with that method.
                DataTable dt = detailClient.Detail_Mau03_TangMoi_TEST(period, month, year, Program.strBranchBHXH, _typeCode).Tables[0];
                // The new-increase rows are bound under the same name as in the older method.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03TangMoi", dt));
                DataTable dtDCLuongFull = detailClient.Detail_Mau03DCLuong_TEST(period, month, year, Program.strBranchBHXH, _typeCode).Tables[0];

                String strDCLuongGiam = "Detail_OldBasicFactor + Detail_OldAmount + Detail_OldPositionFactor +  Detail_OldOverFactor + Detail_OldJobFactor < Detail_NewBasicFactor + Detail_NewAmount + Detail_NewPositionFactor +  Detail_NewOverFactor + Detail_NewJobFactor";
                DataView dv = new DataView(dtDCLuongFull, strDCLuongGiam, "", DataViewRowState.CurrentRows);
                DataTable dtDCLuong = dv.ToTable();
                // The rows whose total rose are bound for the increase side, as in the older
                // method.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03DCLuong", dtDCLuong));

                DataTable dtGiamTmp = detailClient.Detail_Mau03Giam_TEST(period, month, year, Program.strBranchBHXH, _typeCode).Tables[0];
                string strMau03Giam = "Detail_InsTypeCode <> 'TT' AND Detail_InsTypeCode <> 'TU' ";
                DataView dvGiam = new DataView(dtGiamTmp, strMau03Giam, "", DataViewRowState.CurrentRows);
                DataTable dtGiam = dvGiam.ToTable();
                // The decrease rows other than TT and TU are bound here.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03Giam", dtGiam));

                String strDCLuongGiam1 = "Detail_OldBasicFactor + Detail_OldAmount + Detail_OldPositionFactor +  Detail_OldOverFactor + Detail_OldJobFactor >= Detail_NewBasicFactor + Detail_NewAmount + Detail_NewPositionFactor +  Detail_NewOverFactor + Detail_NewJobFactor";
                DataView dv1 = new DataView(dtDCLuongFull, strDCLuongGiam1, "", DataViewRowState.CurrentRows);
                DataTable dt1 = dv1.ToTable();
                // dt1 gets every salary-adjustment row not in dtDCLuong and is bound for the
                // decrease side.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03DCLuongGiam", dt1));

                string strMau03Giam1 = "Detail_InsTypeCode = 'TT' ";
                DataView dvGiam1 = new DataView(dtGiamTmp, strMau03Giam1, "", DataViewRowState.CurrentRows);
                DataTable dtGiamBHYT = dvGiam1.ToTable();
                // The TT rows are bound under BaoCao_Mau03DCLuongTT and later summed into the
                // increase total.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03DCLuongTT", dtGiamBHYT));

                String strDCLuongTU = "Detail_InsTypeCode = 'TU' ";
                DataView dvTU = new DataView(dtGiamTmp, strDCLuongTU, "", DataViewRowState.CurrentRows);
                DataTable dtTU = dvTU.ToTable();
                // The TU rows are bound under BaoCao_Mau03BoSungBHYT and later summed into the
                // decrease total.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03BoSungBHYT", dtTU));

                // Unlike the older method, the supplementary rows are fetched only after the TT
                // and TU split, but with the same arguments, including Program.strBranchCode.
                DataTable dtBS = detailClient.Detail_Mau03BoSungBHTN(period, month, year, Program.strBranchCode).Tables[0];

                string str1 = " Detail_InsTypeCode IN ('DN','TN') ";
                DataView dv1mau03 = new DataView(dtBS, str1, "", DataViewRowState.CurrentRows);
                DataTable dtGiamBHTN = dv1mau03.ToTable();
                // The DN and TN rows feed the increase side.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03BoSungBHTN", dtGiamBHTN));


                string str11 = " Detail_InsTypeCode IN ('GN') ";
                DataView dv11mau03 = new DataView(dtBS, str11, "", DataViewRowState.CurrentRows);
                DataTable dtGiamBHTNtmp = dv11mau03.ToTable();
                // The GN rows feed the decrease side.
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03BoSungBHTN_Giam", dtGiamBHTNtmp));

                // dtTongTang again clones only dt's schema, so it starts empty.
                DataTable dtTongTang = dt.Clone();

                // The accumulators are locals of the lambda, so each run starts from zero.
                decimal sumOldAmount = 0;
                decimal sumOldBasicFactor = 0;
                decimal sumOldPositionFactor = 0;
                decimal sumOldoverfactor_Percent = 0;
                decimal sumOldjobfactor_Percent = 0;

                decimal sumNewAmount = 0;
                decimal sumNewBasicFactor = 0;
                decimal sumNewPositionFactor = 0;
                decimal sumNewoverfactor_Percent = 0;
                decimal sumNewjobfactor_Percent = 0;



                // Convert.ToDecimal accepts any numeric column type, unlike the plain cast in the
                // older method. A DBNull value still throws InvalidCastException.
                foreach (DataRow drow in dt.Rows)
                {
                    // For example, a double 2.34 in Detail_NewBasicFactor converts to 2.34m and an
                    // int 3 converts to 3m. Both add to the decimal sum.
                    sumOldAmount += Convert.ToDecimal(drow["Detail_OldAmount"]);
                    sumOldBasicFactor += Convert.ToDecimal(drow["Detail_OldBasicFactor"]);
                    sumOldPositionFactor += Convert.ToDecimal(drow["Detail_OldPositionFactor"]);
                    sumOldoverfactor_Percent += Convert.ToDecimal(drow["Detail_Oldoverfactor_Percent"]);
                    sumOldjobfactor_Percent += Convert.ToDecimal(drow["Detail_Oldjobfactor_Percent"]);

                    sumNewAmount += Convert.ToDecimal(drow["Detail_NewAmount"]);
                    sumNewBasicFactor += Convert.ToDecimal(drow["Detail_NewBasicFactor"]);
                    sumNewPositionFactor += Convert.ToDecimal(drow["Detail_NewPositionFactor"]);
                    sumNewoverfactor_Percent += Convert.ToDecimal(drow["Detail_Newoverfactor_Percent"]);
                    sumNewjobfactor_Percent += Convert.ToDecimal(drow["Detail_Newjobfactor_Percent"]);
                }

                // Rows whose new total exceeds the old one add to the increase sums, as in the
                // older method.
                foreach (DataRow drow in dtDCLuong.Rows)
                {
                    sumOldAmount += Convert.ToDecimal(drow["Detail_OldAmount"]);
                    sumOldBasicFactor += Convert.ToDecimal(drow["Detail_OldBasicFactor"]);
                    sumOldPositionFactor += Convert.ToDecimal(drow["Detail_OldPositionFactor"]);
                    sumOldoverfactor_Percent += Convert.ToDecimal(drow["Detail_Oldoverfactor_Percent"]);
                    sumOldjobfactor_Percent += Convert.ToDecimal(drow["Detail_Oldjobfactor_Percent"]);

                    sumNewAmount += Convert.ToDecimal(drow["Detail_NewAmount"]);
                    sumNewBasicFactor += Convert.ToDecimal(drow["Detail_NewBasicFactor"]);
                    sumNewPositionFactor += Convert.ToDecimal(drow["Detail_NewPositionFactor"]);
                    sumNewoverfactor_Percent += Convert.ToDecimal(drow["Detail_Newoverfactor_Percent"]);
                    sumNewjobfactor_Percent += Convert.ToDecimal(drow["Detail_Newjobfactor_Percent"]);
                }

                // The TT rows from the decrease query join the increase sums here.
                foreach (DataRow drow in dtGiamBHYT.Rows)
                {
                    sumOldAmount += Convert.ToDecimal(drow["Detail_OldAmount"]);
                    sumOldBasicFactor += Convert.ToDecimal(drow["Detail_OldBasicFactor"]);
                    sumOldPositionFactor += Convert.ToDecimal(drow["Detail_OldPositionFactor"]);
                    sumOldoverfactor_Percent += Convert.ToDecimal(drow["Detail_Oldoverfactor_Percent"]);
                    sumOldjobfactor_Percent += Convert.ToDecimal(drow["Detail_Oldjobfactor_Percent"]);

                    sumNewAmount += Convert.ToDecimal(drow["Detail_NewAmount"]);
                    sumNewBasicFactor += Convert.ToDecimal(drow["Detail_NewBasicFactor"]);
                    sumNewPositionFactor += Convert.ToDecimal(drow["Detail_NewPositionFactor"]);
                    sumNewoverfactor_Percent += Convert.ToDecimal(drow["Detail_Newoverfactor_Percent"]);
                    sumNewjobfactor_Percent += Convert.ToDecimal(drow["Detail_Newjobfactor_Percent"]);
                }

                // The DN and TN supplementary rows finish the increase sums.
                foreach (DataRow drow in dtGiamBHTN.Rows)
                {
                    sumOldAmount += Convert.ToDecimal(drow["Detail_OldAmount"]);
                    sumOldBasicFactor += Convert.ToDecimal(drow["Detail_OldBasicFactor"]);
                    sumOldPositionFactor += Convert.ToDecimal(drow["Detail_OldPositionFactor"]);
                    sumOldoverfactor_Percent += Convert.ToDecimal(drow["Detail_Oldoverfactor_Percent"]);
                    sumOldjobfactor_Percent += Convert.ToDecimal(drow["Detail_Oldjobfactor_Percent"]);

                    sumNewAmount += Convert.ToDecimal(drow["Detail_NewAmount"]);
                    sumNewBasicFactor += Convert.ToDecimal(drow["Detail_NewBasicFactor"]);
                    sumNewPositionFactor += Convert.ToDecimal(drow["Detail_NewPositionFactor"]);
                    sumNewoverfactor_Percent += Convert.ToDecimal(drow["Detail_Newoverfactor_Percent"]);
                    sumNewjobfactor_Percent += Convert.ToDecimal(drow["Detail_Newjobfactor_Percent"]);
                }
                {
                    // The row takes dtTongTang's schema but is not part of the table until
                    // Rows.Add.
                    DataRow newRow = dtTongTang.NewRow();

                    newRow["Detail_OldAmount"] = sumOldAmount;
                    newRow["Detail_OldBasicFactor"] = sumOldBasicFactor;
                    newRow["Detail_OldPositionFactor"] = sumOldPositionFactor;
                    newRow["Detail_Oldoverfactor_Percent"] = sumOldoverfactor_Percent;
                    newRow["Detail_Oldjobfactor_Percent"] = sumOldjobfactor_Percent;

                    newRow["Detail_NewAmount"] = sumNewAmount;
                    newRow["Detail_NewBasicFactor"] = sumNewBasicFactor;
                    newRow["Detail_NewPositionFactor"] = sumNewPositionFactor;
                    newRow["Detail_Newoverfactor_Percent"] = sumNewoverfactor_Percent;
                    newRow["Detail_Newjobfactor_Percent"] = sumNewjobfactor_Percent;

                    // With no rows in any of the four increase tables, this row holds zeros in all
                    // ten summed columns.
                    dtTongTang.Rows.Add(newRow);
                    // The one-row increase total is bound before the accumulators are reused.
                    this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03TongTang", dtTongTang));

                    // The Clone copies only the schema, so dtTongGiam starts empty. The resets
                    // below let the same accumulators collect the decrease sums.
                    DataTable dtTongGiam = dtTongTang.Clone();
                    sumOldAmount = 0;
                    sumOldBasicFactor = 0;
                    sumOldPositionFactor = 0;
                    sumOldoverfactor_Percent = 0;
                    sumOldjobfactor_Percent = 0;

                    sumNewAmount = 0;
                    sumNewBasicFactor = 0;
                    sumNewPositionFactor = 0;
                    sumNewoverfactor_Percent = 0;
                    sumNewjobfactor_Percent = 0;

                    // The decrease rows other than TT and TU open the decrease sums.
                    foreach (DataRow drow in dtGiam.Rows)
                    {
                        sumOldAmount += Convert.ToDecimal(drow["Detail_OldAmount"]);
                        sumOldBasicFactor += Convert.ToDecimal(drow["Detail_OldBasicFactor"]);
                        sumOldPositionFactor += Convert.ToDecimal(drow["Detail_OldPositionFactor"]);
                        sumOldoverfactor_Percent += Convert.ToDecimal(drow["Detail_Oldoverfactor_Percent"]);
                        sumOldjobfactor_Percent += Convert.ToDecimal(drow["Detail_Oldjobfactor_Percent"]);

                        sumNewAmount += Convert.ToDecimal(drow["Detail_NewAmount"]);
                        sumNewBasicFactor += Convert.ToDecimal(drow["Detail_NewBasicFactor"]);
                        sumNewPositionFactor += Convert.ToDecimal(drow["Detail_NewPositionFactor"]);
                        sumNewoverfactor_Percent += Convert.ToDecimal(drow["Detail_Newoverfactor_Percent"]);
                        sumNewjobfactor_Percent += Convert.ToDecimal(drow["Detail_Newjobfactor_Percent"]);
                    }

                    // Salary-adjustment rows whose total did not rise add here, including rows
                    // with equal totals.
                    foreach (DataRow drow in dt1.Rows)
                    {
                        sumOldAmount += Convert.ToDecimal(drow["Detail_OldAmount"]);
                        sumOldBasicFactor += Convert.ToDecimal(drow["Detail_OldBasicFactor"]);
                        sumOldPositionFactor += Convert.ToDecimal(drow["Detail_OldPositionFactor"]);
                        sumOldoverfactor_Percent += Convert.ToDecimal(drow["Detail_Oldoverfactor_Percent"]);
                        sumOldjobfactor_Percent += Convert.ToDecimal(drow["Detail_Oldjobfactor_Percent"]);

                        sumNewAmount += Convert.ToDecimal(drow["Detail_NewAmount"]);
                        sumNewBasicFactor += Convert.ToDecimal(drow["Detail_NewBasicFactor"]);
                        sumNewPositionFactor += Convert.ToDecimal(drow["Detail_NewPositionFactor"]);
                        sumNewoverfactor_Percent += Convert.ToDecimal(drow["Detail_Newoverfactor_Percent"]);
                        sumNewjobfactor_Percent += Convert.ToDecimal(drow["Detail_Newjobfactor_Percent"]);

                    }

                    // The TU rows from the decrease query add to the decrease sums.
                    foreach (DataRow drow in dtTU.Rows)
                    {
                        sumOldAmount += Convert.ToDecimal(drow["Detail_OldAmount"]);
                        sumOldBasicFactor += Convert.ToDecimal(drow["Detail_OldBasicFactor"]);
                        sumOldPositionFactor += Convert.ToDecimal(drow["Detail_OldPositionFactor"]);
                        sumOldoverfactor_Percent += Convert.ToDecimal(drow["Detail_Oldoverfactor_Percent"]);
                        sumOldjobfactor_Percent += Convert.ToDecimal(drow["Detail_Oldjobfactor_Percent"]);

                        sumNewAmount += Convert.ToDecimal(drow["Detail_NewAmount"]);
                        sumNewBasicFactor += Convert.ToDecimal(drow["Detail_NewBasicFactor"]);
                        sumNewPositionFactor += Convert.ToDecimal(drow["Detail_NewPositionFactor"]);
                        sumNewoverfactor_Percent += Convert.ToDecimal(drow["Detail_Newoverfactor_Percent"]);
                        sumNewjobfactor_Percent += Convert.ToDecimal(drow["Detail_Newjobfactor_Percent"]);

                    }

                    // The GN supplementary rows close the decrease sums.
                    foreach (DataRow drow in dtGiamBHTNtmp.Rows)
                    {
                        sumOldAmount += Convert.ToDecimal(drow["Detail_OldAmount"]);
                        sumOldBasicFactor += Convert.ToDecimal(drow["Detail_OldBasicFactor"]);
                        sumOldPositionFactor += Convert.ToDecimal(drow["Detail_OldPositionFactor"]);
                        sumOldoverfactor_Percent += Convert.ToDecimal(drow["Detail_Oldoverfactor_Percent"]);
                        sumOldjobfactor_Percent += Convert.ToDecimal(drow["Detail_Oldjobfactor_Percent"]);

                        sumNewAmount += Convert.ToDecimal(drow["Detail_NewAmount"]);
                        sumNewBasicFactor += Convert.ToDecimal(drow["Detail_NewBasicFactor"]);
                        sumNewPositionFactor += Convert.ToDecimal(drow["Detail_NewPositionFactor"]);
                        sumNewoverfactor_Percent += Convert.ToDecimal(drow["Detail_Newoverfactor_Percent"]);
                        sumNewjobfactor_Percent += Convert.ToDecimal(drow["Detail_Newjobfactor_Percent"]);
                    }
                    {
                        // The decrease row fills the same ten columns as the increase row.
                        DataRow newRow1 = dtTongGiam.NewRow();
                        newRow1["Detail_OldAmount"] = sumOldAmount;
                        newRow1["Detail_OldBasicFactor"] = sumOldBasicFactor;
                        newRow1["Detail_OldPositionFactor"] = sumOldPositionFactor;
                        newRow1["Detail_Oldoverfactor_Percent"] = sumOldoverfactor_Percent;
                        newRow1["Detail_Oldjobfactor_Percent"] = sumOldjobfactor_Percent;

                        newRow1["Detail_NewAmount"] = sumNewAmount;
                        newRow1["Detail_NewBasicFactor"] = sumNewBasicFactor;
                        newRow1["Detail_NewPositionFactor"] = sumNewPositionFactor;
                        newRow1["Detail_Newoverfactor_Percent"] = sumNewoverfactor_Percent;
                        newRow1["Detail_Newjobfactor_Percent"] = sumNewjobfactor_Percent;

                        dtTongGiam.Rows.Add(newRow1);
                        // The decrease total is bound as BaoCao_Mau03TongGiam, separate from
                        // BaoCao_Mau03TongTang.
                        this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Mau03TongGiam", dtTongGiam));
                        LoadCompany();
                        // Unlike the older method, RefreshReport is not called here. The preview
                        // or export step after the progress call renders the report.
                        LoadTimeToReport(null, _month, _year, Program.intBranchID);
                    }
                }
            }), "Đang tính toán dữ liệu");
            // In preview mode the report is only refreshed on screen, and none of the export code
            // below runs.
            if (!isExport)
            {
                // RefreshReport shows the filled report on screen. The Excel render below runs
                // only when the dialog set isExport.
                reportViewer1.RefreshReport();
                return;
            }
            // These locals receive Render's out values. Because they are declared outside the
            // lambda, the lambda can write to them.
            Warning[] warnings;
            string[] streamids;
            string mimeType;
            string encoding;

            string extension;
            // The byte array is initialized so that it is definitely assigned before the lambda
            // captures it. The render step replaces it.
            byte[] bytes = new byte[0];
            // Rendering runs in its own progress call. The code after the first call expects the
            // report to be fully filled by this point.
            FormGlobals.App_ProgressShow(new MethodInvoker(() =>
            {
                // The "Excel" render format produces a single binary workbook. The out values are
                // required by the signature and are not used afterwards.
                byte[] bs = reportViewer1.LocalReport.Render("Excel", null, out mimeType, out encoding, out extension, out streamids, out warnings);
                // The result is copied to the captured bytes so that the file write below can use
                // it after the lambda returns.
                bytes = bs;
            }), "Đang tải dữ liệu excel");
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            saveFileDialog1.Filter = "*Excel files (*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 2;
            // RestoreDirectory makes the dialog put back the process's current directory after it
            // closes.
            saveFileDialog1.RestoreDirectory = true;
            // The default name joins a date and a time stamp. For example, 3:07:09.123 PM on the
            // 5th day of the 1st month of 2024 gives D02-TS_10103N_20240105_030709123. The "hh"
            // format is a 12-hour clock, so morning and afternoon times look the same.
            saveFileDialog1.FileName = "D02-TS_10103N_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhmmssfff");

            // If the save dialog is cancelled, the rendered bytes are dropped and no file is
            // written.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create overwrites any existing file with the chosen name.
                System.IO.FileStream fs =
                   new System.IO.FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create);

                fs.Write(bytes, 0, bytes.Length);
                // Close flushes and releases the file before Process.Start opens it.
                fs.Close();
                try
                {
                    // The saved file is opened with the program associated with its extension. If
                    // that fails, the user only sees a message, and the file stays written.
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
                catch (Exception)
                {
                    // The message puts the full path on a new line after the text.
                    System.Windows.Forms.MessageBox.Show("Không mở được File \n" + saveFileDialog1.FileName, "Thông báo");
                }

            }
        }


        /// <summary>
        /// Builds the staff-usage report for one branch and year.
        /// </summary>
        private void rptSuDungLaoDong(string BranchID, string Year)
        {
            // The single-year and multi-year staff reports differ only in the RDLC file, the
            // Employee query and the data source name.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptSuDungLaoDong.rdlc"));
            EmployeeClient emplClient = Service.Employee();
            BranchClient bClient = Service.Branch();
            string BranchName = "";
            string BranchPhone = "";
            string BranchFax = "";
            string BranchAddress = "";


            // BranchID and Year must be integer text, or Convert.ToInt32 throws FormatException. A
            // null BranchID becomes 0, which skips the branch lookup below.
            int iBranchID = Convert.ToInt32(BranchID);
            int iYear = Convert.ToInt32(Year);

            // A branch ID of zero or below leaves the name, phone, fax and address blank in the
            // header. Each of these four lines is a separate Branch_GetInfo service call.
            if (iBranchID > 0)
            {
                // Each line reads one field from its own lookup of the same branch. A null result
                // would throw NullReferenceException.
                BranchName = bClient.Branch_GetInfo(iBranchID).Name;
                BranchPhone = bClient.Branch_GetInfo(iBranchID).Phone;
                BranchFax = bClient.Branch_GetInfo(iBranchID).Fax;
                BranchAddress = bClient.Branch_GetInfo(iBranchID).Address;
            }

            // BranchID and Year go into the report as the caller's strings, not as the parsed
            // numbers.
            ReportParameter reBranchName = new ReportParameter("BranchName", BranchName);
            ReportParameter reBranchPhone = new ReportParameter("BranchPhone", BranchPhone);
            ReportParameter reBranchFax = new ReportParameter("BranchFax", BranchFax);
            ReportParameter reBranchAddress = new ReportParameter("BranchAddress", BranchAddress);
            ReportParameter reBranchYear = new ReportParameter("Year", Year);
            ReportParameter reBranchID = new ReportParameter("BranchID", BranchID);


            // Only the first table returned by Employee_Total is bound to the report.
            var dt = emplClient.Employee_Total(iBranchID, iYear).Tables[0];

            // Here the data source is added before SetParameters. Both are in place before
            // RefreshReport renders the report.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_SuDungLaoDong", dt));

            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { reBranchName, reBranchPhone, reBranchFax, reBranchAddress,
            reBranchYear,reBranchID});

            // Unlike the D02-TS reports, no LoadTimeToReport call is made. Only the company data
            // is loaded before rendering.
            LoadCompany();
            reportViewer1.RefreshReport();
        }



        /// <summary>
        /// Builds the staff-usage report across several years, using the same header rules as
        /// rptSuDungLaoDong.
        /// </summary>
        private void rptSuDungLaoDongCacNam(string BranchID, string Year)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptSuDungLaoDongCacNam.rdlc"));
            EmployeeClient emplClient = Service.Employee();
            BranchClient bClient = Service.Branch();



            // A null BranchID or Year becomes 0, while non-numeric text throws FormatException
            // before any service call.
            int iBranchID = Convert.ToInt32(BranchID);
            int iYear = Convert.ToInt32(Year);

            string BranchName = "";
            string BranchPhone = "";
            string BranchFax = "";
            string BranchAddress = "";

            // A branch ID of zero or below leaves the header fields blank, in the same way as the
            // single-year report.
            if (iBranchID > 0)
            {
                // Each field again comes from a separate Branch_GetInfo call for the same ID.
                BranchName = bClient.Branch_GetInfo(iBranchID).Name;
                BranchPhone = bClient.Branch_GetInfo(iBranchID).Phone;
                BranchFax = bClient.Branch_GetInfo(iBranchID).Fax;
                BranchAddress = bClient.Branch_GetInfo(iBranchID).Address;
            }

            ReportParameter reBranchName = new ReportParameter("BranchName", BranchName);
            ReportParameter reBranchPhone = new ReportParameter("BranchPhone", BranchPhone);
            ReportParameter reBranchFax = new ReportParameter("BranchFax", BranchFax);
            ReportParameter reBranchAddress = new ReportParameter("BranchAddress", BranchAddress);
            ReportParameter reBranchYear = new ReportParameter("Year", Year);
            ReportParameter reBranchID = new ReportParameter("BranchID", BranchID);


            // Employee_TotalYears receives the same branch and year as the single-year query. The
            // years its result covers are decided by that service.
            var dt = emplClient.Employee_TotalYears(iBranchID, iYear).Tables[0];

            // Only the first returned table is bound, under BaoCao_SuDungLaoDongCacNam.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_SuDungLaoDongCacNam", dt));

            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { reBranchName, reBranchPhone, reBranchFax, reBranchAddress,
            reBranchYear,reBranchID});


            LoadCompany();
            reportViewer1.RefreshReport();
        }




        /// <summary>
        /// Builds the insurance history form for one or more employees, given as a comma-separated
        /// list of IDs. _FromDate and _ToDate are not read here; the history is requested from
        /// DateTime.MinValue to DateTime.MaxValue.
        /// </summary>
        private void rptBHXH_banghiquatrinhBHXH(string _employeeID, string _FromDate, string _ToDate)
        {

            // The fixed parameters are built first. The two time parameters have to wait until the
            // employee loop ends.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau07SBH.rdlc"));

            PremiumClient premiumClient = Service.Premium();
            EmployeeClient emClient = Service.Employee();
            BranchClient branchClient = Service.Branch();
            // This lookup uses Program.intBranchID, not an ID from the list, so every employee
            // shares the same signature fields.
            BranchInfo branch = branchClient.Branch_GetInfo(Program.intBranchID);


            // The insurance level and place come from Program's static settings, not from the
            // employees.
            ReportParameter reInsuranceLevel = new ReportParameter("InsuranceLevel", Program.strInsuranceLevel);
            ReportParameter reInsurancePlace = new ReportParameter("InsurancePlace", Program.strInsurancePlace);
            ReportParameter reBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter reBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter rBHXHOfficers = new ReportParameter("Branch_BHXHOfficers", branch.Branch_BHXHOfficers);
            ReportParameter rBranch_RepName = new ReportParameter("Branch_RepName", branch.RepName);
            ReportParameter rBranch_BHXHBossofDistrict = new ReportParameter("Branch_BHXHBossofDistrict", branch.Branch_BHXHBossofDistrict);

            ReportParameter rThoiGianBHXH;
            ReportParameter rThoiGianBHTN;
            // Unlike the registration form, this form also passes Branch_BHXHBossofProvince.
            ReportParameter rBranch_BHXHBossofProvince = new ReportParameter("Branch_BHXHBossofProvince", branch.Branch_BHXHBossofProvince);

            // Empty entries from the split, such as those in "12,,15,", are skipped by the length
            // check below.
            string[] strEmpID = _employeeID.Split(',');

            string strThoiGian = "";
            string strThoiGianBHTN = "";
            // For example, "12, 15" gives the entries "12" and " 15". Convert.ToInt32 accepts the
            // leading space, so both employees are processed.
            for (int i = 0; i < strEmpID.Length; i++)
            {
                int empID = 0;
                if (strEmpID[i].Length > 0)
                {
                    empID = Convert.ToInt32(strEmpID[i]);
                    EmployeeInfo emInfo = new EmployeeInfo();
                    // The new EmployeeInfo is replaced by the service result. If Employee_GetInfo
                    // returns null, reading SIBookNo on the next line throws
                    // NullReferenceException.
                    emInfo = emClient.Employee_GetInfo(empID);

                    // The history is fetched twice, with flag 0 here and flag 1 two lines down.
                    // The second result is merged into dt1 by AddDataToTable_mau07BHTN.
                    var dt = premiumClient.Premium_QTBH(Program.strBranchCode, emInfo.SIBookNo, 0, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];
                    // strThoiGian and strThoiGianBHTN are passed by ref. Their contents depend on
                    // these helpers and carry over from one employee to the next.
                    var dt1 = AddDataToTable_mau07(dt, ref strThoiGian);
                    // Both history queries select by the employee's SIBookNo and
                    // Program.strBranchCode over the whole DateTime range and differ only in the
                    // third argument.
                    var dt11 = premiumClient.Premium_QTBH(Program.strBranchCode, emInfo.SIBookNo, 1, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];
                    // dt1 is passed by ref, so AddDataToTable_mau07BHTN may replace the table that
                    // is bound on the next line.
                    AddDataToTable_mau07BHTN(ref dt1, dt11, ref strThoiGianBHTN);
                    // Every non-empty ID adds another data source named BaoCao_Premium, holding
                    // that employee's rows.
                    this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Premium", dt1));

                    //Thong tin nhan vien
                    LoadEmployeeInfo(empID);

                }

            }
            // The two time parameters are created only after the loop, because the loop is what
            // fills their text.
            rThoiGianBHXH = new ReportParameter("ThoiGianBHXH", strThoiGian);
            // Each text reflects every employee processed in the loop, not only the last one.
            rThoiGianBHTN = new ReportParameter("ThoiGianBHTN", strThoiGianBHTN);
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { reInsurancePlace, reBranchName, reBranchAddress, reInsuranceLevel
                ,rBHXHOfficers,rBranch_RepName, rBranch_BHXHBossofDistrict,rThoiGianBHXH,rThoiGianBHTN
            ,rBranch_BHXHBossofProvince});

            // The report is refreshed once, after all employees have been added.
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Builds the registration form for one or more employees, given as a comma-separated list
        /// of IDs. The history is requested over the full DateTime range, whatever dates are passed
        /// in.
        /// </summary>
        private void rptBHXH_ToKhai(string _employeeID, string _FromDate, string _ToDate, string _SoBHXH)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_ToKhai.rdlc"));

            UISetting.GetDate(_FromDate);
            UISetting.GetDate(_ToDate);

            PremiumClient premiumClient = Service.Premium();
            EmployeeClient emClient = Service.Employee();
            BranchClient branchClient = Service.Branch();
            // As in the history form, the signature fields come from the current branch and are
            // shared by every employee.
            BranchInfo branch = branchClient.Branch_GetInfo(Program.intBranchID);

            ReportParameter reInsuranceLevel = new ReportParameter("InsuranceLevel", Program.strInsuranceLevel);
            ReportParameter reInsurancePlace = new ReportParameter("InsurancePlace", Program.strInsurancePlace);
            ReportParameter reBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter reBranchAddress = new ReportParameter("BranchAddress", Program.strBranchAddress);
            ReportParameter rBHXHOfficers = new ReportParameter("Branch_BHXHOfficers", branch.Branch_BHXHOfficers);
            ReportParameter rBranch_RepName = new ReportParameter("Branch_RepName", branch.RepName);
            ReportParameter rBranch_BHXHBossofDistrict = new ReportParameter("Branch_BHXHBossofDistrict", branch.Branch_BHXHBossofDistrict);
            // SoBHXH is the caller's _SoBHXH string, the same for every employee in the list, not
            // each employee's own SIBookNo.
            ReportParameter reSoBHXH = new ReportParameter("SoBHXH", _SoBHXH);
            // The parameters are set before the loop, since none of them depend on the
            // per-employee data.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { reInsurancePlace, reBranchName, reBranchAddress, reInsuranceLevel
                ,rBHXHOfficers,rBranch_RepName, rBranch_BHXHBossofDistrict, reSoBHXH});

            // Empty entries from the split are skipped. Each non-empty entry must parse as an
            // integer, or Convert.ToInt32 throws.
            string[] strEmpID = _employeeID.Split(',');

            // Each non-empty entry is one employee. An entry like " 15" parses because
            // Convert.ToInt32 ignores surrounding spaces.
            for (int i = 0; i < strEmpID.Length; i++)
            {
                int empID = 0;
                if (strEmpID[i].Length > 0)
                {
                    empID = Convert.ToInt32(strEmpID[i]);
                    EmployeeInfo emInfo = new EmployeeInfo();
                    // A null employee result makes the SIBookNo read on the next line throw
                    // NullReferenceException.
                    emInfo = emClient.Employee_GetInfo(empID);
                    // Only the query with third argument 0 is run here. There is no second query
                    // and no BHTN merge, unlike the history form.
                    var dt = premiumClient.Premium_QTBH(Program.strBranchCode, emInfo.SIBookNo, 0, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];
                    var dt1 = AddDataToTable(dt);
                    // As in the history form, each employee adds another data source named
                    // BaoCao_Premium.
                    this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("BaoCao_Premium", dt1));

                    //Thong tin nhan vien
                    LoadEmployeeInfo(empID);

                }

            }

            // One refresh renders every employee's data source together.
            reportViewer1.RefreshReport();
        }
    }
}
