/*
 * Edits one monthly salary-fund reconciliation record with three insurance groups (BHYT, BHTN,
 * BHXH), a late-payment penalty row and a totals column. The text boxes hold all working values:
 * the constructor loads an existing record through the SalaryFund service and Info2Form writes it
 * into the boxes. Leave handlers recompute one group's sum and its over- or under-payment, then
 * CalculateTotal re-reads every box to refresh the totals. Saving rebuilds a fresh record from the
 * boxes with Form2Info and then inserts or updates it. isChange marks unsaved edits and drives the
 * prompt on closing, and close-book sets the approval status to 2 with direct SQL.
 */
using System;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmSalaryFundInfo : Form
    {
        public delegate void AfterCloseBook();
        public event AfterCloseBook afterCloseBook;

        /// <summary>
        /// Set by DataChange when a designer-wired box changes and cleared after a load or a
        /// successful save. FormClosing reads it to decide whether to offer saving. Only boxes
        /// whose TextChanged is wired to DataChange in the designer set it.
        /// </summary>
        bool isChange;
        /// <summary>
        /// Record being edited. Form2Info replaces it with a new instance on every save, so any
        /// property it does not assign falls back to its default.
        /// </summary>
        private SalaryFundInfo _SalaryFundInfo;
        private SalaryFundClient _wcfSalaryFund;
        /// <summary>
        /// Result handed to DialogResult when the form closes. It starts as Cancel and becomes OK
        /// after a successful save or close-book, so the caller can tell whether anything was
        /// persisted.
        /// </summary>
        private DialogResult dlgResult;
        /// <summary>
        /// Key of the record. A value of 0 or less means a new record, and btnSave_Click switches
        /// to the update path once an insert returns a positive ID.
        /// </summary>
        private int _SalaryFundID;
        private int _month;
        private int _year;

        private PositionDetailClient _wcfPD;
        private MainServiceClient wcfMainService;
        private InterestRateClient _wcfInterest;
        private EmployeeClient _wcfEmployee;
        private SalaryClient _wcfSalary;
        private SalaryInfo _SalaryInfo;
        private ParameterClient wcfParameter;
        private decimal _rate;
        private decimal _amount;
        private decimal _SocialFM;
        private decimal _MedicalFM;
        private bool _SocialEmployee;
        private bool _MedicalEmployee;
        private decimal _IncreaseSalary;
        private decimal _OldSalary;
        private decimal _NewSalary;
        private decimal _SalaryNewMember;
        private decimal _LastBHYTThua;
        private decimal _LastBHYTThieu;
        private decimal _LastBHXHThua;
        private decimal _LastBHXHThieu;
        private decimal _BHYTThua;
        private int _EmployeeID;
        DateTime _dateFM;
        /// <summary>
        /// Approval status copied into every saved record so a save does not reset it. The value 2
        /// is what close-book writes and what disables the Save and close-book buttons on load.
        /// </summary>
        private int _IsApproved;

        /// <summary>
        /// Permission flags checked here in two places: Update decides whether saving an existing
        /// record and closing the book are allowed, and Create decides whether inserting is
        /// allowed.
        /// </summary>
        private RoleRightInfo listRole;

        /// <summary>
        /// SalaryFundID greater than 0 loads that record, and anything else opens an empty form
        /// with the designer defaults, where txtMonth is blank. The role check runs after the
        /// approval check, so a user without Update rights always gets disabled buttons, even for
        /// an unapproved record.
        /// </summary>
        public frmSalaryFundInfo(int SalaryFundID, RoleRightInfo _listRole)
        {
            InitializeComponent();
            FormGlobals.ToolStrip_SetTextBoxWidth(this);
            dlgResult = DialogResult.Cancel;
            _SalaryFundInfo = new SalaryFundInfo();
            _wcfSalaryFund = Service.SalaryFund();
            _SalaryFundID = SalaryFundID;
            if (SalaryFundID > 0)
            {
                _SalaryFundInfo = _wcfSalaryFund.SalaryFund_GetInfo(SalaryFundID);
                _month = Convert.ToInt32(_SalaryFundInfo.Month.Month);
                _year = Convert.ToInt32(_SalaryFundInfo.Month.Year);
                _IsApproved = _SalaryFundInfo.IsApproved;
                // Status 2 (book closed) locks Save and close-book for this record, and any other
                // status enables them.
                if (_SalaryFundInfo.IsApproved == 2)
                {
                    this.btnCloseBook.Enabled = false;
                    btnSave.Enabled = false;
                }
                else
                {
                    this.btnCloseBook.Enabled = true;
                    btnSave.Enabled = true;
                }
                // Runs after the approval check. Filling the boxes fires DataChange, and Info2Form
                // clears isChange again at its end.
                Info2Form();
            }

            listRole = _listRole;
            if (!listRole.Update)
            {
                btnCloseBook.Enabled = false;
                this.btnSave.Enabled = false;
            }
        }



        #region Action Form
        /// <summary>
        /// Replaces the caption, the tool strip, label1 and the first two group boxes with strings
        /// looked up by each control's Tag. The form caption is translated only when its Tag is not
        /// null.
        /// </summary>
        private void LoadLanguage()
        {
            if (this.Tag != null)
                this.Text = UpdateUI.GetString(this.Tag.ToString());

            UpdateUI.Load_ToolStrip(ref toolStrip1);
            
            label1.Text = UpdateUI.GetString(label1.Tag.ToString());
            UpdateUI.Load_GroupBox(ref groupBox1);
            UpdateUI.Load_GroupBox(ref groupBox2);
        }

        /// <summary>
        /// Writes every stored value into its box. Employee counts use "#,##0" and amounts use
        /// UIParamater.Phay2So. The order matters: isChange is reset only after all the
        /// assignments, because each assignment to a wired box fires DataChange, and the totals are
        /// computed last from the text just written.
        /// </summary>
        private void Info2Form()
        {
            // The month is shown as "MM/yyyy". CheckValid later parses this text back with
            // DateTime.TryParse.
            txtMonth.Text = _SalaryFundInfo.Month.ToString("MM/yyyy");
            txtQuater.Text = _SalaryFundInfo.Quater;
            //BHYT
            txtBHYT_Employee.Text = _SalaryFundInfo.BHYT_Employee.ToString("#,##0");
            txtBHYT_FundSalary.Text = _SalaryFundInfo.BHYT_Amount.ToString(UIParamater.Phay2So);
            txtBHYT_HavetoPaid.Text = _SalaryFundInfo.BHYT_HaveToPaid.ToString(UIParamater.Phay2So);
            txtBHYT_Decrease.Text = _SalaryFundInfo.BHYT_Decrease.ToString(UIParamater.Phay2So);
            txtBHYT_Increase.Text = _SalaryFundInfo.BHYT_Increase.ToString(UIParamater.Phay2So);
            txtBHYT_Sum.Text = _SalaryFundInfo.BHYT_Sum.ToString(UIParamater.Phay2So);

            txtBHYT_PaidAmount.Text = _SalaryFundInfo.BHYT_PaidAmount.ToString(UIParamater.Phay2So);
            txtBHYT_Thua.Text = _SalaryFundInfo.BHYT_Thua.ToString(UIParamater.Phay2So);
            txtBHYT_Thieu.Text = _SalaryFundInfo.BHYT_Thieu.ToString(UIParamater.Phay2So);
            txtBHYT_LastAmount_Thua.Text = _SalaryFundInfo.BHYT_KyTruocThua.ToString(UIParamater.Phay2So);
            txtBHYT_LastAmount_Thieu.Text = _SalaryFundInfo.BHYT_KyTruocThieu.ToString(UIParamater.Phay2So);

            //BHTN
            txtBHTN_Employee.Text = _SalaryFundInfo.BHTN_Employee.ToString("#,##0");
            txtBHTN_SalaryFund.Text = _SalaryFundInfo.BHTN_Amount.ToString(UIParamater.Phay2So);
            txtBHTN_HaveToPaid.Text = _SalaryFundInfo.BHTN_HaveToPaid.ToString(UIParamater.Phay2So);
            txtBHTN_Decrease.Text = _SalaryFundInfo.BHTN_Decrease.ToString(UIParamater.Phay2So);
            txtBHTN_InCrease.Text = _SalaryFundInfo.BHTN_Increase.ToString(UIParamater.Phay2So);
            txtBHTN_Sum.Text = _SalaryFundInfo.BHTN_Sum.ToString(UIParamater.Phay2So);

            txtBHTN_PaidAmount.Text = _SalaryFundInfo.BHTN_PaidAmount.ToString(UIParamater.Phay2So);
            txtBHTN_Thua.Text = _SalaryFundInfo.BHTN_Thua.ToString(UIParamater.Phay2So);
            txtBHTN_Thieu.Text = _SalaryFundInfo.BHTN_Thieu.ToString(UIParamater.Phay2So);
            txtBHTN_LastAmount_Thua.Text = _SalaryFundInfo.BHTN_KyTruocThua.ToString(UIParamater.Phay2So);
            txtBHTN_LastAmount_Thieu.Text = _SalaryFundInfo.BHTN_KyTruocThieu.ToString(UIParamater.Phay2So);

            //BHXH
            txtBHXH_Employee.Text = _SalaryFundInfo.BHXH_Employee.ToString("#,##0");
            txtBHXH_FundSalary.Text = _SalaryFundInfo.BHXH_Amount.ToString(UIParamater.Phay2So);
            txtBHXH_HaveToPaid.Text = _SalaryFundInfo.BHXH_HaveToPaid.ToString(UIParamater.Phay2So);
            txtBHXH_Decrease.Text = _SalaryFundInfo.BHXH_Decrease.ToString(UIParamater.Phay2So);
            txtBHXH_Increase.Text = _SalaryFundInfo.BHXH_Increase.ToString(UIParamater.Phay2So);
            txtBHXH_Sum.Text = _SalaryFundInfo.BHXH_Sum.ToString(UIParamater.Phay2So);

            txtBHXH_PaidAmount.Text = _SalaryFundInfo.BHXH_PaidAmount.ToString(UIParamater.Phay2So);
            txtBHXH_Thua.Text = _SalaryFundInfo.BHXH_Thua.ToString(UIParamater.Phay2So);
            txtBHXH_Thieu.Text = _SalaryFundInfo.BHXH_Thieu.ToString(UIParamater.Phay2So);
            txtBHXH_LastAmount_Thua.Text = _SalaryFundInfo.BHXH_KyTruocThua.ToString(UIParamater.Phay2So);
            txtBHXH_LastAmount_Thieu.Text = _SalaryFundInfo.BHXH_KyTruocThieu.ToString(UIParamater.Phay2So);

            //Cham nop
            txtChamNop_KyTruoc.Text = _SalaryFundInfo.PhatKyTruoc.ToString(UIParamater.Phay2So);
            txtChamNop_KyNay.Text = _SalaryFundInfo.PhatKyNay.ToString(UIParamater.Phay2So);
            txtChamNop_DaDong.Text = _SalaryFundInfo.PhatDaNop.ToString(UIParamater.Phay2So);
            txtChamNop_KySau.Text = _SalaryFundInfo.PhatKySau.ToString(UIParamater.Phay2So);
            
            // Undoes the isChange = true set by TextChanged events during the assignments above.
            // Without this reset, simply opening a record would trigger the save prompt on close.
            isChange = false;

            // Tong
            CalculateTotal();
            
        }

        /// <summary>
        /// Mirrors Info2Form in reverse, parsing each box through UISetting. The branch code comes
        /// from Program.strBranchBHXH rather than from the loaded record. Derived fields such as
        /// Sum, Thua and Thieu are saved exactly as they appear on screen, so they reflect the last
        /// recalculation.
        /// </summary>
        private void Form2Info()
        {
            _SalaryFundInfo = new SalaryFundInfo();
            _SalaryFundInfo.ID = _SalaryFundID;
            _SalaryFundInfo.BranchCode = Program.strBranchBHXH;
            _SalaryFundInfo.Month = UISetting.GetDate(txtMonth.Text);
            _SalaryFundInfo.Quater = txtQuater.Text;
            // Keeps the current approval status, including the 2 set by close-book in this
            // session, so a save does not reopen a closed month.
            _SalaryFundInfo.IsApproved = _IsApproved;


            //BHYT
            _SalaryFundInfo.BHYT_Employee = UISetting.GetIntNo(txtBHYT_Employee.Text);
            _SalaryFundInfo.BHYT_Amount = UISetting.GetDecimalNo(txtBHYT_FundSalary.Text);
            _SalaryFundInfo.BHYT_HaveToPaid = UISetting.GetDecimalNo(txtBHYT_HavetoPaid.Text);
            _SalaryFundInfo.BHYT_Increase = UISetting.GetDecimalNo(txtBHYT_Increase.Text);
            _SalaryFundInfo.BHYT_Decrease = UISetting.GetDecimalNo(txtBHYT_Decrease.Text);
            _SalaryFundInfo.BHYT_PaidAmount = UISetting.GetDecimalNo(txtBHYT_PaidAmount.Text);
            _SalaryFundInfo.BHYT_Sum = UISetting.GetDecimalNo(txtBHYT_Sum.Text);
            _SalaryFundInfo.BHYT_Thieu = UISetting.GetDecimalNo(txtBHYT_Thieu.Text);
            _SalaryFundInfo.BHYT_Thua = UISetting.GetDecimalNo(txtBHYT_Thua.Text);
            _SalaryFundInfo.BHYT_KyTruocThieu = UISetting.GetDecimalNo(txtBHYT_LastAmount_Thieu.Text);
            _SalaryFundInfo.BHYT_KyTruocThua = UISetting.GetDecimalNo(txtBHYT_LastAmount_Thua.Text);

            //BHTN
            _SalaryFundInfo.BHTN_Employee = UISetting.GetIntNo(txtBHTN_Employee.Text);
            _SalaryFundInfo.BHTN_Amount = UISetting.GetDecimalNo(txtBHTN_SalaryFund.Text);
            _SalaryFundInfo.BHTN_HaveToPaid = UISetting.GetDecimalNo(txtBHTN_HaveToPaid.Text);
            _SalaryFundInfo.BHTN_Increase = UISetting.GetDecimalNo(txtBHTN_InCrease.Text);
            _SalaryFundInfo.BHTN_Decrease = UISetting.GetDecimalNo(txtBHTN_Decrease.Text);
            _SalaryFundInfo.BHTN_PaidAmount = UISetting.GetDecimalNo(txtBHTN_PaidAmount.Text);
            _SalaryFundInfo.BHTN_Sum = UISetting.GetDecimalNo(txtBHTN_Sum.Text);
            _SalaryFundInfo.BHTN_Thieu = UISetting.GetDecimalNo(txtBHTN_Thieu.Text);
            _SalaryFundInfo.BHTN_Thua = UISetting.GetDecimalNo(txtBHTN_Thua.Text);
            _SalaryFundInfo.BHTN_KyTruocThieu = UISetting.GetDecimalNo(txtBHTN_LastAmount_Thieu.Text);
            _SalaryFundInfo.BHTN_KyTruocThua = UISetting.GetDecimalNo(txtBHTN_LastAmount_Thua.Text);

            //BHXH
            _SalaryFundInfo.BHXH_Employee = UISetting.GetIntNo(txtBHXH_Employee.Text);
            _SalaryFundInfo.BHXH_Amount = UISetting.GetDecimalNo(txtBHXH_FundSalary.Text);
            _SalaryFundInfo.BHXH_HaveToPaid = UISetting.GetDecimalNo(txtBHXH_HaveToPaid.Text);
            _SalaryFundInfo.BHXH_Increase = UISetting.GetDecimalNo(txtBHXH_Increase.Text);
            _SalaryFundInfo.BHXH_Decrease = UISetting.GetDecimalNo(txtBHXH_Decrease.Text);
            _SalaryFundInfo.BHXH_PaidAmount = UISetting.GetDecimalNo(txtBHXH_PaidAmount.Text);
            _SalaryFundInfo.BHXH_Sum = UISetting.GetDecimalNo(txtBHXH_Sum.Text);
            _SalaryFundInfo.BHXH_Thieu = UISetting.GetDecimalNo(txtBHXH_Thieu.Text);
            _SalaryFundInfo.BHXH_Thua = UISetting.GetDecimalNo(txtBHXH_Thua.Text);
            _SalaryFundInfo.BHXH_KyTruocThieu = UISetting.GetDecimalNo(txtBHXH_LastAmount_Thieu.Text);
            _SalaryFundInfo.BHXH_KyTruocThua = UISetting.GetDecimalNo(txtBHXH_LastAmount_Thua.Text);

            //Cham nop
            _SalaryFundInfo.PhatKyTruoc = UISetting.GetDecimalNo(txtChamNop_KyTruoc.Text);
            _SalaryFundInfo.PhatKyNay = UISetting.GetDecimalNo(txtChamNop_KyNay.Text);
            _SalaryFundInfo.PhatDaNop = UISetting.GetDecimalNo(txtChamNop_DaDong.Text);
            _SalaryFundInfo.PhatKySau = UISetting.GetDecimalNo(txtChamNop_KySau.Text);
        }

        /// <summary>
        /// Validates only the month text: it must parse as a DateTime under the current culture. On
        /// failure it focuses the box and warns. Numeric boxes are not checked here.
        /// </summary>
        private bool CheckValid()
        {
            // This local hides the _month field inside this method only.
            DateTime _month;
            if (!DateTime.TryParse(txtMonth.Text, out _month))
            {
                txtMonth.Focus();
                MessageBox.Show(UpdateUI.GetString("nhapsaingaythang"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        #endregion

        #region Action
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also called with null arguments from the F3 key and from the closing prompt. A failed
        /// validation or a missing permission returns without touching isChange, so a pending close
        /// stays cancelled. A failed service call sets isChange to true so the user is asked again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckValid())
            {
                // A new service client is taken for each save instead of reusing the one from the
                // constructor.
                _wcfSalaryFund = Service.SalaryFund();
                Form2Info();
                // The ID copied from _SalaryFundID picks the path: a positive value updates and
                // anything else inserts.
                if (_SalaryFundInfo.ID > 0)
                {
                    if (!listRole.Update)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    //Cap nhat
                    if (_wcfSalaryFund.SalaryFund_Update(_SalaryFundInfo))
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN); 
                        isChange = false;
                        dlgResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                        isChange = true;
                    }
                }
                else
                {
                    if (!listRole.Create)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The insert returns the new key, and a value of 0 or less is treated as
                    // failure.
                    _SalaryFundInfo.ID = _wcfSalaryFund.SalaryFund_Insert(_SalaryFundInfo);
                    if (_SalaryFundInfo.ID > 0)
                    {
                        // Storing the new key makes the next save in this session an update
                        // instead of a second insert.
                        _SalaryFundID = _SalaryFundInfo.ID;
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN); 
                        isChange = false;
                        dlgResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                        isChange = true;
                    }
                }
            }
        }

        /// <summary>
        /// With unsaved changes the user is asked to save. On Yes the form closes only if the save
        /// cleared isChange, and on No it closes without saving. dlgResult is copied to
        /// DialogResult on every path.
        /// </summary>
        private void frmSalaryFundInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isChange)
            {
                if (MessageBox.Show(UpdateUI.GetString("bandathaydoidulieu") + '\n' + UpdateUI.GetString("coluutruockhithoatkhong"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnSave_Click(null, null);
                    // isChange stays true after a failed save, a failed validation or a missing
                    // permission, so in each of those cases the close is cancelled.
                    if (isChange)
                        e.Cancel = true;
                    else
                        e.Cancel = false;
                }
            }
            this.DialogResult = dlgResult;

        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. F3 and F4
        /// call the handlers directly, so the buttons' Enabled state is bypassed and only the
        /// handlers' own checks apply.
        /// </summary>
        private void frmSalaryFundInfo_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (!e.Alt && !e.Control)
                    {
                        // Enter without Alt or Ctrl moves focus to the next control, and
                        // Shift+Enter moves back, because ProcessTabKey takes true for forward.
                        this.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;

                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F3:
                    btnSave_Click(null, null);
                    break;
                case Keys.F4:
                    btnCloseBook_Click(null, null);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// After Update permission and a Yes on the confirmation, two queries set
        /// SalaryFund_IsApproved to 2. The form's buttons stay as they are, and the new status
        /// takes effect on the next load and in later saves through _IsApproved.
        /// </summary>
        private void btnCloseBook_Click(object sender, EventArgs e)
        {
            if (!listRole.Update)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if(MessageBox.Show("Bạn có chắc chắn đóng sổ tháng này không!", UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
            
            // The first query closes this record by ID alone, without any branch filter.
            string strQuery="Update HRM_SalaryFund SET SalaryFund_IsApproved = 2 " +
                "WHERE SalaryFund_ID = " + _SalaryFundID.ToString();
            
            wcfMainService = Service.MainService();
            wcfMainService.ExecuteQuery(strQuery);
            
            // The second query also closes every record of the current branch whose month is on or
            // before this record's month and whose status is 1. For example, closing a March
            // record also closes January and February of the branch if they are still at status 1,
            // while records with other statuses are left unchanged. Apostrophes in the branch code
            // are doubled so the quoted literal stays intact.
            strQuery= " Update HRM_SalaryFund SET SalaryFund_IsApproved = 2 "+
            " WHERE SalaryFund_ID IN (" +
            " SELECT SalaryFund_ID FROM HRM_SalaryFund WHERE SalaryFund_Month <= " +
            " (SELECT SalaryFund_Month FROM HRM_SalaryFund WHERE SalaryFund_ID = " + _SalaryFundID.ToString() + " )) AND SalaryFund_IsApproved = 1 " +
            " AND SalaryFund_BranchCode = '" + (Program.strBranchBHXH ?? "").Replace("'", "''") + "'";

            wcfMainService.ExecuteQuery(strQuery); 

            // Reports OK to the caller even if nothing else was saved, so the opener knows the
            // data changed.
            dlgResult = DialogResult.OK;
            _IsApproved = 2;

            Program.taskbarNotifier.Show(UIParamater.TitleProject,"Đóng sổ thành công!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN); 
            }
            
        }

        /// <summary>
        /// Shared TextChanged handler for the designer-wired boxes. It sets isChange and nothing
        /// else.
        /// </summary>
        private void DataChange(object sender, EventArgs e)
        {
            isChange = true;
        }

        /// <summary>
        /// An empty box is reset to "0" before parsing. The group is recalculated before the totals
        /// because CalculateTotal reads the Sum, Thua and Thieu boxes that CalculateBHYT writes.
        /// </summary>
        private void txtBHYT_PaidAmount_Leave(object sender, EventArgs e)
        {
            if (txtBHYT_PaidAmount.Text.Length == 0)
                txtBHYT_PaidAmount.Text = "0";
            CalculateBHYT();
            CalculateTotal();
        }

        /// <summary>
        /// Sum = HaveToPaid + Increase − Decrease + carried-in shortfall − carried-in surplus.
        /// Example: 1,000 + 200 − 50 + 30 − 0 = 1,180. Paying 1,000 gives Thieu 180 and Thua 0, and
        /// paying 1,200 gives Thua 20 and Thieu 0. Exactly one of the two ends up non-zero, unless
        /// payment equals the sum, in which case both are 0.
        /// </summary>
        private void CalculateBHYT()
        {
            decimal _BHYTAmount = 0, _BHYTPaidAmount = 0, _BHYTHavetopaid = 0, _BHYTIncrease = 0, _BHYTDecrease = 0, _BHYTThieu = 0, _BHYTThua = 0;
            decimal _BHYTLastAmountThua = 0, _BHYTLastAmountThieu = 0, _BHYTSum = 0;
            
            _BHYTAmount = UISetting.GetDecimalNo(txtBHYT_FundSalary.Text);
            _BHYTHavetopaid = UISetting.GetDecimalNo(txtBHYT_HavetoPaid.Text);
            _BHYTIncrease = UISetting.GetDecimalNo(txtBHYT_Increase.Text);
            _BHYTDecrease = UISetting.GetDecimalNo(txtBHYT_Decrease.Text);
            _BHYTPaidAmount = UISetting.GetDecimalNo(txtBHYT_PaidAmount.Text);
            _BHYTLastAmountThua = UISetting.GetDecimalNo(txtBHYT_LastAmount_Thua.Text);
            _BHYTLastAmountThieu = UISetting.GetDecimalNo(txtBHYT_LastAmount_Thieu.Text);

            // Phat sinh
            _BHYTSum = _BHYTHavetopaid + _BHYTIncrease - _BHYTDecrease + _BHYTLastAmountThieu - _BHYTLastAmountThua;

            // Con Thua hoac Thieu
            if (_BHYTPaidAmount - _BHYTSum < 0)
                _BHYTThieu = _BHYTSum - _BHYTPaidAmount;
            else
                _BHYTThua = _BHYTPaidAmount - _BHYTSum;

            // Thieu and Thua are shown with "#,##0", which rounds to whole units, while Sum keeps
            // the Phay2So format. CalculateTotal then adds these rounded texts.
            txtBHYT_Thieu.Text = _BHYTThieu.ToString("#,##0");
            txtBHYT_Thua.Text = _BHYTThua.ToString("#,##0");
            txtBHYT_Sum.Text = _BHYTSum.ToString(UIParamater.Phay2So);
        }

        /// <summary>
        /// Same formula and surplus/shortfall split as CalculateBHYT, applied to the BHTN boxes.
        /// For example, HaveToPaid 400, Increase 0, Decrease 0, carried-in surplus 50 gives a Sum
        /// of 350, and a payment of 300 leaves a Thieu of 50.
        /// </summary>
        private void CalculateBHTN()
        {
            decimal _BHTNAmount = 0, _BHTNPaidAmount = 0, _BHTNHavetopaid = 0, _BHTNIncrease = 0, _BHTNDecrease = 0, _BHTNThieu = 0, _BHTNThua = 0;
            decimal _BHTNLastAmountThua = 0, _BHTNLastAmountThieu = 0, _BHTNSum = 0;
            _BHTNAmount = UISetting.GetDecimalNo(txtBHTN_SalaryFund.Text);
            _BHTNHavetopaid = UISetting.GetDecimalNo(txtBHTN_HaveToPaid.Text);
            _BHTNIncrease = UISetting.GetDecimalNo(txtBHTN_InCrease.Text);
            _BHTNDecrease = UISetting.GetDecimalNo(txtBHTN_Decrease.Text);
            _BHTNPaidAmount = UISetting.GetDecimalNo(txtBHTN_PaidAmount.Text);
            _BHTNLastAmountThua = UISetting.GetDecimalNo(txtBHTN_LastAmount_Thua.Text);
            _BHTNLastAmountThieu = UISetting.GetDecimalNo(txtBHTN_LastAmount_Thieu.Text);

            // Phat sinh
            _BHTNSum = _BHTNHavetopaid + _BHTNIncrease - _BHTNDecrease + _BHTNLastAmountThieu - _BHTNLastAmountThua;

            // Con Thua hoac Thieu
            if (_BHTNPaidAmount - _BHTNSum < 0)
                _BHTNThieu = _BHTNSum - _BHTNPaidAmount;
            else
                _BHTNThua = _BHTNPaidAmount - _BHTNSum;

            txtBHTN_Thieu.Text = _BHTNThieu.ToString("#,##0");
            txtBHTN_Thua.Text = _BHTNThua.ToString("#,##0");
            txtBHTN_Sum.Text = _BHTNSum.ToString(UIParamater.Phay2So); 
        }

        /// <summary>
        /// Same formula and surplus/shortfall split as CalculateBHYT, applied to the BHXH boxes and
        /// written back to the BHXH Sum, Thua and Thieu boxes.
        /// </summary>
        private void CalculateBHXH()
        {
            decimal _BHXHAmount = 0, _BHXHPaidAmount = 0, _BHXHHavetopaid = 0, _BHXHIncrease = 0, _BHXHDecrease = 0, _BHXHThieu = 0, _BHXHThua = 0;
            decimal _BHXHLastAmountThua = 0, _BHXHLastAmountThieu = 0, _BHXHSum = 0;


            _BHXHAmount = UISetting.GetDecimalNo(txtBHYT_FundSalary.Text);
            _BHXHHavetopaid = UISetting.GetDecimalNo(txtBHXH_HaveToPaid.Text);
            _BHXHIncrease = UISetting.GetDecimalNo(txtBHXH_Increase.Text);
            _BHXHDecrease = UISetting.GetDecimalNo(txtBHXH_Decrease.Text);
            _BHXHPaidAmount = UISetting.GetDecimalNo(txtBHXH_PaidAmount.Text);
            _BHXHLastAmountThua = UISetting.GetDecimalNo(txtBHXH_LastAmount_Thua.Text);
            _BHXHLastAmountThieu = UISetting.GetDecimalNo(txtBHXH_LastAmount_Thieu.Text);

            // Phat sinh
            _BHXHSum = _BHXHHavetopaid + _BHXHIncrease - _BHXHDecrease + _BHXHLastAmountThieu - _BHXHLastAmountThua;

            // Con Thua hoac Thieu
            if (_BHXHPaidAmount - _BHXHSum < 0)
                _BHXHThieu = _BHXHSum - _BHXHPaidAmount;
            else
                _BHXHThua = _BHXHPaidAmount - _BHXHSum;

            txtBHXH_Thieu.Text = _BHXHThieu.ToString("#,##0");
            txtBHXH_Thua.Text = _BHXHThua.ToString("#,##0");
            txtBHXH_Sum.Text = _BHXHSum.ToString(UIParamater.Phay2So);
        }

        /// <summary>
        /// An empty box becomes "0", then BHTN is recalculated before the totals, which read its
        /// output boxes.
        /// </summary>
        private void txtBHTN_PaidAmount_Leave(object sender, EventArgs e)
        {
            if (txtBHTN_PaidAmount.Text.Length == 0)
                txtBHTN_PaidAmount.Text = "0";
            CalculateBHTN();
            CalculateTotal();
        }

        /// <summary>
        /// An empty box becomes "0", then BHXH is recalculated before the totals, which read its
        /// output boxes.
        /// </summary>
        private void txtBHXH_PaidAmount_Leave(object sender, EventArgs e)
        {
            if (txtBHXH_PaidAmount.Text.Length == 0)
                txtBHXH_PaidAmount.Text = "0";
            CalculateBHXH();
            CalculateTotal();
        }

        /// <summary>
        /// Each total is the sum of the three groups' displayed values, re-parsed from text. The
        /// totals are only as current as the last per-group calculation, which is why every Leave
        /// handler calls the group calculation first. The penalty row is read here but does not
        /// enter any total.
        /// </summary>
        private void CalculateTotal()
        {
            decimal _BHYTAmount, _BHYTHavetopaid, _BHYTPaidAmount, _BHYTIncrease, _BHYTDecrease, _BHYTThua, _BHYTThieu;
            decimal _BHYTLastAmountThua, _BHYTLastAmountThieu, _BHYTSum;

            decimal _BHTNAmount, _BHTNHavetopaid, _BHTNPaidAmount, _BHTNIncrease, _BHTNDecrease, _BHTNThua, _BHTNThieu;
            decimal _BHTNLastAmountThua, _BHTNLastAmountThieu, _BHTNSum;

            decimal _BHXHAmount, _BHXHHavetopaid, _BHXHPaidAmount, _BHXHIncrease, _BHXHDecrease, _BHXHThua, _BHXHThieu;
            decimal _BHXHLastAmountThua, _BHXHLastAmountThieu, _BHXHSum;

            decimal  _PhatKyTruoc, _PhatKyNay, _PhatDaDong, _PhatKySau;

            //BHYT
            _BHYTAmount = UISetting.GetDecimalNo(txtBHYT_FundSalary.Text);
            _BHYTHavetopaid = UISetting.GetDecimalNo(txtBHYT_HavetoPaid.Text);
            _BHYTPaidAmount = UISetting.GetDecimalNo(txtBHYT_PaidAmount.Text);
            _BHYTIncrease = UISetting.GetDecimalNo(txtBHYT_Increase.Text);
            _BHYTDecrease = UISetting.GetDecimalNo(txtBHYT_Decrease.Text);
            _BHYTThua = UISetting.GetDecimalNo(txtBHYT_Thua.Text);
            _BHYTThieu = UISetting.GetDecimalNo(txtBHYT_Thieu.Text);
            _BHYTLastAmountThua = UISetting.GetDecimalNo(txtBHYT_LastAmount_Thua.Text);
            _BHYTLastAmountThieu = UISetting.GetDecimalNo(txtBHYT_LastAmount_Thieu.Text);
            _BHYTSum = UISetting.GetDecimalNo(txtBHYT_Sum.Text);

            //BHTN
            _BHTNAmount = UISetting.GetDecimalNo(txtBHTN_SalaryFund.Text);
            _BHTNHavetopaid = UISetting.GetDecimalNo(txtBHTN_HaveToPaid.Text);
            _BHTNPaidAmount = UISetting.GetDecimalNo(txtBHTN_PaidAmount.Text);
            _BHTNIncrease = UISetting.GetDecimalNo(txtBHTN_InCrease.Text);
            _BHTNDecrease = UISetting.GetDecimalNo(txtBHTN_Decrease.Text);
            _BHTNThua = UISetting.GetDecimalNo(txtBHTN_Thua.Text);
            _BHTNThieu = UISetting.GetDecimalNo(txtBHTN_Thieu.Text);
            _BHTNLastAmountThua = UISetting.GetDecimalNo(txtBHTN_LastAmount_Thua.Text);
            _BHTNLastAmountThieu = UISetting.GetDecimalNo(txtBHTN_LastAmount_Thieu.Text);
            _BHTNSum = UISetting.GetDecimalNo(txtBHTN_Sum.Text);

            //BHXH
            _BHXHAmount = UISetting.GetDecimalNo(txtBHXH_FundSalary.Text);
            _BHXHHavetopaid = UISetting.GetDecimalNo(txtBHXH_HaveToPaid.Text);
            _BHXHPaidAmount = UISetting.GetDecimalNo(txtBHXH_PaidAmount.Text);
            _BHXHIncrease = UISetting.GetDecimalNo(txtBHXH_Increase.Text);
            _BHXHDecrease = UISetting.GetDecimalNo(txtBHXH_Decrease.Text);
            _BHXHThua = UISetting.GetDecimalNo(txtBHXH_Thua.Text);
            _BHXHThieu = UISetting.GetDecimalNo(txtBHXH_Thieu.Text);
            _BHXHLastAmountThua = UISetting.GetDecimalNo(txtBHXH_LastAmount_Thua.Text);
            _BHXHLastAmountThieu = UISetting.GetDecimalNo(txtBHXH_LastAmount_Thieu.Text);
            _BHXHSum = UISetting.GetDecimalNo(txtBHXH_Sum.Text);

            //Cham Nop
            _PhatKyTruoc = UISetting.GetDecimalNo(txtChamNop_KyTruoc.Text);
            _PhatKyNay = UISetting.GetDecimalNo(txtChamNop_KyNay.Text);
            _PhatDaDong = UISetting.GetDecimalNo(txtChamNop_DaDong.Text);
            _PhatKySau = UISetting.GetDecimalNo(txtChamNop_KySau.Text);

            // Tong 
            txtTotal_Amount.Text = (_BHYTAmount + _BHTNAmount + _BHXHAmount).ToString(UIParamater.Phay2So);

            txtTotal_Havetopaid.Text = (_BHYTHavetopaid + _BHTNHavetopaid + _BHXHHavetopaid).ToString(UIParamater.Phay2So);
            txtTotal_Paid.Text = (_BHYTPaidAmount + _BHTNPaidAmount + _BHXHPaidAmount).ToString(UIParamater.Phay2So);
            txtTotal_Increase.Text = (_BHYTIncrease + _BHTNIncrease + _BHXHIncrease).ToString(UIParamater.Phay2So);
            txtTotal_Descrease.Text = (_BHYTDecrease + _BHTNDecrease + _BHXHDecrease).ToString(UIParamater.Phay2So);
            txtTotal_Thua.Text = (_BHYTThua + _BHTNThua + _BHXHThua).ToString(UIParamater.Phay2So);
            txtTotal_Thieu.Text = (_BHYTThieu + _BHTNThieu + _BHXHThieu).ToString(UIParamater.Phay2So);
            txtTotal_LastAmount_Thua.Text = (_BHYTLastAmountThua + _BHTNLastAmountThua + _BHXHLastAmountThua).ToString(UIParamater.Phay2So);
            txtTotal_LastAmount_Thieu.Text = (_BHYTLastAmountThieu + _BHTNLastAmountThieu + _BHXHLastAmountThieu).ToString(UIParamater.Phay2So);
            txtTotal_Sum.Text = (_BHYTSum + _BHTNSum + _BHXHSum).ToString(UIParamater.Phay2So);
        }

        /// <summary>
        /// The carried-in boxes feed the Sum formula, so leaving one recomputes its group and then
        /// the totals. Unlike the paid-amount boxes, an empty carried-in box is not reset to "0"
        /// first.
        /// </summary>
        private void txtBHYT_LastAmount_Thua_Leave(object sender, EventArgs e)
        {
            CalculateBHYT();
            CalculateTotal();
        }

        private void txtBHYT_LastAmount_Thieu_Leave(object sender, EventArgs e)
        {
            CalculateBHYT();
            CalculateTotal();
        }

        private void txtBHTN_LastAmount_Thua_Leave(object sender, EventArgs e)
        {
            CalculateBHTN();
            CalculateTotal();
        }

        private void txtBHTN_LastAmount_Thieu_Leave(object sender, EventArgs e)
        {
            CalculateBHTN();
            CalculateTotal();
        }

        private void txtBHXH_LastAmount_Thua_Leave(object sender, EventArgs e)
        {
            CalculateBHXH();
            CalculateTotal();
        }

        private void txtBHXH_LastAmount_Thieu_Leave(object sender, EventArgs e)
        {
            CalculateBHXH();
            CalculateTotal();
        }

        /// <summary>
        /// Each penalty input resets an empty box to "0" and then recomputes the carried-forward
        /// penalty. The totals column is not refreshed because it does not include the penalty.
        /// </summary>
        private void txtChamNop_KyTruoc_Leave(object sender, EventArgs e)
        {
            if (txtChamNop_KyTruoc.Text.Length == 0)
                txtChamNop_KyTruoc.Text = "0";
            CalChamNop();
        }

        private void txtChamNop_KyNay_Leave(object sender, EventArgs e)
        {
            if (txtChamNop_KyNay.Text.Length == 0)
                txtChamNop_KyNay.Text = "0";
            CalChamNop();
        }

        private void txtChamNop_DaDong_Leave(object sender, EventArgs e)
        {
            if (txtChamNop_DaDong.Text.Length == 0)
                txtChamNop_DaDong.Text = "0";
            CalChamNop();
        }

        /// <summary>
        /// Carried forward = previous + current − paid. For example, 500 + 300 − 600 = 200.
        /// Overpaying gives a negative result, such as 100 + 0 − 150 = −50, and it is shown as
        /// "-50". The "#,##0" format rounds the result to whole units.
        /// </summary>
        private void CalChamNop()
        {
            decimal _PhatKyTruoc, _PhatKyNay, _PhatDaDong, _PhatKySau;
            _PhatKyTruoc = UISetting.GetDecimalNo(txtChamNop_KyTruoc.Text);
            _PhatKyNay = UISetting.GetDecimalNo(txtChamNop_KyNay.Text);
            _PhatDaDong = UISetting.GetDecimalNo(txtChamNop_DaDong.Text);
            _PhatKySau = _PhatKyTruoc + _PhatKyNay - _PhatDaDong;
            txtChamNop_KySau.Text = _PhatKySau.ToString("#,##0");
        }
        
    }
}
