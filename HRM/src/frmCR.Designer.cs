using System;
using System.Drawing;
using System.Windows.Forms;
using CustomUIControls;
using HRM.HRMServiceProxy;
using L = HRM.RecruitmentLayout;

namespace HRM
{
    /// <summary>
    /// The fields, constructor, layout and the members frmCR's code calls that no other part holds. A candidate of a
    /// recruitment round (Đợt tuyển dụng): the candidate's tabs (CandidateTabs), the three interviews with their criteria,
    /// and the hiring decision that Tiếp nhận (btnOk) turns into an employee.
    /// </summary>
    public partial class frmCR
    {
        private System.ComponentModel.IContainer components;
        private int pageSize = UIParamater.PAGE_SIZE_MAX;
        private int itemCount_CC, currPage_CC, itemCount_CWB, currPage_CWB, itemCount_CFamily, currPage_CFamily, itemCount_CLanguage, currPage_CLanguage;
        private int _InterviewID1, _InterviewID2, _InterviewID3, _RecruitmentID;
        private DialogResult dlgResult = DialogResult.Cancel;
        private RoleRightInfo listRole;
        private CandidateTabs tabs;
        private CandidateInfo _CandidateInfo = new CandidateInfo();
        private CRInfo _CRInfo = new CRInfo();
        private CCInfo _CCInfo = new CCInfo();
        private CWBInfo _CWBInfo = new CWBInfo();
        private CFamilyInfo _CFamilyInfo = new CFamilyInfo();
        private CLanguageInfo _CLanguageInfo = new CLanguageInfo();
        private CInterviewInfo _CInterviewInfo = new CInterviewInfo();
        private EmployeeInfo _EmployeeInfo = new EmployeeInfo();
        private PositionDetailInfo _PositionDetailInfo = new PositionDetailInfo();
        private CandidateClient _wcfCandidate = Service.Candidate();
        private CRClient _wcfCR = Service.CR();
        private CCClient _wcfCC = Service.CC();
        private CWBClient _wcfCWB = Service.CWB();
        private CFamilyClient _wcfCFamily = Service.CFamily();
        private CLanguageClient _wcfCLanguage = Service.CLanguage();
        private CCriteriaClient _wcfCCriteria = Service.CCriteria();
        private CInterviewClient _wcfCInterview = Service.CInterview();
        private EmployeeClient _wcfEmployee = Service.Employee();
        private PositionDetailClient _wcfPositionDetail = Service.PositionDetail();
        private RecruitmentClient _wcfRecruitment = Service.Recruitment();

