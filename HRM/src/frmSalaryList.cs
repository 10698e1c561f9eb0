/*
 * Shows one page at a time of the saved salary rows for a chosen month, year and branch or
 * department, and runs the payroll calculation that creates or updates those rows. The branch
 * tree, month and year combos and paging buttons all change shared filter fields (_BranchID,
 * _DepartmentID, currPage, _month, _year) and then call LoadData, which asks the salary service
 * for one page and refills the grid. btnSalary_Click walks every department of the selected
 * branch. For each employee placed there, it gathers contract, attendance, leave, advance, award
 * and dependent data and passes them to BasicSalary.TinhLuongMayChamCong. The result is stored
 * through Salary_Update or Salary_Insert. The form must be built in constructor order so that the
 * combos hold a month and year before the first LoadData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Resources;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmSalaryList : DockContent
    {
        /// <summary>
        /// Start at the current month and year; LoadData and btnSalary_Click overwrite both from
        /// the combos before every service call.
        /// </summary>
        private int _month = DateTime.Now.Month;
        private int _year = DateTime.Now.Year;
        private BranchClient wcfBranch;
        private DepartmentClient wcfDepartment;
        private EmployeeClient wcfEmployee;
        private EmployeeInfo _EmployeeInfo;
        private SalaryClient wcfSalary;
        private SalaryInfo _SalaryInfo;
        private PositionDetailClient wcfPD;
        private LeaveWorkClient wcfFM;
        private LabourContractClient wcfLC;
        private ParameterClient wcfParameter;
        private MainServiceClient wcfMainService;
        private AdvancePaymentClient wcfAdvance;
        private AwardClient wcfAward;
        /// <summary>
        /// Passed as the ID of each fresh SalaryInfo in btnSalary_Click, and set from the selected
        /// grid row in btnEdit_Click before frmSalaryInfo opens.
        /// </summary>
        private int _salaryID;
        private int _EmployeeID;
        private int _DepartmentID;
        private int _BranchID;
        /// <summary>
        /// Tree level of the last selected node: 0 for the root, 1 for a branch, 2 for a department
        /// or deeper. btnSalary_Click refuses to run while it is 0.
        /// </summary>
        private int TagID;
        /// <summary>
        /// Rows per page, used both in the Salary_GetList request and in the page count worked out
        /// by PageIndex.
        /// </summary>
        private int pageSize = UIParamater.pageSize;
        /// <summary>
        /// Set first to the company-wide count from Employee_CountTotalDateWork, then replaced per
        /// employee by the MarkWork total before the salary calculation uses it.
        /// </summary>
        private decimal _TotalDate;
        private int _countDependent;
        /// <summary>
        /// This and the other percent parameters below are stored as fractions: each parameter
        /// value is divided by 100, so 8 becomes 0.08.
        /// </summary>
        private decimal _SocialPercent;
        private decimal _MedicalPercent;
        private decimal _BasicSalary;
        private decimal _FamilySalary;
        private decimal _TotalFamilySalary;
        private decimal _SocialInc;
        private decimal _MedicalInc;
        private decimal _FactorLeave;
        private decimal _TradeUnion;
        /// <summary>
        /// Zero-based page index; PageIndex shows it as currPage + 1.
        /// </summary>
        private int currPage;
        /// <summary>
        /// Total row count returned through the out parameter of Salary_GetList, not the number of
        /// rows on the current page.
        /// </summary>
        private int itemCount;
        private int totalPage;
        private bool _SocialEmployee;
        private bool _MedicalEmployee;
        private bool _StatusSalary;
        private bool _IsInsurance;
        /// <summary>
        /// Stays false until the first LoadData finishes, so combo selection changes fired while
        /// the constructor fills and presets the combos do not trigger an early reload.
        /// </summary>
        private bool _loadedData;
        private RoleRightInfo listRole;
        private int _EmpDate;
        private int _JoiningDay;
        private int _CloseBookDay;
        private MarkWorkClient wcfMarkWork;
        private decimal _TotalOverTime;
        private int _TotalDateCompany;
        private decimal _UnemployedIns;
        private decimal _UnemployedInsCompany;
        private DateTime _FromDate;
        private DateTime _ToDate;

        public frmSalaryList()
        {
            // The designer controls must exist before LoadLanguage reads Tag and the toolstrip,
            // and before the combos and grid are filled below.
            InitializeComponent();
            LoadLanguage();
            wcfBranch = Service.Branch();
            wcfDepartment = Service.Department();
            wcfSalary = Service.Salary();
            wcfMarkWork = Service.MarkWork();
            wcfEmployee = Service.Employee();
            wcfParameter = Service.Parameter();
            wcfPD = Service.PositionDetail();
            wcfLC = Service.LabourContract();
            wcfAdvance = Service.AdvancePayment();
            wcfAward = Service.Award();
            wcfFM = Service.LeaveWork();
            wcfMainService = Service.MainService();
            wcfSalary = Service.Salary();
            wcfEmployee = Service.Employee();

            // Fills the branch tree; its AfterSelect handler later sets the branch and department
            // filters.
            UISetting.LoadTreeView3(ref tvBranch);
            // Columns must exist before LoadData writes cells by column name and before Activated
            // sets their headers.
            Addcolumn();
            UISetting.LoadMonths(ref cboMonth);
            // The month is preset before LoadData runs, because LoadData converts cboMonth.Text to
            // an int.
            cboMonth.ComboBox.SelectedValue = Convert.ToInt32(DateTime.Now.Month);
            UISetting.LoadYears(ref cboYear);

            // Role rights for the salary sheet; Update guards the payroll run, and Update or View
            // guards opening a row.
            listRole = UIParamater.Quyen_BangLuong;
            // Without update rights the edit button keeps working, but with a different image and
            // its Tag set to "xem". frmSalaryInfo still receives listRole, so that form can decide
            // what may be changed.
            if (!listRole.Update)
            {
                btnEdit.Image = global::HRM.Properties.Resources.app;
                btnEdit.Tag = "xem";
            }
            // The first load uses the root filters (branch 0, department 0, page 0) and then sets
            // _loadedData, which turns on the combo handlers.
            LoadData();
            KeyPreview = true;
        }

        #region Function

        /// <summary>
        /// Sets the tab and window title from the form's Tag key and localizes the toolstrip items.
        /// It runs at construction and again on every activation.
        /// </summary>
        private void LoadLanguage()
        {
            // The form's Tag is the resource key, so changing the designer Tag changes which
            // localized title appears.
            TabText = Text = UpdateUI.GetString(Tag.ToString());
            UpdateUI.Load_ToolStrip(ref toolStrip1);
        }

        /// <summary>
        /// Defines the grid columns in display order. The column names here are the keys that
        /// LoadData, btnEdit_Click and frmSalaryList_Activated use to find cells and headers, so
        /// renaming one here means renaming it in all three places. Headers are left empty here
        /// because Activated fills them in the current language.
        /// </summary>
        private void Addcolumn()
        {
            // Salary_ID carries the database key that btnEdit_Click reads from the selected row.
            UISetting.AddColumn(ref dgvSalary, "Salary_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvSalary, "RowNumber", "", "C", 50, true, true);
            UISetting.AddColumn(ref dgvSalary, "FullName", "", "", 140, true, true);
            UISetting.AddColumn(ref dgvSalary, "Position_Name", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_Date", "", "C", 60, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_BasicFactor", "", "R", 130, false, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_Basic", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_PositionFactor", "", "R", 130, false, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_Position", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_OtherResponse", "", "R", 130, false, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_LaterSalary", "", "R", 130, false, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_Award", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_TotalDateWork", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_TotalDateOutWork", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_TotalLeavePaid", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_TotalLeaveUnPaid", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_OverTime", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_ProbationFactor", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_TradeUnion", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_IncomeTax", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_Advance", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_OtherDeduction", "", "R", 130, true, true);

            // The employee-paid and company-paid insurance columns come after the deductions, and
            // the net total comes last.
            UISetting.AddColumn(ref dgvSalary, "Salary_EmployeeSocialIns", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_EmployeeMedicalIns", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_SocialIns", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "Salary_MedicalIns", "", "R", 130, true, true);
            UISetting.AddColumn(ref dgvSalary, "TotalSalaryEarn", "", "R", 130, true, true);


        }

        /// <summary>
        /// Works out the page count from itemCount and pageSize, rounding up, and shows
        /// "current/total" in the toolstrip.
        /// </summary>
        private void PageIndex()
        {
            // Ceiling division. With itemCount 45 and pageSize 20, 45 % 20 = 5 > 0, so totalPage =
            // 2 + 1 = 3. With 40 rows it is exactly 2.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;

            // With no rows the label reads "0/0" instead of "1/0", because currPage is still 0.
            if (totalPage == 0)
            {
                lblPageIndex.Text = 0 + "/" + totalPage.ToString();
            }
            else
            {
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();
            }
        }

        /// <summary>
        /// Reads month and year from the combos and requests page currPage for the current branch
        /// and department. It then rebuilds the grid row by row, formatting every value as text.
        /// Any numeric column holding a null value makes Convert.ToDecimal throw, and LoadData has
        /// no catch of its own.
        /// </summary>
        private void LoadData()
        {
            _month = Convert.ToInt32(cboMonth.Text);
            // If the year text does not parse, the previous _year is kept rather than failing.
            int year;
            if (Int32.TryParse(cboYear.Text, out year))
            {
                _year = year;

            }
            // itemCount is filled through the out parameter here, so PageIndex must run after this
            // call and not before.
            DataSet ds = wcfSalary.Salary_GetList(out itemCount, currPage, pageSize, _BranchID, _DepartmentID, _month, _year);
            PageIndex();
            // The grid is cleared before filling, so each call shows exactly one page and never
            // appends to the last one.
            dgvSalary.Rows.Clear();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Inserts one empty row at index i, then fills its cells by column name.
                dgvSalary.Rows.Insert(i, 1);
                // Freezing Position_Name also keeps every column to its left (Salary_ID,
                // RowNumber, FullName) in place while the wide money columns scroll horizontally.
                dgvSalary.Columns["Position_Name"].Frozen = true;
                dgvSalary.Rows[i].Cells["Salary_ID"].Value = ds.Tables[0].Rows[i]["Salary_ID"].ToString();
                dgvSalary.Rows[i].Cells["RowNumber"].Value = ds.Tables[0].Rows[i]["RowNumber"].ToString();
                dgvSalary.Rows[i].Cells["FullName"].Value = ds.Tables[0].Rows[i]["FullName"].ToString();
                dgvSalary.Rows[i].Cells["Position_Name"].Value = ds.Tables[0].Rows[i]["Position_Name"].ToString();
                // Only month and year are shown for the salary period.
                dgvSalary.Rows[i].Cells["Salary_Date"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Salary_Date"]).ToString("MM/yyyy");
                // Factor and day-count columns use the UIParamater.Cham2So format, while money
                // columns use UIParamater.Phay2So.
                dgvSalary.Rows[i].Cells["Salary_BasicFactor"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_BasicFactor"]).ToString(UIParamater.Cham2So);
                dgvSalary.Rows[i].Cells["Salary_Basic"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_Basic"]).ToString(UIParamater.Phay2So);          
                dgvSalary.Rows[i].Cells["Salary_PositionFactor"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_PositionFactor"]).ToString(UIParamater.Cham2So);
                dgvSalary.Rows[i].Cells["Salary_Position"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_Position"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_OtherResponse"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_OtherResponse"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_LaterSalary"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_LaterSalary"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_Award"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_Award"]).ToString(UIParamater.Phay2So);                
                dgvSalary.Rows[i].Cells["Salary_TotalDateWork"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_TotalDateWork"]).ToString(UIParamater.Cham2So);
                dgvSalary.Rows[i].Cells["Salary_TotalDateOutWork"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_TotalDateOutWork"]).ToString(UIParamater.Cham2So);
                dgvSalary.Rows[i].Cells["Salary_TotalLeavePaid"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_TotalLeavePaid"]).ToString(UIParamater.Cham2So);
                dgvSalary.Rows[i].Cells["Salary_TotalLeaveUnPaid"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_TotalLeaveUnPaid"]).ToString(UIParamater.Cham2So);
                dgvSalary.Rows[i].Cells["Salary_OverTime"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_OverTime"]).ToString(UIParamater.Cham2So);
                dgvSalary.Rows[i].Cells["Salary_ProbationFactor"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_ProbationFactor"]).ToString(UIParamater.Cham2So);
                dgvSalary.Rows[i].Cells["Salary_TradeUnion"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_TradeUnion"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_IncomeTax"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_IncomeTax"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_Advance"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_Advance"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_OtherDeduction"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_OtherDeduction"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_EmployeeSocialIns"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_EmployeeSocialIns"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_EmployeeMedicalIns"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_EmployeeMedicalIns"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_SocialIns"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_SocialIns"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["Salary_MedicalIns"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["Salary_MedicalIns"]).ToString(UIParamater.Phay2So);
                dgvSalary.Rows[i].Cells["TotalSalaryEarn"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["TotalSalaryEarn"]).ToString(UIParamater.Phay2So);
                
            }
            // Set only after a full load, so the combo handlers stay inactive until the
            // constructor's first load has finished.
            _loadedData = true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Computes and saves the salaries for the chosen month of every employee placed in any
        /// department of the selected branch. It loads the payroll parameters once, then works
        /// through each department's position rows, one employee at a time. Each step calls one or
        /// more services, so an exception anywhere stops the run at that employee; rows already
        /// saved stay saved. The grid is not reloaded here; it refreshes on the next LoadData call.
        /// </summary>
        private void btnSalary_Click(object sender, EventArgs e)
        {

            if (!listRole.Update)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A branch or department must be selected. The root node leaves TagID at 0, and the
            // loop below needs a branch ID.
            if (TagID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("chuachonchinhanh"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The long loop runs on the UI thread, so the progress form is shown, refreshed and
            // given a DoEvents pass to paint before the work starts.
            frmProgressbar frm = new frmProgressbar();
            frm.Show(this);
            frm.Refresh();
            Application.DoEvents();
            _month = Convert.ToInt32(cboMonth.Text);
            int year;
            if (int.TryParse(cboYear.Text, out year))
            {
                _year = year;
            }
            try
            {
                // Company parameters are read once per run. Percentages become fractions by
                // dividing by 100, so a stored 10.5 becomes 0.105.
                _TotalDateCompany = Convert.ToInt32(wcfParameter.Parameter_GetByName("TotalDateWork").Value);
                _BasicSalary = Convert.ToDecimal(wcfParameter.Parameter_GetByName("MinBasicSalary").Value);
                _FamilySalary = Convert.ToDecimal(wcfParameter.Parameter_GetByName("FamilySalary").Value);
                _CloseBookDay = Convert.ToInt32(wcfParameter.Parameter_GetByName("CloseBook").Value);
                _JoiningDay = Convert.ToInt32(wcfParameter.Parameter_GetByName("Joining").Value);
                _MedicalPercent = Convert.ToDecimal(wcfParameter.Parameter_GetByName("MedicalInsurancePercentLabour").Value) / 100;
                _SocialPercent = Convert.ToDecimal(wcfParameter.Parameter_GetByName("SocialInsurancePercentLabour").Value) / 100;
                _SocialInc = Convert.ToDecimal(wcfParameter.Parameter_GetByName("SocialInsurancePercent").Value) / 100;
                _MedicalInc = Convert.ToDecimal(wcfParameter.Parameter_GetByName("MedicalInsurancePercent").Value) / 100;
                _UnemployedIns = Convert.ToDecimal(wcfParameter.Parameter_GetByName("UnemployedIns").Value) / 100;
                _UnemployedInsCompany = Convert.ToDecimal(wcfParameter.Parameter_GetByName("UnemployedInsCompany").Value) / 100;
                _TradeUnion = Convert.ToDecimal(wcfParameter.Parameter_GetByName("TradeUnion").Value) / 100;
                // The period ends on the close-book day of the chosen month, for example day 25 of
                // month 3, and starts one month earlier, on day 25 of month 2.
                _ToDate = UISetting.GetDate(_CloseBookDay + "/" + cboMonth.Text + "/" + _year);
                _FromDate = _ToDate.AddMonths(-1);
                _TotalDate =(decimal)wcfEmployee.Employee_CountTotalDateWork(_FromDate, _ToDate);

                // Only _BranchID is used here, so even with a department node selected, every
                // department of that branch is processed.
                DataTable tbDepartment = wcfDepartment.Department_GetAllWithBranch(_BranchID).Tables[0];
                foreach (DataRow dr in tbDepartment.Rows)
                {
                    DataTable tbPosition = wcfPD.PositionDetail_GetWithDepartment(Convert.ToInt32(dr["Department_ID"])).Tables[0];
                    foreach (DataRow drRows in tbPosition.Rows)
                    {
                        // Each position detail row stands for one employee placement. An employee
                        // listed in two departments of the branch would therefore be processed
                        // twice.
                        _EmployeeID = Convert.ToInt32(drRows["PD_EmployeeID"].ToString());
                        // A fresh SalaryInfo per employee keeps Award, Advance and the other
                        // fields from carrying over from the previous employee.
                        _SalaryInfo = new SalaryInfo();
                        _SalaryInfo.ID = _salaryID;
                        _SalaryInfo.EmployeeID = _EmployeeID;
                        // The leave and insurance flags are reset per employee, because they are
                        // set only when a leave record exists for this month.
                        _IsInsurance = _SocialEmployee = _MedicalEmployee = _StatusSalary = false;
                        _FactorLeave = 0;
                        _SalaryInfo.BasicFactor = Convert.ToDecimal(drRows["PD_BasicSalary"]);
                        // From here on _BasicSalary holds this employee's PD_BasicSalary, and that
                        // is the value TinhLuongMayChamCong receives in place of the
                        // MinBasicSalary parameter read above.
                        _BasicSalary = Convert.ToDecimal(drRows["PD_BasicSalary"]);
                        _SalaryInfo.PositionFactor = ((drRows["PD_PositionAllowance"] == DBNull.Value)) ? 0 : Convert.ToDecimal(drRows["PD_PositionAllowance"]);
                        _SalaryInfo.Date = DateTime.ParseExact(cboMonth.Text + "/" + cboYear.Text, "MM/yyyy", null);
                        DataTable tbMarkWork = wcfMarkWork.MarkWork_GetWithEmployee(_EmployeeID, _ToDate).Tables[0];
                        // Row 0 is read without a count check, so an empty MarkWork result throws
                        // and ends the run through the catch below.
                        _TotalDate = ((tbMarkWork.Rows[0]["TotalDateWork"] == DBNull.Value)) ? 0 : Convert.ToDecimal(tbMarkWork.Rows[0]["TotalDateWork"].ToString());
                        _TotalOverTime =((tbMarkWork.Rows[0]["TotalOverTime"] == DBNull.Value))?0: Convert.ToDecimal(tbMarkWork.Rows[0]["TotalOverTime"].ToString());
                        DataTable tbLC = wcfLC.LabourContract_GetWithEmployee(_EmployeeID).Tables[0];
                        DateTime fromDate = DateTime.MinValue;
                        DateTime toDate = DateTime.MinValue;
                        // Only the first labour contract row is used. With no contract,
                        // ProbationFactor keeps its default and _IsInsurance stays false.
                        if (tbLC.Rows.Count > 0)
                        {
                            _SalaryInfo.ProbationFactor = (tbLC.Rows[0]["ContractType_Probation"] == DBNull.Value) ? 0 : Convert.ToDecimal(tbLC.Rows[0]["ContractType_Probation"]);
                            _IsInsurance = (tbLC.Rows[0]["ContractType_Insurance"] != DBNull.Value && Convert.ToBoolean(tbLC.Rows[0]["ContractType_Insurance"]) == true) ? true : false;
                            if (tbLC.Rows[0]["LC_BeginDate"] != DBNull.Value)
                            {
                                fromDate = Convert.ToDateTime(tbLC.Rows[0]["LC_BeginDate"]);
                            }
                            else
                            {
                                fromDate = DateTime.MinValue;
                            }
                            if (tbLC.Rows[0]["LC_FinishDate"] != DBNull.Value)
                            {
                                toDate = Convert.ToDateTime(tbLC.Rows[0]["LC_FinishDate"]);
                            }
                            else
                            {
                                toDate = DateTime.MinValue;
                            }
                        }
                        // Only the first advance row counts for the month; with none, the advance
                        // is 0.
                        DataTable tbAdvance = wcfAdvance.AdvancePayment_GetWithEmployee(_EmployeeID, _month, _year).Tables[0];
                        if (tbAdvance.Rows.Count > 0)
                        {
                            _SalaryInfo.Advance = (tbAdvance.Rows[0]["AdvancePayment_AmountPayment"] == DBNull.Value) ? 0 : Convert.ToDecimal(tbAdvance.Rows[0]["AdvancePayment_AmountPayment"]);
                        }
                        else
                        {
                            _SalaryInfo.Advance = 0;
                        }

                        // The award is set only when one exists for this month and year; otherwise
                        // Award keeps its default on the new SalaryInfo.
                        if (wcfAward.Award_CheckExistEmployee(_EmployeeID, _month, _year))
                        {
                            _SalaryInfo.Award = wcfAward.Award_GetInfoEmployee(_EmployeeID).Amount;
                        }

                        // The leave record supplies the day counts plus the salary factor and
                        // insurance flags passed to the calculation. Outside this branch those
                        // flags keep the false and 0 values set above.
                        if (wcfFM.LeaveWork_CheckExistEmployee(_EmployeeID, _month, _year))
                        {
                            DataTable tbFM = wcfFM.LeaveWork_GetWithEmployee(_EmployeeID, _ToDate).Tables[0];
                            // Days out of work are capped at 26, so a stored 30 is saved as 26. A
                            // null value becomes 0.
                            if (tbFM.Rows[0]["TotalDateOutWork"] == DBNull.Value)
                                _SalaryInfo.TotalDateOutWork = 0;
                            else if (Convert.ToDecimal(tbFM.Rows[0]["TotalDateOutWork"]) > 26)
                                _SalaryInfo.TotalDateOutWork = 26;
                            else
                                _SalaryInfo.TotalDateOutWork = Convert.ToDecimal(tbFM.Rows[0]["TotalDateOutWork"]);
                            // Paid leave days have no cap, unlike the two other day counts.
                            if (tbFM.Rows[0]["TotalDateWorkPaid"] == DBNull.Value)
                                _SalaryInfo.TotalLeavePaid = 0;
                            else
                                _SalaryInfo.TotalLeavePaid = Convert.ToDecimal(tbFM.Rows[0]["TotalDateWorkPaid"]);
                            // Unpaid leave days are capped at 26, just like the days out of work.
                            if (tbFM.Rows[0]["TotalDateWorkUnPaid"] == DBNull.Value)
                                _SalaryInfo.TotalLeaveUnPaid = 0;
                            else if (Convert.ToDecimal(tbFM.Rows[0]["TotalDateWorkUnPaid"]) > 26)
                                _SalaryInfo.TotalLeaveUnPaid = 26;
                            else
                                _SalaryInfo.TotalLeaveUnPaid = Convert.ToDecimal(tbFM.Rows[0]["TotalDateWorkUnPaid"]);
                            // These three fields are converted without a DBNull check, so a null
                            // value here throws and ends the run.
                            _FactorLeave = Convert.ToDecimal(tbFM.Rows[0]["FactorSalary"]);
                            _SocialEmployee = Convert.ToBoolean(tbFM.Rows[0]["SocialInsurance"]);
                            _MedicalEmployee = Convert.ToBoolean(tbFM.Rows[0]["MedicalInsurance"]);
                            _StatusSalary = Convert.ToBoolean(tbFM.Rows[0]["StatusSalary"]);
                        }
                        else
                        {
                            _SalaryInfo.TotalDateOutWork = 0;
                            _SalaryInfo.TotalLeavePaid = 0;
                            _SalaryInfo.TotalLeaveUnPaid = 0;
                        }
                        
                        // Counts this employee's family members flagged as dependents; the ID is
                        // an int taken from the position row.
                        string query = "SELECT COUNT(Family_ID) AS Number FROM HRM_Family WHERE Family_EmployeeID = " + _EmployeeID
                                    + " AND Family_IsDependent = 'true'";
                        DataTable tbCountDependent = wcfMainService.Query(query).Tables[0];
                        _countDependent = Convert.ToInt32(tbCountDependent.Rows[0]["Number"]);
                        // The family deduction grows linearly with dependents. With 2 dependents
                        // and a FamilySalary of 100, the total is 200; with none it is 0.
                        _TotalFamilySalary = _countDependent * _FamilySalary;
                        // Both values are always passed as 0 to the calculation below.
                        decimal _BHXHSalaryDate = 0;
                        decimal _BHTNSalaryDate = 0;
                        DateTime _WorkedDate = DateTime.MinValue;
                        // The first day of the chosen month is what Employee_CheckNewMember tests
                        // against.
                        _WorkedDate = UISetting.GetDate("01" + "/" + cboMonth.Text + "/" + _year);

                        // Returns the SalaryInfo with its computed amounts filled in, built from
                        // the contract, attendance, leave, dependent and insurance inputs gathered
                        // above.
                        _SalaryInfo = BasicSalary.TinhLuongMayChamCong(_SalaryInfo,
                            _TotalDateCompany, _TotalDate, _TotalOverTime, _BHXHSalaryDate, _BHTNSalaryDate,
                            _BasicSalary, _TotalFamilySalary,
                            _SocialPercent, _MedicalPercent, _SocialInc, _MedicalInc,
                            _SocialEmployee, _MedicalEmployee,
                             _TradeUnion,
                            _UnemployedIns,_UnemployedInsCompany, _FactorLeave, _IsInsurance);


                        // An existing salary row for this employee and month is always updated,
                        // whatever the probation factor or start date.
                        if (wcfSalary.Salary_CheckExistEmployee(_EmployeeID, _month, _year))
                        {
                            // A notification or warning appears for every employee, so a large
                            // branch produces one message per person.
                            if (wcfSalary.Salary_Update(_SalaryInfo))
                            {
                                Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                                        UpdateUI.GetString("capnhatthanhcong"),
                                                        UIParamater.TIME_MOVE_UP,
                                                        UIParamater.TIME_SHOW,
                                                        UIParamater.TIME_MOVE_DOWN);
                            }
                            else
                            {
                                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            // A new row is inserted only when ProbationFactor is non-zero.
                            // Employees without a contract row, or with a zero factor, get no
                            // salary row.
                            if (_SalaryInfo.ProbationFactor != 0)
                            {
                                // An employee counted as new for this month gets a row only if
                                // they started before the joining day. With a joining day of 15, a
                                // start on day 10 is inserted and a start on day 20 is skipped
                                // without any message.
                                if (wcfEmployee.Employee_CheckNewMember(_EmployeeID, _WorkedDate))
                                {
                                    _EmpDate = wcfEmployee.Employee_GetInfo(_EmployeeID).StartDate.Day;
                                    if (_EmpDate < _JoiningDay)
                                    {
                                        // Salary_Insert returns the new ID, and any value of 0 or
                                        // below is treated as a failure.
                                        _SalaryInfo.ID = wcfSalary.Salary_Insert(_SalaryInfo);
                                        if (_SalaryInfo.ID > 0)
                                        {
                                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                                                   UpdateUI.GetString("capnhatthanhcong"),
                                                                   UIParamater.TIME_MOVE_UP,
                                                                   UIParamater.TIME_SHOW,
                                                                   UIParamater.TIME_MOVE_DOWN);
                                        }
                                        else
                                        {
                                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                                else
                                {
                                    // Employees who are not new for this month are inserted
                                    // without the start-day test.
                                    _SalaryInfo.ID = wcfSalary.Salary_Insert(_SalaryInfo);
                                    if (_SalaryInfo.ID > 0)
                                    {
                                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                                               UpdateUI.GetString("capnhatthanhcong"),
                                                               UIParamater.TIME_MOVE_UP,
                                                               UIParamater.TIME_SHOW,
                                                               UIParamater.TIME_MOVE_DOWN);
                                    }
                                    else
                                    {
                                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and the loop does not resume after it.
                MessageBox.Show(ex.ToString(), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
            }
            finally
            {
                // Runs on success and on failure alike, so the progress form never stays open.
                frm.Close();
            }
        }


        /// <summary>
        /// Goes to page 0 and reloads. All three TagID branches call LoadData the same way, and
        /// TagID only ever takes those values, so a reload always happens.
        /// </summary>
        private void btnFisrt_Click(object sender, EventArgs e)
        {
            currPage = 0;
            if (TagID == 0)
            {
                LoadData();
            }
            else if (TagID == 1)
            {
                LoadData();
            }
            else if (TagID == 2)
            {
                LoadData();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stays on the last page instead of moving past it; with no pages, currPage stays
            // where it is.
            if (totalPage > 0)
            {
                if (currPage < totalPage - 1)
                {
                    currPage = currPage + 1;
                }
            }
            if (TagID == 0)
            {
                LoadData();
            }
            else if (TagID == 1)
            {
                LoadData();
            }
            else if (TagID == 2)
            {
                LoadData();
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Never goes below page 0, but still reloads the current page.
            if (currPage > 0)
            {
                currPage = currPage - 1;
            }
            if (TagID == 0)
            {
                LoadData();
            }
            else if (TagID == 1)
            {
                LoadData();
            }
            else if (TagID == 2)
            {
                LoadData();
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // With 3 pages, currPage becomes 2 and the label reads "3/3". With none, the page is
            // left as is.
            if (totalPage > 0)
            {
                currPage = totalPage - 1;
            }
            if (TagID == 0)
            {
                LoadData();
            }
            else if (TagID == 1)
            {
                LoadData();
            }
            else if (TagID == 2)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Opens the first selected row in frmSalaryInfo as a modal dialog, and reloads the grid
        /// only when the dialog returns OK. With no row selected, nothing happens.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvSalary.SelectedRows.Count > 0)
            {
                if (listRole.Update || listRole.View)
                {
                    // Salary_ID comes from the hidden key column added first in Addcolumn.
                    _salaryID = Convert.ToInt32(dgvSalary.SelectedRows[0].Cells["Salary_ID"].Value);
                    Form frm = new frmSalaryInfo(_salaryID, listRole) ;

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadData();
                    } 
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void dgvSalary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header cell, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0)
            {
                btnEdit_Click(null, null);
            }
        }

        /// <summary>
        /// Keyboard shortcuts work because KeyPreview lets the form see key presses before the
        /// focused control does.
        /// </summary>
        private void frmSalaryList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter moves focus to the next control, and Shift+Enter to the previous one;
                    // Alt or Ctrl with Enter are left alone.
                    if (!e.Alt && !e.Control)
                    {
                        ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    // The form is disposed before Close is called.
                    Dispose();
                    Close();
                    break;
                case Keys.F2:
                    // The handlers are called directly with null arguments; neither reads sender
                    // or e, so this is the same as clicking.
                    btnSalary_Click(null, null);
                    break;
                case Keys.F3:
                    btnEdit_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Maps the tree level to the filters: the root clears both IDs, a branch node sets only
        /// the branch, and deeper nodes set the department and its branch. The filters must be set
        /// before LoadData. TagID is assigned afterwards, which works because LoadData never reads
        /// TagID.
        /// </summary>
        private void tvBranch_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                // Unlike the other two levels, the root does not reset currPage, so the current
                // page index is kept.
                _BranchID = 0;
                _DepartmentID = 0;
                LoadData();
                TagID = 0;
            }
            else if (e.Node.Level == 1)
            {
                _BranchID = Convert.ToInt32(e.Node.Tag);
                _DepartmentID = 0;
                currPage = 0;
                LoadData();
                TagID = 1;
            }
            else if (e.Node.Level >= 2)
            {
                // The department node's parent supplies the branch ID; both node Tags must hold
                // integer IDs.
                _BranchID = Convert.ToInt32(GetBranchNode(e.Node).Tag);
                _DepartmentID = Convert.ToInt32(e.Node.Tag);
                currPage = 0;
                LoadData();
                TagID = 2;
            }
        }

        /// <summary>
        /// Returns the immediate parent for nodes at level 2 or deeper, and the node itself
        /// otherwise. For a node at level 2 that parent is the branch node.
        /// </summary>
        private TreeNode GetBranchNode(TreeNode node)
        {
            TreeNode parentNode = node;
            if (node.Level >= 2)
            {
                parentNode = node.Parent;
            }
            return parentNode;
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored until the first load, because the constructor changes the selection while
            // filling the combos. After that, a new month starts back at page 0.
            if (_loadedData)
            {
                currPage = 0;
                if (TagID == 0)
                {
                    LoadData();
                }
                else if (TagID == 1)
                {
                    LoadData();
                }
                else if (TagID == 2)
                {
                    LoadData();
                }
            }            
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the month handler: ignored until the first load, then returns to page 0 and
            // reloads for the new year.
            if (_loadedData)
            {
                currPage = 0;
                if (TagID == 0)
                {
                    LoadData();
                }
                else if (TagID == 1)
                {
                    LoadData();
                }
                else if (TagID == 2)
                {
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Re-localizes the title, the toolstrip and every grid header each time the form is
        /// activated, so a language change made elsewhere shows up when the user returns to this
        /// tab.
        /// </summary>
        private void frmSalaryList_Activated(object sender, EventArgs e)
        {
            LoadLanguage();
            // Columns exist from the constructor on, but the check keeps the header lookups from
            // failing on an empty grid.
            if (dgvSalary.Columns.Count > 0)
            {
                // The keys on the left must match the column names given in Addcolumn; a
                // mismatched name makes the indexer return null and throw here.
                dgvSalary.Columns["RowNumber"].HeaderText = UpdateUI.GetString("stt");
                dgvSalary.Columns["FullName"].HeaderText = UpdateUI.GetString("hovaten");
                dgvSalary.Columns["Position_Name"].HeaderText = UpdateUI.GetString("chucvu");
                dgvSalary.Columns["Salary_Date"].HeaderText = UpdateUI.GetString("thang");
                dgvSalary.Columns["Salary_BasicFactor"].HeaderText = UpdateUI.GetString("hesoluongcoban");
                dgvSalary.Columns["Salary_PositionFactor"].HeaderText = UpdateUI.GetString("hesophucapchucvu");                
                dgvSalary.Columns["Salary_Basic"].HeaderText = UpdateUI.GetString("tienluongcoban");         
                dgvSalary.Columns["Salary_Position"].HeaderText = UpdateUI.GetString("phucapchucvu");
                dgvSalary.Columns["Salary_OtherResponse"].HeaderText = UpdateUI.GetString("phucapkhac");
                dgvSalary.Columns["Salary_LaterSalary"].HeaderText = UpdateUI.GetString("tientruylinh");                
                dgvSalary.Columns["Salary_Award"].HeaderText = UpdateUI.GetString("khenthuong");
                dgvSalary.Columns["Salary_TotalDateWork"].HeaderText = UpdateUI.GetString("songaydilam");
                dgvSalary.Columns["Salary_TotalDateOutWork"].HeaderText = UpdateUI.GetString("songaynghiviec");
                dgvSalary.Columns["Salary_TotalLeavePaid"].HeaderText = UpdateUI.GetString("nghicoluong");
                dgvSalary.Columns["Salary_TotalLeaveUnPaid"].HeaderText = UpdateUI.GetString("nghikhongluong");
                dgvSalary.Columns["Salary_OverTime"].HeaderText = UpdateUI.GetString("sogiolamthem");
                dgvSalary.Columns["Salary_ProbationFactor"].HeaderText = UpdateUI.GetString("tyleluong");
                dgvSalary.Columns["Salary_TradeUnion"].HeaderText = UpdateUI.GetString("phicongdoan");
                dgvSalary.Columns["Salary_IncomeTax"].HeaderText = UpdateUI.GetString("thuethunhap");
                dgvSalary.Columns["Salary_Advance"].HeaderText = UpdateUI.GetString("tamung");
                dgvSalary.Columns["Salary_OtherDeduction"].HeaderText = UpdateUI.GetString("giamkhac");
                dgvSalary.Columns["Salary_EmployeeSocialIns"].HeaderText = UpdateUI.GetString("baohiemxahoinhanvien");
                dgvSalary.Columns["Salary_EmployeeMedicalIns"].HeaderText = UpdateUI.GetString("baohiemytenhanvien");
                dgvSalary.Columns["Salary_SocialIns"].HeaderText = UpdateUI.GetString("baohiemxahoicongty");
                dgvSalary.Columns["Salary_MedicalIns"].HeaderText = UpdateUI.GetString("baohiemytecongty");
                dgvSalary.Columns["TotalSalaryEarn"].HeaderText = UpdateUI.GetString("tongtiennhanvienduoclinh");                
            }
            
        }        

        #endregion

    }
}
