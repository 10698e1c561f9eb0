/*
 * Shows the yearly list of salary-fund and insurance reconciliation entries for the unit whose
 * BHXH code is in Program.strBranchBHXH, and lets the user open, close, edit or delete a monthly
 * entry. LoadData is the single refresh path: it asks the SalaryFund service for one page of
 * entries for the chosen year, updates the page label through PageIndex, and redraws the
 * SourceGrid with two header rows and one row per entry. Opening a month collects its salary
 * totals and headcounts from the Salary service, prices them with the Parameter service rates and
 * inserts a new entry. Paging buttons, combo changes, the editor dialog and successful inserts or
 * deletes all end by calling LoadData again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using HRM.Controller;
using DevAge.Drawing;
using SourceGrid.Cells;
using System.IO;

namespace HRM
{
    public partial class frmSalaryFundList : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Zero-based page number; PageIndex shows it plus one.
        /// </summary>
        private int currPage = 0;
        private int pageSize = UIParamater.pageSize;
        /// <summary>
        /// Total entry count, filled through the out parameter of SalaryFund_GetList on each
        /// LoadData.
        /// </summary>
        private int itemCount;
        /// <summary>
        /// Page count derived from itemCount and pageSize; PageIndex and the next and last buttons
        /// recompute it.
        /// </summary>
        private int totalPage;
        private int SalaryFundID;
        private HRMServiceProxy.ParameterClient wcfParameter;
        private HRMServiceProxy.SalaryFundClient _wcfSalaryFund;
        private SalaryFundInfo _SalaryFundInfo;
        private HRMServiceProxy.MainServiceClient wcfMainService;
        private HRMServiceProxy.SalaryClient _wcfSalary;
        /// <summary>
        /// Starts true and LoadData sets it true again; the combo handlers reload only while it is
        /// true.
        /// </summary>
        private bool _loadedData = true;
        /// <summary>
        /// Month and year default to today's; the year is overwritten whenever the year combo holds
        /// a number.
        /// </summary>
        private int _month = DateTime.Now.Month;
        private int _year = DateTime.Now.Year;
        private string _date;
        /// <summary>
        /// Combined rates as fractions, employer plus employee share, set just before a month is
        /// opened.
        /// </summary>
        private decimal _SocialInc;
        private decimal _MedicalInc;
        private RoleRightInfo listRole;
        /// <summary>
        /// Order matters here: the service client and role are assigned before the combo boxes are
        /// filled, so if filling them changes their selection the handlers can already run
        /// LoadData. LoadData at the end fills the grid once for the first view.
        /// </summary>
        public frmSalaryFundList()
        {
            InitializeComponent();
            LoadLanguage();
            _wcfSalaryFund = Service.SalaryFund();
            listRole = UIParamater.Quyen_DoiChieuQuyBHXH;
            UISetting.LoadMonths(ref cboMonth);
            UISetting.LoadYears(ref cboYear);
            LoadData();
            KeyPreview = true;
        }

        /// <summary>
        /// The form's Tag is the key for the translated title; the tool strip items are translated
        /// by the same helper.
        /// </summary>
        private void LoadLanguage()
        {
            if (this.Tag != null)
                this.TabText = this.Text = UpdateUI.GetString(this.Tag.ToString(), true);
            UpdateUI.Load_ToolStrip(ref toolStrip1);
        }

        /// <summary>
        /// Reads the year from cboYear, falling back to the last known _year when the text is not a
        /// number, and fetches page currPage of pageSize entries. The month combo is not read here.
        /// </summary>
        void LoadData()
        {
            int y = 0;
            if(int.TryParse(cboYear.Text,out y))
                _year = y;
            DataSet sets = _wcfSalaryFund.SalaryFund_GetList(out itemCount, currPage, pageSize, _year, Program.strBranchBHXH);
            // Runs right after the fetch because itemCount has just been refreshed by it.
            PageIndex();

            grid1.Redim(2, 15);
            // The grid ends up with 24 rows and 15 columns; the first two are fixed header rows,
            // so data row i of the page goes to grid row i + 2.
            grid1.Redim(24, 15); //Tong so dong
            grid1.FixedRows = 2;

            // Header layout: columns 0, 1 and 8 span both header rows; the header over columns 2
            // to 7 spans six columns and the one over 9 and 10 spans two, each with its own
            // second-row labels.
            grid1[0, 0] = new MyHeader(UpdateUI.GetString("quy"));
            grid1[0, 0].RowSpan = 2;
            grid1[0, 1] = new MyHeader(UpdateUI.GetString("thang"));
            grid1[0, 1].RowSpan = 2;
            grid1[0, 2] = new MyHeader(UpdateUI.GetString("doichieubhxh"));
            grid1[0, 2].ColumnSpan = 6;
            grid1[1, 2] = new MyHeader(UpdateUI.GetString("laodong"));
            grid1[1, 3] = new MyHeader(UpdateUI.GetString("tongquyluong"));
            grid1[1, 4] = new MyHeader(UpdateUI.GetString("phaithu"));
            grid1[1, 5] = new MyHeader(UpdateUI.GetString("dieuchinhtang"));
            grid1[1, 6] = new MyHeader(UpdateUI.GetString("dieuchinhgiam"));
            grid1[1, 7] = new MyHeader(UpdateUI.GetString("tongcong"));

            grid1[0, 8] = new MyHeader(UpdateUI.GetString("dathu"));
            grid1[0, 8].RowSpan = 2;

            grid1[0, 9] = new MyHeader(UpdateUI.GetString("chuyensang"));
            grid1[0, 9].ColumnSpan = 2;

            grid1[1, 9] = new MyHeader(UpdateUI.GetString("conthua"));
            grid1[1, 10] = new MyHeader(UpdateUI.GetString("thieu"));
            
            for (int i = 0; i < sets.Tables[0].Rows.Count; i++)
            {
                int quy;
                // The quarter is taken from the entry's month, e.g. month 08 falls in 6 < 8 <= 9
                // and shows quarter 3.
                DateTime thang = Convert.ToDateTime(sets.Tables[0].Rows[i]["SalaryFund_Month"]);
                quy = Convert.ToInt32(thang.ToString("MM"));
                if (quy >= 1 && quy <= 3)
                    grid1[i + 2, 0] = new Cell(1, typeof(System.Int32));
                if (quy > 3 && quy <= 6)
                    grid1[i + 2, 0] = new Cell(2, typeof(System.Int32));
                if (quy > 6 && quy <= 9)
                    grid1[i + 2, 0] = new Cell(3, typeof(System.Int32));
                if (quy > 9 && quy <= 12)
                    grid1[i + 2, 0] = new Cell(4, typeof(System.Int32));

                grid1[i + 2, 1] = new Cell(Convert.ToDateTime(sets.Tables[0].Rows[i]["SalaryFund_Month"]).ToString("MM/yyyy"),typeof (System.DateTime) );
                // Each data cell stacks two figures on two lines, BHYT above BHXH, e.g. 12 and 15
                // employees become "12\n15".
                grid1[i + 2, 2] = new Cell(
                                        Convert.ToInt32(sets.Tables[0].Rows[i]["SalaryFund_BHYTEmployee"]) + "\n"
                                        + Convert.ToInt32(sets.Tables[0].Rows[i]["SalaryFund_BHXHEmployee"])
                                        ,typeof (System.Int32));
                grid1[i + 2, 3] = new Cell(
                                        Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTAmount"]).ToString("#,##0") + "\n"
                                        + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHAmount"]).ToString("#,##0")
                                        , typeof(System.Decimal));
                // Only the salary-total column is set to right alignment.
                grid1[i + 2, 3].View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
                grid1[i + 2, 4] = new Cell(
                                        Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTHaveToPaid"]).ToString("#,##0") + "\n"
                                        + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHHaveToPaid"]).ToString("#,##0")
                                        , typeof(System.Decimal));

                // For the adjustment, total, paid, surplus and shortfall columns, a zero figure is
                // left blank but the newline is kept, so BHXH stays on the second line: BHYT 0 and
                // BHXH 1500 give "\n" followed by 1500 with thousands grouping, and both zero give
                // just "\n".
                if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTIncrease"]) == 0)
                {
                    if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHIncrease"]) == 0)
                        grid1[i + 2, 5] = new Cell("\n", typeof(System.String));
                    else
                        grid1[i + 2, 5] = new Cell("\n" + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHIncrease"]).ToString("#,##0"), typeof(System.String));
                }
                else 
                {
                    if(Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHIncrease"])==0)
                        grid1[i + 2, 5] = new Cell(
                                        Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTIncrease"]).ToString("#,##0") + "\n"
                                        , typeof(System.Decimal));
                    else
                        grid1[i + 2, 5] = new Cell(
                                            Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTIncrease"]).ToString("#,##0") + "\n"
                                            + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHIncrease"]).ToString("#,##0")
                                            , typeof(System.Decimal));
                }
                if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTDecrease"]) == 0)
                {
                    if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHDecrease"]) == 0)
                        grid1[i + 2, 6] = new Cell("\n", typeof(System.String));
                    else
                        grid1[i + 2, 6] = new Cell("\n" + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHDecrease"]).ToString("#,##0"), typeof(System.String));
                }
                else
                {
                     if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHDecrease"]) == 0)
                         grid1[i + 2, 6] = new Cell(
                                             Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTDecrease"]).ToString("#,##0") + "\n"
                                             , typeof(System.Decimal));
                     else
                         grid1[i + 2, 6] = new Cell(
                                             Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTDecrease"]).ToString("#,##0") + "\n"
                                             + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHDecrease"]).ToString("#,##0")
                                             , typeof(System.Decimal));
                }
                if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTSum"]) == 0)
                {
                    if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHSum"]) == 0)
                        grid1[i + 2, 7] = new Cell("\n", typeof(System.Decimal));
                    else
                        grid1[i + 2, 7] = new Cell("\n" + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHSum"]).ToString("#,##0"), typeof(System.Decimal));
                }
                else
                {
                     if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHSum"]) == 0)
                         grid1[i + 2, 7] = new Cell(
                                             Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTSum"]).ToString("#,##0") + "\n"
                                             , typeof(System.Decimal));
                     else
                         grid1[i + 2, 7] = new Cell(
                                             Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTSum"]).ToString("#,##0") + "\n"
                                             + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHSum"]).ToString("#,##0")
                                             , typeof(System.Decimal));
                }

                if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTPaidAmount"]) == 0)
                {
                    if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHPaidAmount"]) == 0)
                        grid1[i + 2, 8] = new Cell("\n", typeof(System.String));
                    else
                        grid1[i + 2, 8] = new Cell("\n" + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHPaidAmount"]).ToString("#,##0"), typeof(System.String));
                }
                else
                {
                    if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHPaidAmount"]) == 0)
                        grid1[i + 2, 8] = new Cell(
                                            Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTPaidAmount"]).ToString("#,##0") + "\n"
                                            , typeof(System.Decimal));
                    else
                        grid1[i + 2, 8] = new Cell(
                                            Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTPaidAmount"]).ToString("#,##0") + "\n"
                                            + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHPaidAmount"]).ToString("#,##0")
                                            , typeof(System.Decimal));
                }

                if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTThua"]) == 0)
                {
                    if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHThua"]) == 0)
                        grid1[i + 2, 9] = new Cell("\n", typeof(System.String));
                    else
                        grid1[i + 2, 9] = new Cell("\n" + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHThua"]).ToString("#,##0"), typeof(System.Decimal));
                }
                else
                {
                     if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHThua"]) == 0)
                         grid1[i + 2, 9] = new Cell(
                                             Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTThua"]).ToString("#,##0") + "\n"
                                             , typeof(System.Decimal));
                     else
                         grid1[i + 2, 9] = new Cell(
                                             Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTThua"]).ToString("#,##0") + "\n"
                                             + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHThua"]).ToString("#,##0")
                                             , typeof(System.Decimal));
                }

                // Same blank-for-zero rule as the columns before it, with the tests written as
                // non-zero first.
                if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTThieu"]) != 0)
                {
                    if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHThieu"]) != 0)
                        grid1[i + 2, 10] = new Cell(
                                                Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTThieu"]).ToString("#,##0") + "\n"
                                                + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHThieu"]).ToString("#,##0")
                                                , typeof(System.Decimal));
                    else
                        grid1[i + 2, 10] = new Cell(
                                                Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHYTThieu"]).ToString("#,##0") + "\n"
                                                , typeof(System.Decimal));
                }
                else
                {
                    if (Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHThieu"]) != 0)
                        grid1[i + 2, 10] = new Cell("\n" + Convert.ToDecimal(sets.Tables[0].Rows[i]["SalaryFund_BHXHThieu"]).ToString("#,##0"), typeof(System.Decimal));
                    else
                        grid1[i + 2, 10] = new Cell("\n", typeof(System.String));
                }
            }

            // Widths and heights are recomputed after filling so the two-line cells and spanned
            // headers fit.
            grid1.AutoStretchColumnsToFitWidth = true;
            grid1.AutoSizeCells();

            _loadedData = true;
        }

        /// <summary>
        /// Ceiling division of itemCount by pageSize, e.g. 45 entries at 20 per page give 45 / 20 =
        /// 2 plus 1 for the remainder 5, so 3 pages and "1/3" on the first page. With no entries
        /// the label reads "0/0".
        /// </summary>
        void PageIndex()
        {
            totalPage = (itemCount % pageSize) > 0 ? (itemCount / pageSize) + 1 : (itemCount / pageSize);
            if (totalPage == 0)
            {
                lblPageIndex.Text = "0/" + totalPage.ToString();
            }
            else
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();
        }

        /// <summary>
        /// Creates the entry for the chosen month in three stages: refuse when the month already
        /// has an entry, read the salary totals and headcounts for it, then insert and refresh. Any
        /// early return leaves nothing inserted.
        /// </summary>
        private void btnOpenBook_Click(object sender, EventArgs e)
        {
            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("Bạn không có quyền mở sổ"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Convert.ToInt32 throws if the month combo is empty or not a number, so a month must
            // be chosen first.
            _month = Convert.ToInt32(cboMonth.Text);
            int y = 0;
            if (int.TryParse(cboYear.Text, out y))
                _year = y;
            _date = cboMonth.Text;
            _wcfSalaryFund = Service.SalaryFund();
            _wcfSalary = Service.Salary();
            _SalaryFundInfo = new SalaryFundInfo();
            _SalaryFundInfo.Month = DateTime.ParseExact(_date + "/" + _year.ToString(), "MM/yyyy", null);
            _SalaryFundInfo.BranchCode = Program.strBranchBHXH;
            // Quarter text is "q/yyyy" with q = (month + 2) / 3 in integer division, e.g. month 5
            // gives 7 / 3 = 2 and "2/2015" for 2015.
            _SalaryFundInfo.Quater = (_month + 2) / 3 + "/" + _year;
            // Every month already stored for the unit is compared with the new one; an exact match
            // stops here with a warning.
            DataTable dteSalary = _wcfSalaryFund.SalaryFund_GetDate(Program.strBranchBHXH).Tables[0];
            for (int i = 0; i < dteSalary.Rows.Count; i++)
            {
                if (DateTime.Compare(_SalaryFundInfo.Month, Convert.ToDateTime(dteSalary.Rows[i]["SalaryFund_Month"])) == 0)
                {
                    MessageBox.Show("Bạn đã mở sổ tháng này rồi!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }               
            }
            wcfParameter = Service.Parameter();
            // Each rate is the sum of two percentage parameters divided by 100, e.g. parameters 10
            // and 5 give 0.15.
            _SocialInc = Convert.ToDecimal(wcfParameter.Parameter_GetByName("SocialInsurancePercent").Value) / 100 + Convert.ToDecimal(wcfParameter.Parameter_GetByName("SocialInsurancePercentLabour").Value) / 100;
            _MedicalInc = Convert.ToDecimal(wcfParameter.Parameter_GetByName("MedicalInsurancePercent").Value) / 100 + Convert.ToDecimal(wcfParameter.Parameter_GetByName("MedicalInsurancePercentLabour").Value) / 100;
            // Both results are read at row 0, so each query must return at least one row for the
            // chosen month and year.
            DataTable dteSalaryFund = _wcfSalary.Salary_GetSalaryFund(_month, _year).Tables[0];
            DataTable dteCountEmployee = _wcfSalary.Salary_CountEmployee(Convert.ToInt32(_month), Convert.ToInt32(_year)).Tables[0];
            // Missing medical or social bases count as zero, but a missing total salary fund means
            // payroll has not been run for the month, and opening stops.
            if (dteSalaryFund.Rows[0]["MedicalSalary"] == DBNull.Value) dteSalaryFund.Rows[0]["MedicalSalary"] = 0;
            if (dteSalaryFund.Rows[0]["SocialSalary"] == DBNull.Value) dteSalaryFund.Rows[0]["SocialSalary"] = 0;
            if (dteSalaryFund.Rows[0]["TotalSalaryFund"] == DBNull.Value)
            {
                MessageBox.Show("Tháng này chưa tính lương!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _SalaryFundInfo.BHYT_Amount = Convert.ToDecimal(dteSalaryFund.Rows[0]["MedicalSalary"]);
            _SalaryFundInfo.BHXH_Amount = Convert.ToDecimal(dteSalaryFund.Rows[0]["SocialSalary"]);
            // Amount due is the base times the combined rate, e.g. a base of 1,000,000 at 0.15 is
            // 150,000.
            _SalaryFundInfo.BHYT_HaveToPaid = _SalaryFundInfo.BHYT_Amount * _MedicalInc;
            _SalaryFundInfo.BHXH_HaveToPaid = _SalaryFundInfo.BHXH_Amount * _SocialInc;
            _SalaryFundInfo.BHYT_Employee = Convert.ToInt32(dteCountEmployee.Rows[0]["EmployeeMedical"]);
            _SalaryFundInfo.BHXH_Employee = Convert.ToInt32(dteCountEmployee.Rows[0]["EmployeeSocial"]);

            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The service returns the new ID; a value above zero is treated as success and
            // triggers a reload.
            _SalaryFundInfo.ID = _wcfSalaryFund.SalaryFund_Insert(_SalaryFundInfo);
            if (_SalaryFundInfo.ID > 0)
            {
                Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                LoadData();
            }
            else
                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Reached through the Delete key; it deletes the entry of the current list row after a Yes
        /// confirmation and reloads on success. Nothing happens without a selected row.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                if (!listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                SalaryFundID = Convert.ToInt32(dgvList.CurrentRow.Cells["SalaryFund_ID"].Value);
                DialogResult result = MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    bool flag = _wcfSalaryFund.SalaryFund_Delete(SalaryFundID);
                    if (flag)
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadData();
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens the detail dialog for the first selected row when the role can update or view; the
        /// list reloads only if the dialog returns OK. Reached through F3 or a double click on the
        /// list.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                if (listRole.Update || listRole.View)
                {
                    SalaryFundID = Convert.ToInt32(dgvList.SelectedRows[0].Cells["SalaryFund_ID"].Value);
                    frmSalaryFundInfo frm = new frmSalaryFundInfo(SalaryFundID, this.listRole);
                    DialogResult result = frm.ShowDialog(this);
              
                    if(result==System.Windows.Forms.DialogResult.OK)
                    {                      
                        LoadData();
                    }
                }
                else
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnFisrt_Click(object sender, EventArgs e)
        {
            currPage = 0;
            LoadData();
        }

        /// <summary>
        /// Moves forward only while not on the last page, e.g. with 3 pages currPage stops at 2;
        /// LoadData runs even when the page does not change.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            totalPage = (itemCount % pageSize) > 0 ? (itemCount / pageSize) + 1 : (itemCount / pageSize);
            if (totalPage > 0 && currPage != (totalPage - 1))
                currPage++;
            LoadData();
        }

        /// <summary>
        /// Stops at page 0; the list is still reloaded.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (currPage != 0)
                currPage--;
            LoadData();
        }

        /// <summary>
        /// Jumps to the last zero-based page, leaving currPage unchanged when there are no pages.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            totalPage = (itemCount % pageSize) > 0 ? (itemCount / pageSize) + 1 : (itemCount / pageSize);
            if (totalPage != 0)
                currPage = (totalPage - 1);
            LoadData();
        }

        /// <summary>
        /// Row and column of the double click are not used; the selected row decides what opens.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEdit_Click(null, null);
        }

        /// <summary>
        /// KeyPreview is set, so these keys reach the form even while a child control has focus:
        /// Escape closes, F2 opens a month, F3 edits and Delete deletes.
        /// </summary>
        private void frmSalaryFundList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    Close();
                    break;
                case Keys.F2:
                    btnOpenBook_Click(null, null);
                    break;
                case Keys.F3:
                    btnEdit_Click(null, null);
                    break;
                case Keys.Delete:
                    btnDel_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Needs the Update right, then opens the detail dialog for the unit's most recent entry so
        /// it can be closed there.
        /// </summary>
        private void btnCloseBook_Click(object sender, EventArgs e)
        {
            if (!listRole.Update)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Picks the unit's entry with the latest SalaryFund_Month, under the unit's BHXH code as
            // the list reads it; there is no year filter. Of the columns read, only SalaryFund_ID
            // is used.
            string branch = "'" + (Program.strBranchBHXH ?? "").Replace("'", "''") + "'";
            // The branch value is embedded between quotes with any single quote doubled.
            string sql = "SELECT SalaryFund_ID, SalaryFund_BHYTAmount,SalaryFund_BHXHAmount,SalaryFund_BHYTHaveToPaid,SalaryFund_BHXHHaveToPaid FROM HRM_SalaryFund WHERE SalaryFund_BranchCode = " + branch + " AND SalaryFund_Month = (SELECT MAX(SalaryFund_Month) FROM HRM_SalaryFund WHERE SalaryFund_BranchCode = " + branch + ")";
            wcfMainService = Service.MainService();
            DataTable dtt = wcfMainService.Query(sql).Tables[0];
            // With no entry for the unit there is nothing to close.
            if (dtt.Rows.Count == 0)
                return;
            // The dialog gets the same role object, so it applies the same rights; an OK result
            // refreshes the list.
            SalaryFundID = Convert.ToInt32(dtt.Rows[0]["SalaryFund_ID"]);
            Form frm = new frmSalaryFundInfo(SalaryFundID, this.listRole);
            DialogResult result = frm.ShowDialog(this);

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Both combo handlers trigger a full reload from the first page number currently held in
        /// currPage.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loadedData)
            {
                LoadData();
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loadedData)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Reapplies the current language to the title, tool strip and header captions each time
        /// the form is activated. It skips the grid until LoadData has given it columns, since the
        /// header cells cannot be placed before that.
        /// </summary>
        private void frmSalaryFundList_Activated(object sender, EventArgs e)
        {
            LoadLanguage();
            if (grid1.Columns.Count == 0)
                return;

            // Same header layout as in LoadData, rebuilt so captions follow a changed language
            // without refetching data.
            grid1[0, 0] = new MyHeader(UpdateUI.GetString("quy"));
            grid1[0, 0].RowSpan = 2;
            grid1[0, 1] = new MyHeader(UpdateUI.GetString("thang"));
            grid1[0, 1].RowSpan = 2;
            grid1[0, 2] = new MyHeader(UpdateUI.GetString("doichieubhxh"));
            grid1[0, 2].ColumnSpan = 6;
            grid1[1, 2] = new MyHeader(UpdateUI.GetString("laodong"));
            grid1[1, 3] = new MyHeader(UpdateUI.GetString("tongquyluong"));
            grid1[1, 4] = new MyHeader(UpdateUI.GetString("phaithu"));
            grid1[1, 5] = new MyHeader(UpdateUI.GetString("dieuchinhtang"));
            grid1[1, 6] = new MyHeader(UpdateUI.GetString("dieuchinhgiam"));
            grid1[1, 7] = new MyHeader(UpdateUI.GetString("tongcong"));

            grid1[0, 8] = new MyHeader(UpdateUI.GetString("dathu"));
            grid1[0, 8].RowSpan = 2;

            grid1[0, 9] = new MyHeader(UpdateUI.GetString("chuyensang"));
            grid1[0, 9].ColumnSpan = 2;

            grid1[1, 9] = new MyHeader(UpdateUI.GetString("conthua"));
            grid1[1, 10] = new MyHeader(UpdateUI.GetString("thieu"));
        }

        /// <summary>
        /// Column header cell drawn in bold 10-point sans-serif and centred. Automatic sorting is
        /// turned off so clicking a header cannot reorder the rows under the two-row header layout.
        /// </summary>
        private class MyHeader : SourceGrid.Cells.ColumnHeader
        {
            public MyHeader(object value)
                : base(value)
            {
                SourceGrid.Cells.Views.ColumnHeader view = new SourceGrid.Cells.Views.ColumnHeader();
                view.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
                view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
                View = view;
                AutomaticSortEnabled = false;
            }
        }
    }
}