        private ToolStrip toolStrip1;
        private ToolStripButton btnNew, btnSave, btnOk, btnPrint, btnSelectCandidate, btnCancel;
        private TabControl tabCandidate;
        private TabPage tabPage1;
        private TextBox txtCode, txtLastName, txtFirstName, txtAlias, txtBirthPlace, txtAddress, txtPhone, txtIDCardNo,
            txtIDCardIssueAuthority, txtMinSalaryExpected, txtDescription, txtAcquaintanceName, txtCourseName, txtCourseTime,
            txtCC_AuthorityIssue, txtCC_Name, txtCC_Speciality, txtCC_Grade, txtCWBCompanyName, txtCWBCity, txtCWBPosition,
            txtCFamily_Name, txtCFamily_Relationship, txtCFamily_Age, txtCFamily_Employment, txtCFamily_Address, txtCLanguage_Name,
            txtKnowledge, txtExperiance, txtCompany, txtSpeak, txtInterface, txtTotal, txtCInterview1_Interviewer,
            txtCInterview1_OverallComments, txtRepresent, txtCInterview2_Interviewer, txtCInterview2_OverallComments,
            txtCInterview3_Interviewer, txtCInterview3_OverallComments, txtFinancialController, txtProbationPeriod, txtProbationSalary,
            txtTraningSalary, txtConfomationSalary, txtOthers, txtCom21, txtCom22, txtCom23, txtCom24, txtCom25, txtCom26, txtCom31,
            txtCom32, txtCom33, txtCom34, txtCom35, txtCom36;
        private MaskedTextBox mtxDate, mtxBirthday, mtxIDCardIssueDate, mtxWhenAvailable, mtxCC_FromDate, mtxCC_ToDate, mtxCC_IssueDate,
            mtxCWB_StartDate, mtxCWB_EndDate, mtxCFamily_DOB, mtxCInterview1_Date, mtxCInterview2_Date, mtxCInterview3_Date, mtxSalaryDate,
            mtxProbationStartDate;
        private RadioButton rdnMale, rdnFemale, rdnResidentYes, rdnResidentNo, rdnWorkOnShiftYes, rdnWorkOnShiftNo, rdnAcquaintanceY,
            rdnAcquaintanceN, rdnPartimeCourseY, rdnPartimeCourseN, rdnCFamily_IsDependentY, rdnCFamily_IsDependentN;
        private ComboBox cboMaritalStatus, cboEthlic, cboReligion, cboStandard, cboTransport, cboYear, cboRecruitment, cboStatus,
            cboPositionCandidate, cboCInterview1_Position, cboCInterview2_Position, cboCInterview2_DepartmentOffer,
            cboCInterview2_PositionOffer, cboCInterview3_Position, cboDuyet1, cboDuyet2, cboDuyet3, cboLocate, cboPosition;
        private CheckBox chkSpecialSkill1, chkSpecialSkill2, chkSpecialSkill3, chkSpecialSkill4, chkSloppy2, chkNotOrganized2,
            chkFunction2, chkWellGroomed2, chkProfessionallooking2, chkUnpleasant2, chkNeedseffort2, chkLikeable2, chkPleasing2,
            chkWarmCharming2, chkNodriver2, chkDoubtfullInterest2, chkSincereDesire2, chkStrongInterest2, chkHighlymotivated2,
            chkConfusedPoor2, chkHazy2, chkAnswertoQuestions2, chkSpeakswithconfidence2, chkConciseClearthoughts2, chkNotAdequate2,
            chkMarginal2, chkSuitable2, chkWelqualified2, chkIdeal2, chkNone2, chkNeedsTraning2, chkBasicKnowledge2, chkGoodKnowledge2,
            chkExcellentKnowledge2, chkSloppy3, chkNotOrganized3, chkFunction3, chkWellGroomed3, chkProfessionallooking3, chkUnpleasant3,
            chkNeedseffort3, chkLikeable3, chkPleasing3, chkWarmCharming3, chkNodriver3, chkDoubtfullInterest3, chkSincereDesire3,
            chkStrongInterest3, chkHighlymotivated3, chkConfusedPoor3, chkHazy3, chkAnswertoQuestions3, chkSpeakswithconfidence3,
            chkConciseClearthoughts3, chkNotAdequate3, chkMarginal3, chkSuitable3, chkWelqualified3, chkIdeal3, chkNone3, chkNeedsTraning3,
            chkBasicKnowledge3, chkGoodKnowledge3, chkExcellentKnowledge3;
        private Label lblKnowledge, lblExperiance, lblCompany, lblSpeak, lblInterface, lblTotal, lblAppearance2, lblPersonality2,
            lblMotivation2, lblCommnication2, lblQualification2, lblJobKnowledge2, lblAppearance3, lblPersonality3, lblMotivation3,
            lblCommnication3, lblQualification3, lblJobKnowledge3;
        private Panel panel1, panel5, panel6, panel2;
        private Button btnCCNew, btnCCSave, btnCWBNew, btnCWBSave, btnCFamilyNew, btnCFamilySave, btnCLanguageNew, btnCLanguageSave;
        private dgvUser dgvCC, dgvCWB, dgvCFamily, dgvCLanguage;
        private MultiColumnComboBox mcbCLanguage_SelfRating, mcbCLanguage_CommentsOfInterview;

        /// <summary>CRID 0: a new candidate of a round; listRole: the rights of Đợt tuyển dụng.</summary>
        public frmCR(int CRID, RoleRightInfo listRole)
        {
            this.listRole = listRole ?? new RoleRightInfo();
            if (CRID > 0)
            {
                _CRInfo = _wcfCR.CR_GetInfo(CRID);
                _CandidateInfo = _wcfCandidate.Candidate_GetInfo(_CRInfo.CandidateID);
                _RecruitmentID = _CRInfo.RecruitmentID;
            }
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Name = "frmCR";
            Tag = "dottuyendung";
            Text = "Đợt tuyển dụng";
            ClientSize = new Size(980, 680);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            toolStrip1 = new ToolStrip { Name = "toolStrip1", GripStyle = ToolStripGripStyle.Hidden };
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnNew = L.Command("btnNew", "Thêm mới (F2)", btnNew_Click), btnSave = L.Command("btnSave", "Lưu (F3)", btnSave_Click),
                btnOk = L.Command("btnOk", "Tiếp nhận (F4)", btnOk_Click), btnPrint = L.Command("btnPrint", "In đánh giá", btnPrint_Click),
                btnSelectCandidate = L.Command("btnSelectCandidate", "Chọn ứng viên", btnSelectCandidate_Click), btnCancel = L.Command("btnCancel", "Đóng", btnCancel_Click) });
            panel2 = new FlowLayoutPanel { Name = "panel2", Dock = DockStyle.Top, Height = 30 };
            panel2.Controls.AddRange(new Control[] { new Label { Text = "Năm", AutoSize = true }, cboYear = L.Combo("cboYear"), new Label { Text = "Đợt tuyển dụng", AutoSize = true },
                cboRecruitment = L.Combo("cboRecruitment"), new Label { Text = "Trạng thái", AutoSize = true }, cboStatus = L.Combo("cboStatus") });
            cboYear.Width = 70;
            cboYear.SelectedIndexChanged += cboYear_SelectedIndexChanged;
            tabCandidate = new TabControl { Name = "tabCandidate", Dock = DockStyle.Fill };

