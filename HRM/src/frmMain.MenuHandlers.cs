/*
 * Handles the main window's menu commands. Most handlers open a list or report form docked into
 * dockPanelHRM, but first ask findMdiChildren whether a form of that name is already open; some
 * also check a permission flag in UIParamater and show a warning instead. The D02-TS entries run
 * D02TS_Online, which takes period, month and year from a parameter dialog and asks for an .xls
 * path. It then loads a DataSet in one progress step and fills a workbook template in a second.
 * Other handlers copy a fixed .doc or .xls template from ExportTemplate to a chosen path and open
 * it, or launch pages and programs, while TinhLaiBaoHiem and AddAutoIncrementColumn add flag,
 * row-number and formatted columns to report DataTables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HRM.Common;
using System.IO;
using HRM.Controller;
using System.Diagnostics;
using WeifenLuo.WinFormsUI.Docking;
using HRM.Properties;
using HRM.Utilities;
using System.Net.Mail;
using System.ServiceModel;
using System.Data;
using System.Xml.Linq;
using DevAge.Windows.Forms;

namespace HRM
{
    public partial class frmMain : Form
    {
        #region Khai bao doi tuong chay cho menu
        
        /// <summary>
        /// Shared pattern for the dock handlers: the string given to findMdiChildren names the form
        /// to look for, and a new instance is built and shown in dockPanelHRM only when that lookup
        /// returns false, so repeated clicks don't stack copies of the same list.
        /// </summary>
        private void dSNghiThaiSanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmDanhSachNgheList")))
            {
                frmDanhSachNgheList frm = new frmDanhSachNgheList();
                frm.Show(dockPanelHRM);
            }
        }

        /// <summary>
        /// Wired to a menu item but does nothing when clicked.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both insurance entries are gated by the same Quyen_PhatSinhBaoHiem._view flag and open
        /// frmFundList; they differ only in the code given to its constructor, "HS" here.
        /// </summary>
        private void mnuInsuranceFactor_Click(object sender, EventArgs e)
        {
            if (UIParamater.Quyen_PhatSinhBaoHiem._view)
            {
                frmFundList frm = new frmFundList("HS");
                frm.Show_Form();
            }
            else
            {
                // Without view permission the user gets the localized "khongcoquyenxem" text under
                // the project title, and no form is created.
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject,
                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void mnuInsuranceSalary_Click(object sender, EventArgs e)
        {
            if (UIParamater.Quyen_PhatSinhBaoHiem._view)
            {
                // Same form and permission as mnuInsuranceFactor_Click, constructed with "ML"
                // instead of "HS".
                frmFundList frm = new frmFundList("ML");
                frm.Show_Form();
            }
            else
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject,
                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void mnuAmountFund_Click(object sender, EventArgs e)
        {
            // Only the lookup runs here: its bool result is discarded and no form is created by
            // this handler.
            findMdiChildren("frmFundList");
        }

        private void mnuUNC_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmUNCList")))
            {
                frmUNCList frm = new frmUNCList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuInsPeriods_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmPremiumList")))
            {
                frmPremiumList frm = new frmPremiumList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuFundSalary_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmSalaryFundList")))
            {
                frmSalaryFundList frm = new frmSalaryFundList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuLaterInsurance_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmLaterInsuranceList")))
            {
                frmLaterInsuranceList frm = new frmLaterInsuranceList();
                frm.Show(dockPanelHRM);
            }
        }

        /// <summary>
        /// No findMdiChildren check is made before Show_Form, so each click builds a new
        /// FrmOfferedList; the other Show_Form handlers below follow the same rule.
        /// </summary>
        private void mnuOffered_Click(object sender, EventArgs e)
        {
            FrmOfferedList frm = new FrmOfferedList();
            frm.Show_Form();
        }

        private void mnuDeNghiCapSoBH_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmIssueInsBookList")))
            {
                frmIssueInsBookList frm = new frmIssueInsBookList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuEditbook_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmDoiSoList")))
            {
                frmDoiSoList frm = new frmDoiSoList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuMergebook_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmMergeBookList")))
            {
                frmMergeBookList frm = new frmMergeBookList();
                frm.Show(dockPanelHRM);
            }
        }
        
        private void mẫuÉpChứcDanhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmEmployee_QTChucDanh")))
            {
                frmEmployee_QTChucDanh frm = new frmEmployee_QTChucDanh();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuCandidateReport_Click(object sender, EventArgs e)
        {
        }

        private void đềNghịHưởngTrợCấpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Either View or Print permission is enough to reach this report.
            if (UIParamater.Quyen_BaoCaoHuongTroCap.View || UIParamater.Quyen_BaoCaoHuongTroCap.Print)
            {
                frmProposeReport frm = new frmProposeReport();
                // The parameter dialog is modal; only OK opens a preview, and a cancel leaves
                // nothing open.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The preview receives its values positionally as Month, Year, ReportText, so
                    // the receiving form depends on this order.
                    frmPreviewReport f = new frmPreviewReport(frm.ReportType, new string[] { frm.Month, frm.Year, frm.ReportText });
                    f.Show(dockPanelHRM);
                }
            }
            else
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void aboutHRMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            // Shown modeless and not docked, so every click opens another about box.
            frm.Show();
        }

        private void mnuUserGuide_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help file named by helpProvider1.HelpNamespace; any exception is
                // passed to FormGlobals.Message_Error instead of escaping the click handler.
                Help.ShowHelp(this, helpProvider1.HelpNamespace);
            }
            catch (Exception ex)
            {
                FormGlobals.Message_Error(ex);
            }
        }

        private void mnuVersionUpdate_Click(object sender, EventArgs e)
        {
            
            // When HasNewVerion reports nothing newer, the user is asked to confirm, and
            // UpdateNewVersion still runs on a yes; only a no skips the update.
            if (HasNewVerion())
            {
                UpdateNewVersion();
            }
            else if (FormGlobals.Message_Confirm("Không có bản cập nhật mới hơn. Bạn có chắc vẫn muốn cập nhật?")) 
            {
                UpdateNewVersion();
            }
        }

        private void mnuExcuteSQL_Click(object sender, EventArgs e)
        {
            // Same single-instance rule as the other dock handlers, written as an early return.
            if (findMdiChildren("frmTool")) return;
            frmTool frm = new frmTool();
            frm.Show(dockPanelHRM);
        }

        private void mnuTeamviewer_Click(object sender, EventArgs e)
        {
            // Launches an executable expected in the application's startup folder.
            Process.Start(Application.StartupPath + "/TeamViewerQS.exe");
        }

        private void thưViệnMẫuTờKhaiBáoCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The link is handed to the shell, which opens it in the default browser.
                ProcessStartInfo sInfo = new ProcessStartInfo("http://www.mediafire.com/?lf1l7sbhu551m");
                Process.Start(sInfo);
            }
            catch (Exception)
            {
                // Any failure to start is reported with the missing-browser message, whatever the
                // exception was.
                MessageBox.Show(HrmResources.YOUR_COMPUTER_MUST_HAVE_A_WEB_BROWSER);
            }
        }

        private void mnuLoadCheckTime_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Only files matching the FILTER_DAT_FILE resource pattern are offered.
            ofd.Filter = HrmResources.FILTER_DAT_FILE;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string filePath = ofd.FileName;
                // The file is parsed first and the splash opened only afterwards; a cancelled
                // dialog does neither.
                PopulateDataTableFromUploadedFile(filePath);
                OpenSplash();
            }
        }

        private void mnuEmployeeShift_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmEmployeeShiftList")))
            {
                frmEmployeeShiftList frm = new frmEmployeeShiftList();
                frm.Show(dockPanelHRM);
            }
        }
        
        private void mnuMaskWorkTable_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmMarkWork")))
            {
                frmMarkWork frm = new frmMarkWork();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuViewAttend_Click(object sender, EventArgs e)
        {
            
            if (!(findMdiChildren("frmMarkWorkDetail")))
            {
                frmMarkWorkDetail frm = new frmMarkWorkDetail();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuSalary_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmSalary")))
            {
                frmSalaryList frm = new frmSalaryList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuAdvancePayment_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmAdvancePaymentList")))
            {
                frmAdvancePaymentList frm = new frmAdvancePaymentList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuServiceCharge_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmServiceChargeList")))
            {
                frmServiceChargeList frm = new frmServiceChargeList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuCandidateList_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmCandidateList")))
            {
                // The false argument goes to frmCandidateList's constructor; its effect is decided
                // inside that form.
                frmCandidateList frm = new frmCandidateList(false);
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuRecruitment_Click(object sender, EventArgs e)
        {
            if (!(findMdiChildren("frmCRList")))
            {
                frmCRList frm = new frmCRList();
                frm.Show(dockPanelHRM);
            }
        }

        private void épSốThẻBHYTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEpSoTheBHYT frm = new frmEpSoTheBHYT();
            frm.Show_Form();
        }
  
        
        private void đềNghịChôtSổToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmChotSo frm = new frmChotSo();
            frm.Show_Form();
        }

        private void MnuDeNghiTraTheClick(object sender, EventArgs e)
        {
            FrmReturnInsBookList frm = new FrmReturnInsBookList();
            frm.Show_Form();
        }

        private void hồSơTăngMớiD02TSToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion
        private void tăngMớiD02TSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the code D02TS_Online compares against to take the
            // GetReportData_D02TS_TangMoi_New branch; it also appears in the suggested file name.
            string sMa = "10103N";
            D02TS_Online(sMa);
        }

        private void giảmD02TSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any code other than "10103N" sends D02TS_Online down the
            // GetReportData_D02TS_Giam_New branch; this one shows up in names such as
            // D02-TS_10106N_<yyyyMMdd>_<time>.xls.
            string sMa = "10106N";
            D02TS_Online(sMa);
        }

        /// <summary>
        /// Exports a D02-TS workbook in stages that must run in order: the parameter dialog
        /// supplies period, month and year, the save dialog fixes the target path, the first
        /// progress step loads the DataSet and four totals, and the second relates the tables,
        /// builds the parameters and writes the file. Cancelling either dialog returns before any
        /// data is read.
        /// </summary>
        private void D02TS_Online(string sMaD02TS)
        {
            // Only the exact code "10103N" selects the first branch; every other value takes the
            // other one.
            bool isTangMoi = sMaD02TS == "10103N";
            string tongSoToKhai = "";
            string tongSoSoBHHXDeNghiCap = "";
            string tongSoTheBHYTDeNghiCap = "";
            string thoiHan = "";
            string _period = "";
            string _month = "";
            string _year = "";
            // Held as the string "1", so every comparison with it below is true: the dialog opens
            // in Export mode and the Excel branch always runs.
            string isExportExcel = "1";
            frmReportParameterSum f = new frmReportParameterSum(_period, _month, _year, isExportExcel == "1");
            string templateFile = "";
            string sXLSFilePath = string.Empty;
            DataSet ds = new DataSet();
            Dictionary<string, object> dicParameters = new Dictionary<string, object>();
            // Show_Form receives the HrmExport value cast to int; only OK continues.
            if (f.Show_Form(isExportExcel == "1" ? (int)HrmExport.Export : (int)HrmExport.Print) == DialogResult.OK)
            {
                // These strings are later passed to Convert.ToInt32, so the dialog must leave
                // whole numbers in them; an empty or non-numeric value throws FormatException
                // inside the first progress step.
                _period = f.period; _month = f.month; _year = f.year;
                //Tao thu muc mac dinh de luu file
                string filePath = Util.CreateFolderTemplate();

                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "(*.xls)|*.xls";
                // Falls back to the desktop when CreateFolderTemplate returns an empty string.
                sf.InitialDirectory = (filePath != "") ? filePath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // The suggested name joins the code with the current date and a time stamp that
                // includes milliseconds, so consecutive exports get different default names.
                sf.FileName = "D02-TS_" + sMaD02TS + "_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhMMssfff") + ".xls";
                if (sf.ShowDialog(this) == DialogResult.OK)
                {
                    sXLSFilePath = sf.FileName;
                }
                else return;
               
                // The lambdas assign to ds and the total strings captured from this method, which
                // is how the second step sees what the first one loaded.
                FormGlobals.App_ProgressShow(() =>
                {
                    if (isTangMoi)
                    {
                        // The four totals come back as out strings and are passed unchanged to the
                        // export as parameters.
                        ds = (new D02TS().GetReportData_D02TS_TangMoi_New(Convert.ToInt32(_period), Convert.ToInt32(_month),
                                                                     Convert.ToInt32(_year), UIParamater.User_Id, out tongSoToKhai, out tongSoSoBHHXDeNghiCap, out tongSoTheBHYTDeNghiCap, out thoiHan));

                    }
                    else
                    {
                        ds = (new D02TS().GetReportData_D02TS_Giam_New(Convert.ToInt32(_period), Convert.ToInt32(_month),
                                                                     Convert.ToInt32(_year), UIParamater.User_Id, out tongSoToKhai, out tongSoSoBHHXDeNghiCap, out tongSoTheBHYTDeNghiCap, out thoiHan));
                    }
                }, "Đang lấy dữ liệu");
                FormGlobals.App_ProgressShow(() =>
                {
                    // Clearing first keeps Add from failing on a relation name already present in
                    // the returned DataSet.
                    ds.Relations.Clear();
                    // Runs before the empty-data check, so ds must already hold two tables that
                    // both have an ID_TB column; the false argument adds the relation without
                    // constraints, so child rows lacking a parent don't throw.
                    ds.Relations.Add("Rel_D02TS_D02TSTB", ds.Tables[0].Columns["ID_TB"], ds.Tables[1].Columns["ID_TB"], false);
                    // Each value is stored under a name with a leading "@" and handed to
                    // ExportExcelMultiSheet with the data; Add would throw on a repeated key, but
                    // the dictionary is new on every call.
                    dicParameters.Add("@Period", _period);
                    dicParameters.Add("@Month", _month);
                    dicParameters.Add("@Year", _year);
                    dicParameters.Add("@TongSoToKhai", tongSoToKhai);
                    dicParameters.Add("@TongSoSoBHHXDeNghiCap", tongSoSoBHHXDeNghiCap);
                    dicParameters.Add("@TongSoTheBHYTDeNghiCap", tongSoTheBHYTDeNghiCap);
                    dicParameters.Add("@ThoiHan", thoiHan);

                    if (isExportExcel == "1")
                    {
                        // The template is picked by f.ddlReportName.Tag, not by sMaD02TS. An empty
                        // templateFile means the file was not found.
                        templateFile = File.Exists(Path.Combine(Application.StartupPath,
                             "ReportTemplate/" + f.ddlReportName.Tag.ToString() + ".xls")) ?
                           Path.Combine(Application.StartupPath,
                            "ReportTemplate/" + f.ddlReportName.Tag.ToString() + ".xls") : string.Empty;
                        if (templateFile == string.Empty)
                        {
                            string message = string.Format("Không tìm thấy mẫu {0}", Path.Combine(Application.StartupPath,
                                "ReportTemplate/" + f.ddlReportName.Text));
                            FormGlobals.Message_Error(message);
                            // This return ends only the current progress lambda;
                            // Process.Start(filePath) below still runs.
                            return;
                        }
                        // Only the first table is checked for rows; an empty second table does not
                        // stop the export.
                        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                        {
                            FormGlobals.Message_Error("Không tìm thấy dữ liệu!");
                            return;
                        }

                        // Fills templateFile with the related tables and the parameters and saves
                        // the result to the path chosen in the save dialog.
                        HRM.Utilities.Util.ExportExcelMultiSheet(ds, dicParameters, templateFile, sXLSFilePath, "D02-TS_TangMoi");
                    }
                }, "Xuất dữ liệu ra excel");
                // Opens the folder from CreateFolderTemplate rather than the saved workbook, after
                // both progress steps finish.
                Process.Start(filePath);
            }
            
        }
        
        /// <summary>
        /// Adds a TinhLai column and marks with "X" each row whose insurance type code is found in
        /// THAISAN and whose start month lies more than one month before the report month; other
        /// rows keep a null TinhLai. Loai picks the column layout, and any other value adds the
        /// column but marks nothing. dt must not already contain TinhLai, or Columns.Add throws.
        /// </summary>
        private void TinhLaiBaoHiem(string Loai, int MonthVal, int YearVal, ref DataTable dt)
        {
            dt.Columns.Add("TinhLai");
            bool TinhLai = false;
            // Matched with string.Contains, so this is a substring test: "ON" matches, and so does
            // a fragment such as "AD/ON".
            const string THAISAN = "AD/ON/DC/TC/TD/TM/TN";
            string LoaiBH;
            string _from;
            int _fromMonth, _fromYear;
            switch (Loai)
            {
                case "Mau03a":
                    foreach (DataRow row in dt.Rows)
                    {
                        TinhLai = false;
                        LoaiBH = row["Detail_InsTypeCode"].ToString();
                        _from = row["Detail_FromDate"].ToString();
                        // Detail_FromDate must be "month/year" text; a value without a slash or
                        // with non-numeric parts throws here.
                        _fromMonth = Convert.ToInt32(_from.Split('/')[0]);
                        _fromYear = Convert.ToInt32(_from.Split('/')[1]);
                        // Each of these columns must hold a non-null decimal, or the unboxing cast
                        // throws and stops the whole loop.
                        decimal _SalOld = (decimal)row["OldAmount"]
                                        + (decimal)row["Detail_OldPositionFactor"]
                                        + (decimal)row["Detail_OldOverFactor"]
                                        + (decimal)row["Detail_OldJobFactor"]
                                        + (decimal)row["Detail_OldAreaFactor"];
                        decimal _SalNew = (decimal)row["NewAmount"]
                                        + (decimal)row["Detail_NewPositionFactor"]
                                        + (decimal)row["Detail_NewOverFactor"]
                                        + (decimal)row["Detail_NewJobFactor"]
                                        + (decimal)row["Detail_NewAreaFactor"];
                        // Months from the start to the report month: starting 11/Y and reporting
                        // 1/Y+1 gives 12 + (1 - 11) = 2, which is over 1 and marks the row; a
                        // start in the previous month gives 1 and does not.
                        int count = (YearVal - _fromYear) * 12 + (MonthVal - _fromMonth);
                        if (THAISAN.Contains(LoaiBH))  //Thai san
                        {
                            // Rows with other type codes keep TinhLai false, so only the listed
                            // codes can be flagged.
                            TinhLai = count > 1;
                        }
                        if (TinhLai)
                        {
                            row["TinhLai"] = "X";
                        }
                    }
                    break;
                // Same rule as Mau03a; only the salary columns read differ, with the totals coming
                // from Tongmuccu and Tongmucmoi.
                case "Mau02a":
                    foreach (DataRow row in dt.Rows)
                    {
                        TinhLai = false;
                        LoaiBH = row["Detail_InsTypeCode"].ToString();
                        _from = row["Detail_FromDate"].ToString();
                        _fromMonth = Convert.ToInt32(_from.Split('/')[0]);
                        _fromYear = Convert.ToInt32(_from.Split('/')[1]);
                        decimal _SalOld = (decimal)row["Tongmuccu"];
                        decimal _SalNew = (decimal)row["Tongmucmoi"];
                        int count = (YearVal - _fromYear) * 12 + (MonthVal - _fromMonth);
                        if (THAISAN.Contains(LoaiBH))  //Thai san
                        {
                            TinhLai = count > 1;
                        }
                        if (TinhLai)
                        {
                            row["TinhLai"] = "X";
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the STT row-number column and, when dt has TienLuong, adds text columns for the
        /// amount and book number and rewrites Detail_Description in place. Removing STT first lets
        /// repeated calls renumber from 1; AcceptChanges at that point commits every pending row
        /// edit in the table.
        /// </summary>
        public void AddAutoIncrementColumn(System.Data.DataTable dt)
        {
            if (dt.Columns.Contains("STT"))
            {
                dt.Columns.Remove("STT");
                dt.AcceptChanges();
            }
            if (!dt.Columns.Contains("STT"))
            {

                DataColumn dcAuto = new DataColumn("STT");
                dcAuto.DataType = System.Type.GetType("System.Int32");
                dcAuto.AutoIncrement = true;
                dcAuto.AutoIncrementSeed = 1;
                dcAuto.AutoIncrementStep = 1;
                dt.Columns.Add(dcAuto);
                // Everything below runs only for tables with TienLuong; without it the table gets
                // only the new STT column.
                if (dt.Columns.Contains("TienLuong"))
                {

                    // These two Adds throw DuplicateNameException if the columns already exist, so
                    // unlike STT this part cannot run twice on the same table.
                    DataColumn dcIncomeLevelFormat = new DataColumn("TienLuongFormat");
                    dcIncomeLevelFormat.DataType = System.Type.GetType("System.String");
                    dt.Columns.Add(dcIncomeLevelFormat);

                    dt.Columns.Add("Detail_InsBookNoFormat");
                    int i = 0;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // Numbers rows 1, 2, 3 and so on explicitly in the table's current row
                        // order.
                        dr.SetField<int>(dcAuto, ++i);
                        // Amounts under 100 keep two decimals and larger ones none: 5.4 becomes
                        // "5.40" and 1500000 becomes "1,500,000", with separators taken from the
                        // current culture.
                        if (dr.GetValue<decimal>("TienLuong", 0) < 100)
                        {
                            dr.SetField<string>("TienLuongFormat", dr.GetValue<decimal>("TienLuong", 0).ToString("#,##0.00"));
                        }
                        else
                        {
                            dr.SetField<string>("TienLuongFormat", dr.GetValue<decimal>("TienLuong", 0).ToString("#,##0"));
                        }
                        // Book numbers read as zero or below become empty text; other values are
                        // copied as stored, so Detail_InsBookNo must be readable as a decimal.
                        if (dr.GetValue<decimal>("Detail_InsBookNo", 0) <= 0)
                        {
                            dr.SetField("Detail_InsBookNoFormat", "");
                        }
                        else
                        {
                            dr.SetField("Detail_InsBookNoFormat", dr["Detail_InsBookNo"]);
                        }
                        // The description is replaced by the insurance type code plus the old text
                        // after " - " when that text is not blank: code "ON" with text "x" gives
                        // "ON - x".
                        if (dt.Columns.Contains("Detail_Description"))
                        {
                            string des = "";

                            var toDate = dr.GetValue<DateTime>("Detail_ToDate", "");
                            // When the end date falls in the current month and year, " đến " and
                            // that month/year are inserted after the code, giving "ON đến
                            // <MM/yyyy> - x".
                            if (toDate.ToString("MM/yyyy") == DateTime.Now.ToString("MM/yyyy"))
                            {
                                des = dr["Detail_InsTypeCode"].ToString() + " đến " + dr.GetValue<DateTime>("Detail_ToDate", "").ToString("MM/yyyy") + (!string.IsNullOrEmpty(dr["Detail_Description"].ToString().Trim()) ? " - " + dr["Detail_Description"].ToString() : "");
                            }
                            else
                            {
                                des = dr["Detail_InsTypeCode"].ToString() + (!string.IsNullOrEmpty(dr["Detail_Description"].ToString().Trim()) ? " - " + dr["Detail_Description"].ToString() : "");
                            }

                            dr.SetField<string>("Detail_Description", des);
                        }
                    }
                }
            }
        }

        #region event
        private void hồSơTK01ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmToKhaiA01TSOnline frm = new frmToKhaiA01TSOnline();
            // Opened modally, so the main window waits until it closes.
            frm.ShowDialog();
        }

        private void đăngKýTàiKhoảnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the registration address to the shell to open in the default browser.
            Process.Start("http://gddt.bhxhhn.com.vn:8081/register");
        }

        private void nộpHồSơOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(@"http://gddt.bhxhhn.com.vn:8081/ecslevel3/search/#add");
        }

        private void camKếtTrảThẻToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies a template from ExportTemplate to a user-chosen path and opens the copy with
            // its associated program; the handlers below repeat this with other templates and
            // names. A cancelled dialog does nothing, and a missing template makes File.Copy
            // throw.
            string filePath = Util.CreateFolderTemplate();

            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "(*.doc)|*.doc";
            sf.InitialDirectory = (filePath != "") ? filePath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            sf.FileName = "VBCK_10106N_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhMMssfff") + ".doc";
            if (sf.ShowDialog(this) == DialogResult.OK)
            {
                filePath = sf.FileName;

                var sPath = Path.Combine(Application.StartupPath, "ExportTemplate/VBCK_THUHOITHE.doc");
                // If the chosen path already exists, the copy replaces it.
                File.Copy(sPath, filePath, true);
                // Opens the copy, so edits never reach the template in ExportTemplate.
                Process.Start(filePath);
            }
        }

        private void mẫuD07bToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filePath = Util.CreateFolderTemplate();

            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "(*.xls)|*.xls";
            sf.InitialDirectory = (filePath != "") ? filePath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sf.FileName = "D07-TS_30104N_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhMMssfff") + ".xls";
                    if (sf.ShowDialog(this) == DialogResult.OK)
                    {
                        filePath = sf.FileName;

                        // Same copy-and-open pattern, with the D07-TS workbook template.
                        var sPath = Path.Combine(Application.StartupPath, "ExportTemplate/D07-TS.xls");
                        File.Copy(sPath, filePath, true);
                        Process.Start(filePath);
                    }
        }

        private void dSInThẻToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filePath = Util.CreateFolderTemplate();

            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "(*.xls)|*.xls";
            sf.InitialDirectory = (filePath != "") ? filePath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sf.FileName = "PL-D01-TS_30104N_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhMMssfff") + ".xls";

            if (sf.ShowDialog(this) == DialogResult.OK)
            {
                filePath = sf.FileName;

                // Same copy-and-open pattern, with the PL-D01-TS workbook template.
                var sPath = Path.Combine(Application.StartupPath, "ExportTemplate/PL-D01-TS.xls");
                File.Copy(sPath, filePath, true);
                Process.Start(filePath);
            }
        }

        private void dSKhôngTinThẻToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filePath = Util.CreateFolderTemplate();

            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "(*.xls)|*.xls";
            sf.InitialDirectory = (filePath != "") ? filePath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sf.FileName = "PL-D01b-TS_30104N_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhMMssfff") + ".xls";

            if (sf.ShowDialog(this) == DialogResult.OK)
            {
                filePath = sf.FileName;

                // Same copy-and-open pattern, with the PL-D01b-TS workbook template.
                var sPath = Path.Combine(Application.StartupPath, "ExportTemplate/PL-D01b-TS.xls");
                File.Copy(sPath, filePath, true);
                Process.Start(filePath);
           }
        }

        private void côngVănĐềNghịToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filePath = Util.CreateFolderTemplate();

            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "(*.doc)|*.doc";
            sf.InitialDirectory = (filePath != "") ? filePath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sf.FileName = "D01b-TS_30104N_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhMMssfff") + ".doc";

            if (sf.ShowDialog(this) == DialogResult.OK)
            {
                filePath = sf.FileName;

                // Same copy-and-open pattern, with a Word template.
                var sPath = Path.Combine(Application.StartupPath, "ExportTemplate/D01-TS.doc");
                File.Copy(sPath, filePath, true);
                Process.Start(filePath);
            }
        }

        private void d01bCôngVănĐềNghịToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filePath = Util.CreateFolderTemplate();

            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "(*.doc)|*.doc";
            sf.InitialDirectory = (filePath != "") ? filePath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sf.FileName = "D01b-TS_10106N_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhMMssfff") + ".doc";

            if (sf.ShowDialog(this) == DialogResult.OK)
            {
                filePath = sf.FileName;

                // Same copy-and-open pattern, with the D01b-TS_10106N Word template.
                var sPath = Path.Combine(Application.StartupPath, "ExportTemplate/D01b-TS_10106N.doc");
                File.Copy(sPath, filePath, true);
                Process.Start(filePath);
            }
        }

        private void dSInThẻToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Reuses the other handler; it reads neither sender nor e, so null arguments are
            // enough.
            dSInThẻToolStripMenuItem_Click(null, null);
        }

        private void cậpNhậtMẫuBiểuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modally and centered on the main window.
            var frm = new frmAutoUpdateTemplate() { StartPosition = FormStartPosition.CenterParent };
            frm.ShowDialog();
        }

        private void côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates to the D01b handler, which ignores both arguments.
            d01bCôngVănĐềNghịToolStripMenuItem_Click(null, null);
        }

        private void videoHướngDẫnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWebview frm2 = new frmWebview();
            // The embedded viewer receives the page address and the window title as its two
            // arguments; the next handlers do the same with other pages.
            frm2.Show_Form(@"http://portal.example/video#pm", "Video hướng dẫn");
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            // Whatever text the status label shows is passed to the shell, so it must be a path or
            // address the shell can open.
            Process.Start(toolStripStatusLabel1.Text);
        }

        private void côngVănToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWebview frm2 = new frmWebview();
            frm2.Show_Form(@"http://portal.example/congvan#pm", "Mẫu công văn");
        }

        private void hướngDẫnNộpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWebview frm2 = new frmWebview();
            frm2.Show_Form(@"http://portal.example/huongdan/noponline#pm", "Hướng dẫn nộp hồ sơ online");
        }
        #endregion

        /// <summary>
        /// The designer's components container is released only on an explicit Dispose (disposing
        /// true); base Form cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
