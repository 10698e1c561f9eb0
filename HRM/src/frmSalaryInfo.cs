/*
 * Shows one stored salary record, lets the user change the days worked and the other allowance and
 * deduction, recalculates the pay, and writes the record back through the salary service. The
 * constructor reads the payroll parameters, turning each percentage into a fraction. When the
 * salary ID is positive it loads the record and Info2Form fills every box, setting _Isload only at
 * the end. After that, editing txtDateWork runs TextChange, which gathers the dependents, the
 * contract insurance flag and the leave flags and calls BasicSalary.TinhLuongMayChamCong, then
 * shows what it finds in _SalaryInfo. Save runs checkValid, then Form2Info, then the role check,
 * then Salary_Update; the result reaches DialogResult only in FormClosing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmSalaryInfo : Form
    {
        private DepartmentClient wcfDepartment;
        private EmployeeClient wcfEmployee;
        private EmployeeInfo _EmployeeInfo;
        private PositionDetailClient wcfPD;
        private PositionDetailInfo _PDInfo;
        private LabourContractClient wcfLC;
        private LabourContractInfo _LCInfo;
        private int _month = DateTime.Now.Month;
        private int _year = DateTime.Now.Year;

        /// <summary>
        /// A value above zero marks an existing record. The constructor loads only such a record,
        /// and Save sends only such a record.
        /// </summary>
        private int _SalaryID;
        /// <summary>
        /// Taken from the loaded record, it keys every employee, position, contract, family and
        /// leave lookup. With no record loaded it stays 0.
        /// </summary>
        private int _EmployeeID;
        private SalaryClient wcfSalary;
        private SalaryInfo _SalaryInfo;
        /// <summary>
        /// Stays Cancel unless Salary_Update succeeds, and is copied to DialogResult when the form
        /// closes.
        /// </summary>
        private DialogResult dlgResult;
        private RoleRightInfo listRole;
        private decimal _BasicSalary;
        /// <summary>
        /// Minimum basic salary divided by the standard working days; for example 3,000,000 / 26
        /// gives about 115,384.62.
        /// </summary>
        private decimal _SalaryOneDay;
        /// <summary>
        /// False until Info2Form finishes, so the txtDateWork handlers ignore the text set while
        /// loading and recalculate only on user edits.
        /// </summary>
        private bool _Isload;
        private int _TotalDateWork;
        /// <summary>
        /// Each insurance and trade-union rate is stored as a fraction; a parameter of 8 becomes
        /// 0.08.
        /// </summary>
        private decimal _EmpSocialIns;
        private decimal _EmpMedicalIns;
        private decimal _ComSocialIns;
        private decimal _ComMedicalIns;
        private decimal _UnemployedIns;
        private decimal _UnemployedInsCompany;
        /// <summary>
        /// Amount per dependent; TextChange multiplies it by the employee's dependent count.
        /// </summary>
        private decimal _FamilySalary;
        private decimal _TradeUnion;

        /// <summary>
        /// Thong tin luong nhan vien
        /// </summary>
        public frmSalaryInfo(int SalaryID, RoleRightInfo _listRole)
        {
            this._SalaryID = SalaryID;
            InitializeComponent();
            dlgResult = DialogResult.Cancel;
            ChangeLanguage();

            wcfSalary = Service.Salary();
            wcfEmployee = Service.Employee();
            wcfDepartment = Service.Department();

            dlgResult = DialogResult.Cancel;

            _SalaryInfo = new SalaryInfo();

            cboMonth.Text = DateTime.Now.Month.ToString();
            cboYear.Text = DateTime.Now.Year.ToString();

            _Isload = false;

            ParameterClient parameterCLient = Service.Parameter();
            // Every parameter passes through Convert; a value that does not convert throws and the
            // form is never built.
            _BasicSalary = Convert.ToDecimal(parameterCLient.Parameter_GetByName("MinBasicSalary").Value);
            _TotalDateWork = Convert.ToInt32(parameterCLient.Parameter_GetByName("TotalDateWork").Value);
            _FamilySalary = Convert.ToDecimal(parameterCLient.Parameter_GetByName("FamilySalary").Value);

            // Decimal divided by int gives a decimal result; a TotalDateWork parameter of 0 throws
            // DivideByZeroException here.
            _SalaryOneDay = Convert.ToDecimal(_BasicSalary / _TotalDateWork);
            _TradeUnion = Convert.ToDecimal(parameterCLient.Parameter_GetByName("TradeUnion").Value) / 100;

            _EmpMedicalIns = Convert.ToDecimal(parameterCLient.Parameter_GetByName("MedicalInsurancePercentLabour").Value) / 100;
            _EmpSocialIns = Convert.ToDecimal(parameterCLient.Parameter_GetByName("SocialInsurancePercentLabour").Value) / 100;

            _ComSocialIns = Convert.ToDecimal(parameterCLient.Parameter_GetByName("SocialInsurancePercent").Value) / 100;
            _ComMedicalIns = Convert.ToDecimal(parameterCLient.Parameter_GetByName("MedicalInsurancePercent").Value) / 100;

            _UnemployedIns = Convert.ToDecimal(parameterCLient.Parameter_GetByName("UnemployedIns").Value) / 100;
            _UnemployedInsCompany = Convert.ToDecimal(parameterCLient.Parameter_GetByName("UnemployedInsCompany").Value) / 100;
            //load
            if (_SalaryID > 0)
            {
                // Only this path fills the form; with an ID of 0 or less the boxes keep their
                // designer text and _EmployeeID stays 0.
                _SalaryInfo = wcfSalary.Salary_GetInfo(_SalaryID);
                _EmployeeID = _SalaryInfo.EmployeeID;
                Info2Form();
            }
            // Stored after loading; only the Save handler reads it.
            this.listRole = _listRole;
        }
        /// <summary>
        /// Translates the caption through the form's Tag key, then the text of the tool strip,
        /// panel and all five group boxes through UpdateUI.
        /// </summary>
        private void ChangeLanguage()
        {
            if (Tag != null)
            {
                Text = UpdateUI.GetString(this.Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_Panel(ref panel2);
            UpdateUI.Load_GroupBox(ref groupBox1);
            UpdateUI.Load_GroupBox(ref groupBox2);
            UpdateUI.Load_GroupBox(ref groupBox3);
            UpdateUI.Load_GroupBox(ref groupBox4);
            UpdateUI.Load_GroupBox(ref groupBox5);
            UpdateUI.Load_ToolStrip(ref toolStrip1);

        }
        /// <summary>
        /// Hien thi thong tin luong len form
        /// </summary>
        private void Info2Form()
        {
            // Besides the record, this looks up the employee for the name, the position detail for
            // the department, and the position rows for the position name.
            wcfPD = Service.PositionDetail();
            _EmployeeInfo = new EmployeeInfo();
            _EmployeeInfo = wcfEmployee.Employee_GetInfo(_EmployeeID);

            // This local hides the field of the same name; only TextChange assigns the field.
            PositionDetailInfo _PDInfo = new PositionDetailInfo();
            _PDInfo = wcfPD.PositionDetail_GetInfo(_EmployeeID);

            txtDepartment.Text = wcfDepartment.Department_GetInfo(_PDInfo.DepartmentID).Name;


            txtFullName.Text = _EmployeeInfo.LastName + " " + _EmployeeInfo.FirstName;
            txtFullName.Tag = _SalaryInfo.EmployeeID;

            DataTable dt = wcfPD.PositionDetail_GetWithEmployee(_SalaryInfo.EmployeeID).Tables[0];

            // The position name comes from the first returned row, so an employee with no rows
            // makes this line throw.
            txtPosition.Text = dt.Rows[0]["PositionName"].ToString();
            txtProbation.Text = _SalaryInfo.ProbationFactor.ToString(UIParamater.Cham2So);
            txtDateWork.Text = _SalaryInfo.TotalDateWork.ToString(UIParamater.Cham2So);
            txtDateOutWork.Text = _SalaryInfo.TotalDateOutWork.ToString(UIParamater.Cham2So);
            txtOverTime.Text = _SalaryInfo.OverTime.ToString(UIParamater.Cham2So);
            cboMonth.Text = _SalaryInfo.Date.Month.ToString();
            cboYear.Text = _SalaryInfo.Date.Year.ToString();
            txtLeavePaid.Text = _SalaryInfo.TotalLeavePaid.ToString(UIParamater.Cham2So);
            txtLeaveUnPaid.Text = _SalaryInfo.TotalLeaveUnPaid.ToString(UIParamater.Cham2So);
            txtBasicSalary.Text = _SalaryInfo.BasicSalary.ToString(UIParamater.Phay2So);
            txtPositionAllowance.Text = _SalaryInfo.PositionAllowance.ToString(UIParamater.Phay2So);
            // The stored over-seniority factor is shown as a percentage of BasicFactor: 0.25 over
            // 2.5 shows 10. A zero BasicFactor shows 0 instead of dividing.
            txtOverSeniorityFactor.Text = (_SalaryInfo.BasicFactor == 0 ? 0 : _SalaryInfo.OverSeniorityFactor / _SalaryInfo.BasicFactor * 100).ToString(UIParamater.Cham2So);
            // Seniority is shown as a percentage of basic plus over-seniority plus position
            // factor: 0.15 over 3.0 shows 5. A zero sum shows 0.
            txtSeniorityFactor.Text = ((_SalaryInfo.BasicFactor + _SalaryInfo.OverSeniorityFactor + _SalaryInfo.PositionFactor) == 0 ? 0 : _SalaryInfo.SeniorityFactor / (_SalaryInfo.BasicFactor + _SalaryInfo.OverSeniorityFactor + _SalaryInfo.PositionFactor) * 100).ToString(UIParamater.Cham2So);
            txtResponseFactory.Text = _SalaryInfo.ResponseFactor.ToString(UIParamater.Cham2So);
            txtResponseSalary.Text = _SalaryInfo.ResponseSalary.ToString(UIParamater.Phay2So);
            txtComFactory.Text = _SalaryInfo.CompanyFactor.ToString(UIParamater.Cham2So);
            txtComSalary.Text = _SalaryInfo.CompanySalary.ToString(UIParamater.Phay2So);
            txtAward.Text = _SalaryInfo.Award.ToString(UIParamater.Phay2So);
            // Earnings total; for example 5,000,000 basic + 500,000 position + 0 other + 200,000
            // award = 5,700,000.
            txtSumSalary_arisen.Text = (_SalaryInfo.BasicSalary + _SalaryInfo.PositionAllowance + _SalaryInfo.OtherResponse + _SalaryInfo.Award).ToString(UIParamater.Phay2So);

            txtComLunch.Text = _SalaryInfo.CompanyLunch.ToString(UIParamater.Phay2So);
            txtTelephoneCost.Text = _SalaryInfo.TelephoneCost.ToString(UIParamater.Phay2So);
            txtTradeUnion.Text = _SalaryInfo.TradeUnion.ToString(UIParamater.Phay2So);
            txtIncomeTax.Text = _SalaryInfo.IncomeTax.ToString(UIParamater.Phay2So);

            txtUnemployedIns.Text = _SalaryInfo.UnemployedIns.ToString(UIParamater.Phay2So);
            txtUnemployedInsCompany.Text = _SalaryInfo.UnemployedInsCompany.ToString(UIParamater.Phay2So);
            // A negative stored amount shows as an empty box. The deduction total below still adds
            // the stored value.
            if (_SalaryInfo.EmployeeSocialInc < 0)
            {
                txtSocialInc.Text = "";
            }
            else
            {
                txtSocialInc.Text = _SalaryInfo.EmployeeSocialInc.ToString(UIParamater.Phay2So);
            }
            if (_SalaryInfo.EmployeeMedicalInc < 0)
            {
                txtMedicalInc.Text = "";
            }
            else
            {
                txtMedicalInc.Text = _SalaryInfo.EmployeeMedicalInc.ToString(UIParamater.Phay2So);
            }

            txtAdvance.Text = _SalaryInfo.Advance.ToString(UIParamater.Phay2So);
            txtOtherDeduction.Text = _SalaryInfo.OtherDeduction.ToString(UIParamater.Phay2So);
            txtSumSalary_Deduction.Text = (_SalaryInfo.IncomeTax + _SalaryInfo.OtherDeduction + _SalaryInfo.TradeUnion + _SalaryInfo.EmployeeMedicalInc + _SalaryInfo.EmployeeSocialInc + _SalaryInfo.UnemployedIns).ToString(UIParamater.Phay2So);
            // Net pay is computed by parsing the two formatted totals back, so their format must
            // read back through Convert.ToDecimal; 5,700,000 − 700,000 = 5,000,000.
            txtSumSalary.Text = (Convert.ToDecimal(txtSumSalary_arisen.Text) - Convert.ToDecimal(txtSumSalary_Deduction.Text)).ToString(UIParamater.Phay2So);
            // These company boxes use whole-number grouping here, while TextChange writes them
            // with Phay2So.
            txtBHYTCty.Text = _SalaryInfo.MedicalInc.ToString("#,##0");
            txtBHXHCty.Text = _SalaryInfo.SocialInc.ToString("#,##0");
            // Company cost is net pay plus company medical, social and unemployment insurance.
            txtTotalCost_Company.Text = (Convert.ToDecimal(txtSumSalary.Text) + _SalaryInfo.MedicalInc + _SalaryInfo.SocialInc + _SalaryInfo.UnemployedInsCompany).ToString("#,##0");


            // Set last so that text assigned above, including txtDateWork, does not start a
            // recalculation.
            _Isload = true;
        }
        /// <summary>
        /// Goi cac field cua lop cha tu gia tri tren Textbox
        /// </summary>
        private void Form2Info()
        {
            // Copies the editable and displayed values back into _SalaryInfo. Fields not assigned
            // here, such as the insurance amounts and position allowance, keep what loading or
            // TextChange left there.
            _SalaryInfo.ID = _SalaryID;
            // Reads the employee ID that Info2Form stored in the name box's Tag.
            _SalaryInfo.EmployeeID = Convert.ToInt32(txtFullName.Tag);
            // The month is padded to two digits to match "MM/yyyy": month 3 becomes "03/" followed
            // by the year. The parsed date falls on the first of the month.
            if (Convert.ToInt32(cboMonth.Text) < 10)
            {
                _SalaryInfo.Date = DateTime.ParseExact("0" + cboMonth.Text + "/" + cboYear.Text, "MM/yyyy", null);
            }
            else
            {
                _SalaryInfo.Date = DateTime.ParseExact(cboMonth.Text + "/" + cboYear.Text, "MM/yyyy", null);
            }
            _SalaryInfo.ProbationFactor = Convert.ToDecimal(txtProbation.Text);
            _SalaryInfo.TotalDateWork = Convert.ToDecimal(txtDateWork.Text);
            _SalaryInfo.TotalDateOutWork = Convert.ToDecimal(txtDateOutWork.Text);
            _SalaryInfo.TotalLeavePaid = Convert.ToDecimal(txtLeavePaid.Text);
            _SalaryInfo.TotalLeaveUnPaid = Convert.ToDecimal(txtLeaveUnPaid.Text);
            _SalaryInfo.OverTime = Convert.ToDecimal(txtOverTime.Text);
            // Turns the percentage back into a factor: 10 / 100 × 2.5 = 0.25. This must run before
            // the next line, because the seniority base includes the over-seniority factor.
            _SalaryInfo.OverSeniorityFactor = Convert.ToDecimal(txtOverSeniorityFactor.Text) / 100 * _SalaryInfo.BasicFactor;
            _SalaryInfo.SeniorityFactor = Convert.ToDecimal(txtSeniorityFactor.Text) / 100 * (_SalaryInfo.BasicFactor + _SalaryInfo.OverSeniorityFactor + _SalaryInfo.PositionFactor);
            _SalaryInfo.CompanyFactor = Convert.ToDecimal(txtComFactory.Text);
            _SalaryInfo.ResponseFactor = Convert.ToDecimal(txtResponseFactory.Text);
            _SalaryInfo.BasicSalary = Convert.ToDecimal(txtBasicSalary.Text);
            _SalaryInfo.CompanySalary = Convert.ToDecimal(txtComSalary.Text);
            _SalaryInfo.ResponseSalary = Convert.ToDecimal(txtResponseSalary.Text);
            _SalaryInfo.IncomeTax = Convert.ToDecimal(txtIncomeTax.Text);
            _SalaryInfo.TradeUnion = Convert.ToDecimal(txtTradeUnion.Text);
            _SalaryInfo.CompanyLunch = Convert.ToDecimal(txtComLunch.Text);
            _SalaryInfo.TelephoneCost = Convert.ToDecimal(txtTelephoneCost.Text);
            _SalaryInfo.Advance = Convert.ToDecimal(txtAdvance.Text);
            _SalaryInfo.OtherDeduction = Convert.ToDecimal(txtOtherDeduction.Text);

        }
        /// <summary>
        /// kiem tra lieu co phai la gia tri phu hop cua ki tu ko
        /// </summary>
        private bool checkValid()
        {
            //1.Kiem tra khong duoc de trong
            if (txtProbation.Text.Trim().Length == 0)
            {
                // A blank box gets focus and a notice, and nothing is saved.
                txtProbation.Focus();
                Program.taskbarNotifier.Show(UIParamater.TitleProject, "Tỉ lệ lương không được để trống\n Hãy nhập lại",
                                                UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                return false;
            }
            //2.Kiem tra hop le
            decimal proPro;
            // Unlike the boxes checked in the loop below, an invalid probation rate is cleared
            // before focus returns to it.
            if (!decimal.TryParse(txtProbation.Text, out proPro))
            {
                txtProbation.Text = "";
                txtProbation.Focus();
                Program.taskbarNotifier.Show(UIParamater.TitleProject, "Tỉ lệ lương không hợp lệ\n Hãy nhập dạng số thập phân",
                                               UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                return false;
            }
            //3.Cac o so khac ma Form2Info doc cung phai la so
            foreach (TextBox txt in new TextBox[] { txtDateWork, txtDateOutWork, txtLeavePaid, txtLeaveUnPaid, txtOverTime, txtOverSeniorityFactor, txtSeniorityFactor,
                txtComFactory, txtResponseFactory, txtBasicSalary, txtComSalary, txtResponseSalary, txtIncomeTax, txtTradeUnion, txtComLunch, txtTelephoneCost, txtAdvance, txtOtherDeduction })
            {
                // Checks with the same current-culture decimal rules that Convert.ToDecimal uses
                // in Form2Info. The first failing box gets focus and keeps its text.
                if (!decimal.TryParse(txt.Text, out proPro))
                {
                    txt.Focus();
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, "Giá trị không hợp lệ\n Hãy nhập dạng số thập phân",
                                                   UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    return false;
                }
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // checkValid makes sure that every box Form2Info converts with Convert.ToDecimal holds
            // a number.
            if (checkValid())
            {
                // This local client hides the field of the same name for the rest of the handler.
                SalaryClient wcfSalary = Service.Salary();
                {
                    // Runs before the role check, so _SalaryInfo is overwritten even when the
                    // update is then refused.
                    Form2Info();
                    // Only a loaded record goes on; with an ID of 0 or less nothing is sent and no
                    // notice appears.
                    if (_SalaryID > 0)
                    {
                        // Without update rights the user sees a notice and dlgResult stays Cancel.
                        if (!listRole.Update)
                        {
                            Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("khongcoquyencapnhat"),
                                                    UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            return;
                        }
                        // Salary_Update reports success as a bool; only true sets the OK result.
                        if (wcfSalary.Salary_Update(_SalaryInfo))
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            dlgResult = DialogResult.OK;
                        }
                        else
                            Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("capnhatkhongthanhcong"),
                                                    UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    }

                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which passes on dlgResult.
            Close();
        }

        private void frmSalaryInfo_KeyUp(object sender, KeyEventArgs e)
        {
            // The form receives these keys before its controls because the designer sets
            // KeyPreview.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (!e.Alt && !e.Control)
                    {
                        // Enter moves to the next control and Shift+Enter to the previous one; Alt
                        // or Ctrl with Enter is ignored.
                        this.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    {
                        // Escape disposes and closes the form without going through the Cancel
                        // button.
                        this.Dispose();
                        this.Close();
                        break;
                    }
                case Keys.F3:
                    {
                        // F3 saves; the handler does not read its sender or arguments, so nulls
                        // are passed.
                        btnSave_Click(null, null);
                        break;
                    }
            }
        }
        #region Tinh luong
        /// <summary>
        /// Recalculates pay from the days worked. It fetches the position detail, dependents,
        /// contract and leave flags on every call, then updates every computed box.
        /// </summary>
        private void TextChange()
        {
            if (!CheckTextValid.IsDecimal(txtDateWork.Text)) return;
            decimal probation = Convert.ToDecimal(txtProbation.Text);
            // Assigning "0" raises TextChanged again, which re-enters TextChange with that value.
            if (txtDateWork.Text.Trim() == "")
                txtDateWork.Text = "0";
            decimal totalDateWork = 0;
            totalDateWork = Convert.ToDecimal(txtDateWork.Text);

            wcfPD = Service.PositionDetail();
            // Refreshes the field on each call; the position detail supplies the basic salary
            // passed to the calculation.
            _PDInfo = wcfPD.PositionDetail_GetInfo(_EmployeeID);
            decimal _PDBasic = _PDInfo.BasicSalary;
            int familyNumber = 0;
            decimal toTalFamilyInc = 0;
            MainServiceClient wcfMain = Service.MainService();
            // Counts the dependents flagged true; the family deduction is count × _FamilySalary,
            // so 2 × 1,000 = 2,000.
            string sql = "SELECT COUNT(Family_ID) AS Number FROM HRM_Family WHERE Family_EmployeeID = "
                  + _EmployeeID + " AND Family_IsDependent = 'true'";
            DataTable tblSourse = wcfMain.Query(sql).Tables[0];
            familyNumber = Convert.ToInt32(tblSourse.Rows[0]["Number"]);
            toTalFamilyInc = familyNumber * _FamilySalary;


            bool b_Insurance = false;
            wcfLC = Service.LabourContract();
            // Insurance applies only when the employee's first contract row says so; with no
            // contract it stays false.
            DataTable dtLC = wcfLC.LabourContract_GetWithEmployee(_EmployeeID).Tables[0];
            if (dtLC.Rows.Count > 0)
                b_Insurance = Convert.ToBoolean(dtLC.Rows[0]["ContractType_Insurance"]);
            // Social and medical insurance default to on. A leave-work record for the salary month
            // replaces both flags with those of its first row.
            bool _social = true;
            bool _medical = true;
            LeaveWorkClient wcfLW = Service.LeaveWork();
            // The existence check and the rows fetched both use the record's Date.
            if (wcfLW.LeaveWork_CheckExistEmployee(_EmployeeID, _SalaryInfo.Date.Month, _SalaryInfo.Date.Year))
            {
                DataTable dtLW = wcfLW.LeaveWork_GetWithEmployee(_EmployeeID, _SalaryInfo.Date).Tables[0];
                _social = Convert.ToBoolean(dtLW.Rows[0]["SocialInsurance"]);
                _medical = Convert.ToBoolean(dtLW.Rows[0]["MedicalInsurance"]);
            }
            // The days passed are days worked plus days out of work, for example 22 + 2 = 24. The
            // constant arguments are passed as they stand, and the form then reads its figures
            // back from _SalaryInfo.
            BasicSalary.TinhLuongMayChamCong(_SalaryInfo, _TotalDateWork, totalDateWork + Convert.ToDecimal(txtDateOutWork.Text), Convert.ToDecimal(txtOverTime.Text), 0, 0, _PDBasic, toTalFamilyInc, _EmpSocialIns, _EmpMedicalIns, _ComSocialIns, _ComMedicalIns, _social, _medical, _TradeUnion, _UnemployedIns, _UnemployedInsCompany, 1, b_Insurance);

            txtBasicSalary.Text = _SalaryInfo.BasicSalary.ToString(UIParamater.Phay2So);
            txtPositionAllowance.Text = _SalaryInfo.PositionAllowance.ToString(UIParamater.Phay2So);

            // Here the other allowance and award come from their boxes, not from the record, so a
            // user-entered allowance survives the recalculation.
            txtSumSalary_arisen.Text = (_SalaryInfo.BasicSalary + _SalaryInfo.PositionAllowance + Convert.ToDecimal(txtOtherAllowance.Text) + Convert.ToDecimal(txtAward.Text)).ToString(UIParamater.Phay2So);
            txtIncomeTax.Text = _SalaryInfo.IncomeTax.ToString(UIParamater.Phay2So);
            txtTradeUnion.Text = _SalaryInfo.TradeUnion.ToString(UIParamater.Phay2So);
            txtMedicalInc.Text = _SalaryInfo.EmployeeMedicalInc.ToString(UIParamater.Phay2So);
            txtSocialInc.Text = _SalaryInfo.EmployeeSocialInc.ToString(UIParamater.Phay2So);
            txtUnemployedIns.Text = _SalaryInfo.UnemployedIns.ToString(UIParamater.Phay2So);

            // The other deduction also comes from its box, so a user-entered deduction is kept.
            txtSumSalary_Deduction.Text = (_SalaryInfo.IncomeTax + _SalaryInfo.TradeUnion + _SalaryInfo.EmployeeMedicalInc + _SalaryInfo.EmployeeSocialInc + _SalaryInfo.UnemployedIns + Convert.ToDecimal(txtOtherDeduction.Text)).ToString(UIParamater.Phay2So);

            txtSumSalary.Text = (Convert.ToDecimal(txtSumSalary_arisen.Text) - Convert.ToDecimal(txtSumSalary_Deduction.Text)).ToString(UIParamater.Phay2So);

            txtBHXHCty.Text = _SalaryInfo.SocialInc.ToString(UIParamater.Phay2So);
            txtBHYTCty.Text = _SalaryInfo.MedicalInc.ToString(UIParamater.Phay2So);
            txtUnemployedInsCompany.Text = _SalaryInfo.UnemployedInsCompany.ToString(UIParamater.Phay2So);
            txtTotalCost_Company.Text = (Convert.ToDecimal(txtSumSalary.Text) + _SalaryInfo.SocialInc + _SalaryInfo.MedicalInc + _SalaryInfo.UnemployedInsCompany).ToString(UIParamater.Phay2So);
        }
        /// <summary>
        /// Runs the recalculation on each text change once loading has finished.
        /// </summary>
        private void txtDateWork_TextChanged(object sender, EventArgs e)
        {
            if (_Isload)
                TextChange();

        }
        /// <summary>
        /// Runs the calculation again when focus leaves, so one edit can cause two full
        /// recalculations.
        /// </summary>
        private void txtDateWork_Leave(object sender, EventArgs e)
        {
            if (_Isload)
                TextChange();
        }
        /// <summary>
        /// Recomputes net pay and company cost from the boxes only, with no service calls. Every
        /// box it reads must hold text that Convert.ToDecimal can parse.
        /// </summary>
        private void textSumChange()
        {
            txtSumSalary.Text = (Convert.ToDecimal(txtSumSalary_arisen.Text) - Convert.ToDecimal(txtSumSalary_Deduction.Text)).ToString(UIParamater.Phay2So);
            txtTotalCost_Company.Text = (Convert.ToDecimal(txtSumSalary.Text) + Convert.ToDecimal(txtBHXHCty.Text) + Convert.ToDecimal(txtBHYTCty.Text) + Convert.ToDecimal(txtUnemployedInsCompany.Text)).ToString(UIParamater.Phay2So);
        }
        /// <summary>
        /// An empty box becomes "0". That assignment raises this handler again, which does the work
        /// with the zero.
        /// </summary>
        private void txtOtherAllowance_TextChanged(object sender, EventArgs e)
        {
            if (txtOtherAllowance.Text.Trim().Length == 0)
            {
                txtOtherAllowance.Text = "0";
            }
            // Text that is not a number leaves the totals as they are.
            decimal dValue;
            if (!decimal.TryParse(txtOtherAllowance.Text, out dValue)) return;
            // For example 5,000,000 + 300,000 + 100,000 + 0 = 5,400,000 earnings, which
            // textSumChange then carries into net pay.
            txtSumSalary_arisen.Text = (Convert.ToDecimal(txtBasicSalary.Text) + Convert.ToDecimal(txtPositionAllowance.Text) + Convert.ToDecimal(txtOtherAllowance.Text) + Convert.ToDecimal(txtAward.Text)).ToString(UIParamater.Phay2So);

            textSumChange();
        }
        private void txtOtherDeduction_TextChanged(object sender, EventArgs e)
        {
            if (txtOtherDeduction.Text.Trim().Length == 0)
            {
                txtOtherDeduction.Text = "0";
            }
            // Text that is not a number leaves the totals as they are; Lưu then refuses it.
            decimal dValue;
            if (!decimal.TryParse(txtOtherDeduction.Text, out dValue)) return;
            // The social and medical boxes go through UISetting.GetDecimalNo, because Info2Form
            // leaves them empty when the stored amount is negative.
            txtSumSalary_Deduction.Text = (Convert.ToDecimal(txtIncomeTax.Text) + Convert.ToDecimal(txtTradeUnion.Text) + UISetting.GetDecimalNo(txtSocialInc.Text) + UISetting.GetDecimalNo(txtMedicalInc.Text) + Convert.ToDecimal(txtUnemployedIns.Text) + Convert.ToDecimal(txtOtherDeduction.Text)).ToString(UIParamater.Phay2So);
            textSumChange();
        }
        #endregion
        /// <summary>
        /// The caller sees OK only after a successful update in this session, and Cancel otherwise.
        /// </summary>
        private void frmSalaryInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = dlgResult;
        }
    }
}