            CandidateTabs c = tabs = new CandidateTabs(tabCandidate);
            tabPage1 = c.tpgPersonal; txtCode = c.txtCode; mtxDate = c.mtxDate; txtLastName = c.txtLastName; txtFirstName = c.txtFirstName;
            txtAlias = c.txtAlias; rdnMale = c.rdnMale; rdnFemale = c.rdnFemale; mtxBirthday = c.mtxBirthday; txtBirthPlace = c.txtBirthPlace;
            txtAddress = c.txtAddress; txtPhone = c.txtPhone; cboMaritalStatus = c.cboMaritalStatus; cboEthlic = c.cboEthlic;
            cboReligion = c.cboReligion; cboStandard = c.cboStandard; txtIDCardNo = c.txtIDCardNo; mtxIDCardIssueDate = c.mtxIDCardIssueDate;
            txtIDCardIssueAuthority = c.txtIDCardIssueAuthority; panel1 = c.panel1; rdnResidentYes = c.rdnResidentYes; rdnResidentNo = c.rdnResidentNo;
            cboTransport = c.cboTransport; mtxWhenAvailable = c.mtxWhenAvailable; txtMinSalaryExpected = c.txtMinSalaryExpected;
            rdnWorkOnShiftYes = c.rdnWorkOnShiftYes; rdnWorkOnShiftNo = c.rdnWorkOnShiftNo; txtDescription = c.txtDescription;
            chkSpecialSkill1 = c.chkSpecialSkill1; chkSpecialSkill2 = c.chkSpecialSkill2; chkSpecialSkill3 = c.chkSpecialSkill3;
            chkSpecialSkill4 = c.chkSpecialSkill4; panel5 = c.panel5; rdnAcquaintanceY = c.rdnAcquaintanceY; rdnAcquaintanceN = c.rdnAcquaintanceN;
            txtAcquaintanceName = c.txtAcquaintanceName; panel6 = c.panel6; rdnPartimeCourseY = c.rdnPartimeCourseY;
            rdnPartimeCourseN = c.rdnPartimeCourseN; txtCourseName = c.txtCourseName; txtCourseTime = c.txtCourseTime;
            txtCC_AuthorityIssue = c.txtCC_AuthorityIssue; txtCC_Name = c.txtCC_Name; txtCC_Speciality = c.txtCC_Speciality;
            txtCC_Grade = c.txtCC_Grade; mtxCC_FromDate = c.mtxCC_FromDate; mtxCC_ToDate = c.mtxCC_ToDate; mtxCC_IssueDate = c.mtxCC_IssueDate;
            btnCCNew = c.btnCCNew; btnCCSave = c.btnCCSave; dgvCC = c.dgvCC; txtCWBCompanyName = c.txtCWBCompanyName; txtCWBCity = c.txtCWBCity;
            txtCWBPosition = c.txtCWBPosition; mtxCWB_StartDate = c.mtxCWB_StartDate; mtxCWB_EndDate = c.mtxCWB_EndDate; btnCWBNew = c.btnCWBNew;
            btnCWBSave = c.btnCWBSave; dgvCWB = c.dgvCWB; txtCFamily_Name = c.txtCFamily_Name; txtCFamily_Relationship = c.txtCFamily_Relationship;
            mtxCFamily_DOB = c.mtxCFamily_DOB; txtCFamily_Age = c.txtCFamily_Age; txtCFamily_Employment = c.txtCFamily_Employment;
            txtCFamily_Address = c.txtCFamily_Address; rdnCFamily_IsDependentY = c.rdnCFamily_IsDependentY;
            rdnCFamily_IsDependentN = c.rdnCFamily_IsDependentN; btnCFamilyNew = c.btnCFamilyNew; btnCFamilySave = c.btnCFamilySave;
            dgvCFamily = c.dgvCFamily; txtCLanguage_Name = c.txtCLanguage_Name; mcbCLanguage_SelfRating = c.mcbCLanguage_SelfRating;
            mcbCLanguage_CommentsOfInterview = c.mcbCLanguage_CommentsOfInterview; btnCLanguageNew = c.btnCLanguageNew;
            btnCLanguageSave = c.btnCLanguageSave; dgvCLanguage = c.dgvCLanguage;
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

