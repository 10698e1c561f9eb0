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
        private int pageSize = UIParamater.PAGE_SIZE_MAX;

        /// <summary>CandidateID 0: a new candidate.</summary>
        public frmCandidate(int CandidateID, RoleRightInfo listRole)
        {
            this.listRole = listRole ?? new RoleRightInfo();
            _wcfCandidate = Service.Candidate();
            _wcfCC = Service.CC();
            _wcfCWB = Service.CWB();
            _wcfCFamily = Service.CFamily();
            _wcfCLanguage = Service.CLanguage();
            _wcfCCriteria = Service.CCriteria();
            _wcfCInterview = Service.CInterview();
            _CandidateInfo = CandidateID > 0 ? _wcfCandidate.Candidate_GetInfo(CandidateID) : new CandidateInfo();
            _CCInfo = new CCInfo();
            _CWBInfo = new CWBInfo();
            _CFamilyInfo = new CFamilyInfo();
            _CLanguageInfo = new CLanguageInfo();
            dlgResult = DialogResult.Cancel;
            InitializeComponent();
        }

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
            btnNew = new ToolStripButton("Thêm mới (F2)") { Name = "btnNew" };
            btnNew.Click += btnNew_Click;
            btnSave = new ToolStripButton("Lưu (F3)") { Name = "btnSave" };
            btnSave.Click += btnSave_Click;
            btnCancel = new ToolStripButton("Đóng") { Name = "btnCancel" };
            btnCancel.Click += btnCancel_Click;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnNew, toolStripSeparator1 = new ToolStripSeparator(), btnSave, toolStripSeparator2 = new ToolStripSeparator(), btnCancel });
            tabCandidate = new TabControl { Name = "tabCandidate", Dock = DockStyle.Fill };

            TableLayoutPanel t = L.Table(L.Page(tabCandidate, tpgPersonal = new TabPage(), "tpgPersonal", "Thông tin cá nhân"));
            L.Row(t, "Mã ứng viên", txtCode = new TextBox { Name = "txtCode" });
            L.Row(t, "Ngày nộp hồ sơ", L.Date(mtxDate = new MaskedTextBox(), "mtxDate"));
            L.Row(t, "Họ và tên đệm", txtLastName = new TextBox { Name = "txtLastName" });
            L.Row(t, "Tên", txtFirstName = new TextBox { Name = "txtFirstName" });
            L.Row(t, "Bí danh", txtAlias = new TextBox { Name = "txtAlias" });
            L.Row(t, "Giới tính", L.Choice(new Panel(), rdnMale = new RadioButton { Name = "rdnMale", Text = "Nam" }, rdnFemale = new RadioButton { Name = "rdnFemale", Text = "Nữ" }));
            L.Row(t, "Ngày sinh", L.Date(mtxBirthday = new MaskedTextBox(), "mtxBirthday"));
            L.Row(t, "Nơi sinh", txtBirthPlace = new TextBox { Name = "txtBirthPlace" });
            L.Row(t, "Địa chỉ", txtAddress = new TextBox { Name = "txtAddress" });
            L.Row(t, "Điện thoại", txtPhone = new TextBox { Name = "txtPhone" });
            L.Row(t, "Tình trạng hôn nhân", cboMaritalStatus = new ComboBox { Name = "cboMaritalStatus", DropDownStyle = ComboBoxStyle.DropDownList });
            L.Row(t, "Dân tộc", cboEthlic = new ComboBox { Name = "cboEthlic", DropDownStyle = ComboBoxStyle.DropDownList });
            L.Row(t, "Tôn giáo", cboReligion = new ComboBox { Name = "cboReligion", DropDownStyle = ComboBoxStyle.DropDownList });
            L.Row(t, "Trình độ", cboStandard = new ComboBox { Name = "cboStandard", DropDownStyle = ComboBoxStyle.DropDownList });
            L.Row(t, "Số CMND", txtIDCardNo = new TextBox { Name = "txtIDCardNo" });
            L.Row(t, "Ngày cấp", L.Date(mtxIDCardIssueDate = new MaskedTextBox(), "mtxIDCardIssueDate"));
            L.Row(t, "Nơi cấp", txtIDCardIssueAuthority = new TextBox { Name = "txtIDCardIssueAuthority" });
            L.Row(t, "Thường trú tại địa phương", L.Choice(panel1 = new Panel { Name = "panel1" }, rdnResidentYes = new RadioButton { Name = "rdnResidentYes", Text = "Có" }, rdnResidentNo = new RadioButton { Name = "rdnResidentNo", Text = "Không" }));
            L.Row(t, "Phương tiện đi lại", cboTransport = new ComboBox { Name = "cboTransport" });
            cboTransport.Items.AddRange(new object[] { "Xe máy", "Xe đạp", "Ô tô", "Xe buýt" });
            L.Row(t, "Có thể đi làm từ ngày", L.Date(mtxWhenAvailable = new MaskedTextBox(), "mtxWhenAvailable"));
            L.Row(t, "Mức lương mong muốn", txtMinSalaryExpected = new TextBox { Name = "txtMinSalaryExpected" });
            L.Row(t, "Làm việc theo ca", L.Choice(new Panel(), rdnWorkOnShiftYes = new RadioButton { Name = "rdnWorkOnShiftYes", Text = "Có" }, rdnWorkOnShiftNo = new RadioButton { Name = "rdnWorkOnShiftNo", Text = "Không" }));
            L.Row(t, "Ghi chú", txtDescription = new TextBox { Name = "txtDescription" });

            t = L.Table(L.Page(tabCandidate, tabPage9 = new TabPage(), "tabPage9", "Thông tin khác"));
            L.Row(t, "Kỹ năng đặc biệt", L.Choice(new Panel(), chkSpecialSkill1 = new CheckBox { Name = "chkSpecialSkill1", Text = "Tin học" }, chkSpecialSkill2 = new CheckBox { Name = "chkSpecialSkill2", Text = "Ngoại ngữ" },
                chkSpecialSkill3 = new CheckBox { Name = "chkSpecialSkill3", Text = "Lái xe" }, chkSpecialSkill4 = new CheckBox { Name = "chkSpecialSkill4", Text = "Khác" }));
            L.Row(t, "", new Label());
            L.Row(t, "Có người quen trong công ty", L.Choice(panel5 = new Panel { Name = "panel5" }, rdnAcquaintanceY = new RadioButton { Name = "rdnAcquaintanceY", Text = "Có" }, rdnAcquaintanceN = new RadioButton { Name = "rdnAcquaintanceN", Text = "Không" }));
            L.Row(t, "Tên người quen", txtAcquaintanceName = new TextBox { Name = "txtAcquaintanceName" });
            L.Row(t, "Đang học khóa bán thời gian", L.Choice(panel6 = new Panel { Name = "panel6" }, rdnPartimeCourseY = new RadioButton { Name = "rdnPartimeCourseY", Text = "Có" }, rdnPartimeCourseN = new RadioButton { Name = "rdnPartimeCourseN", Text = "Không" }));
            L.Row(t, "Tên khóa học", txtCourseName = new TextBox { Name = "txtCourseName" });
            L.Row(t, "Thời gian học (tháng)", txtCourseTime = new TextBox { Name = "txtCourseTime" });
            rdnAcquaintanceY.CheckedChanged += rdnAcquaintanceY_CheckedChanged;
            rdnAcquaintanceN.CheckedChanged += rdnAcquaintanceN_CheckedChanged;
            rdnPartimeCourseY.CheckedChanged += rdnPartimeCourseY_CheckedChanged;
            rdnPartimeCourseN.CheckedChanged += rdnPartimeCourseN_CheckedChanged;

            t = L.Table(null);
            L.Row(t, "Tên trường", txtCC_AuthorityIssue = new TextBox { Name = "txtCC_AuthorityIssue" });
            L.Row(t, "Văn bằng", txtCC_Name = new TextBox { Name = "txtCC_Name" });
            L.Row(t, "Chuyên ngành", txtCC_Speciality = new TextBox { Name = "txtCC_Speciality" });
            L.Row(t, "Xếp loại", txtCC_Grade = new TextBox { Name = "txtCC_Grade" });
            L.Row(t, "Từ ngày", L.Date(mtxCC_FromDate = new MaskedTextBox(), "mtxCC_FromDate"));
            L.Row(t, "Đến ngày", L.Date(mtxCC_ToDate = new MaskedTextBox(), "mtxCC_ToDate"));
            L.Row(t, "Ngày cấp", L.Date(mtxCC_IssueDate = new MaskedTextBox(), "mtxCC_IssueDate"));
            L.Row(t, "", L.Choice(new Panel(), L.Button(btnCCNew = new Button(), "btnCCNew", "Thêm", btnCCNew_Click), L.Button(btnCCSave = new Button(), "btnCCSave", "Lưu", btnCCSave_Click)));
            L.Grid(L.Page(tabCandidate, tabPage5 = new TabPage(), "tabPage5", "Bằng cấp"), dgvCC = new dgvUser(), "dgvCC", t,
                L.Column(CC_RowNumber = new DataGridViewTextBoxColumn(), "CC_RowNumber", "STT"), L.Column(CC_ID = new DataGridViewTextBoxColumn(), "CC_ID", null),
                L.Column(CC_AuthorityIssue = new DataGridViewTextBoxColumn(), "CC_AuthorityIssue", "Tên trường"), L.Column(CC_Name = new DataGridViewTextBoxColumn(), "CC_Name", "Văn bằng"),
                L.Column(CC_Speciality = new DataGridViewTextBoxColumn(), "CC_Speciality", "Chuyên ngành"), L.Column(CC_Grade = new DataGridViewTextBoxColumn(), "CC_Grade", "Xếp loại"),
                L.Column(CC_FromDate = new DataGridViewTextBoxColumn(), "CC_FromDate", "Từ ngày"), L.Column(CC_ToDate = new DataGridViewTextBoxColumn(), "CC_ToDate", "Đến ngày"),
                L.Column(CC_IssueDate = new DataGridViewTextBoxColumn(), "CC_IssueDate", "Ngày cấp"), L.Command(CC_Command = new DataGridViewButtonColumn(), "CC_Command"));
            dgvCC.CellClick += dgvCC_CellClick;
            dgvCC.CellContentClick += dgvCC1_CellClick;
            dgvCC.SelectionChanged += dgvCC_SelectionChanged;

            t = L.Table(null);
            L.Row(t, "Công ty", txtCWBCompanyName = new TextBox { Name = "txtCWBCompanyName" });
            L.Row(t, "Thành phố", txtCWBCity = new TextBox { Name = "txtCWBCity" });
            L.Row(t, "Chức vụ", txtCWBPosition = new TextBox { Name = "txtCWBPosition" });
            L.Row(t, "Từ ngày", L.Date(mtxCWB_StartDate = new MaskedTextBox(), "mtxCWB_StartDate"));
            L.Row(t, "Đến ngày", L.Date(mtxCWB_EndDate = new MaskedTextBox(), "mtxCWB_EndDate"));
            L.Row(t, "", L.Choice(new Panel(), L.Button(btnCWBNew = new Button(), "btnCWBNew", "Thêm", btnCWBNew_Click), L.Button(btnCWBSave = new Button(), "btnCWBSave", "Lưu", btnCWBSave_Click)));
            L.Grid(L.Page(tabCandidate, tabPage6 = new TabPage(), "tabPage6", "Quá trình công tác"), dgvCWB = new dgvUser(), "dgvCWB", t,
                L.Column(CWB_RowNumber = new DataGridViewTextBoxColumn(), "CWB_RowNumber", "STT"), L.Column(CWB_ID = new DataGridViewTextBoxColumn(), "CWB_ID", null),
                L.Column(CWB_CompanyName = new DataGridViewTextBoxColumn(), "CWB_CompanyName", "Công ty"), L.Column(CWB_City = new DataGridViewTextBoxColumn(), "CWB_City", "Thành phố"),
                L.Column(CWB_Position = new DataGridViewTextBoxColumn(), "CWB_Position", "Chức vụ"), L.Column(CWB_StartDate = new DataGridViewTextBoxColumn(), "CWB_StartDate", "Từ ngày"),
                L.Column(CWB_EndDate = new DataGridViewTextBoxColumn(), "CWB_EndDate", "Đến ngày"), L.Command(CWB_Command = new DataGridViewButtonColumn(), "CWB_Command"));
            dgvCWB.CellClick += dgvCWB_CellClick;
            dgvCWB.CellContentClick += dgvCWB1_CellClick;
            dgvCWB.SelectionChanged += dgvCWB_SelectionChanged;

            t = L.Table(null);
            L.Row(t, "Họ và tên", txtCFamily_Name = new TextBox { Name = "txtCFamily_Name" });
            L.Row(t, "Quan hệ", txtCFamily_Relationship = new TextBox { Name = "txtCFamily_Relationship" });
            L.Row(t, "Ngày sinh", L.Date(mtxCFamily_DOB = new MaskedTextBox(), "mtxCFamily_DOB"));
            L.Row(t, "Tuổi", txtCFamily_Age = new TextBox { Name = "txtCFamily_Age" });
            L.Row(t, "Nghề nghiệp", txtCFamily_Employment = new TextBox { Name = "txtCFamily_Employment" });
            L.Row(t, "Địa chỉ", txtCFamily_Address = new TextBox { Name = "txtCFamily_Address" });
            L.Row(t, "Người phụ thuộc", L.Choice(new Panel(), rdnCFamily_IsDependentY = new RadioButton { Name = "rdnCFamily_IsDependentY", Text = "Có" }, rdnCFamily_IsDependentN = new RadioButton { Name = "rdnCFamily_IsDependentN", Text = "Không" }));
            L.Row(t, "", L.Choice(new Panel(), L.Button(btnCFamilyNew = new Button(), "btnCFamilyNew", "Thêm", btnCFamilyNew_Click), L.Button(btnCFamilySave = new Button(), "btnCFamilySave", "Lưu", btnCFamilySave_Click)));
            mtxCFamily_DOB.Leave += mtxCFamily_DOB_Leave;
            L.Grid(L.Page(tabCandidate, tabPage7 = new TabPage(), "tabPage7", "Gia đình"), dgvCFamily = new dgvUser(), "dgvCFamily", t,
                L.Column(CFamily_RowNumber = new DataGridViewTextBoxColumn(), "CFamily_RowNumber", "STT"), L.Column(CFamily_ID = new DataGridViewTextBoxColumn(), "CFamily_ID", null),
                L.Column(CFamily_Name = new DataGridViewTextBoxColumn(), "CFamily_Name", "Họ và tên"), L.Column(CFamily_Relationship = new DataGridViewTextBoxColumn(), "CFamily_Relationship", "Quan hệ"),
                L.Column(CFamily_DOB = new DataGridViewTextBoxColumn(), "CFamily_DOB", "Ngày sinh"), L.Column(CFamily_Age = new DataGridViewTextBoxColumn(), "CFamily_Age", "Tuổi"),
                L.Column(CFamily_Employment = new DataGridViewTextBoxColumn(), "CFamily_Employment", "Nghề nghiệp"), L.Column(CFamily_Address = new DataGridViewTextBoxColumn(), "CFamily_Address", "Địa chỉ"),
                L.Column(CFamily_IsDependent = new DataGridViewTextBoxColumn(), "CFamily_IsDependent", "Phụ thuộc"), L.Command(CFamily_Command = new DataGridViewButtonColumn(), "CFamily_Command"));
            dgvCFamily.CellClick += dgvCFamily_CellClick;
            dgvCFamily.CellContentClick += dgvCFamily1_CellClick;
            dgvCFamily.SelectionChanged += dgvCFamily_SelectionChanged;

            t = L.Table(null);
            L.Row(t, "Ngoại ngữ", txtCLanguage_Name = new TextBox { Name = "txtCLanguage_Name" });
            L.Row(t, "Tự đánh giá", mcbCLanguage_SelfRating = new CustomUIControls.MultiColumnComboBox { Name = "mcbCLanguage_SelfRating" });
            L.Row(t, "Nhận xét khi phỏng vấn", mcbCLanguage_CommentsOfInterview = new CustomUIControls.MultiColumnComboBox { Name = "mcbCLanguage_CommentsOfInterview" });
            L.Row(t, "", L.Choice(new Panel(), L.Button(btnCLanguageNew = new Button(), "btnCLanguageNew", "Thêm", btnCLanguageNew_Click), L.Button(btnCLanguageSave = new Button(), "btnCLanguageSave", "Lưu", btnCLanguageSave_Click)));
            L.Grid(L.Page(tabCandidate, tabPage8 = new TabPage(), "tabPage8", "Ngoại ngữ"), dgvCLanguage = new dgvUser(), "dgvCLanguage", t,
                L.Column(CLanguage_RowNUmber = new DataGridViewTextBoxColumn(), "CLanguage_RowNumber", "STT"), L.Column(CLanguage_ID = new DataGridViewTextBoxColumn(), "CLanguage_ID", null),
                L.Column(CLanguage_Name = new DataGridViewTextBoxColumn(), "CLanguage_Name", "Ngoại ngữ"), L.Column(CLanguage_SelfRating = new DataGridViewTextBoxColumn(), "Clanguage_SelfRating", "Tự đánh giá"),
                L.Column(Clanguage_CommentsOfInterview = new DataGridViewTextBoxColumn(), "Clanguage_CommentsOfInterview", "Nhận xét"), L.Command(Clanguage_Command = new DataGridViewButtonColumn(), "CLanguage_Command"));
            dgvCLanguage.CellClick += dgvCLanguage_CellClick;
            dgvCLanguage.CellContentClick += dgvCLanguage1_CellClick;
            dgvCLanguage.SelectionChanged += dgvCLanguage_SelectionChanged;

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
            UISetting.LoadMeritalStatus(ref cboMaritalStatus);
            UISetting.LoadEthnic(ref cboEthlic);
            UISetting.LoadReligion(ref cboReligion);
            using (StandardClient wcf = Service.Standard())
            {
                cboStandard.DisplayMember = "Standard_Name";
                cboStandard.ValueMember = "Standard_ID";
                cboStandard.DataSource = wcf.Standard_GetAll().Tables[0];
            }
            UISetting.LoadAbility(ref mcbCLanguage_SelfRating);
            UISetting.LoadAbility(ref mcbCLanguage_CommentsOfInterview);
            LoadLanguage();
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
                System.Data.DataSet dst = _wcfCC.CC_GetList(out itemCount_CC, _CandidateInfo.ID, currPage_CC, pageSize);
                dgvCC.Rows.Clear();
                foreach (System.Data.DataRow r in dst.Tables[0].Rows)
                    dgvCC.Rows.Add(r["RowNumber"], r["CC_ID"], r["CC_AuthorityIssue"], r["CC_Name"], r["CC_Speciality"], r["CC_Grade"], L.Day(r["CC_FromDate"]),
                        L.Day(r["CC_ToDate"]), L.Day(r["CC_IssueDate"]));
            }
            catch (Exception ex)
            {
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
            _CandidateInfo = _wcfCandidate.Candidate_AutoCreateCode() ?? new CandidateInfo();
            _CandidateInfo.ID = 0;
            PersonalOut();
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
                if (!CheckValidCLanguage())
                    return;
                PersonalIn();
                if (_wcfCandidate.Candidate_Exist(_CandidateInfo.ID, _CandidateInfo.No))
                {
                    MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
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
                    _CandidateInfo.ID = _wcfCandidate.Candidate_Insert(_CandidateInfo);
                    if (_CandidateInfo.ID <= 0)
                    {
                        MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
                dlgResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        private void btnCCNew_Click(object sender, EventArgs e)
        {
            _CCInfo.ID = 0;
            txtCC_AuthorityIssue.Text = txtCC_Name.Text = txtCC_Speciality.Text = txtCC_Grade.Text = "";
            mtxCC_FromDate.Text = mtxCC_ToDate.Text = mtxCC_IssueDate.Text = "";
            txtCC_AuthorityIssue.Focus();
        }

        /// <summary>Saves the certificate being edited, as the work background and family tabs save theirs.</summary>
        private void btnCCSave_Click(object sender, EventArgs e)
        {
            if (_CandidateInfo.ID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("chualuuthongtincanhan"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtCC_AuthorityIssue.Text.Trim().Length == 0)
            {
                txtCC_AuthorityIssue.Focus();
                MessageBox.Show(UpdateUI.GetString("tenkhongduocdetrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AccdemicIn();
            if (!(_CCInfo.ID > 0 ? listRole.Update : listRole.Create))
            {
                MessageBox.Show(UpdateUI.GetString(_CCInfo.ID > 0 ? "khongcoquyencapnhat" : "khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_wcfCC.CC_Exist(_CCInfo.ID, _CCInfo.CandidateID, txtCC_AuthorityIssue.Text.Trim()))
            {
                MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_CCInfo.ID > 0 ? _wcfCC.CC_Update(_CCInfo) : (_CCInfo.ID = _wcfCC.CC_Insert(_CCInfo)) > 0)
                LoadData_CC();
            else
                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void PersonalIn()
        {
            _CandidateInfo.No = txtCode.Text.Trim();
            _CandidateInfo.LastName = txtLastName.Text.Trim();
            _CandidateInfo.FirstName = txtFirstName.Text.Trim();
            _CandidateInfo.Alias = txtAlias.Text;
            _CandidateInfo.Sex = rdnMale.Checked;
            _CandidateInfo.Birthday = UISetting.GetDate(mtxBirthday.Text);
            _CandidateInfo.BirthPlace = txtBirthPlace.Text;
            _CandidateInfo.Address = txtAddress.Text;
            _CandidateInfo.Phone = txtPhone.Text;
            _CandidateInfo.MaritalStatusID = Convert.ToInt32(cboMaritalStatus.SelectedValue);
            _CandidateInfo.EthnicID = Convert.ToInt32(cboEthlic.SelectedValue);
            _CandidateInfo.ReligionID = Convert.ToInt32(cboReligion.SelectedValue);
            _CandidateInfo.StandardID = Convert.ToInt32(cboStandard.SelectedValue);
            _CandidateInfo.IDCardNo = txtIDCardNo.Text;
            _CandidateInfo.IDCardIssueDate = UISetting.GetDate(mtxIDCardIssueDate.Text);
            _CandidateInfo.IDCardIssueAuthority = txtIDCardIssueAuthority.Text;
            _CandidateInfo.Date = UISetting.GetDate(mtxDate.Text);
            _CandidateInfo.Resident = rdnResidentYes.Checked;
            _CandidateInfo.Transport = cboTransport.Text;
            _CandidateInfo.Description = txtDescription.Text;
            _CandidateInfo.WhenAvailable = UISetting.GetDate(mtxWhenAvailable.Text);
            _CandidateInfo.MinSalaryExpected = UISetting.GetDecimalNo(txtMinSalaryExpected.Text);
            _CandidateInfo.WorkOnShift = rdnWorkOnShiftYes.Checked;
            _CandidateInfo.SpecialSkill1 = chkSpecialSkill1.Checked;
            _CandidateInfo.SpecialSkill2 = chkSpecialSkill2.Checked;
            _CandidateInfo.SpecialSkill3 = chkSpecialSkill3.Checked;
            _CandidateInfo.SpecialSkill4 = chkSpecialSkill4.Checked;
            _CandidateInfo.Acquaintance = rdnAcquaintanceY.Checked;
            _CandidateInfo.AcquaintanceName = txtAcquaintanceName.Text;
            _CandidateInfo.PartimeCourse = rdnPartimeCourseY.Checked;
            _CandidateInfo.CourseName = txtCourseName.Text;
            _CandidateInfo.CourseTime = UISetting.GetIntNo(txtCourseTime.Text);
        }

        private void PersonalOut()
        {
            txtCode.Text = _CandidateInfo.No;
            txtLastName.Text = _CandidateInfo.LastName;
            txtFirstName.Text = _CandidateInfo.FirstName;
            txtAlias.Text = _CandidateInfo.Alias;
            rdnMale.Checked = _CandidateInfo.ID > 0 && _CandidateInfo.Sex;
            rdnFemale.Checked = _CandidateInfo.ID > 0 && !_CandidateInfo.Sex;
            mtxBirthday.Text = L.Day(_CandidateInfo.Birthday);
            txtBirthPlace.Text = _CandidateInfo.BirthPlace;
            txtAddress.Text = _CandidateInfo.Address;
            txtPhone.Text = _CandidateInfo.Phone;
            cboMaritalStatus.SelectedValue = _CandidateInfo.MaritalStatusID;
            cboEthlic.SelectedValue = _CandidateInfo.EthnicID;
            cboReligion.SelectedValue = _CandidateInfo.ReligionID;
            cboStandard.SelectedValue = _CandidateInfo.StandardID;
            txtIDCardNo.Text = _CandidateInfo.IDCardNo;
            mtxIDCardIssueDate.Text = L.Day(_CandidateInfo.IDCardIssueDate);
            txtIDCardIssueAuthority.Text = _CandidateInfo.IDCardIssueAuthority;
            mtxDate.Text = L.Day(_CandidateInfo.Date);
            rdnResidentYes.Checked = _CandidateInfo.ID > 0 && _CandidateInfo.Resident;
            rdnResidentNo.Checked = _CandidateInfo.ID > 0 && !_CandidateInfo.Resident;
            cboTransport.Text = _CandidateInfo.Transport;
            txtDescription.Text = _CandidateInfo.Description;
            mtxWhenAvailable.Text = L.Day(_CandidateInfo.WhenAvailable);
            txtMinSalaryExpected.Text = _CandidateInfo.MinSalaryExpected.ToString("0");
            rdnWorkOnShiftYes.Checked = _CandidateInfo.ID > 0 && _CandidateInfo.WorkOnShift;
            rdnWorkOnShiftNo.Checked = _CandidateInfo.ID > 0 && !_CandidateInfo.WorkOnShift;
            chkSpecialSkill1.Checked = _CandidateInfo.SpecialSkill1;
            chkSpecialSkill2.Checked = _CandidateInfo.SpecialSkill2;
            chkSpecialSkill3.Checked = _CandidateInfo.SpecialSkill3;
            chkSpecialSkill4.Checked = _CandidateInfo.SpecialSkill4;
            rdnAcquaintanceY.Checked = _CandidateInfo.ID > 0 && _CandidateInfo.Acquaintance;
            rdnAcquaintanceN.Checked = _CandidateInfo.ID > 0 && !_CandidateInfo.Acquaintance;
            txtAcquaintanceName.Text = _CandidateInfo.AcquaintanceName;
            rdnPartimeCourseY.Checked = _CandidateInfo.ID > 0 && _CandidateInfo.PartimeCourse;
            rdnPartimeCourseN.Checked = _CandidateInfo.ID > 0 && !_CandidateInfo.PartimeCourse;
            txtCourseName.Text = _CandidateInfo.CourseName;
            txtCourseTime.Text = _CandidateInfo.CourseTime.ToString();
        }
    }
}
