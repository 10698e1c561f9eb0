/*
 * Shows one row per month of the branch's BHYT, BHTN and BHXH fund figures, and lets the user open
 * the next month, recalculate, view the month's detail, print and delete. LoadData fetches one
 * page of records for the year in cboYear, fills the grid, selects the first row and calls
 * EnableButton, which sets the buttons from that month's IsApproved value and whether it is the
 * latest stored month. btnOpenBook_Click copies the latest month's closing Thua and Thieu into a
 * new record for the following month as its KyTruoc values. btnCalculate_Click rebuilds the
 * selected month's totals from detail data, keeps its stored paid amounts, and saves them.
 * Handlers share the fields _month, _year, _dateCal and approvedStatus, so each one sets them from
 * the selected row before using them.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using HRM.BusinessLogic;
using WeifenLuo.WinFormsUI.Docking;

namespace HRM
{
    public partial class frmFundList : FormBase
    {
        /// <summary>
        /// Paging state. currPage is zero-based, itemCount is filled by the out parameter of
        /// SalaryFund_GetList, and totalPage is derived from itemCount and pageSize by PageIndex
        /// and by the navigation handlers.
        /// </summary>
        private int pageSize = UIParamater.pageSize, currPage, itemCount, totalPage;
        private int SalaryFundID;
        private int _IsApproved;
        private bool _loadedData = true;
        /// <summary>
        /// _month and _year start at the current date but are overwritten by the handlers from the
        /// selected row, and LoadData resets _year from cboYear whenever that text parses as an
        /// integer.
        /// </summary>
        private int _month = System.DateTime.Now.Month;
        private int _year = System.DateTime.Now.Year;
        private HRM.HRMServiceProxy.ParameterClient wcfParameter;
        private HRM.HRMServiceProxy.SalaryFundClient _wcfSalaryFund;
        private HRM.HRMServiceProxy.SalaryFundInfo _SalaryFundInfo;
        private HRM.HRMServiceProxy.MainServiceClient wcfMainService;
        private HRM.HRMServiceProxy.SalaryClient _wcfSalary;
        private HRM.HRMServiceProxy.DetailClient _wclDetail;
        private string _date;
        /// <summary>
        /// The ledger type passed to the header lookups and to frmInsurance. The constructor
        /// replaces this default with its argument.
        /// </summary>
        private string _Type = "HS";
        private decimal _SocialInc, _MedicalInc;
        private HRM.HRMServiceProxy.RoleRightInfo listRole;
        /// <summary>
        /// _dateCal and approvedStatus hold the month and status of the selected row. EnableButton,
        /// btnUpdate_Click, btnPrint_Click and btnCalculate_Click each set them before reading
        /// them.
        /// </summary>
        private System.DateTime _dateCal = System.DateTime.MinValue;
        private int approvedStatus;

        /// <summary>
        /// The order matters: columns must exist before LoadData writes cells by name, and cboYear
        /// must be filled before LoadData reads its text. LoadRole runs before LoadData, so when
        /// rows load, EnableButton can change some of the states LoadRole has just set.
        /// </summary>
        public frmFundList(string Type)
        {
            InitializeComponent();
            this.KeyPreview = true;
           
            // Any Type other than "HS" gets the second suffix; only the exact string "HS" picks
            // the first.
            this.TabText += Type == "HS" ? " - Hệ số" : " - Mức lương";
            _wcfSalaryFund = Service.SalaryFund();
            listRole = UIParamater.Quyen_DoiChieuQuyBHXH;
            _wclDetail = Service.Detail();

            // Builds the grid columns whose names LoadData and every handler later use as cell
            // keys.
            BuildVoucherGrid();
            UISetting.LoadMonths(ref cboMonth);
            UISetting.LoadYears(ref cboYear);
            _Type = Type;
            this.LoadRole();
            this.LoadData();
            _loadedData = true;

            // The month picker and its label are hidden because the list is filtered by year only;
            // delete is enabled only when Program.isChuyenQuan is true.
            this.toolStripLabel2.Visible = false;
            this.cboMonth.Visible = false;
            this.btnDel.Enabled = Program.isChuyenQuan;
        }

        protected override void Init_Control()
        {
            base.Init_Control();
        }

        public override void Show_Form()
        {
            base.Show();
        }

        private void LoadRole()
        {
            // Maps each right in listRole to its buttons: Create to btnOpenBook, Update to
            // btnUpdate and btnEdit, and Print to btnPrint. Enabled states are set both ways so
            // calling this again after a role change resets them.
            if (!listRole.Create)
            {
                 this.btnOpenBook.Enabled = false;
            }
            else
            {
                this.btnOpenBook.Enabled = true;
            }
            if (!listRole.Update)
            {
                this.btnUpdate.Enabled = false;
                this.btnEdit.Enabled = false;
            }
            else
            {
                this.btnUpdate.Enabled = true;
                this.btnEdit.Enabled = true;
            }
            if (!listRole.Print)
                 this.btnPrint.Enabled = false;
            else
                 this.btnPrint.Enabled = true;
        }

        private void LoadLanguage()
        {
            if (Tag != null)
            {
                // Tag holds a resource key, and the localized string replaces both the window text
                // and the dock tab text.
                TabText = this.Text = UpdateUI.GetString(this.Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
        }

        private void BuildVoucherGrid()
        {
            // The first column carries the record ID that delete, edit and recalculate read back.
            // It is the only column besides the raw status column that passes false instead of
            // true.
            UISetting.AddColumn(ref dgvList, "SalaryFund_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_Month", "Tháng/Năm", "C", 100, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_Quater", "Quý", "C", 90, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHYTEmployee", "LĐ BHYT", "R", 100, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHYTAmount", "Quỹ BHYT", "R", 120, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHYTThua", "Thừa", "R", 100, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHYTThieu", "Thiếu", "R", 100, true, true);

            UISetting.AddColumn(ref dgvList, "SalaryFund_BHTNEmployee", "LĐ BHTN", "R", 100, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHTNAmount", "Quỹ BHTN", "R", 120, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHTNThua", "Thừa", "R", 100, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHTNThieu", "Thiếu", "R", 100, true, true);

            UISetting.AddColumn(ref dgvList, "SalaryFund_BHXHEmployee", "LĐ BHXH", "R", 100, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHXHAmount", "Quỹ BHXH", "R", 120, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHXHThua", "Thừa", "R", 100, true, true);
            UISetting.AddColumn(ref dgvList, "SalaryFund_BHXHThieu", "Thiếu", "R", 100, true, true);
            // Status is kept twice: a display text and the raw value, which EnableButton,
            // btnDel_Click and btnUpdate_Click read as a number.
            UISetting.AddColumn(ref dgvList, "SalaryFund_IsApproved_Text", "Đóng sổ", "L", 100, true, true);           
            UISetting.AddColumn(ref dgvList, "SalaryFund_IsApproved", "Đóng sổ", "L", 100, false, true);         
        }

        private void LoadData()
        {
            int _intYear;
            // If cboYear holds no parsable number, _year keeps its previous value, so the list
            // falls back to the last year used.
            if (int.TryParse(cboYear.Text, out _intYear))
                _year = _intYear;
            // Fetches only the page at currPage of size pageSize and sets itemCount to the total
            // for the year, which PageIndex then turns into the page label.
            DataSet ds = _wcfSalaryFund.SalaryFund_GetList(out itemCount, currPage, pageSize,_year, Program.strBranchBHXH);
            PageIndex();
            // The grid is cleared and rebuilt on every load, so any row selection is lost and
            // reset to row 0 below.
            dgvList.Rows.Clear();
            int n = ds.Tables[0].Rows.Count;
            for (int i = 0; i < n; i++)
            {
                dgvList.Rows.Insert(i, 1);
                dgvList.Rows[i].Cells["SalaryFund_ID"].Value = ds.Tables[0].Rows[i]["SalaryFund_ID"].ToString();
                dgvList.Rows[i].Cells["SalaryFund_Month"].Value = System.Convert.ToDateTime(ds.Tables[0].Rows[i]["SalaryFund_Month"]).ToString("MM/yyy");
                dgvList.Rows[i].Cells["SalaryFund_Quater"].Value = ds.Tables[0].Rows[i]["SalaryFund_Quater"].ToString();

                dgvList.Rows[i].Cells["SalaryFund_BHYTAmount"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHYTAmount"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHYTEmployee"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHYTEmployee"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHYTThua"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHYTThua"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHYTThieu"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHYTThieu"]).ToString("#,##0");

                dgvList.Rows[i].Cells["SalaryFund_BHTNAmount"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHTNAmount"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHTNEmployee"].Value =System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHTNEmployee"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHTNThua"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHTNThua"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHTNThieu"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHTNThieu"]).ToString("#,##0");

                dgvList.Rows[i].Cells["SalaryFund_BHXHAmount"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHXHAmount"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHXHEmployee"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHXHEmployee"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHXHThua"].Value =System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHXHThua"]).ToString("#,##0");
                dgvList.Rows[i].Cells["SalaryFund_BHXHThieu"].Value = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["SalaryFund_BHXHThieu"]).ToString("#,##0");
                // A raw status of 1 shows "Mở sổ"; any other value, including 2, shows "Đóng sổ".
                dgvList.Rows[i].Cells["SalaryFund_IsApproved_Text"].Value = (System.Convert.ToInt32(ds.Tables[0].Rows[i]["SalaryFund_IsApproved"]) == 1 ? "Mở sổ" : "Đóng sổ");
                dgvList.Rows[i].Cells["SalaryFund_IsApproved"].Value = ds.Tables[0].Rows[i]["SalaryFund_IsApproved"];
            }
            // EnableButton is only called when at least one row is loaded; with an empty result
            // the buttons keep whatever state they had before.
            if (dgvList.Rows.Count > 0)
            {
                dgvList.Rows[0].Selected = true;
                EnableButton();
            }
        }
        private void PageIndex()
        {
            // Ceiling division. For example, itemCount 45 and pageSize 20 give 45 % 20 = 5 > 0, so
            // totalPage = 2 + 1 = 3, and the label reads "1/3" on the first page. With itemCount 0
            // the label reads "0/0".
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            if (totalPage == 0)
                lblPageIndex.Text = "0/" + totalPage;
            else
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();
        }

        private void btnOpenBook_Click(object sender, EventArgs e)
        {
            // The handler checks the Create right itself because EnableButton can enable this
            // button for a closed latest month regardless of role, and F4 calls it directly.
            if (!listRole.Create)
            {
                System.Windows.Forms.MessageBox.Show("Bạn không có quyền kết chuyển sang tháng sau", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            System.DateTime date = System.DateTime.MinValue;
            // The first row of SalaryFund_GetDate is taken as the latest month for the branch.
            // With no rows, today's date is used instead.
            System.Data.DataTable dt = this._wcfSalaryFund.SalaryFund_GetDate(Program.strBranchBHXH).Tables[0];
            if (dt.Rows.Count > 0)
            {
                date = System.Convert.ToDateTime(dt.Rows[0]["SalaryFund_Month"]);
            }
            else
            {
                date = System.DateTime.Now.Date;
            }
            // Loads the stored record of that latest month. Its presence decides between carrying
            // it forward into the next month and creating a first record from scratch.
            System.Data.DataTable tblSF = this._wcfSalaryFund.SalaryFund_GetData(date.Month, date.Year, Program.strBranchBHXH).Tables[0];

            if (tblSF.Rows.Count > 0)
            {
                _SalaryFundInfo = new HRM.HRMServiceProxy.SalaryFundInfo();
                _SalaryFundInfo.BranchCode = Program.strBranchBHXH;
                // The new record is dated one month after the latest. For example, a latest month
                // of December 2019 gives January 2020, so _month = 1 and _year = 2020.
                _SalaryFundInfo.Month = date.AddMonths(1);
                _month = _SalaryFundInfo.Month.Month;
                _year = _SalaryFundInfo.Month.Year;
                _SalaryFundInfo.IsApproved = 1;
                // Quarter text is "q/year" from the month. For example, month 5 fails < 4 and
                // passes < 7, giving "2/2020". The last test always holds for months 1 to 12.
                if (_month < 4)
                    _SalaryFundInfo.Quater = "1" + "/" + _year;
                else if (_month < 7)
                    _SalaryFundInfo.Quater = "2" + "/" + _year;
                else if (_month < 10)
                    _SalaryFundInfo.Quater = "3" + "/" + _year;
                else if (_month < 13)
                    _SalaryFundInfo.Quater = "4" + "/" + _year;

                // The employee count, fund amount and amount due are copied from the previous
                // month, and the month's activity fields start at zero until a recalculation fills
                // them.
                _SalaryFundInfo.BHYT_Employee = System.Convert.ToInt32(tblSF.Rows[0]["SalaryFund_BHYTEmployee"]);
                _SalaryFundInfo.BHYT_Amount = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHYTAmount"]);
                _SalaryFundInfo.BHYT_HaveToPaid = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHYTHaveToPaid"]);
                _SalaryFundInfo.BHYT_Increase = 0;
                _SalaryFundInfo.BHYT_Decrease = 0;
                _SalaryFundInfo.BHYT_PaidAmount = 0;
                _SalaryFundInfo.BHYT_Sum = 0;
                _SalaryFundInfo.BHYT_Thieu = 0;
                _SalaryFundInfo.BHYT_Thua = 0;
                // The previous month's closing Thua and Thieu become this month's opening
                // KyTruocThua and KyTruocThieu, which btnCalculate_Click later adds into Sum.
                _SalaryFundInfo.BHYT_KyTruocThua = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHYTThua"]);
                _SalaryFundInfo.BHYT_KyTruocThieu = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHYTThieu"]);

                _SalaryFundInfo.BHTN_Employee = System.Convert.ToInt32(tblSF.Rows[0]["SalaryFund_BHTNEmployee"]);
                _SalaryFundInfo.BHTN_Amount = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHTNAmount"]);
                _SalaryFundInfo.BHTN_HaveToPaid = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHTNHaveToPaid"]);
                _SalaryFundInfo.BHTN_Increase = 0;
                _SalaryFundInfo.BHTN_Decrease = 0;
                _SalaryFundInfo.BHTN_PaidAmount = 0;
                _SalaryFundInfo.BHTN_Sum =0;
                _SalaryFundInfo.BHTN_Thieu = 0;
                _SalaryFundInfo.BHTN_Thua = 0;
                _SalaryFundInfo.BHTN_KyTruocThua = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHTNThua"]);
                _SalaryFundInfo.BHTN_KyTruocThieu = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHTNThieu"]);

                _SalaryFundInfo.BHXH_Employee = System.Convert.ToInt32(tblSF.Rows[0]["SalaryFund_BHXHEmployee"]);
                _SalaryFundInfo.BHXH_Amount = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHXHAmount"]);
                _SalaryFundInfo.BHXH_HaveToPaid = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHXHHaveToPaid"]);
                _SalaryFundInfo.BHXH_Increase = 0;
                _SalaryFundInfo.BHXH_Decrease = 0;
                _SalaryFundInfo.BHXH_PaidAmount = 0;
                _SalaryFundInfo.BHXH_Sum = 0;
                _SalaryFundInfo.BHXH_Thieu = 0;
                _SalaryFundInfo.BHXH_Thua = 0 ;
                _SalaryFundInfo.BHXH_KyTruocThua = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHXHThua"]);
                _SalaryFundInfo.BHXH_KyTruocThieu = System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_BHXHThieu"]);

                // The previous month's carried-forward late-payment amount,
                // SalaryFund_ChamNop_KySau, becomes this month's PhatKyTruoc.
                _SalaryFundInfo.PhatKyTruoc =System.Convert.ToDecimal(tblSF.Rows[0]["SalaryFund_ChamNop_KySau"]);
                _SalaryFundInfo.PhatKyNay = 0;
                _SalaryFundInfo.PhatDaNop = 0;
                _SalaryFundInfo.PhatKySau = 0;
                // The && short-circuits, so the insert runs only when no record already exists for
                // this branch, quarter and month. The list reloads only after an insert returns a
                // positive result.
                if (this._wcfSalaryFund.SalaryFund_CheckExist(0, Program.strBranchBHXH, _SalaryFundInfo.Quater, _SalaryFundInfo.Month) <= 0 &&
                         this._wcfSalaryFund.SalaryFund_Insert(_SalaryFundInfo) > 0)
                {
                    this.LoadData();
                }
            }
            else
            {
                // With no stored data for the latest month, a record is created for today's date
                // with no fund values set beyond ID, branch, month, status and quarter.
                _SalaryFundInfo = new HRM.HRMServiceProxy.SalaryFundInfo();
                _SalaryFundInfo.ID = 0;
                _SalaryFundInfo.BranchCode = Program.strBranchBHXH;
                _SalaryFundInfo.Month = System.DateTime.Now.Date;
                _month = System.DateTime.Now.Date.Month;
                _SalaryFundInfo.IsApproved =1;
                // Here the quarter's year comes from the text of cboYear, not from today's year.
                if (_month < 4)
                    _SalaryFundInfo.Quater = "1" + "/" + this.cboYear.Text;
                else if (_month< 7)
                    _SalaryFundInfo.Quater = "2" + "/" + this.cboYear.Text;
                else if (_month < 10)
                    _SalaryFundInfo.Quater = "3" + "/" + this.cboYear.Text;
                else if (_month< 13)
                    _SalaryFundInfo.Quater = "4"+ "/" + this.cboYear.Text;

                // The insert is skipped when a record already exists, but the list is reloaded in
                // either case.
                if (this._wcfSalaryFund.SalaryFund_CheckExist(0, Program.strBranchBHXH, _SalaryFundInfo.Quater, System.DateTime.Now.Date) <= 0)
                {
                    this._wcfSalaryFund.SalaryFund_Insert(_SalaryFundInfo);
                }
                LoadData();
            }
        }

        private void InsertHeader()
        {
            // Builds a header record for today's month at period 1, with rates from
            // Rate_GetInfoByDate for today and the basic salary from the branch record of
            // Program.intBranchID.
            var wcfRate = Service.Rate();
            var _HeaderInfo = new BhHeaderInfo();
            var _Rate = new RateInfo();
            var wcfBranchClient = Service.Branch();
            _Rate = Rate_Controller.Instance().Rate_GetInfoByDate(DateTime.Now.Date);
            _HeaderInfo = new BhHeaderInfo();
            _HeaderInfo.Document_Id = 0;
            _HeaderInfo.Document_Branchcode = Program.strBranchCode;
            _HeaderInfo.Document_Date = System.DateTime.Now.Date;
            _HeaderInfo.Document_Period = 1;
            _HeaderInfo.Document_Month = System.DateTime.Now.Date.Month;
            _HeaderInfo.Document_Year =System.DateTime.Now.Date.Year;
            _HeaderInfo.Document_Social = _Rate.Rate_Social;
            _HeaderInfo.Document_Medical = _Rate.Rate_Medical;
            _HeaderInfo.Document_Unemployed = _Rate.Rate_Unemployed;
            _HeaderInfo.Document_Basicsalary = wcfBranchClient.Branch_GetInfo(Program.intBranchID).MinBasicSalary;
            _HeaderInfo.Document_Type = _Type;
            _HeaderInfo.Document_Isinitial = false;
            // The insert happens only when Header_CheckExist reports no header for the same
            // branch, date, month, year, period and type, so repeated calls add at most one.
            if (!BhHeader_Controller.Instance().Header_CheckExist((int)0, Program.strBranchCode, System.DateTime.Now.Date, _HeaderInfo.Document_Month, _HeaderInfo.Document_Year, _HeaderInfo.Document_Period, _HeaderInfo.Document_Type))
            {
                BhHeader_Controller.Instance().Header_Insert(_HeaderInfo);

            }
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected row. The Delete right is checked before the ID is
            // read.
            if (dgvList.SelectedRows.Count > 0)
            {
                if (!listRole.Delete)
                {
                    System.Windows.Forms.MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // isApproved is read here but not used by the checks that follow.
                SalaryFundID = System.Convert.ToInt32(dgvList.SelectedRows[0].Cells["SalaryFund_ID"].Value);
                string isApproved = dgvList.SelectedRows[0].Cells["SalaryFund_IsApproved"].Value.ToString();
                int intMaxID = 0;
                // Deletion is allowed only for the record whose ID equals the first row returned
                // by SalaryFund_GetDate, which is the same row btnOpenBook_Click treats as the
                // latest month. Months are therefore removed newest first.
                System.Data.DataTable tbl = this._wcfSalaryFund.SalaryFund_GetDate(Program.strBranchBHXH).Tables[0];
                if (tbl.Rows.Count > 0)
                {
                    intMaxID = System.Convert.ToInt32(tbl.Rows[0]["SalaryFund_ID"]);
                }
                if (SalaryFundID != intMaxID)
                {
                    System.Windows.Forms.MessageBox.Show("Phải xóa tháng mới nhất trước!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The record is deleted only after the user confirms. The list reloads only when
                // the service reports success, and a failure shows a message instead.
                if (System.Windows.Forms.MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this._wcfSalaryFund.SalaryFund_Delete(SalaryFundID))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadData();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count > 0)
            {
                // Either the Update or the View right is enough to open the detail dialog; the
                // listRole passed to the dialog decides what it allows.
                if (listRole.Update || listRole.View)
                {
                    SalaryFundID = System.Convert.ToInt32(dgvList.SelectedRows[0].Cells["SalaryFund_ID"].Value);
                    // afterCloseBook from the dialog triggers a recalculation of the selected
                    // month. An OK result only reloads the list.
                    Form f = new frmSalaryFundInfo(SalaryFundID, this.listRole);
                    ((HRM.frmSalaryFundInfo)f).afterCloseBook += frmSalaryFundInfo_AfterCloseBook;
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadData();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void frmSalaryFundInfo_AfterCloseBook()
        {
            // Recalculates whatever row is selected when the event fires, through the same path as
            // the refresh button.
            btnCalculate_Click(null,null);
        }

        private void btnFisrt_Click(object sender, EventArgs e)
        {
            // Each navigation handler changes currPage and then reloads, and LoadData updates the
            // page label through PageIndex.
            currPage = 0;
            LoadData();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // totalPage is recomputed here rather than trusted from the last PageIndex. On the
            // last page currPage stays put; for example, with 3 pages and currPage 2 it remains 2.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            if (totalPage > 0 && currPage != totalPage - 1)
                currPage = currPage + 1;
            LoadData();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // currPage never goes below zero; on the first page the list simply reloads.
            if (currPage != 0)
                currPage = currPage - 1;
            LoadData();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // Jumps to the last zero-based page. For example, 3 pages set currPage to 2, and with
            // 0 pages currPage is left unchanged.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            if (totalPage != 0)
                currPage = totalPage - 1;
            LoadData();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row opens the same detail view as btnUpdate, for the row that is
            // selected at that moment.
            btnUpdate_Click(null, null);
        }

        /// <summary>
        /// Keyboard shortcuts mirror the toolbar. KeyPreview lets the form see these keys before
        /// the grid does. Delete needs Ctrl, so a plain Delete key never removes a month, and runs
        /// only while the delete button is enabled.
        /// </summary>
        private void frmFundList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F2 to F5 call their handlers directly, without checking whether the button is
                // enabled; btnOpenBook_Click and btnEdit_Click check listRole themselves.
                case Keys.F2:
                    btnUpdate_Click(null, null);
                    break;
                case Keys.F3:
                    btnEdit_Click(null, null);
                    break;
                case Keys.F4:
                    btnOpenBook_Click(null, null);
                    break;
                case Keys.F5:
                    this.btnCalculate_Click(null,null);
                    break;   
                case Keys.Delete:
                    if (e.Control && btnDel.Enabled)
                       btnDel_Click(null, null);
                    break;
            }
        }

        private void btnCloseBook_Click(object sender, EventArgs e)
        {
            // The Update right is required before anything else. The record is then closed only
            // after the user confirms for the selected row.
            if (!listRole.Update)
            {
                System.Windows.Forms.MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dgvList.SelectedRows.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("Bạn có chắc chắn đóng sổ tháng này không!", UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SalaryFundID = System.Convert.ToInt32(dgvList.SelectedRows[0].Cells["SalaryFund_ID"].Value);
                    // Sets the stored status to 2, the value EnableButton and btnUpdate_Click
                    // treat as closed. The ID is an int, so the query text holds only digits for
                    // it.
                    string strQuery = "Update HRM_SalaryFund SET SalaryFund_IsApproved = 2 WHERE SalaryFund_ID = " + SalaryFundID.ToString() ;
                    wcfMainService = Service.MainService();
                    wcfMainService.ExecuteQuery(strQuery);
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, "Đóng sổ thành công!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    LoadData();
                }
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the year returns to the first page and reloads, but only while _loadedData
            // is true.
            if (_loadedData)
            {
                currPage = 0;
                LoadData();
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking any cell re-evaluates the buttons for the newly selected row.
            this.EnableButton();
        }

        private void EnableButton()
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                System.DateTime lastSFMonth = System.DateTime.MinValue;
                // Takes the latest month from the first row of SalaryFund_GetDate. This makes a
                // service call on every row click.
                lastSFMonth = System.Convert.ToDateTime(_wcfSalaryFund.SalaryFund_GetDate(Program.strBranchBHXH).Tables[0].Rows[0]["SalaryFund_Month"]);
                // Only the selected row's month and year are compared with the latest month, so
                // only the latest month can be recalculated or carried forward.
                approvedStatus = Globals.Object_GetValue<int>(dgvList.SelectedRows[0].Cells["SalaryFund_IsApproved"].Value);
                _dateCal = System.Convert.ToDateTime(dgvList.SelectedRows[0].Cells["SalaryFund_Month"].Value);
                if (approvedStatus == 2 && lastSFMonth.Month == _dateCal.Month && lastSFMonth.Year == _dateCal.Year)  // Đóng sổ -> Mở sổ tháng sau
                {
                    this.btnOpenBook.Enabled = true;
                    this.btnUpdate.Text = "Xem phát sinh";
                    this.btnCalculate.Enabled = false;
                }
                else if (approvedStatus == 1 && lastSFMonth.Month == _dateCal.Month && lastSFMonth.Year == _dateCal.Year) //Tháng hiện tại đang mở sổ
                {
                    this.btnUpdate.Text = "Cập nhật phát sinh";
                    this.btnCalculate.Enabled = true;
                    this.btnOpenBook.Enabled = false;       
                    this.btnEdit.Enabled = true;         
                }
                else
                {
                    this.btnUpdate.Text = "Xem phát sinh";
                    this.btnCalculate.Enabled = false;
                    this.btnOpenBook.Enabled = false;
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Only one frmInsurance may be open. If one exists it gets focus and this handler
            // stops. The new instance built here serves only to compare types.
            System.Windows.Forms.FormCollection fc = System.Windows.Forms.Application.OpenForms;
            frmInsurance _frmInsurance = new frmInsurance();
            bool _isOpened = false;
            foreach (System.Windows.Forms.Form frm in fc)
            {
                if (frm.GetType().Equals(_frmInsurance.GetType()))
                {
                    _isOpened = true;
                    frm.Focus();
                    break;
                }
            }
            if (_isOpened)
                return;
            var wcfHeader = Service.Header();
            var _HeaderInfo = new BhHeaderInfo();
            int intHeaderID = 0;
            int intApprovedStatus = 0;
            HRM.frmInsurance frm_B;
     
            if (dgvList.SelectedRows.Count > 0)
            {
                // The grid shows the month as text, and UISetting.GetDate turns it back into a
                // date that drives the header lookup and the dialog.
                _dateCal = UISetting.GetDate(dgvList.SelectedRows[0].Cells["SalaryFund_Month"].Value.ToString());
                _month = _dateCal.Month;
                _year = _dateCal.Year;
                approvedStatus = Globals.Object_GetValue<int>(dgvList.SelectedRows[0].Cells["SalaryFund_IsApproved"].Value);
                // Finds the header for this month, branch and type. When none exists, frmInsurance
                // receives ID 0.
                _HeaderInfo = BhHeader_Controller.Instance().Header_GetMaxBymonth(
                                _month, _year, Program.strBranchBHXH, _Type);
                if (_HeaderInfo != null)
                    intHeaderID = System.Convert.ToInt32(_HeaderInfo.Document_Id);
                else
                    intHeaderID = 0;

                if (approvedStatus == 2)    // Đóng sổ -> Xem
                    intApprovedStatus = 2;
                else
                    intApprovedStatus = 1;

                // Only the raw status value 2 is passed on as 2; every other value, including 0,
                // is passed as 1.
                frm_B = new HRM.frmInsurance(intHeaderID, this.listRole, _dateCal, _Type, intApprovedStatus);
                frm_B.ShowDialog();
            }
        }

        private void frmInsurance_FormClosed(object sender, FormClosedEventArgs e)
        {      
            // A dialog that closes with _Approved equal to 1 triggers a recalculation of the month
            // selected at that time.
            if (((HRM.frmInsurance)sender)._Approved ==1)
            {
                btnCalculate_Click(null,null);  
            }       
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                // Month and year for the report come from the selected row, not from cboYear.
                _dateCal = UISetting.GetDate(dgvList.SelectedRows[0].Cells["SalaryFund_Month"].Value.ToString());
                _month = _dateCal.Month;
                _year = _dateCal.Year;
                if (this.listRole.View)
                {
                    // Opens the report preview without blocking, passing the report key
                    // "BHXHMau08" with a title, month and year as parameters.
                    frmPreviewReport frm = new frmPreviewReport("BHXHMau08", new string[] { "Mẫu 08", _month.ToString(), _year.ToString() });
                    frm.Show(this);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Hãy chọn 1 tháng để xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnCalculate_Click(object sender, System.EventArgs e)
        {
            System.Data.DataTable tblMonthBefore = new System.Data.DataTable();
            System.Data.DataTable tblOldData = new System.Data.DataTable();
            System.Data.DataTable tblSummary = new System.Data.DataTable();
            System.Data.DataTable tblNewData = new System.Data.DataTable();
            // Four sources feed the recalculation: the stored record returned by
            // SalaryFund_GetLastData for this month, the adjustment totals from
            // Detail_TongHopMau03, this month's stored record, and the closing figures from
            // Detail_Mau03CuoiKy.
            if (dgvList.SelectedRows.Count > 0)
            {
                _dateCal = UISetting.GetDate(dgvList.SelectedRows[0].Cells["SalaryFund_Month"].Value.ToString());
                _month = _dateCal.Month;
                _year = _dateCal.Year;
                // The four tables are fetched only when the parsed month is positive; otherwise
                // they stay empty.
                if (_month > 0)
                {
                    tblMonthBefore = _wcfSalaryFund.SalaryFund_GetLastData(_month, _year, Program.strBranchBHXH).Tables[0];
                    tblSummary = _wclDetail.Detail_TongHopMau03(0, _month, _year, Program.strBranchBHXH).Tables[0];
                    tblOldData = _wcfSalaryFund.SalaryFund_GetData(_month, _year, Program.strBranchBHXH).Tables[0];
                    tblNewData = _wclDetail.Detail_Mau03CuoiKy(0, _month, _year, Program.strBranchBHXH).Tables[0];
                }
                _SalaryFundInfo = new HRM.HRMServiceProxy.SalaryFundInfo();
                // The record keeps the selected row's ID, so SalaryFund_Update rewrites that month
                // instead of adding a new one.
                _SalaryFundInfo.ID = UISetting.GetIntNo(dgvList.SelectedRows[0].Cells["SalaryFund_ID"].Value.ToString());
                _SalaryFundInfo.BranchCode = Program.strBranchBHXH;
                _SalaryFundInfo.Month = _dateCal;
                // Recalculating keeps the month's stored status, so a closed month stays closed.
                _SalaryFundInfo.IsApproved = System.Convert.ToInt32(tblOldData.Rows[0]["SalaryFund_IsApproved"]);
                // As in btnOpenBook_Click, but the quarter's year is taken from cboYear text
                // rather than from _year.
                if (_month < 4)
                    _SalaryFundInfo.Quater = "1" + "/" + this.cboYear.Text;
                else if (_month < 7)
                    _SalaryFundInfo.Quater = "2" + "/" + this.cboYear.Text;
                else if (_month < 10)
                    _SalaryFundInfo.Quater = "3" + "/" + this.cboYear.Text;
                else if (_month < 13)
                    _SalaryFundInfo.Quater = "4" + "/" + this.cboYear.Text;
                // Employee count, fund amount and amount due come from Detail_Mau03CuoiKy, while
                // increases and decreases come from Detail_TongHopMau03. GetDecimalNo parses them
                // from text.
                _SalaryFundInfo.BHYT_Employee = System.Convert.ToInt32(tblNewData.Rows[0]["BHYT_LDKyNay"]);
                _SalaryFundInfo.BHYT_Amount = System.Convert.ToDecimal(tblNewData.Rows[0]["BHYT_QuyLuongKyNay"]);
                _SalaryFundInfo.BHYT_HaveToPaid = System.Convert.ToDecimal(tblNewData.Rows[0]["BHYT_QuyLuongKyNay_PhaiDong"]);
                _SalaryFundInfo.BHYT_Increase = UISetting.GetDecimalNo(tblSummary.Rows[0]["Sotien_BHYT_DCTang"].ToString());
                _SalaryFundInfo.BHYT_Decrease = UISetting.GetDecimalNo(tblSummary.Rows[0]["Sotien_BHYT_DCGiam"].ToString());
                // With no row from SalaryFund_GetLastData, both opening balances are zero, so Sum
                // depends only on this month's figures.
                if (tblMonthBefore.Rows.Count > 0)
                {                                                 
                    _SalaryFundInfo.BHYT_KyTruocThieu = System.Convert.ToDecimal(tblMonthBefore.Rows[0]["SalaryFund_BHYTThieu"]);
                    _SalaryFundInfo.BHYT_KyTruocThua = System.Convert.ToDecimal(tblMonthBefore.Rows[0]["SalaryFund_BHYTThua"]);                   
                }
                else
                {                   
                    _SalaryFundInfo.BHYT_KyTruocThieu = 0;
                    _SalaryFundInfo.BHYT_KyTruocThua =0;
                }
                // Sum = due + increase − decrease + opening Thieu − opening Thua. For example,
                // 1000 + 200 − 50 + 30 − 10 = 1170.
                _SalaryFundInfo.BHYT_Sum = _SalaryFundInfo.BHYT_HaveToPaid + _SalaryFundInfo.BHYT_Increase - _SalaryFundInfo.BHYT_Decrease + _SalaryFundInfo.BHYT_KyTruocThieu- _SalaryFundInfo.BHYT_KyTruocThua;
                _SalaryFundInfo.BHYT_PaidAmount = System.Convert.ToDecimal(tblOldData.Rows[0]["SalaryFund_BHYTPaidAmount"]);
                // Paid amounts are kept from the stored record. Exactly one of Thua and Thieu is
                // set, and the other is left unset on this new object. For example, paid 1200
                // against Sum 1170 gives Thua 30, while paid 1100 gives Thieu 70.
                if (_SalaryFundInfo.BHYT_PaidAmount >= _SalaryFundInfo.BHYT_Sum)
                {
                    _SalaryFundInfo.BHYT_Thua = _SalaryFundInfo.BHYT_PaidAmount - _SalaryFundInfo.BHYT_Sum;                   
                }
                else
                {
                    _SalaryFundInfo.BHYT_Thieu = _SalaryFundInfo.BHYT_Sum - _SalaryFundInfo.BHYT_PaidAmount; 
                }    

                _SalaryFundInfo.BHTN_Employee = System.Convert.ToInt32(tblNewData.Rows[0]["BHTN_LDKyNay"]);
                _SalaryFundInfo.BHTN_Amount = System.Convert.ToDecimal(tblNewData.Rows[0]["BHTN_QuyLuongKyNay"]);
                _SalaryFundInfo.BHTN_HaveToPaid = System.Convert.ToDecimal(tblNewData.Rows[0]["BHTN_QuyLuongKyNay_PhaiDong"]);
                _SalaryFundInfo.BHTN_Increase = UISetting.GetDecimalNo(tblSummary.Rows[0]["Sotien_BHTN_DCTang"].ToString());
                _SalaryFundInfo.BHTN_Decrease = UISetting.GetDecimalNo(tblSummary.Rows[0]["Sotien_BHTN_DCGiam"].ToString());
                if (tblMonthBefore.Rows.Count > 0)
                {
                    _SalaryFundInfo.BHTN_KyTruocThieu = System.Convert.ToDecimal(tblMonthBefore.Rows[0]["SalaryFund_BHTNThieu"]);
                    _SalaryFundInfo.BHTN_KyTruocThua = System.Convert.ToDecimal(tblMonthBefore.Rows[0]["SalaryFund_BHTNThua"]);
                }
                else
                {
                    _SalaryFundInfo.BHTN_KyTruocThieu = 0;
                    _SalaryFundInfo.BHTN_KyTruocThua = 0;
                }
                // Same formula and same Thua/Thieu split as BHYT, applied to the BHTN figures.
                _SalaryFundInfo.BHTN_Sum = _SalaryFundInfo.BHTN_HaveToPaid + _SalaryFundInfo.BHTN_Increase - _SalaryFundInfo.BHTN_Decrease + _SalaryFundInfo.BHTN_KyTruocThieu -_SalaryFundInfo.BHTN_KyTruocThua ;
                _SalaryFundInfo.BHTN_PaidAmount = System.Convert.ToDecimal(tblOldData.Rows[0]["SalaryFund_BHTNPaidAmount"]);
                if (_SalaryFundInfo.BHTN_PaidAmount >= _SalaryFundInfo.BHTN_Sum)
                {
                    _SalaryFundInfo.BHTN_Thua = _SalaryFundInfo.BHTN_PaidAmount - _SalaryFundInfo.BHTN_Sum;                   
                }
                else
                {
                    _SalaryFundInfo.BHTN_Thieu =  _SalaryFundInfo.BHTN_Sum-_SalaryFundInfo.BHTN_PaidAmount;                   
                }

                _SalaryFundInfo.BHXH_Employee = System.Convert.ToInt32(tblNewData.Rows[0]["BHXH_LDKyNay"]);
                _SalaryFundInfo.BHXH_Amount = System.Convert.ToDecimal(tblNewData.Rows[0]["BHXH_QuyLuongKyNay"]);
                _SalaryFundInfo.BHXH_HaveToPaid = System.Convert.ToDecimal(tblNewData.Rows[0]["BHXH_QuyLuongKyNay_PhaiDong"]);
                _SalaryFundInfo.BHXH_Increase = UISetting.GetDecimalNo(tblSummary.Rows[0]["Sotien_BHXH_DCTang"].ToString());
                _SalaryFundInfo.BHXH_Decrease = UISetting.GetDecimalNo(tblSummary.Rows[0]["Sotien_BHXH_DCGiam"].ToString());
                if (tblMonthBefore.Rows.Count > 0)
                {
                    _SalaryFundInfo.BHXH_KyTruocThieu = System.Convert.ToDecimal(tblMonthBefore.Rows[0]["SalaryFund_BHXHThieu"]);
                    _SalaryFundInfo.BHXH_KyTruocThua =System.Convert.ToDecimal(tblMonthBefore.Rows[0]["SalaryFund_BHXHThua"]);
                    // Only the BHXH branch carries the previous record's late-payment amount,
                    // SalaryFund_ChamNop_KySau, into PhatKyTruoc, which defaults to zero when
                    // there is no previous row.
                    _SalaryFundInfo.PhatKyTruoc = System.Convert.ToDecimal(tblMonthBefore.Rows[0]["SalaryFund_ChamNop_KySau"]);
                }
                else
                {
                    _SalaryFundInfo.BHXH_KyTruocThieu = 0;
                    _SalaryFundInfo.BHXH_KyTruocThua = 0;
                    _SalaryFundInfo.PhatKyTruoc = 0;
                }
                // Same formula as BHYT and BHTN. For example, due 5000, increase 0, decrease 100,
                // opening Thieu 0 and opening Thua 200 give 4700.
                _SalaryFundInfo.BHXH_Sum = _SalaryFundInfo.BHXH_HaveToPaid + _SalaryFundInfo.BHXH_Increase - _SalaryFundInfo.BHXH_Decrease + _SalaryFundInfo.BHXH_KyTruocThieu - _SalaryFundInfo.BHXH_KyTruocThua;
                _SalaryFundInfo.BHXH_PaidAmount = System.Convert.ToDecimal(tblOldData.Rows[0]["SalaryFund_BHXHPaidAmount"]);
                if (_SalaryFundInfo.BHXH_PaidAmount >= _SalaryFundInfo.BHXH_Sum)
                {
                    _SalaryFundInfo.BHXH_Thua = _SalaryFundInfo.BHXH_PaidAmount - _SalaryFundInfo.BHXH_Sum;
                }
                else
                {
                    _SalaryFundInfo.BHXH_Thieu =  _SalaryFundInfo.BHXH_Sum - _SalaryFundInfo.BHXH_PaidAmount ;
                }
                // This month's late-payment charge and the amount already paid are kept from the
                // stored record rather than recalculated.
                _SalaryFundInfo.PhatKyNay = System.Convert.ToDecimal(tblOldData.Rows[0]["SalaryFund_ChamNop_KyNay"]); 
                _SalaryFundInfo.PhatDaNop = System.Convert.ToDecimal(tblOldData.Rows[0]["SalaryFund_ChamNop_DaDong"]);
                // Carried-forward late payment = previous + this month − paid. For example, 100 +
                // 50 − 120 = 30, which btnOpenBook_Click copies into the next month's PhatKyTruoc.
                _SalaryFundInfo.PhatKySau = _SalaryFundInfo.PhatKyTruoc + _SalaryFundInfo.PhatKyNay - _SalaryFundInfo.PhatDaNop;               
                // The notification and reload happen only when the update succeeds; a failed
                // update leaves the grid unchanged with no message.
                if (this._wcfSalaryFund.SalaryFund_Update(_SalaryFundInfo))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, "Cập nhật số liệu \nthành công!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    LoadData();
                }
            }
        }
    }
}
