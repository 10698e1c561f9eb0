/*
 * Lists insurance back-payment records for one month and year, filtered by the branch or
 * department picked in the tree, one page at a time. LoadData sends the shared filter fields
 * (_BranchID, _DepartmentID, _month, _year, currPage, pageSize) to LaterInsurance_GetList, which
 * also returns itemCount; PageIndex then derives totalPage. The tree, the month and year combos
 * and the paging buttons each change those fields and then call LoadData. The toolbar action (F2)
 * reads parameters and walks departments and employees. For each employee it builds a
 * LaterInsuranceInfo, runs it through BasicSalary.TruyDong, and inserts or updates one record per
 * month from the employee's begin month up to the chosen month.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmLaterInsuranceList : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Controler
        /// <summary>
        /// Service clients. The constructor creates only the branch, department and back-payment
        /// clients. The others are created inside btnLaterInsurance_Click, just before their first
        /// use there.
        /// </summary>
        BranchClient wcfBranch;
        DepartmentClient wcfDepartment;
        EmployeeClient wcfEmployee;
        LaterInsuranceClient wcfLaterInsurance;
        /// <summary>
        /// Working record for the employee being processed in btnLaterInsurance_Click. A new
        /// instance is made for each employee, and the same instance is reused for every month row
        /// saved for that employee.
        /// </summary>
        LaterInsuranceInfo _LaterInsuranceInfo;
        PositionDetailClient wcfPD;
        LeaveWorkClient wcfFM;
        LabourContractClient wcfLC;
        ParameterClient wcfParameter;
        AdvancePaymentClient wcfAdvance;
        #endregion

        #region Variable
        /// <summary>
        /// Set from the selected grid row in btnEdit_Click. btnLaterInsurance_Click copies its
        /// current value into the ID of each new record, so that ID stays 0 until an edit has been
        /// opened.
        /// </summary>
        int _LaterInsuranceID = 0;
        int _EmployeeID = 0;
        int _DepartmentID = 0;
        int _BranchID = 0;
        /// <summary>
        /// Records the tree level last selected: 0 root, 1 branch, 2 department. Every branch of
        /// the paging handlers calls LoadData, so the value does not change what they do.
        /// </summary>
        int TagID = 0;
        /// <summary>
        /// _TotalDate and the five decimal values below are filled from named parameters in
        /// btnLaterInsurance_Click. The percentages are stored as fractions, so a stored 8 becomes
        /// 0.08.
        /// </summary>
        int _TotalDate = 0;
        decimal _SocialPercent = 0;
        decimal _MedicalPercent = 0;
        decimal _BasicSalary = 0;
        decimal _SocialInc = 0;
        decimal _MedicalInc = 0;
        /// <summary>
        /// Defaults used until LoadData or the toolbar action reads the combos. _year keeps its
        /// previous value when the year combo text is not a number.
        /// </summary>
        int _month = DateTime.Now.Month;
        int _year = DateTime.Now.Year;
        /// <summary>
        /// Stays false until the first LoadData finishes. This stops the combo change handlers from
        /// querying while the constructor is still filling the combos.
        /// </summary>
        bool _loadedData;
        /// <summary>
        /// These per-employee leave values are overwritten for each employee in
        /// btnLaterInsurance_Click.
        /// </summary>
        decimal _FactorLeave = 0;
        /// <summary>
        /// Zero-based page index; it is shown to the user as currPage + 1.
        /// </summary>
        int currPage;
        int pageSize = UIParamater.pageSize;
        /// <summary>
        /// Total matching rows, returned through the out parameter of LaterInsurance_GetList.
        /// PageIndex divides it into pages.
        /// </summary>
        int itemCount;
        int totalPage;
        /// <summary>
        /// Day of the month used to build the cut-off date that is passed to
        /// LeaveWork_GetWithEmployee.
        /// </summary>
        int _CloseBookDay = 0;
        bool _SocialEmployee;
        bool _MedicalEmployee;
        bool _StatusSalary;
        RoleRightInfo listRole = UIParamater.Quyen_TruyDongBHXH;
        #endregion

        /// <summary>
        /// The order matters. Addcolumn must run before LoadData, because LoadData writes cells by
        /// column name. The month combo must hold a number before LoadData, because Convert.ToInt32
        /// throws on empty text.
        /// </summary>
        public frmLaterInsuranceList()
        {
            InitializeComponent();
            Language();
            wcfBranch = Service.Branch();
            wcfDepartment = Service.Department();
            wcfLaterInsurance = Service.LaterInsurance();
            listRole = UIParamater.Quyen_TruyDongBHXH;
            // Without update rights, the edit button gets a different image and tag. btnEdit_Click
            // still opens the record when the View right is present.
            if (!listRole.Update)
            {
                btnEdit.Image = global::HRM.Properties.Resources.app;
                btnEdit.Tag = "Xem";
            }
            UISetting.LoadTreeView3(ref tvBranch);
            Addcolumn();
            UISetting.LoadMonths(ref cboMonth);
            // If this raises SelectedIndexChanged, nothing is loaded, because _loadedData is still
            // false at this point.
            cboMonth.Text = System.DateTime.Now.Month.ToString();
            // The year combo gets no explicit text here. LoadData then keeps _year at the current
            // year until a year is chosen.
            UISetting.LoadYears(ref cboYear);
            LoadData();
            this.KeyPreview = true;
        }

        #region Load
        /// <summary>
        /// The tab text is looked up by the form Tag as a resource key. This runs again on every
        /// activation so the text follows the current language.
        /// </summary>
        private void Language()
        {
            if (Tag != null)
            {
                TabText = UpdateUI.GetString(Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
        }

        /// <summary>
        /// The grid columns are keyed by these names. LoadData, btnEdit_Click and the Activated
        /// handler all look columns up by name, so renaming one here breaks them. LaterInsurance_ID
        /// holds the record key that btnEdit_Click reads.
        /// </summary>
        private void Addcolumn()
        {
            UISetting.AddColumn(ref dgvList, "LaterInsurance_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "RowNumber", UpdateUI.GetString("stt"), "C", 50, true, true);
            UISetting.AddColumn(ref dgvList, "FullName", UpdateUI.GetString("hovaten"), "", 150, true, true);
            UISetting.AddColumn(ref dgvList, "Position_Name", UpdateUI.GetString("chucvu"), "", 100, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_MonthChange", UpdateUI.GetString("thangtruydong"), "C", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_BasicFactor", UpdateUI.GetString("hesoluongcoban"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_PositionFactor", UpdateUI.GetString("hesophucapchucvu"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_OverSeniorityFactor", UpdateUI.GetString("hesothamnienvuotkhung"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_SeniorityFactor", UpdateUI.GetString("hesothamnien"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_Basic", UpdateUI.GetString("tienluongcoban"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_Position", UpdateUI.GetString("phucapchucvu"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_OverSeniority", UpdateUI.GetString("phucapthamnienvuotkhung"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_Seniority", UpdateUI.GetString("phucapthamnien"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_EmployeeSocialIns", UpdateUI.GetString("baohiemxahoinhanvien"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_EmployeeMedicalIns", UpdateUI.GetString("baohiemytenhanvien"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_SocialIns", UpdateUI.GetString("baohiemxahoicongty"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_MedicalIns", UpdateUI.GetString("baohiemytecongty"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "TotalEarn", UpdateUI.GetString("tongtiennhanvienduoclinh"), "R", 150, true, true);
            UISetting.AddColumn(ref dgvList, "LaterInsurance_Date", UpdateUI.GetString("thang"), "C", 80, true, true);
        }

        /// <summary>
        /// This is ceiling division. For example, 45 items with pageSize 20 give 45 / 20 = 2 with
        /// remainder 5, so totalPage is 3 and the first page shows "1/3". With 0 items the label
        /// reads "0/0".
        /// </summary>
        void PageIndex()
        {
            totalPage = (itemCount % pageSize) > 0 ? (itemCount / pageSize) + 1 : (itemCount / pageSize);
            if(totalPage == 0)
            {
                lblPageIndex.Text = "0" + '/' + totalPage.ToString();
                return;
            }
            lblPageIndex.Text = (currPage + 1).ToString() + '/' + totalPage.ToString();
        }

        private void LoadData()
        {
            // This throws a FormatException if the month combo has no text, so the combo must be
            // filled and set before any load.
            _month = Convert.ToInt32(cboMonth.Text);
            int year;
            if (int.TryParse(cboYear.Text, out year))
            {
                _year = year;
            }
            // The server does the paging. Only the rows of page currPage come back, while
            // itemCount holds the full count for PageIndex.
            DataSet ds = wcfLaterInsurance.LaterInsurance_GetList(out itemCount, currPage, pageSize, _BranchID, _DepartmentID, _month, _year);
            PageIndex();
            // Old rows are cleared so a shorter page leaves no stale rows behind. Each Insert(i,
            // 1) then appends in the order the DataSet returns.
            dgvList.Rows.Clear();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvList.Rows.Insert(i, 1);
                // Freezing the first three visible columns keeps the row number, name and position
                // in view while the wide amount columns scroll.
                dgvList.Columns["RowNumber"].Frozen = true;
                dgvList.Columns["FullName"].Frozen = true;
                dgvList.Columns["Position_Name"].Frozen = true;
                dgvList.Rows[i].Cells["LaterInsurance_ID"].Value = ds.Tables[0].Rows[i]["LaterInsurance_ID"].ToString();
                dgvList.Rows[i].Cells["RowNumber"].Value = ds.Tables[0].Rows[i]["RowNumber"].ToString();
                // The full name is the last name, a space, then the first name.
                dgvList.Rows[i].Cells["FullName"].Value = ds.Tables[0].Rows[i]["Employee_LastName"].ToString() + " " + ds.Tables[0].Rows[i]["Employee_FirstName"].ToString();
                dgvList.Rows[i].Cells["Position_Name"].Value = ds.Tables[0].Rows[i]["Position_Name"].ToString();
                dgvList.Rows[i].Cells["LaterInsurance_MonthChange"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["LaterInsurance_MonthChange"]).ToString("MM/yyyy");
                // Factor columns use the UIParamater.Cham2So format and money columns use Phay2So.
                // Convert.ToDecimal throws on DBNull, so these columns must never come back null.
                dgvList.Rows[i].Cells["LaterInsurance_BasicFactor"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_BasicFactor"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["LaterInsurance_PositionFactor"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_PositionFactor"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["LaterInsurance_OverSeniorityFactor"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_OverSeniorityFactor"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["LaterInsurance_SeniorityFactor"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_SeniorityFactor"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["LaterInsurance_Basic"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_Basic"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["LaterInsurance_Position"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_Position"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["LaterInsurance_OverSeniority"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_OverSeniority"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["LaterInsurance_Seniority"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_Seniority"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["LaterInsurance_EmployeeSocialIns"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_EmployeeSocialIns"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["LaterInsurance_EmployeeMedicalIns"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_EmployeeMedicalIns"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["LaterInsurance_SocialIns"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_SocialIns"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["LaterInsurance_MedicalIns"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LaterInsurance_MedicalIns"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["TotalEarn"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["TotalEarn"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["LaterInsurance_Date"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["LaterInsurance_Date"]).ToString("MM/yyyy");
            }
            // From here on, month and year changes trigger reloads.
            _loadedData = true;
        }
        #endregion

        #region Event
        /// <summary>
        /// Computes and saves records for every employee that PositionDetail_GetEmployeeLater
        /// returns in each department of the selected branch. A rights failure inside the month
        /// loop returns at once and keeps whatever was already saved.
        /// </summary>
        private void btnLaterInsurance_Click(object sender, EventArgs e)
        {
            if (!listRole.Update)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _month = Convert.ToInt32(cboMonth.Text);
            int year;
            if (int.TryParse(cboYear.Text, out year))
            {
                _year = year;
            }
            wcfParameter = Service.Parameter();
            // Each parameter is read by name and converted. A stored percentage like 10 becomes
            // 0.10, while the basic salary, working-day total and close-book day are used as
            // stored.
            _MedicalPercent = Convert.ToDecimal(wcfParameter.Parameter_GetByName("MedicalInsurancePercentLabour").Value) / 100;
            _SocialPercent = Convert.ToDecimal(wcfParameter.Parameter_GetByName("SocialInsurancePercentLabour").Value) / 100;
            _BasicSalary = Convert.ToDecimal(wcfParameter.Parameter_GetByName("MinBasicSalary").Value);
            _TotalDate = Convert.ToInt32(wcfParameter.Parameter_GetByName("TotalDateWork").Value);
            _SocialInc = Convert.ToDecimal(wcfParameter.Parameter_GetByName("SocialInsurancePercent").Value) / 100;
            _MedicalInc = Convert.ToDecimal(wcfParameter.Parameter_GetByName("MedicalInsurancePercent").Value) / 100;
            _CloseBookDay = Convert.ToInt32(wcfParameter.Parameter_GetByName("CloseBook").Value);
            DateTime CloseBookDate = DateTime.MinValue;
            // The close-book day, month and year are joined as day/month/year text and turned into
            // a date by UISetting.GetDate.
            CloseBookDate = UISetting.GetDate(_CloseBookDay + "/" + _month + "/" + _year);
            wcfBranch = Service.Branch();
            wcfDepartment = Service.Department();
            // Lists the departments for the current _BranchID, which is 0 when the root or a
            // department node is selected.
            DataTable dtb = wcfDepartment.Department_GetAllWithBranch(_BranchID).Tables[0];
            wcfPD = Service.PositionDetail();
            foreach (DataRow row in dtb.Rows)
            {
                // This writes the shared filter field. After the loop it holds the last department
                // processed, and later LoadData calls filter by it until the tree selection
                // changes.
                _DepartmentID = Convert.ToInt32(row["Department_ID"]);
                DataTable dta = wcfPD.PositionDetail_GetEmployeeLater(_DepartmentID).Tables[0];
                foreach (DataRow row1 in dta.Rows)
                {
                    _LaterInsuranceInfo = new LaterInsuranceInfo();
                    _LaterInsuranceInfo.ID = _LaterInsuranceID;
                    _LaterInsuranceInfo.DepartmentID = _DepartmentID;
                    // Values go through ToString before conversion, so a null column becomes an
                    // empty string and the Convert call throws a FormatException.
                    _LaterInsuranceInfo.PositionID = Convert.ToInt32(row1["PD_PositionID"].ToString());
                    _LaterInsuranceInfo.EmployeeID = Convert.ToInt32(row1["PD_EmployeeID"].ToString());
                    _LaterInsuranceInfo.BasicFactor = Convert.ToDecimal(row1["PD_BasicSalaryFactor"].ToString());
                    _LaterInsuranceInfo.PositionFactor = Convert.ToDecimal(row1["PD_PositionFactor"].ToString());
                    _LaterInsuranceInfo.OverSeniorityFactor = Convert.ToDecimal(row1["PD_OverSeniorityFactor"].ToString());
                    _LaterInsuranceInfo.SeniorityFactor = Convert.ToDecimal(row1["PD_SeniorityFactor"].ToString());
                    _LaterInsuranceInfo.CompanyFactor = Convert.ToDecimal(row1["PD_ComSalaryFactor"].ToString());
                    _LaterInsuranceInfo.ResponseFactor = Convert.ToDecimal(row1["PD_ResponsilityFactor"].ToString());
                    // Begin date of the position. Its month and year are the first month the loop
                    // below saves.
                    DateTime Date = Convert.ToDateTime(row1["PD_BeginDate"]);
                    int month = Convert.ToInt32(Date.Month);
                    // MonthChange is the first day of the chosen month and year. The format
                    // "M/yyyy" accepts both one-digit and two-digit months, such as 3/... or
                    // 11/....
                    _LaterInsuranceInfo.MonthChange = System.DateTime.ParseExact(cboMonth.Text + '/' + cboYear.Text, "M/yyyy", null);
                    _EmployeeID = _LaterInsuranceInfo.EmployeeID;
                    wcfLC = Service.LabourContract();
                    DataTable dtf = wcfLC.LabourContract_GetWithEmployee(_EmployeeID).Tables[0];
                    // If there are several contract rows, the last one sets ProbationFactor. With
                    // none, it keeps the value the new LaterInsuranceInfo starts with.
                    foreach (DataRow row3 in dtf.Rows)
                    {
                        _LaterInsuranceInfo.ProbationFactor = Convert.ToDecimal(row3["ContractType_Probation"].ToString());
                    }
                    wcfAdvance = Service.AdvancePayment();
                    // The existence check uses the chosen month and year, but the amount is
                    // fetched by employee only.
                    if (wcfAdvance.AdvancePayment_CheckExistEmployee(_EmployeeID, _month, _year))
                    {
                        _LaterInsuranceInfo.OtherDeduction = wcfAdvance.AdvancePayment_GetInfoEmployee(_EmployeeID).AmountPayment;
                    }
                    wcfFM = Service.LeaveWork();
                    if (wcfFM.LeaveWork_CheckExistEmployee(_EmployeeID, _month, _year))
                    {
                        // Only leave rows up to the close-book date are read. If there are several
                        // rows, the last one sets every value below.
                        DataTable dt = wcfFM.LeaveWork_GetWithEmployee(_EmployeeID, CloseBookDate).Tables[0];
                        foreach (DataRow row2 in dt.Rows)
                        {
                            // Each leave count follows the same rule: blank becomes 0, anything
                            // over 26 is capped at 26, and any other value is kept. For example,
                            // 30 becomes 26 and 12 stays 12.
                            if (row2["TotalDateOutWork"].ToString().Trim().Length == 0)
                            {
                                _LaterInsuranceInfo.TotalDateOutWork = 0;
                            }
                            else if (Convert.ToInt32(row2["TotalDateOutWork"]) > 26)
                            {
                                _LaterInsuranceInfo.TotalDateOutWork = 26;
                            }
                            else
                            {
                                _LaterInsuranceInfo.TotalDateOutWork = Convert.ToInt32(row2["TotalDateOutWork"].ToString());
                            }
                            if (row2["TotalDateWorkPaid"].ToString().Trim().Length == 0)
                            {
                                _LaterInsuranceInfo.TotalLeavePaid = 0;
                            }
                            else if (Convert.ToInt32(row2["TotalDateWorkPaid"]) > 26)
                            {
                                _LaterInsuranceInfo.TotalLeavePaid = 26;
                            }
                            else
                            {
                                _LaterInsuranceInfo.TotalLeavePaid = Convert.ToInt32(row2["TotalDateWorkPaid"].ToString());
                            }
                            if (row2["TotalDateWorkUnPaid"].ToString().Trim().Length == 0)
                            {
                                _LaterInsuranceInfo.TotalLeaveUnPaid = 0;
                            }
                            else if (Convert.ToInt32(row2["TotalDateWorkUnPaid"]) > 26)
                            {
                                _LaterInsuranceInfo.TotalLeaveUnPaid = 26;
                            }
                            else
                            {
                                _LaterInsuranceInfo.TotalLeaveUnPaid = Convert.ToInt32(row2["TotalDateWorkUnPaid"].ToString());
                            }
                            // These are form fields. An employee with no leave record has them
                            // reset to 0/false below, so TruyDong never sees a previous employee's.
                            _FactorLeave = Convert.ToDecimal(row2["FactorSalary"]);
                            _SocialEmployee = Convert.ToBoolean(row2["SocialInsurance"]);
                            _MedicalEmployee = Convert.ToBoolean(row2["MedicalInsurance"]);
                            _StatusSalary = Convert.ToBoolean(row2["StatusSalary"]);
                        }
                    }
                    else
                    {
                        _LaterInsuranceInfo.TotalDateOutWork = 0;
                        _LaterInsuranceInfo.TotalLeavePaid = 0;
                        _LaterInsuranceInfo.TotalLeaveUnPaid = 0;
                        _FactorLeave = 0;
                        _SocialEmployee = _MedicalEmployee = _StatusSalary = false;
                    }
                    // TruyDong receives the filled record with all parameters and leave values,
                    // and its returned record replaces the working one.
                    _LaterInsuranceInfo = BasicSalary.TruyDong(_LaterInsuranceInfo, _TotalDate, _BasicSalary, _SocialPercent, _MedicalPercent, _SocialInc, _MedicalInc, _SocialEmployee, _MedicalEmployee, _FactorLeave);
                    wcfLaterInsurance = Service.LaterInsurance();
                    wcfEmployee = Service.Employee();
                    // Counts the months from the begin month to MonthChange, inclusive. Begin
                    // month 3 and change month 5 in the same year give 2 + 1 = 3 rows. Begin month
                    // 7 and change month 5 give -2 + 1 = -1, so no row is saved.
                    int totalRow = DateDiff(Convert.ToDateTime(row1["PD_BeginDate"]), _LaterInsuranceInfo.MonthChange) + 1;
                    // Only Date changes between iterations. After a successful insert, ID holds
                    // the new key, so later months of this employee go out carrying it.
                    for (int j = 0; j < totalRow; j++)
                    {
                        // "MM" in ParseExact needs two digits, so months below 10 get a leading
                        // zero. Each row date takes the begin month in the begin year and moves
                        // j months on, so begin month 3 with j = 2 gives month 5.
                        if (month < 10)
                        {
                            _LaterInsuranceInfo.Date = System.DateTime.ParseExact("0" + month + '/' + Date.Year, "MM/yyyy", null).AddMonths(j);
                        }
                        else
                        {
                            _LaterInsuranceInfo.Date = System.DateTime.ParseExact(month + "/" + Date.Year, "MM/yyyy", null).AddMonths(j);
                        }
                        // The check uses the row's own month and year.
                        if (wcfLaterInsurance.LaterInsurance_CheckExistEmployee(_EmployeeID, _LaterInsuranceInfo.Date.Month, _LaterInsuranceInfo.Date.Year))
                        {
                            // Returning here stops the whole run, including the remaining months,
                            // employees and departments.
                            if (!listRole.Update)
                            {
                                MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            if (wcfLaterInsurance.LaterInsurance_Update(_LaterInsuranceInfo))
                            {
                                Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            }
                            else
                            {
                                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            if (!listRole.Create)
                            {
                                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // The insert returns the new key, and a value of 0 or below counts as
                            // failure.
                            _LaterInsuranceInfo.ID = wcfLaterInsurance.LaterInsurance_Insert(_LaterInsuranceInfo);
                            if (_LaterInsuranceInfo.ID > 0)
                            {
                                // After each successful insert, the employee's position detail is
                                // updated with MonthChange.
                                wcfPD.PositionDetail_UpdateEmployeeLater(_EmployeeID, _LaterInsuranceInfo.MonthChange);
                                Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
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

        /// <summary>
        /// Returns the whole months from a to b, ignoring days. If a is in month 11 of one year and
        /// b is in month 2 of the next, the result is (2 - 11) + 12 = 3. A later year for a returns
        /// 0.
        /// </summary>
        int DateDiff(DateTime a, DateTime b)
        {
            int total = 0;
            if (a.Year == b.Year)
            {
                total = b.Month - a.Month;
            }
            else if (a.Year < b.Year)
            {
                total = (b.Month - a.Month) + ((b.Year - a.Year) * 12);
            }
            return total;
        }

        /// <summary>
        /// Goes back to the first page and reloads with the current filters.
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

        /// <summary>
        /// Moves forward only while a later page exists. With totalPage 3 and currPage 2 it stays
        /// on 2 but still reloads.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (totalPage > 0 && currPage < totalPage - 1)
            {
                currPage = currPage + 1;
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
        /// Stops at page 0 and reloads either way.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Jumps to index totalPage - 1; with totalPage 3 that is index 2. With no pages, currPage
        /// is left unchanged.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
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
        /// Needs a selected row and either the Update or the View right. The record key is read
        /// from the current row's hidden column, and the list reloads only when the dialog returns
        /// OK.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                if (listRole.Update || listRole.View)
                {
                   _LaterInsuranceID = Convert.ToInt32(dgvList.CurrentRow.Cells["LaterInsurance_ID"].Value);
                   Form frm = new frmLaterInsuranceInfo(_LaterInsuranceID, listRole);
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

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header has RowIndex -1, so it is ignored here.
            if (e.RowIndex >= 0)
            {
                btnEdit_Click(null, null);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control. F2 and F3 match the
        /// tooltips of the two toolbar buttons.
        /// </summary>
        private void frmLaterInsuranceList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (!e.Alt && !e.Control)
                    {
                        // Enter moves focus to the next control, and Shift+Enter moves it to the
                        // previous one.
                        this.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    this.Dispose();
                    this.Close();
                    break;
                case Keys.F2:
                    btnLaterInsurance_Click(null, null);
                    break;
                case Keys.F3:
                    btnEdit_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Each level sets the branch or department filter and reloads. A branch node clears the
        /// department, and a department node clears the branch, so only one of them filters at a
        /// time. The root clears both but keeps currPage.
        /// </summary>
        private void tvBranch_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                _BranchID = 0;
                _DepartmentID = 0;
                LoadData();
                TagID = 0;
            }
            else if (e.Node.Level == 1)
            {
                // Branch and department IDs come from the node Tag that UISetting.LoadTreeView3
                // put there.
                _BranchID = Convert.ToInt32(e.Node.Tag);
                _DepartmentID = 0;
                currPage = 0;
                LoadData();
                TagID = 1;
            }
            else if (e.Node.Level >= 2)
            {
                _BranchID = 0;
                _DepartmentID = Convert.ToInt32(e.Node.Tag);
                currPage = 0;
                LoadData();
                TagID = 2;
            }
        }

        /// <summary>
        /// A new month restarts at page 0, but only once the first load has finished.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loadedData)
            {
                currPage = 0;
                LoadData();
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loadedData)
            {
                currPage = 0;
                LoadData();
            }
        }

        /// <summary>
        /// Language and column headers are reapplied each time the form is activated, so a language
        /// change made elsewhere shows up here.
        /// </summary>
        private void frmLaterInsuranceList_Activated(object sender, EventArgs e)
        {
            Language();
            if (dgvList.Columns.Count > 0)
            {
                dgvList.Columns["RowNumber"].HeaderText = UpdateUI.GetString("stt");
                dgvList.Columns["FullName"].HeaderText = UpdateUI.GetString("hovaten");
                dgvList.Columns["Position_Name"].HeaderText = UpdateUI.GetString("chucvu");
                dgvList.Columns["LaterInsurance_MonthChange"].HeaderText = UpdateUI.GetString("thangtruydong");
                dgvList.Columns["LaterInsurance_BasicFactor"].HeaderText = UpdateUI.GetString("hesoluongcoban");
                dgvList.Columns["LaterInsurance_PositionFactor"].HeaderText = UpdateUI.GetString("hesophucapchucvu");
                dgvList.Columns["LaterInsurance_OverSeniorityFactor"].HeaderText = UpdateUI.GetString("hesothamnienvuotkhung");
                dgvList.Columns["LaterInsurance_SeniorityFactor"].HeaderText = UpdateUI.GetString("hesothamniennghe");
                dgvList.Columns["LaterInsurance_Basic"].HeaderText = UpdateUI.GetString("tienluongcoban");
                dgvList.Columns["LaterInsurance_Position"].HeaderText = UpdateUI.GetString("phucapchucvu");
                dgvList.Columns["LaterInsurance_OverSeniority"].HeaderText = UpdateUI.GetString("phucapthamnienvuotkhung");
                dgvList.Columns["LaterInsurance_Seniority"].HeaderText = UpdateUI.GetString("phucapthamniennghe");
                dgvList.Columns["LaterInsurance_EmployeeSocialIns"].HeaderText = UpdateUI.GetString("baohiemxahoinhanvien");
                dgvList.Columns["LaterInsurance_EmployeeMedicalIns"].HeaderText = UpdateUI.GetString("baohiemytenhanvien");
                dgvList.Columns["LaterInsurance_SocialIns"].HeaderText = UpdateUI.GetString("baohiemxahoicongty");
                dgvList.Columns["LaterInsurance_MedicalIns"].HeaderText = UpdateUI.GetString("baohiemytecongty");
                dgvList.Columns["TotalEarn"].HeaderText = UpdateUI.GetString("tongtiennhanvienduoclinh");
                dgvList.Columns["LaterInsurance_Date"].HeaderText = UpdateUI.GetString("thang");
            }
        }

        private void frmLaterInsuranceList_FormClosing(object sender, FormClosingEventArgs e)
        {
 
        }
        #endregion  
    }
}