            TableLayoutPanel t = L.Table(L.Page(tabCandidate, new TabPage(), "tabInterview1", "Phỏng vấn lần 1"));
            L.Row(t, "Vị trí dự tuyển", cboPositionCandidate = L.Combo("cboPositionCandidate"));
            L.Row(t, "Ngày phỏng vấn", L.Date(mtxCInterview1_Date = new MaskedTextBox(), "mtxCInterview1_Date"));
            L.Row(t, "Người phỏng vấn", txtCInterview1_Interviewer = new TextBox { Name = "txtCInterview1_Interviewer" });
            L.Row(t, "Chức vụ người phỏng vấn", cboCInterview1_Position = L.Combo("cboCInterview1_Position"));
            L.Row(t, "Đại diện", txtRepresent = new TextBox { Name = "txtRepresent" });
            L.Row(t, "Nhận xét chung", txtCInterview1_OverallComments = new TextBox { Name = "txtCInterview1_OverallComments" });
            t.Controls.Add(lblKnowledge = new Label { Name = "lblKnowledge", Text = "Kiến thức (về nghiệp vụ dự tuyển)", AutoSize = true });
            t.Controls.Add(txtKnowledge = new TextBox { Name = "txtKnowledge", Width = 200 });
            t.Controls.Add(lblExperiance = new Label { Name = "lblExperiance", Text = "Kinh nghiệm", AutoSize = true });
            t.Controls.Add(txtExperiance = new TextBox { Name = "txtExperiance", Width = 200 });
            t.Controls.Add(lblCompany = new Label { Name = "lblCompany", Text = "Hiểu biết về Công ty", AutoSize = true });
            t.Controls.Add(txtCompany = new TextBox { Name = "txtCompany", Width = 200 });
            t.Controls.Add(lblSpeak = new Label { Name = "lblSpeak", Text = "Khả năng giao tiếp", AutoSize = true });
            t.Controls.Add(txtSpeak = new TextBox { Name = "txtSpeak", Width = 200 });
            t.Controls.Add(lblInterface = new Label { Name = "lblInterface", Text = "Diện mạo, tính cách", AutoSize = true });
            t.Controls.Add(txtInterface = new TextBox { Name = "txtInterface", Width = 200 });
            t.Controls.Add(lblTotal = new Label { Name = "lblTotal", Text = "Tổng điểm", AutoSize = true });
            t.Controls.Add(txtTotal = new TextBox { Name = "txtTotal", Width = 200 });
            L.Row(t, "Kết luận", cboDuyet1 = L.Combo("cboDuyet1"));
            cboDuyet1.SelectedIndexChanged += cboDuyet1_SelectedIndexChanged;

