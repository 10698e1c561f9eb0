/*
 * Builds the candidate dialog. The constructor opens one service client per tab and fetches the
 * candidate only when the ID is positive. InitializeComponent builds the toolbar, lets
 * CandidateTabs create the tab contents, copies those controls into the form's own fields and only
 * then wires their events. On Load, frmCandidate_Load runs first and LoadCandidate second, either
 * showing the stored candidate with all its tab grids or starting a new one. Saving the personal
 * tab gives the candidate its ID, which the certificate tab passes to its check before saving its
 * own rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using L = HRM.RecruitmentLayout;

namespace HRM
{
    /// <summary>
    /// The constructor, layout and the members frmCandidate's code calls that no other part holds: the candidate's
    /// personal tab, its certificates (CC), work background (CWB), family and language tabs, and Thêm/Lưu/Đóng.
    /// </summary>
    public partial class frmCandidate
    {
        /// <summary>
        /// Page size sent with the certificate list request; it is set to the largest page size.
        /// </summary>
        private int pageSize = UIParamater.PAGE_SIZE_MAX;
        /// <summary>
        /// Owns the tab controls; created in InitializeComponent and used for every copy between
        /// CandidateInfo and the controls.
        /// </summary>
        private CandidateTabs tabs;

        /// <summary>CandidateID 0: a new candidate.</summary>
        public frmCandidate(int CandidateID, RoleRightInfo listRole)
        {
            // A null role becomes a default RoleRightInfo, so the later Create and Update checks
            // never dereference null.
            this.listRole = listRole ?? new RoleRightInfo();
            _wcfCandidate = Service.Candidate();
            _wcfCC = Service.CC();
            _wcfCWB = Service.CWB();
            _wcfCFamily = Service.CFamily();
            _wcfCLanguage = Service.CLanguage();
            _wcfCCriteria = Service.CCriteria();
            _wcfCInterview = Service.CInterview();
            // An ID of 0 or less gets an empty CandidateInfo; LoadCandidate then replaces it
            // through btnNew_Click.
            _CandidateInfo = CandidateID > 0 ? _wcfCandidate.Candidate_GetInfo(CandidateID) : new CandidateInfo();
            _CCInfo = new CCInfo();
            _CWBInfo = new CWBInfo();
            _CFamilyInfo = new CFamilyInfo();
            _CLanguageInfo = new CLanguageInfo();
            // Stays Cancel unless btnSave_Click completes a save.
            dlgResult = DialogResult.Cancel;
            InitializeComponent();
        }

        /// <summary>
        /// The controls made by CandidateTabs are assigned to the fields before any handler is
        /// attached, because the attaching code reads those fields; the two Load handlers run in
        /// the order they are added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Name = "frmCandidate";
            Tag = "ungvien";
            Text = "Ứng viên";
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            toolStrip1 = new ToolStrip { Name = "toolStrip1", GripStyle = ToolStripGripStyle.Hidden };
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnNew = L.Command("btnNew", "Thêm mới (F2)", btnNew_Click), toolStripSeparator1 = new ToolStripSeparator(),
                btnSave = L.Command("btnSave", "Lưu (F3)", btnSave_Click), toolStripSeparator2 = new ToolStripSeparator(), btnCancel = L.Command("btnCancel", "Đóng", btnCancel_Click) });
            tabCandidate = new TabControl { Name = "tabCandidate", Dock = DockStyle.Fill };

            tabs = new CandidateTabs(tabCandidate);
            CandidateTabs c = tabs;
            tpgPersonal = c.tpgPersonal; txtCode = c.txtCode; mtxDate = c.mtxDate; txtLastName = c.txtLastName; txtFirstName = c.txtFirstName;
            txtAlias = c.txtAlias; rdnMale = c.rdnMale; rdnFemale = c.rdnFemale; mtxBirthday = c.mtxBirthday; txtBirthPlace = c.txtBirthPlace;
            txtAddress = c.txtAddress; txtPhone = c.txtPhone; cboMaritalStatus = c.cboMaritalStatus; cboEthlic = c.cboEthlic;
            cboReligion = c.cboReligion; cboStandard = c.cboStandard; txtIDCardNo = c.txtIDCardNo; mtxIDCardIssueDate = c.mtxIDCardIssueDate;
            txtIDCardIssueAuthority = c.txtIDCardIssueAuthority; panel1 = c.panel1; rdnResidentYes = c.rdnResidentYes; rdnResidentNo = c.rdnResidentNo;
            cboTransport = c.cboTransport; mtxWhenAvailable = c.mtxWhenAvailable; txtMinSalaryExpected = c.txtMinSalaryExpected;
            rdnWorkOnShiftYes = c.rdnWorkOnShiftYes; rdnWorkOnShiftNo = c.rdnWorkOnShiftNo; txtDescription = c.txtDescription; tabPage9 = c.tabPage9;
            chkSpecialSkill1 = c.chkSpecialSkill1; chkSpecialSkill2 = c.chkSpecialSkill2; chkSpecialSkill3 = c.chkSpecialSkill3;
            chkSpecialSkill4 = c.chkSpecialSkill4; panel5 = c.panel5; rdnAcquaintanceY = c.rdnAcquaintanceY; rdnAcquaintanceN = c.rdnAcquaintanceN;
            txtAcquaintanceName = c.txtAcquaintanceName; panel6 = c.panel6; rdnPartimeCourseY = c.rdnPartimeCourseY;
            rdnPartimeCourseN = c.rdnPartimeCourseN; txtCourseName = c.txtCourseName; txtCourseTime = c.txtCourseTime;
            txtCC_AuthorityIssue = c.txtCC_AuthorityIssue; txtCC_Name = c.txtCC_Name; txtCC_Speciality = c.txtCC_Speciality;
            txtCC_Grade = c.txtCC_Grade; mtxCC_FromDate = c.mtxCC_FromDate; mtxCC_ToDate = c.mtxCC_ToDate; mtxCC_IssueDate = c.mtxCC_IssueDate;
            btnCCNew = c.btnCCNew; btnCCSave = c.btnCCSave; tabPage5 = c.tabPage5; dgvCC = c.dgvCC; txtCWBCompanyName = c.txtCWBCompanyName;
            txtCWBCity = c.txtCWBCity; txtCWBPosition = c.txtCWBPosition; mtxCWB_StartDate = c.mtxCWB_StartDate; mtxCWB_EndDate = c.mtxCWB_EndDate;
            btnCWBNew = c.btnCWBNew; btnCWBSave = c.btnCWBSave; tabPage6 = c.tabPage6; dgvCWB = c.dgvCWB; txtCFamily_Name = c.txtCFamily_Name;
            txtCFamily_Relationship = c.txtCFamily_Relationship; mtxCFamily_DOB = c.mtxCFamily_DOB; txtCFamily_Age = c.txtCFamily_Age;
            txtCFamily_Employment = c.txtCFamily_Employment; txtCFamily_Address = c.txtCFamily_Address;
            rdnCFamily_IsDependentY = c.rdnCFamily_IsDependentY; rdnCFamily_IsDependentN = c.rdnCFamily_IsDependentN; btnCFamilyNew = c.btnCFamilyNew;
            btnCFamilySave = c.btnCFamilySave; tabPage7 = c.tabPage7; dgvCFamily = c.dgvCFamily; txtCLanguage_Name = c.txtCLanguage_Name;
            mcbCLanguage_SelfRating = c.mcbCLanguage_SelfRating; mcbCLanguage_CommentsOfInterview = c.mcbCLanguage_CommentsOfInterview;
            btnCLanguageNew = c.btnCLanguageNew; btnCLanguageSave = c.btnCLanguageSave; tabPage8 = c.tabPage8; dgvCLanguage = c.dgvCLanguage;
            rdnAcquaintanceY.CheckedChanged += rdnAcquaintanceY_CheckedChanged;
            rdnAcquaintanceN.CheckedChanged += rdnAcquaintanceN_CheckedChanged;
            rdnPartimeCourseY.CheckedChanged += rdnPartimeCourseY_CheckedChanged;
            rdnPartimeCourseN.CheckedChanged += rdnPartimeCourseN_CheckedChanged;
            dgvCC.CellClick += dgvCC_CellClick;
            dgvCC.CellContentClick += dgvCC1_CellClick;
            dgvCC.SelectionChanged += dgvCC_SelectionChanged;
            dgvCWB.CellClick += dgvCWB_CellClick;
            dgvCWB.CellContentClick += dgvCWB1_CellClick;
            dgvCWB.SelectionChanged += dgvCWB_SelectionChanged;
            mtxCFamily_DOB.Leave += mtxCFamily_DOB_Leave;
            dgvCFamily.CellClick += dgvCFamily_CellClick;
            dgvCFamily.CellContentClick += dgvCFamily1_CellClick;
            dgvCFamily.SelectionChanged += dgvCFamily_SelectionChanged;
            dgvCLanguage.CellClick += dgvCLanguage_CellClick;
            dgvCLanguage.CellContentClick += dgvCLanguage1_CellClick;
            dgvCLanguage.SelectionChanged += dgvCLanguage_SelectionChanged;
            btnCCNew.Click += btnCCNew_Click;
            btnCCSave.Click += btnCCSave_Click;
            btnCWBNew.Click += btnCWBNew_Click;
            btnCWBSave.Click += btnCWBSave_Click;
            btnCFamilyNew.Click += btnCFamilyNew_Click;
            btnCFamilySave.Click += btnCFamilySave_Click;
            btnCLanguageNew.Click += btnCLanguageNew_Click;
            btnCLanguageSave.Click += btnCLanguageSave_Click;
            Controls.Add(tabCandidate);
            Controls.Add(toolStrip1);
            Load += frmCandidate_Load;
            Load += LoadCandidate;
            FormClosing += frmCandidate_FormClosing;
            KeyUp += frmCandidate_KeyUp;
        }

        /// <summary>The lists of the choices, then the candidate and its tabs (a new candidate gets a fresh code).</summary>
        private void LoadCandidate(object sender, EventArgs e)
        {
            // The choice lists and languages are loaded before the candidate is written into the
            // controls.
            tabs.LoadLists();
            LoadLanguage();
            // A positive ID means a stored candidate whose tabs are loaded; otherwise btnNew_Click
            // runs with a null sender and still checks the Create right, so a user without it gets
            // the warning and an empty form.
            if (_CandidateInfo.ID > 0)
            {
                PersonalOut();
                LoadData_CC();
                LoadData_CWB();
                LoadData_CFamily();
                LoadData_CLanguage();
            }
            else
                btnNew_Click(null, null);
        }

        private void LoadData_CC()
        {
            try
            {
                // itemCount_CC receives the total certificate count and currPage_CC selects the
                // page.
                tabs.FillCC(_wcfCC.CC_GetList(out itemCount_CC, _CandidateInfo.ID, currPage_CC, pageSize).Tables[0]);
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so loading the other tabs goes on.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>Clears the form for a new candidate with a fresh code; the tabs' grids empty.</summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The server supplies a CandidateInfo holding a fresh code, or an empty one on null;
            // ID is forced to 0 so the next save inserts rather than updates.
            _CandidateInfo = _wcfCandidate.Candidate_AutoCreateCode() ?? new CandidateInfo();
            _CandidateInfo.ID = 0;
            PersonalOut();
            // A new candidate has no rows, so the grids are cleared directly without asking the
            // service.
            dgvCC.Rows.Clear();
            dgvCWB.Rows.Clear();
            dgvCFamily.Rows.Clear();
            dgvCLanguage.Rows.Clear();
            tabCandidate.SelectedTab = tpgPersonal;
            txtCode.Focus();
        }

        /// <summary>Saves the personal tab: inserts a new candidate (then its other tabs can be filled) or updates it.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A problem on the language tab blocks saving the personal data too.
                if (!CheckValidCLanguage())
                    return;
                // The controls must be copied into _CandidateInfo first, because the duplicate
                // check reads its ID and No.
                PersonalIn();
                // The check is asked with the candidate's own ID and code; a true answer stops the
                // save before any permission is checked.
                if (_wcfCandidate.Candidate_Exist(_CandidateInfo.ID, _CandidateInfo.No))
                {
                    MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // ID decides update or insert, and each branch checks only the permission it
                // needs.
                if (_CandidateInfo.ID > 0)
                {
                    if (!listRole.Update)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!_wcfCandidate.Candidate_Update(_CandidateInfo))
                    {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
                else
                {
                    if (!listRole.Create)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The insert's return value becomes the ID; zero or less means failure, and
                    // since ID keeps that value, the next Lưu tries an insert again.
                    _CandidateInfo.ID = _wcfCandidate.Candidate_Insert(_CandidateInfo);
                    if (_CandidateInfo.ID <= 0)
                    {
                        MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
                // Reached only after a successful update or insert; every early return leaves
                // dlgResult unchanged.
                dlgResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        private void btnCCNew_Click(object sender, EventArgs e)
        {
            // ID 0 makes the next certificate save an insert.
            _CCInfo.ID = 0;
            tabs.NewCC();
        }

        /// <summary>Saves the certificate being edited, as the work background and family tabs save theirs.</summary>
        private void btnCCSave_Click(object sender, EventArgs e)
        {
            // Validation is given the candidate's ID, so its result can depend on whether the
            // candidate has been saved yet.
            if (!tabs.CheckValidCC(_CandidateInfo.ID))
                return;
            AccdemicIn();
            // The permission needed follows the certificate ID: Update for an existing one, Create
            // for a new one; the warning key is chosen the same way.
            if (!(_CCInfo.ID > 0 ? listRole.Update : listRole.Create))
            {
                MessageBox.Show(UpdateUI.GetString(_CCInfo.ID > 0 ? "khongcoquyencapnhat" : "khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The duplicate check uses the trimmed text of the issuing-authority box, not a value
            // held in _CCInfo.
            if (_wcfCC.CC_Exist(_CCInfo.ID, _CCInfo.CandidateID, txtCC_AuthorityIssue.Text.Trim()))
            {
                MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // For a new certificate the inserted ID is stored inside the condition: insert returns
            // 17, so ID becomes 17, the grid reloads and the next save updates it; insert returns
            // 0, so ID stays 0 and the update-failed message is shown for both cases.
            if (_CCInfo.ID > 0 ? _wcfCC.CC_Update(_CCInfo) : (_CCInfo.ID = _wcfCC.CC_Insert(_CCInfo)) > 0)
                LoadData_CC();
            else
                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void PersonalIn()
        {
            // Copies the personal tab's controls into _CandidateInfo.
            tabs.In(_CandidateInfo);
        }

        private void PersonalOut()
        {
            // Writes _CandidateInfo back into the personal tab's controls.
            tabs.Out(_CandidateInfo);
        }
    }
}
