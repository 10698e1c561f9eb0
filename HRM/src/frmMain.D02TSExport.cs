/*
 * Fills a D02-TS Excel template with increase and decrease tables and summary parameters, then
 * exports it. The caller sets f, owner, ds, dicParameters, isTangMoi and isExportExcel on a
 * D02TSExportContext and calls PrepareData, which reads the form, branch info and detail-service
 * tables. PrepareData splits those tables with row filters into named tables, adds a TienLuong
 * column and numbering to each, sums HS and ML values per group into parameters, and adds
 * everything to ds. D02TSExportTask.Export must run only after PrepareData, since it hands the
 * context's ds, templateFile and dicParameters to ExcelHelper and keeps the returned path.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevAge.Drawing;
using WeifenLuo.WinFormsUI.Docking;

using HRM.BusinessLogic;


namespace HRM
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Carries the export's inputs and outputs between the form, PrepareData and
        /// D02TSExportTask; f, owner, ds and dicParameters are dereferenced in PrepareData, so they
        /// must be set before it runs.
        /// </summary>
        private sealed class D02TSExportContext
        {
            /// <summary>
            /// Chooses the template file and which tables feed the increase totals: true sums only
            /// tblTangLaoDong, false sums tblTangMucDong, tblTangBHYT and tblTangBHTN.
            /// </summary>
            internal bool isTangMoi;

            internal string tongSoToKhai;

            internal string tongSoSoBHHXDeNghiCap;

            internal string tongSoTheBHYTDeNghiCap;

            internal string thoiHan;

            internal string _period;

            internal string _month;

            internal string _year;

            /// <summary>
            /// Only the exact string "1" copies period, month and year from f; any other value
            /// leaves _period, _month and _year as the caller set them.
            /// </summary>
            internal string isExportExcel;

            internal frmReportParameterSum f;

            internal string templateFile;

            /// <summary>
            /// Receives nine tables at the end of PrepareData; it must not already hold tables with
            /// those names, or AddRange throws.
            /// </summary>
            internal DataSet ds;

            /// <summary>
            /// Every key is added with Add, so running PrepareData twice on the same dictionary
            /// throws ArgumentException on the first repeated key.
            /// </summary>
            internal Dictionary<string, object> dicParameters;

            internal string sXLSFilePath;

            /// <summary>
            /// Supplies AddAutoIncrementColumn and TinhLaiBaoHiem, which PrepareData applies to its
            /// tables.
            /// </summary>
            internal frmMain owner;

            public D02TSExportContext()
            {
            }

            /// <summary>
            /// Works in fixed order: copy form values, pick the template, add branch and date
            /// parameters, fetch and split service tables, sum the increase group, reset and sum
            /// the decrease group, then convert and add the import table.
            /// </summary>
            internal void PrepareData()
            {
                tongSoToKhai = f.TongSoToKhai;
                tongSoSoBHHXDeNghiCap = f.TongSoSoBHHXDeNghiCap;
                tongSoTheBHYTDeNghiCap = f.TongSoTheBHYTDeNghiCap;
                thoiHan = f.ThoiHan;
                if (isExportExcel == "1")
                {
                    _period = f.period;
                    _month = f.month;
                    _year = f.year;
                }
                // An empty ThoiHan is replaced with a blank date-range line, so the report shows
                // fill-in dots instead of nothing.
                if (thoiHan.Length == 0)
                {
                    thoiHan = "Thời hạn từ .../.../...... đến .../.../......";
                }
                if (isTangMoi)
                {
                    // Both templates are resolved against the application's startup folder, not
                    // the current working directory.
                    templateFile = Path.Combine(Application.StartupPath, @"ExportTemplate/D02-TS_TangMoi.xls");
                }
                else
                {
                    templateFile = Path.Combine(Application.StartupPath, @"ExportTemplate/D02-TS_Giam.xls");
                }

                // Branch details for Program.intBranchID fill the four Branch_* parameters below.
                HRMServiceProxy.BranchClient Branch = Service.Branch();
                HRMServiceProxy.BranchInfo objBranch = Branch.Branch_GetInfo(Program.intBranchID);

                dicParameters.Add("Month", _month);
                dicParameters.Add("Year", _year);
                dicParameters.Add("TongSoToKhai", tongSoToKhai);
                dicParameters.Add("TongSoSoBHHXDeNghiCap", tongSoSoBHHXDeNghiCap);
                dicParameters.Add("TongSoTheBHYTDeNghiCap", tongSoTheBHYTDeNghiCap);
                dicParameters.Add("ThoiHan", thoiHan);
                dicParameters.Add("BranchName", Program.strBranch);
                dicParameters.Add("RepName", Program.strBranchRepName);
                dicParameters.Add("BranchCode", Program.strBranchBHXH);
                dicParameters.Add("BranchAddress", Program.strBranchAddress);
                dicParameters.Add("Branch_ScheduledMan", objBranch.Branch_ScheduledMan);
                dicParameters.Add("Branch_BHXHOfficers", objBranch.Branch_BHXHOfficers);
                dicParameters.Add("Branch_RepName", objBranch.RepName);
                dicParameters.Add("Branch_BHXHBossofDistrict", objBranch.Branch_BHXHBossofDistrict);
                // Ngay, Thang and Nam are the export day, month and year as integers, not the
                // reporting period.
                dicParameters.Add("Ngay", DateTime.Now.Day);
                dicParameters.Add("Thang", DateTime.Now.Month);
                dicParameters.Add("Nam", DateTime.Now.Year);

                HRMServiceProxy.DetailClient Detail = Service.Detail();

                int _inPeriod = 0;
                int _inMonth = 0;
                int _inYear = 0;

                // When a string is null or not numeric, TryParse sets the value to 0, so the
                // service calls below receive 0 for that part of the period.
                int.TryParse(_period, out _inPeriod);
                int.TryParse(_month, out _inMonth);
                int.TryParse(_year, out _inYear);

                string BranchCodeNew = "";

                // Copy detaches the table from the service's DataSet; a DataTable can belong to
                // only one DataSet, and ds.Tables.AddRange at the end would otherwise throw.
                DataTable dtbTangLaoDong = Detail.Detail_Mau03_TangMoi_TEST(_inPeriod, _inMonth, _inYear, Program.strBranchBHXH, BranchCodeNew).Tables[0].Copy();

                dtbTangLaoDong.TableName = "tblTangLaoDong";

                // Them cot tinh theo luong moi
                DataColumn dtCol = new DataColumn("TienLuong");
                dtCol.DataType = typeof(decimal);
                // TienLuong takes the new basic factor when it is nonzero, otherwise the new
                // amount; for example factor 2.34 with amount 0 gives 2.34, while factor 0 with
                // amount 5,000,000 gives 5,000,000.
                dtCol.Expression = "IIF(Detail_NewBasicFactor=0,IIF(Detail_NewAmount=0,0,Detail_NewAmount),Detail_NewBasicFactor)";
                dtbTangLaoDong.Columns.Add(dtCol);

                // All nine tables placed in ds go through AddAutoIncrementColumn after their
                // TienLuong column is added.
                owner.AddAutoIncrementColumn(dtbTangLaoDong);

                DataTable dtbTangMucDong = Detail.Detail_Mau03DCLuong_TEST(_inPeriod, _inMonth, _inYear, Program.strBranchBHXH, BranchCodeNew).Tables[0];
                // Unlike the three Mau03 queries, this call takes Program.strBranchCode and no
                // BranchCodeNew argument.
                DataTable dtbBHTN = Detail.Detail_Mau03BoSungBHTN(_inPeriod, _inMonth, _inYear, Program.strBranchCode).Tables[0];

                //loc ra mau 11 tang muc dong
                string rowFilter = "Detail_OldBasicFactor + Detail_OldAmount + Detail_OldPositionFactor +  Detail_OldOverFactor + Detail_OldJobFactor < Detail_NewBasicFactor + Detail_NewAmount + Detail_NewPositionFactor +  Detail_NewOverFactor + Detail_NewJobFactor";
                // Keeps rows whose new five-part sum exceeds the old one; for example an old basic
                // 2.34 with position 0.2 (2.54) against a new basic 2.67 with position 0.2 (2.87)
                // lands here as an increase.
                DataView dv = new DataView(dtbTangMucDong,
                  rowFilter,
                  "",
                  DataViewRowState.CurrentRows
                );
                // ToTable builds a new, independent table, so it can be renamed and added to ds
                // without copying.
                DataTable dt = dv.ToTable();
                dt.TableName = "tblTangMucDong";

                // Them cot tinh theo luong moi
                dtCol = new DataColumn("TienLuong");
                dtCol.DataType = typeof(decimal);
                dtCol.Expression = "IIF(Detail_NewBasicFactor=0,IIF(Detail_NewAmount=0,0,Detail_NewAmount),Detail_NewBasicFactor)";
                dt.Columns.Add(dtCol);

                owner.AddAutoIncrementColumn(dt);

                DataTable dtbGiam = Detail.Detail_Mau03Giam_TEST(_inPeriod, _inMonth, _inYear, Program.strBranchBHXH, BranchCodeNew).Tables[0];

                // dtbGiam is split three ways by insurance type: codes other than TT and TU become
                // tblGiamLaoDong, TT becomes tblTangBHYT and TU becomes tblGiamBHYT.
                string roledata1 = "Detail_InsTypeCode <> 'TT' AND Detail_InsTypeCode <> 'TU' ";
                DataView dv1 = new DataView(dtbGiam,
                    roledata1,
                    "",
                    DataViewRowState.CurrentRows
                );
                DataTable dtbGiamLaoDong = dv1.ToTable();

                dtbGiamLaoDong.TableName = "tblGiamLaoDong";

                // Them cot tinh theo luong moi
                dtCol = new DataColumn("TienLuong");
                dtCol.DataType = typeof(decimal);
                dtCol.Expression = "IIF(Detail_NewBasicFactor=0,IIF(Detail_NewAmount=0,0,Detail_NewAmount),Detail_NewBasicFactor)";
                dtbGiamLaoDong.Columns.Add(dtCol);

                owner.AddAutoIncrementColumn(dtbGiamLaoDong);

                // This is the exact complement of the increase filter, so a row whose old and new
                // sums are equal counts as a decrease.
                string roledata = "Detail_OldBasicFactor + Detail_OldAmount + Detail_OldPositionFactor +  Detail_OldOverFactor + Detail_OldJobFactor >= Detail_NewBasicFactor + Detail_NewAmount + Detail_NewPositionFactor +  Detail_NewOverFactor + Detail_NewJobFactor";
                DataView dv2 = new DataView(dtbTangMucDong,
                    roledata,
                    "",
                    DataViewRowState.CurrentRows
                );
                DataTable dtbGiamMucDong = dv2.ToTable();

                dtbGiamMucDong.TableName = "tblGiamMucDong";

                // Them cot tinh theo luong moi
                dtCol = new DataColumn("TienLuong");
                dtCol.DataType = typeof(decimal);
                dtCol.Expression = "IIF(Detail_NewBasicFactor=0,IIF(Detail_NewAmount=0,0,Detail_NewAmount),Detail_NewBasicFactor)";
                dtbGiamMucDong.Columns.Add(dtCol);

                owner.AddAutoIncrementColumn(dtbGiamMucDong);

                string roleBHYT1 = "Detail_InsTypeCode = 'TT' ";
                DataView dv3 = new DataView(dtbGiam,
                  roleBHYT1,
                  "",
                  DataViewRowState.CurrentRows
                );
                DataTable dtbBHYTTang = dv3.ToTable();
                dtbBHYTTang.TableName = "tblTangBHYT";

                // Them cot tinh theo luong moi
                dtCol = new DataColumn("TienLuong");
                dtCol.DataType = typeof(decimal);
                dtCol.Expression = "IIF(Detail_NewBasicFactor=0,IIF(Detail_NewAmount=0,0,Detail_NewAmount),Detail_NewBasicFactor)";
                dtbBHYTTang.Columns.Add(dtCol);

                owner.AddAutoIncrementColumn(dtbBHYTTang);

                string roleBHYT2 = "Detail_InsTypeCode = 'TU' ";
                DataView dv4 = new DataView(dtbGiam,
                    roleBHYT2,
                    "",
                    DataViewRowState.CurrentRows
                );
                DataTable dtbBHYTGiam = dv4.ToTable();
                dtbBHYTGiam.TableName = "tblGiamBHYT";

                // Them cot tinh theo luong moi
                dtCol = new DataColumn("TienLuong");
                dtCol.DataType = typeof(decimal);
                dtCol.Expression = "IIF(Detail_NewBasicFactor=0,IIF(Detail_NewAmount=0,0,Detail_NewAmount),Detail_NewBasicFactor)";
                dtbBHYTGiam.Columns.Add(dtCol);

                owner.AddAutoIncrementColumn(dtbBHYTGiam);

                // DN and TN rows go to tblTangBHTN and GN rows to tblGiamBHTN; rows with any other
                // code land in neither table.
                string roleBHTN1 = " Detail_InsTypeCode IN ('DN','TN') ";
                DataView dvbhtn1 = new DataView(dtbBHTN,
                    roleBHTN1,
                    "",
                    DataViewRowState.CurrentRows
                );
                DataTable dtbBHTN_Tang = dvbhtn1.ToTable();
                dtbBHTN_Tang.TableName = "tblTangBHTN";

                // Them cot tinh theo luong moi
                dtCol = new DataColumn("TienLuong");
                dtCol.DataType = typeof(decimal);
                dtCol.Expression = "IIF(Detail_NewBasicFactor=0,IIF(Detail_NewAmount=0,0,Detail_NewAmount),Detail_NewBasicFactor)";
                dtbBHTN_Tang.Columns.Add(dtCol);

                owner.AddAutoIncrementColumn(dtbBHTN_Tang);

                string roleBHTN2 = " Detail_InsTypeCode IN ('GN') ";
                DataView dvbhtn2 = new DataView(dtbBHTN,
                    roleBHTN2,
                    "",
                    DataViewRowState.CurrentRows
                );
                DataTable dtbBHTN_Giam = dvbhtn2.ToTable();
                dtbBHTN_Giam.TableName = "tblGiamBHTN";

                // Them cot tinh theo luong moi
                dtCol = new DataColumn("TienLuong");
                dtCol.DataType = typeof(decimal);
                dtCol.Expression = "IIF(Detail_NewBasicFactor=0,IIF(Detail_NewAmount=0,0,Detail_NewAmount),Detail_NewBasicFactor)";
                dtbBHTN_Giam.Columns.Add(dtCol);

                owner.AddAutoIncrementColumn(dtbBHTN_Giam);

                DataTable dtbRow = dtbTangLaoDong.Clone();

                // HS totals come from rows with Detail_Type 'HS' and ML totals from rows with
                // 'ML'; of these, tongML, tongHSL, tongPCCV, tongHSTNVK and tongHSTNN feed the
                // parameters.
                decimal tongHSL = 0;
                decimal tongPCCV = 0;
                decimal tongHSTNVK = 0;
                decimal tongHSTNN = 0;
                decimal tongHS204 = 0;
                decimal tongHS204Cu = 0;
                decimal tongPCCVCu = 0;
                decimal tongHSTNVKCu = 0;
                decimal tongHSTNNCu = 0;


                decimal tongML = 0;
                decimal tongMLPCCV = 0;
                decimal tongMLTNVK = 0;
                decimal tongMLTNN = 0;
                decimal tongML204 = 0;
                decimal tongML204Cu = 0;
                decimal tongMLPCCVCu = 0;
                decimal tongMLTNVKCu = 0;
                decimal tongMLTNNCu = 0;

                // Only the increase group depends on isTangMoi; the decrease group below always
                // uses the same four tables.
                DataTable[] arrDT = null;
                if (isTangMoi)
                {
                    arrDT = new DataTable[] { dtbTangLaoDong };
                }
                else
                {
                    arrDT = new DataTable[] { dt, dtbBHYTTang, dtbBHTN_Tang };
                }

                foreach (DataTable tbl in arrDT)
                {

                    object VVHS = tbl.Compute("SUM(Detail_OldAmount)", "Detail_Type='HS'");

                    // Compute returns DBNull when no row matches the filter, and DB_GetValue is
                    // given 0 as the fallback for that case.
                    tongHS204Cu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_OldBasicFactor)", "Detail_Type='HS'"), 0);
                    tongPCCVCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_OldPositionFactor)", "Detail_Type='HS'"), 0);
                    tongHSTNVKCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Oldoverfactor_Percent)", "Detail_Type='HS'"), 0);
                    tongHSTNNCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Oldjobfactor_Percent)", "Detail_Type='HS'"), 0);

                    tongHS204 += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewAmount)", "Detail_Type='HS'"), 0);
                    tongHSL += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewBasicFactor)", "Detail_Type='HS'"), 0);
                    tongPCCV += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewPositionFactor)", "Detail_Type='HS'"), 0);
                    tongHSTNVK += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Newoverfactor_Percent)", "Detail_Type='HS'"), 0);
                    tongHSTNN += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Newjobfactor_Percent)", "Detail_Type='HS'"), 0);

                    object VVML = tbl.Compute("SUM(Detail_OldAmount)", "Detail_Type='ML'");

                    tongML204Cu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_OldBasicFactor)", "Detail_Type='ML'"), 0);
                    tongMLPCCVCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_OldPositionFactor)", "Detail_Type='ML'"), 0);
                    tongMLTNVKCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Oldoverfactor_Percent)", "Detail_Type='ML'"), 0);
                    tongMLTNNCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Oldjobfactor_Percent)", "Detail_Type='ML'"), 0);


                    tongML += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewAmount)", "Detail_Type='ML'"), 0);
                    tongML204 += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewBasicFactor)", "Detail_Type='ML'"), 0);
                    tongMLPCCV += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewPositionFactor)", "Detail_Type='ML'"), 0);
                    tongMLTNVK += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Newoverfactor_Percent)", "Detail_Type='ML'"), 0);
                    tongMLTNN += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Newjobfactor_Percent)", "Detail_Type='ML'"), 0);
                }

                // When both totals are positive they are joined, as in "ML: 12,000,000 - HS:
                // 4.65"; otherwise the positive one is shown alone, or an empty string when
                // neither is; the separators follow the current culture.
                if (tongML > 0 && tongHSL > 0)
                {
                    dicParameters.Add("TongTangTienLuong", "ML: " + tongML.ToString("#,##0") + " - HS: " + tongHSL.ToString("#,##0.00"));
                }
                else
                {
                    dicParameters.Add("TongTangTienLuong", tongML > 0 ? tongML.ToString("#,##0") : tongHSL > 0 ? tongHSL.ToString("#,##0.00") : "");
                }
                // These three parameters are HS-only new sums, passed as decimals rather than
                // formatted strings.
                dicParameters.Add("TongTangCV", tongPCCV);
                dicParameters.Add("TongTangTNVK", tongHSTNVK);
                dicParameters.Add("TongTangTNN", tongHSTNN);

                dtbRow = dtbTangLaoDong.Clone();

                // The accumulators are zeroed so the decrease totals don't include the increase
                // sums above.
                tongHSL = 0;
                tongPCCV = 0;
                tongHSTNVK = 0;
                tongHSTNN = 0;
                tongHS204 = 0;
                tongHS204Cu = 0;
                tongPCCVCu = 0;
                tongHSTNVKCu = 0;
                tongHSTNNCu = 0;

                tongML = 0;
                tongMLPCCV = 0;
                tongMLTNVK = 0;
                tongMLTNN = 0;
                tongML204 = 0;
                tongML204Cu = 0;
                tongMLPCCVCu = 0;
                tongMLTNVKCu = 0;
                tongMLTNNCu = 0;

                // The decrease group is tblGiamLaoDong, tblGiamMucDong, tblGiamBHYT and
                // tblGiamBHTN, summed the same way and published under the TongGiam keys.
                arrDT = new DataTable[] { dtbGiamLaoDong, dtbGiamMucDong, dtbBHYTGiam, dtbBHTN_Giam }; ;

                foreach (DataTable tbl in arrDT)
                {
                    object VVHS = tbl.Compute("SUM(Detail_OldAmount)", "Detail_Type='HS'");

                    tongHS204Cu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_OldBasicFactor)", "Detail_Type='HS'"), 0);
                    tongPCCVCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_OldPositionFactor)", "Detail_Type='HS'"), 0);
                    tongHSTNVKCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Oldoverfactor_Percent)", "Detail_Type='HS'"), 0);
                    tongHSTNNCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Oldjobfactor_Percent)", "Detail_Type='HS'"), 0);

                    tongHS204 += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewAmount)", "Detail_Type='HS'"), 0);
                    tongHSL += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewBasicFactor)", "Detail_Type='HS'"), 0);
                    tongPCCV += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewPositionFactor)", "Detail_Type='HS'"), 0);
                    tongHSTNVK += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Newoverfactor_Percent)", "Detail_Type='HS'"), 0);
                    tongHSTNN += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Newjobfactor_Percent)", "Detail_Type='HS'"), 0);

                    object VVML = tbl.Compute("SUM(Detail_OldAmount)", "Detail_Type='ML'");

                    tongML204Cu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_OldBasicFactor)", "Detail_Type='ML'"), 0);
                    tongMLPCCVCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_OldPositionFactor)", "Detail_Type='ML'"), 0);
                    tongMLTNVKCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Oldoverfactor_Percent)", "Detail_Type='ML'"), 0);
                    tongMLTNNCu += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Oldjobfactor_Percent)", "Detail_Type='ML'"), 0);


                    tongML += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewAmount)", "Detail_Type='ML'"), 0);
                    tongML204 += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewBasicFactor)", "Detail_Type='ML'"), 0);
                    tongMLPCCV += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_NewPositionFactor)", "Detail_Type='ML'"), 0);
                    tongMLTNVK += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Newoverfactor_Percent)", "Detail_Type='ML'"), 0);
                    tongMLTNN += Globals.DB_GetValue<decimal>(tbl.Compute("SUM(Detail_Newjobfactor_Percent)", "Detail_Type='ML'"), 0);
                }

                if (tongML > 0 && tongHSL > 0)
                {
                    dicParameters.Add("TongGiamTienLuong", "ML: " + tongML.ToString("#,##0") + " - HS: " + tongHSL.ToString("#,##0.00"));
                }
                else
                {
                    dicParameters.Add("TongGiamTienLuong", tongML > 0 ? tongML.ToString("#,##0") : tongHSL > 0 ? tongHSL.ToString("#,##0.00") : "");
                }
                dicParameters.Add("TongGiamCV", tongPCCV);
                dicParameters.Add("TongGiamTNVK", tongHSTNVK);
                dicParameters.Add("TongGiamTNN", tongHSTNN);

                // Copy detaches the controller's table so it can be renamed, changed and added to
                // ds.
                DataTable dtbIMport = Detail_Controller.Instance().Get4D02TSImportSMS(_inPeriod, _inMonth, _inYear, Program.strBranchBHXH).Copy();

                dtbIMport.TableName = "tblImport";

                // The existing STT column is dropped before AddAutoIncrementColumn runs; Remove
                // throws ArgumentException if the table has no STT column.
                dtbIMport.Columns.Remove("STT");

                owner.AddAutoIncrementColumn(dtbIMport);

                // dtbIMport is passed by ref, so the table converted and added to ds below is
                // whatever this call leaves in the variable.
                owner.TinhLaiBaoHiem("Mau02a", _inMonth, _inYear, ref dtbIMport);

                {
                    //Chuyen tu uincode sang font TCVN3 de D2004 xem duoc
                    for (int i = 0; i < dtbIMport.Rows.Count; i++)
                    {
                        // Only string-typed columns are converted, each cell in place through its
                        // ToString value; numeric and date columns keep their values.
                        for (int j = 0; j < dtbIMport.Columns.Count; j++)
                        {
                            if (dtbIMport.Columns[j].DataType == typeof(string))
                            {
                                dtbIMport.Rows[i][j] = UnicodeConvert.UnicodeToTCVN3(dtbIMport.Rows[i][j].ToString());
                            }
                        }
                    }

                    // AddRange adds the nine tables under the names set above; a name already
                    // present in ds raises an exception.
                    ds.Tables.AddRange(new DataTable[] { dtbTangLaoDong, dt, dtbBHYTTang, dtbGiamLaoDong, dtbGiamMucDong, dtbBHYTGiam, dtbBHTN_Giam, dtbBHTN_Tang, dtbIMport });
                }
            }
        }

        /// <summary>
        /// Runs the export step on a context whose PrepareData has already filled ds, templateFile
        /// and dicParameters.
        /// </summary>
        private sealed class D02TSExportTask
        {
            internal frmMain.D02TSExportContext context;

            /// <summary>
            /// Holds the path returned by ExcelHelper.Excel_ExportWithTemplate once Export has run.
            /// </summary>
            internal string sFilePath;

            public D02TSExportTask()
            {
            }

            internal void Export()
            {
                // The template, the table set and the parameters all come from the shared context,
                // so calling Export before PrepareData passes an empty or incomplete ds.
                sFilePath = ExcelHelper.Excel_ExportWithTemplate(context.ds, context.templateFile, context.dicParameters);
            }
        }
    }
}