            t = L.Table(L.Page(tabCandidate, new TabPage(), "tabInterview2", "Phỏng vấn lần 2"));
            Criteria(t, lblAppearance2 = new Label(), "Ngoại hình", txtCom21 = new TextBox { Name = "txtCom21" },
                Box(chkSloppy2 = new CheckBox(), "Sloppy", chkSloppy2_CheckedChanged), Box(chkNotOrganized2 = new CheckBox(), "Not Organized", chkNotOrganized2_CheckedChanged),
                Box(chkFunction2 = new CheckBox(), "Function", chkFunction2_CheckedChanged), Box(chkWellGroomed2 = new CheckBox(), "Well Groomed", chkWellGroomed2_CheckedChanged),
                Box(chkProfessionallooking2 = new CheckBox(), "Professional looking", chkProfessionallooking2_CheckedChanged));
            Criteria(t, lblPersonality2 = new Label(), "Tính cách", txtCom22 = new TextBox { Name = "txtCom22" },
                Box(chkUnpleasant2 = new CheckBox(), "Unpleasant", chkUnpleasant2_CheckedChanged), Box(chkNeedseffort2 = new CheckBox(), "Needs effort", chkNeedseffort2_CheckedChanged),
                Box(chkLikeable2 = new CheckBox(), "Likeable", chkLikeable2_CheckedChanged), Box(chkPleasing2 = new CheckBox(), "Pleasing", chkPleasing2_CheckedChanged),
                Box(chkWarmCharming2 = new CheckBox(), "Warm Charming", chkWarmCharming2_CheckedChanged));
            Criteria(t, lblMotivation2 = new Label(), "Động lực làm việc", txtCom23 = new TextBox { Name = "txtCom23" },
                Box(chkNodriver2 = new CheckBox(), "No driver", chkNodriver2_CheckedChanged), Box(chkDoubtfullInterest2 = new CheckBox(), "Doubtfull Interest", chkDoubtfullInterest2_CheckedChanged),
                Box(chkSincereDesire2 = new CheckBox(), "Sincere Desire", chkSincereDesire2_CheckedChanged), Box(chkStrongInterest2 = new CheckBox(), "Strong Interest", chkStrongInterest2_CheckedChanged),
                Box(chkHighlymotivated2 = new CheckBox(), "Highly motivated", chkHighlymotivated2_CheckedChanged));
            Criteria(t, lblCommnication2 = new Label(), "Khả năng giao tiếp", txtCom24 = new TextBox { Name = "txtCom24" },
                Box(chkConfusedPoor2 = new CheckBox(), "Confused Poor", chkConfusedPoor2_CheckedChanged), Box(chkHazy2 = new CheckBox(), "Hazy", chkHazy2_CheckedChanged),
                Box(chkAnswertoQuestions2 = new CheckBox(), "Answer to Questions", chkAnswertoQuestions2_CheckedChanged), Box(chkSpeakswithconfidence2 = new CheckBox(), "Speaks with confidence", chkSpeakswithconfidence2_CheckedChanged),
                Box(chkConciseClearthoughts2 = new CheckBox(), "Concise/Clear thoughts", chkConciseClearthoughts2_CheckedChanged));
            Criteria(t, lblQualification2 = new Label(), "Trình độ chuyên môn", txtCom25 = new TextBox { Name = "txtCom25" },
                Box(chkNotAdequate2 = new CheckBox(), "Not Adequate", chkNotAdequate2_CheckedChanged), Box(chkMarginal2 = new CheckBox(), "Marginal", chkMarginal2_CheckedChanged),
                Box(chkSuitable2 = new CheckBox(), "Suitable", chkSuitable2_CheckedChanged), Box(chkWelqualified2 = new CheckBox(), "Well qualified", chkWelqualified2_CheckedChanged),
                Box(chkIdeal2 = new CheckBox(), "Ideal", chkIdeal2_CheckedChanged));
            Criteria(t, lblJobKnowledge2 = new Label(), "Kiến thức công việc", txtCom26 = new TextBox { Name = "txtCom26" },
                Box(chkNone2 = new CheckBox(), "None", chkNone2_CheckedChanged), Box(chkNeedsTraning2 = new CheckBox(), "Needs Traning", chkNeedsTraning2_CheckedChanged),
                Box(chkBasicKnowledge2 = new CheckBox(), "Basic Knowledge", chkBasicKnowledge2_CheckedChanged), Box(chkGoodKnowledge2 = new CheckBox(), "Good Knowledge", chkGoodKnowledge2_CheckedChanged),
                Box(chkExcellentKnowledge2 = new CheckBox(), "Excellent Knowledge", chkExcellentKnowledge2_CheckedChanged));
            L.Row(t, "Ngày phỏng vấn", L.Date(mtxCInterview2_Date = new MaskedTextBox(), "mtxCInterview2_Date"));
            L.Row(t, "Người phỏng vấn", txtCInterview2_Interviewer = new TextBox { Name = "txtCInterview2_Interviewer" });
            L.Row(t, "Chức vụ người phỏng vấn", cboCInterview2_Position = L.Combo("cboCInterview2_Position"));
            L.Row(t, "Đề nghị phòng ban", cboCInterview2_DepartmentOffer = L.Combo("cboCInterview2_DepartmentOffer"));
            L.Row(t, "Đề nghị chức vụ", cboCInterview2_PositionOffer = L.Combo("cboCInterview2_PositionOffer"));
            L.Row(t, "Nhận xét chung", txtCInterview2_OverallComments = new TextBox { Name = "txtCInterview2_OverallComments" });
            L.Row(t, "Kết luận", cboDuyet2 = L.Combo("cboDuyet2"));
            cboDuyet2.SelectedIndexChanged += cboDuyet2_SelectedIndexChanged;

            t = L.Table(L.Page(tabCandidate, new TabPage(), "tabInterview3", "Phỏng vấn lần 3"));
            Criteria(t, lblAppearance3 = new Label(), "Ngoại hình", txtCom31 = new TextBox { Name = "txtCom31" },
                Box(chkSloppy3 = new CheckBox(), "Sloppy", chkSloppy3_CheckedChanged), Box(chkNotOrganized3 = new CheckBox(), "Not Organized", chkNotOrganized3_CheckedChanged),
                Box(chkFunction3 = new CheckBox(), "Function", chkFunction3_CheckedChanged), Box(chkWellGroomed3 = new CheckBox(), "Well Groomed", chkWellGroomed3_CheckedChanged),
                Box(chkProfessionallooking3 = new CheckBox(), "Professional looking", chkProfessionallooking3_CheckedChanged));
            Criteria(t, lblPersonality3 = new Label(), "Tính cách", txtCom32 = new TextBox { Name = "txtCom32" },
                Box(chkUnpleasant3 = new CheckBox(), "Unpleasant", chkUnpleasant3_CheckedChanged), Box(chkNeedseffort3 = new CheckBox(), "Needs effort", chkNeedseffort3_CheckedChanged),
                Box(chkLikeable3 = new CheckBox(), "Likeable", chkLikeable3_CheckedChanged), Box(chkPleasing3 = new CheckBox(), "Pleasing", chkPleasing3_CheckedChanged),
                Box(chkWarmCharming3 = new CheckBox(), "Warm Charming", chkWarmCharming3_CheckedChanged));
            Criteria(t, lblMotivation3 = new Label(), "Động lực làm việc", txtCom33 = new TextBox { Name = "txtCom33" },
                Box(chkNodriver3 = new CheckBox(), "No driver", chkNodriver3_CheckedChanged), Box(chkDoubtfullInterest3 = new CheckBox(), "Doubtfull Interest", chkDoubtfullInterest3_CheckedChanged),
                Box(chkSincereDesire3 = new CheckBox(), "Sincere Desire", chkSincereDesire3_CheckedChanged), Box(chkStrongInterest3 = new CheckBox(), "Strong Interest", chkStrongInterest3_CheckedChanged),
                Box(chkHighlymotivated3 = new CheckBox(), "Highly motivated", chkHighlymotivated3_CheckedChanged));
            Criteria(t, lblCommnication3 = new Label(), "Khả năng giao tiếp", txtCom34 = new TextBox { Name = "txtCom34" },
                Box(chkConfusedPoor3 = new CheckBox(), "Confused Poor", chkConfusedPoor3_CheckedChanged), Box(chkHazy3 = new CheckBox(), "Hazy", chkHazy3_CheckedChanged),
                Box(chkAnswertoQuestions3 = new CheckBox(), "Answer to Questions", chkAnswertoQuestions3_CheckedChanged), Box(chkSpeakswithconfidence3 = new CheckBox(), "Speaks with confidence", chkSpeakswithconfidence3_CheckedChanged),
                Box(chkConciseClearthoughts3 = new CheckBox(), "Concise/Clear thoughts", chkConciseClearthoughts3_CheckedChanged));
            Criteria(t, lblQualification3 = new Label(), "Trình độ chuyên môn", txtCom35 = new TextBox { Name = "txtCom35" },
                Box(chkNotAdequate3 = new CheckBox(), "Not Adequate", chkNotAdequate3_CheckedChanged), Box(chkMarginal3 = new CheckBox(), "Marginal", chkMarginal3_CheckedChanged),
                Box(chkSuitable3 = new CheckBox(), "Suitable", chkSuitable3_CheckedChanged), Box(chkWelqualified3 = new CheckBox(), "Well qualified", chkWelqualified3_CheckedChanged),
                Box(chkIdeal3 = new CheckBox(), "Ideal", chkIdeal3_CheckedChanged));
            Criteria(t, lblJobKnowledge3 = new Label(), "Kiến thức công việc", txtCom36 = new TextBox { Name = "txtCom36" },
                Box(chkNone3 = new CheckBox(), "None", chkNone3_CheckedChanged), Box(chkNeedsTraning3 = new CheckBox(), "Needs Traning", chkNeedsTraning3_CheckedChanged),
                Box(chkBasicKnowledge3 = new CheckBox(), "Basic Knowledge", chkBasicKnowledge3_CheckedChanged), Box(chkGoodKnowledge3 = new CheckBox(), "Good Knowledge", chkGoodKnowledge3_CheckedChanged),
                Box(chkExcellentKnowledge3 = new CheckBox(), "Excellent Knowledge", chkExcellentKnowledge3_CheckedChanged));
            L.Row(t, "Ngày phỏng vấn", L.Date(mtxCInterview3_Date = new MaskedTextBox(), "mtxCInterview3_Date"));
            L.Row(t, "Người phỏng vấn", txtCInterview3_Interviewer = new TextBox { Name = "txtCInterview3_Interviewer" });
            L.Row(t, "Chức vụ người phỏng vấn", cboCInterview3_Position = L.Combo("cboCInterview3_Position"));
            L.Row(t, "Nhận xét chung", txtCInterview3_OverallComments = new TextBox { Name = "txtCInterview3_OverallComments" });
            L.Row(t, "Kết luận", cboDuyet3 = L.Combo("cboDuyet3"));
            cboDuyet3.SelectedIndexChanged += cboDuyet3_SelectedIndexChanged;
            t = L.Table(L.Page(tabCandidate, new TabPage(), "tabDecision", "Tiếp nhận"));
            L.Row(t, "Phòng ban", cboLocate = L.Combo("cboLocate"));
            L.Row(t, "Chức vụ", cboPosition = L.Combo("cboPosition"));
            L.Row(t, "Ngày bắt đầu thử việc", L.Date(mtxProbationStartDate = new MaskedTextBox(), "mtxProbationStartDate"));
            L.Row(t, "Thời gian thử việc (tháng)", txtProbationPeriod = new TextBox { Name = "txtProbationPeriod" });
            L.Row(t, "Lương thử việc", txtProbationSalary = new TextBox { Name = "txtProbationSalary" });
            L.Row(t, "Lương học việc", txtTraningSalary = new TextBox { Name = "txtTraningSalary" });
            L.Row(t, "Lương chính thức", txtConfomationSalary = new TextBox { Name = "txtConfomationSalary" });
            L.Row(t, "Ngày xét lương", L.Date(mtxSalaryDate = new MaskedTextBox(), "mtxSalaryDate"));
            L.Row(t, "Người duyệt lương", txtFinancialController = new TextBox { Name = "txtFinancialController" });
            L.Row(t, "Khác", txtOthers = new TextBox { Name = "txtOthers" });

            Controls.Add(tabCandidate);
            Controls.Add(panel2);
            Controls.Add(toolStrip1);
            Load += frmCR_Load;
            Load += LoadCR;
            FormClosing += frmCR_FormClosing;
            KeyUp += frmCR_KeyUp;
        }

        private static CheckBox Box(CheckBox box, string text, EventHandler checkedChanged)
        {
            box.Text = text;
            box.AutoSize = true;
            box.CheckedChanged += checkedChanged;
            return box;
        }

        /// <summary>One criterion of the second or third interview: its name, the five ratings to tick one of, a comment.</summary>
        private static void Criteria(TableLayoutPanel t, Label name, string text, TextBox comment, params CheckBox[] ratings)
        {
            name.Text = text;
            L.Row(t, text, L.Choice(new FlowLayoutPanel { WrapContents = false }, ratings));
            t.SetColumnSpan(t.Controls[t.Controls.Count - 1], 3);
            L.Row(t, "Nhận xét", comment);
            t.Controls.Add(new Label());
            t.Controls.Add(new Label());
        }

        /// <summary>The lists to choose from, then the round's candidate with the interviews and criteria saved for it.</summary>
        private void LoadCR(object sender, EventArgs e)
        {
            tabs.LoadLists();
            UISetting.LoadYears(ref cboYear);
            UISetting.NapTrangThaiDuyet(ref cboDuyet1);
            UISetting.NapTrangThaiDuyet(ref cboDuyet2);
            UISetting.NapTrangThaiDuyet(ref cboDuyet3);
            UISetting.NapTrangThaiHoSo(ref cboStatus);
            UISetting.LoadDepartment(ref cboLocate);
            UISetting.LoadDepartment(ref cboCInterview2_DepartmentOffer);
            foreach (ComboBox cbo in new[] { cboPosition, cboPositionCandidate, cboCInterview1_Position, cboCInterview2_Position, cboCInterview2_PositionOffer, cboCInterview3_Position })
            {
                ComboBox position = cbo;
                UISetting.LoadPosition(ref position);
            }
            LoadLanguage();
            if (_CRInfo.ID == 0)
            {
                _CandidateInfo = _wcfCandidate.Candidate_AutoCreateCode() ?? new CandidateInfo();
                _CandidateInfo.ID = 0;
                PersonalOut();
                return;
            }
            RecruitmentInfo recruitment = _wcfRecruitment.Recruitment_GetInfo(_CRInfo.RecruitmentID);
            if (recruitment != null)
                cboYear.SelectedValue = recruitment.Year;
            PersonalOut();
            LoadData_CC();
            LoadData_CWB();
            LoadData_CFamily();
            LoadData_CLanguage();
            if ((_CInterviewInfo = _wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 1)) != null)
            {
                _InterviewID1 = _CInterviewInfo.ID;
                Overall1Out();
            }
            if ((_CInterviewInfo = _wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 2)) != null)
            {
                _InterviewID2 = _CInterviewInfo.ID;
                Overall2Out();
            }
            if ((_CInterviewInfo = _wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 3)) != null)
            {
                _InterviewID3 = _CInterviewInfo.ID;
                Overall3Out();
            }
            _CInterviewInfo = _CInterviewInfo ?? new CInterviewInfo();
            CCriteriaOut();
            CROut();
        }

        /// <summary>The round, the candidate and the hiring decision into _CRInfo.</summary>
        private void CRIn()
        {
            _CRInfo.CandidateID = _CandidateInfo.ID;
            _CRInfo.RecruitmentID = _RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue);
            _CRInfo.Status = Convert.ToInt32(cboStatus.SelectedValue);
            _CRInfo.DepartmentID = Convert.ToInt32(cboLocate.SelectedValue);
            _CRInfo.PositionID = Convert.ToInt32(cboPosition.SelectedValue);
            _CRInfo.FinancialController = txtFinancialController.Text;
            _CRInfo.SalaryDate = UISetting.GetDate(mtxSalaryDate.Text);
            _CRInfo.ProbationStartDate = UISetting.GetDate(mtxProbationStartDate.Text);
            _CRInfo.ProbationPeriod = UISetting.GetIntNo(txtProbationPeriod.Text);
            _CRInfo.ProbationSalary = UISetting.GetDecimalNo(txtProbationSalary.Text);
            _CRInfo.TraningSalary = UISetting.GetDecimalNo(txtTraningSalary.Text);
            _CRInfo.ConfomationSalary = UISetting.GetDecimalNo(txtConfomationSalary.Text);
            _CRInfo.Others = txtOthers.Text;
        }

        private void CROut()
        {
            cboRecruitment.SelectedValue = _CRInfo.RecruitmentID;
            cboStatus.SelectedValue = _CRInfo.Status;
            cboLocate.SelectedValue = _CRInfo.DepartmentID;
            cboPosition.SelectedValue = _CRInfo.PositionID;
            txtFinancialController.Text = _CRInfo.FinancialController;
            mtxSalaryDate.Text = L.Day(_CRInfo.SalaryDate);
            mtxProbationStartDate.Text = L.Day(_CRInfo.ProbationStartDate);
            txtProbationPeriod.Text = _CRInfo.ProbationPeriod.ToString();
            txtProbationSalary.Text = _CRInfo.ProbationSalary.ToString("0");
            txtTraningSalary.Text = _CRInfo.TraningSalary.ToString("0");
            txtConfomationSalary.Text = _CRInfo.ConfomationSalary.ToString("0");
            txtOthers.Text = _CRInfo.Others;
        }

        private void PersonalIn()
        {
            tabs.In(_CandidateInfo);
        }

        private void PersonalOut()
        {
            tabs.Out(_CandidateInfo);
            txtCode.Tag = _CandidateInfo.ID;
        }

        /// <summary>A round is chosen and the candidate's code, names, sex and birthday are given (the employee made from them needs these).</summary>
        private bool CheckValidPersonal()
        {
            string message = cboRecruitment.SelectedValue == null ? "chuachondottuyendung" : tabs.CheckPersonal();
            if (message == null)
                return true;
            tabCandidate.SelectedTab = cboRecruitment.SelectedValue == null ? tabCandidate.SelectedTab : tabPage1;
            MessageBox.Show(UpdateUI.GetString(message), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private bool CheckValidCC()
        {
            return tabs.CheckValidCC(_CandidateInfo.ID);
        }

        private void btnCCNew_Click(object sender, EventArgs e)
        {
            _CCInfo.ID = 0;
            tabs.NewCC();
        }

        private void LoadData_CC()
        {
            try
            {
                tabs.FillCC(_wcfCC.CC_GetList(out itemCount_CC, _CandidateInfo.ID, currPage_CC, pageSize).Tables[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
    }
}
