/*
 * Builds the candidate tab pages and their controls on a given TabControl, through the layout
 * helpers aliased as L, and exposes every control as a public field so a form can take them over.
 * Personal and other details sit in label-and-control tables. Certificates, work background,
 * family and languages each pair an editor table with a grid. Besides layout, it fills the
 * certificate grid, checks required personal details and the certificate editor, loads the choice
 * lists, and copies the personal details between the controls and a CandidateInfo. LoadLists needs
 * to run before Out, because Out selects values in the lists that LoadLists binds.
 */
using System;
using System.Windows.Forms;
using CustomUIControls;
using HRM.HRMServiceProxy;
using L = HRM.RecruitmentLayout;

namespace HRM
{
    /// <summary>
    /// The candidate's tabs that frmCandidate and frmCR both show, with the same control names: personal details,
    /// other details, certificates (CC), work background (CWB), family and languages; and the personal details read
    /// into and written from a CandidateInfo. Each form takes the controls into its own fields and handles their events.
    /// </summary>
    internal class CandidateTabs
    {
        /// <summary>
        /// The fields are assigned inside the constructor's calls, so each one is null until its
        /// page has been built.
        /// </summary>
        public TabPage tpgPersonal, tabPage9, tabPage5, tabPage6, tabPage7, tabPage8;
        public TextBox txtCode, txtLastName, txtFirstName, txtAlias, txtBirthPlace, txtAddress, txtPhone, txtIDCardNo,
            txtIDCardIssueAuthority, txtMinSalaryExpected, txtDescription, txtAcquaintanceName, txtCourseName, txtCourseTime,
            txtCC_AuthorityIssue, txtCC_Name, txtCC_Speciality, txtCC_Grade, txtCWBCompanyName, txtCWBCity, txtCWBPosition,
            txtCFamily_Name, txtCFamily_Relationship, txtCFamily_Age, txtCFamily_Employment, txtCFamily_Address, txtCLanguage_Name;
        public MaskedTextBox mtxDate, mtxBirthday, mtxIDCardIssueDate, mtxWhenAvailable, mtxCC_FromDate, mtxCC_ToDate, mtxCC_IssueDate,
            mtxCWB_StartDate, mtxCWB_EndDate, mtxCFamily_DOB;
        public RadioButton rdnMale, rdnFemale, rdnResidentYes, rdnResidentNo, rdnWorkOnShiftYes, rdnWorkOnShiftNo, rdnAcquaintanceY,
            rdnAcquaintanceN, rdnPartimeCourseY, rdnPartimeCourseN, rdnCFamily_IsDependentY, rdnCFamily_IsDependentN;
        public ComboBox cboMaritalStatus, cboEthlic, cboReligion, cboStandard, cboTransport;
        public Panel panel1, panel5, panel6;
        public CheckBox chkSpecialSkill1, chkSpecialSkill2, chkSpecialSkill3, chkSpecialSkill4;
        public Button btnCCNew, btnCCSave, btnCWBNew, btnCWBSave, btnCFamilyNew, btnCFamilySave, btnCLanguageNew, btnCLanguageSave;
        public dgvUser dgvCC, dgvCWB, dgvCFamily, dgvCLanguage;
        public MultiColumnComboBox mcbCLanguage_SelfRating, mcbCLanguage_CommentsOfInterview;

        /// <summary>
        /// Builds the pages in order, adding each one to tabCandidate as it is made, so the tab
        /// order follows the order of the code.
        /// </summary>
        public CandidateTabs(TabControl tabCandidate)
        {
            // Each row is added to the table in turn, so the rows appear in the order of the calls
            // below.
            TableLayoutPanel t = L.Table(L.Page(tabCandidate, tpgPersonal = new TabPage(), "tpgPersonal", "Thông tin cá nhân"));
            L.Row(t, "Mã ứng viên", txtCode = new TextBox { Name = "txtCode" });
            L.Row(t, "Ngày nộp hồ sơ", L.Date(mtxDate = new MaskedTextBox(), "mtxDate"));
            L.Row(t, "Họ và tên đệm", txtLastName = new TextBox { Name = "txtLastName" });
            L.Row(t, "Tên", txtFirstName = new TextBox { Name = "txtFirstName" });
            L.Row(t, "Bí danh", txtAlias = new TextBox { Name = "txtAlias" });
            // The sex choice uses an unnamed panel, so the two radio buttons are grouped only with
            // each other.
            L.Row(t, "Giới tính", L.Choice(new Panel(), rdnMale = new RadioButton { Name = "rdnMale", Text = "Nam" }, rdnFemale = new RadioButton { Name = "rdnFemale", Text = "Nữ" }));
            L.Row(t, "Ngày sinh", L.Date(mtxBirthday = new MaskedTextBox(), "mtxBirthday"));
            L.Row(t, "Nơi sinh", txtBirthPlace = new TextBox { Name = "txtBirthPlace" });
            L.Row(t, "Địa chỉ", txtAddress = new TextBox { Name = "txtAddress" });
            L.Row(t, "Điện thoại", txtPhone = new TextBox { Name = "txtPhone" });
            L.Row(t, "Tình trạng hôn nhân", cboMaritalStatus = L.Combo("cboMaritalStatus"));
            L.Row(t, "Dân tộc", cboEthlic = L.Combo("cboEthlic"));
            L.Row(t, "Tôn giáo", cboReligion = L.Combo("cboReligion"));
            L.Row(t, "Trình độ", cboStandard = L.Combo("cboStandard"));
            L.Row(t, "Số CMND", txtIDCardNo = new TextBox { Name = "txtIDCardNo" });
            L.Row(t, "Ngày cấp", L.Date(mtxIDCardIssueDate = new MaskedTextBox(), "mtxIDCardIssueDate"));
            L.Row(t, "Nơi cấp", txtIDCardIssueAuthority = new TextBox { Name = "txtIDCardIssueAuthority" });
            // The named panels panel1, panel5 and panel6 are kept as fields, unlike the unnamed
            // choice panels, so a form can reach them.
            L.Row(t, "Thường trú tại địa phương", L.Choice(panel1 = new Panel { Name = "panel1" }, rdnResidentYes = new RadioButton { Name = "rdnResidentYes", Text = "Có" }, rdnResidentNo = new RadioButton { Name = "rdnResidentNo", Text = "Không" }));
            // A plain ComboBox keeps its editable drop-down style, so a typed value is also
            // accepted. In reads Text, not a selected value.
            L.Row(t, "Phương tiện đi lại", cboTransport = new ComboBox { Name = "cboTransport" });
            // A fixed list of transport options.
            cboTransport.Items.AddRange(new object[] { "Xe máy", "Xe đạp", "Ô tô", "Xe buýt" });
            L.Row(t, "Có thể đi làm từ ngày", L.Date(mtxWhenAvailable = new MaskedTextBox(), "mtxWhenAvailable"));
            L.Row(t, "Mức lương mong muốn", txtMinSalaryExpected = new TextBox { Name = "txtMinSalaryExpected" });
            L.Row(t, "Làm việc theo ca", L.Choice(new Panel(), rdnWorkOnShiftYes = new RadioButton { Name = "rdnWorkOnShiftYes", Text = "Có" }, rdnWorkOnShiftNo = new RadioButton { Name = "rdnWorkOnShiftNo", Text = "Không" }));
            L.Row(t, "Ghi chú", txtDescription = new TextBox { Name = "txtDescription" });

            t = L.Table(L.Page(tabCandidate, tabPage9 = new TabPage(), "tabPage9", "Thông tin khác"));
            L.Row(t, "Kỹ năng đặc biệt", L.Choice(new Panel(), chkSpecialSkill1 = new CheckBox { Name = "chkSpecialSkill1", Text = "Tin học" }, chkSpecialSkill2 = new CheckBox { Name = "chkSpecialSkill2", Text = "Ngoại ngữ" },
                chkSpecialSkill3 = new CheckBox { Name = "chkSpecialSkill3", Text = "Lái xe" }, chkSpecialSkill4 = new CheckBox { Name = "chkSpecialSkill4", Text = "Khác" }));
            // An empty label fills one row to space the layout.
            L.Row(t, "", new Label());
            L.Row(t, "Có người quen trong công ty", L.Choice(panel5 = new Panel { Name = "panel5" }, rdnAcquaintanceY = new RadioButton { Name = "rdnAcquaintanceY", Text = "Có" }, rdnAcquaintanceN = new RadioButton { Name = "rdnAcquaintanceN", Text = "Không" }));
            L.Row(t, "Tên người quen", txtAcquaintanceName = new TextBox { Name = "txtAcquaintanceName" });
            L.Row(t, "Đang học khóa bán thời gian", L.Choice(panel6 = new Panel { Name = "panel6" }, rdnPartimeCourseY = new RadioButton { Name = "rdnPartimeCourseY", Text = "Có" }, rdnPartimeCourseN = new RadioButton { Name = "rdnPartimeCourseN", Text = "Không" }));
            L.Row(t, "Tên khóa học", txtCourseName = new TextBox { Name = "txtCourseName" });
            L.Row(t, "Thời gian học (tháng)", txtCourseTime = new TextBox { Name = "txtCourseTime" });

            // L.Table(null) builds the certificate editor without a page. It is handed to L.Grid
            // with the page and the grid below.
            t = L.Table(null);
            L.Row(t, "Tên trường", txtCC_AuthorityIssue = new TextBox { Name = "txtCC_AuthorityIssue" });
            L.Row(t, "Văn bằng", txtCC_Name = new TextBox { Name = "txtCC_Name" });
            L.Row(t, "Chuyên ngành", txtCC_Speciality = new TextBox { Name = "txtCC_Speciality" });
            L.Row(t, "Xếp loại", txtCC_Grade = new TextBox { Name = "txtCC_Grade" });
            L.Row(t, "Từ ngày", L.Date(mtxCC_FromDate = new MaskedTextBox(), "mtxCC_FromDate"));
            L.Row(t, "Đến ngày", L.Date(mtxCC_ToDate = new MaskedTextBox(), "mtxCC_ToDate"));
            L.Row(t, "Ngày cấp", L.Date(mtxCC_IssueDate = new MaskedTextBox(), "mtxCC_IssueDate"));
            // The buttons get a null handler here, and the form that takes them wires their Click
            // events.
            L.Row(t, "", L.Choice(new Panel(), L.Button(btnCCNew = new Button(), "btnCCNew", "Thêm", null), L.Button(btnCCSave = new Button(), "btnCCSave", "Lưu", null)));
            // Grid columns are filled by position. The columns here must stay in the order FillCC
            // adds values, and the trailing command column gets no value from FillCC. The ID
            // column gets a null header.
            L.Grid(L.Page(tabCandidate, tabPage5 = new TabPage(), "tabPage5", "Bằng cấp"), dgvCC = new dgvUser(), "dgvCC", t,
                L.Column(new DataGridViewTextBoxColumn(), "CC_RowNumber", "STT"), L.Column(new DataGridViewTextBoxColumn(), "CC_ID", null),
                L.Column(new DataGridViewTextBoxColumn(), "CC_AuthorityIssue", "Tên trường"), L.Column(new DataGridViewTextBoxColumn(), "CC_Name", "Văn bằng"),
                L.Column(new DataGridViewTextBoxColumn(), "CC_Speciality", "Chuyên ngành"), L.Column(new DataGridViewTextBoxColumn(), "CC_Grade", "Xếp loại"),
                L.Column(new DataGridViewTextBoxColumn(), "CC_FromDate", "Từ ngày"), L.Column(new DataGridViewTextBoxColumn(), "CC_ToDate", "Đến ngày"),
                L.Column(new DataGridViewTextBoxColumn(), "CC_IssueDate", "Ngày cấp"), L.Command(new DataGridViewButtonColumn(), "CC_Command"));

            t = L.Table(null);
            L.Row(t, "Công ty", txtCWBCompanyName = new TextBox { Name = "txtCWBCompanyName" });
            L.Row(t, "Thành phố", txtCWBCity = new TextBox { Name = "txtCWBCity" });
            L.Row(t, "Chức vụ", txtCWBPosition = new TextBox { Name = "txtCWBPosition" });
            L.Row(t, "Từ ngày", L.Date(mtxCWB_StartDate = new MaskedTextBox(), "mtxCWB_StartDate"));
            L.Row(t, "Đến ngày", L.Date(mtxCWB_EndDate = new MaskedTextBox(), "mtxCWB_EndDate"));
            L.Row(t, "", L.Choice(new Panel(), L.Button(btnCWBNew = new Button(), "btnCWBNew", "Thêm", null), L.Button(btnCWBSave = new Button(), "btnCWBSave", "Lưu", null)));
            // Work background follows the same editor-and-grid pattern as certificates.
            L.Grid(L.Page(tabCandidate, tabPage6 = new TabPage(), "tabPage6", "Quá trình công tác"), dgvCWB = new dgvUser(), "dgvCWB", t,
                L.Column(new DataGridViewTextBoxColumn(), "CWB_RowNumber", "STT"), L.Column(new DataGridViewTextBoxColumn(), "CWB_ID", null),
                L.Column(new DataGridViewTextBoxColumn(), "CWB_CompanyName", "Công ty"), L.Column(new DataGridViewTextBoxColumn(), "CWB_City", "Thành phố"),
                L.Column(new DataGridViewTextBoxColumn(), "CWB_Position", "Chức vụ"), L.Column(new DataGridViewTextBoxColumn(), "CWB_StartDate", "Từ ngày"),
                L.Column(new DataGridViewTextBoxColumn(), "CWB_EndDate", "Đến ngày"), L.Command(new DataGridViewButtonColumn(), "CWB_Command"));

            t = L.Table(null);
            L.Row(t, "Họ và tên", txtCFamily_Name = new TextBox { Name = "txtCFamily_Name" });
            L.Row(t, "Quan hệ", txtCFamily_Relationship = new TextBox { Name = "txtCFamily_Relationship" });
            L.Row(t, "Ngày sinh", L.Date(mtxCFamily_DOB = new MaskedTextBox(), "mtxCFamily_DOB"));
            L.Row(t, "Tuổi", txtCFamily_Age = new TextBox { Name = "txtCFamily_Age" });
            L.Row(t, "Nghề nghiệp", txtCFamily_Employment = new TextBox { Name = "txtCFamily_Employment" });
            L.Row(t, "Địa chỉ", txtCFamily_Address = new TextBox { Name = "txtCFamily_Address" });
            L.Row(t, "Người phụ thuộc", L.Choice(new Panel(), rdnCFamily_IsDependentY = new RadioButton { Name = "rdnCFamily_IsDependentY", Text = "Có" }, rdnCFamily_IsDependentN = new RadioButton { Name = "rdnCFamily_IsDependentN", Text = "Không" }));
            L.Row(t, "", L.Choice(new Panel(), L.Button(btnCFamilyNew = new Button(), "btnCFamilyNew", "Thêm", null), L.Button(btnCFamilySave = new Button(), "btnCFamilySave", "Lưu", null)));
            // The family grid adds the dependent flag as a text column, next to the age and DOB
            // columns.
            L.Grid(L.Page(tabCandidate, tabPage7 = new TabPage(), "tabPage7", "Gia đình"), dgvCFamily = new dgvUser(), "dgvCFamily", t,
                L.Column(new DataGridViewTextBoxColumn(), "CFamily_RowNumber", "STT"), L.Column(new DataGridViewTextBoxColumn(), "CFamily_ID", null),
                L.Column(new DataGridViewTextBoxColumn(), "CFamily_Name", "Họ và tên"), L.Column(new DataGridViewTextBoxColumn(), "CFamily_Relationship", "Quan hệ"),
                L.Column(new DataGridViewTextBoxColumn(), "CFamily_DOB", "Ngày sinh"), L.Column(new DataGridViewTextBoxColumn(), "CFamily_Age", "Tuổi"),
                L.Column(new DataGridViewTextBoxColumn(), "CFamily_Employment", "Nghề nghiệp"), L.Column(new DataGridViewTextBoxColumn(), "CFamily_Address", "Địa chỉ"),
                L.Column(new DataGridViewTextBoxColumn(), "CFamily_IsDependent", "Phụ thuộc"), L.Command(new DataGridViewButtonColumn(), "CFamily_Command"));

            t = L.Table(null);
            L.Row(t, "Ngoại ngữ", txtCLanguage_Name = new TextBox { Name = "txtCLanguage_Name" });
            // DropDownList limits both rating combos to the items LoadLists binds.
            L.Row(t, "Tự đánh giá", mcbCLanguage_SelfRating = new MultiColumnComboBox { Name = "mcbCLanguage_SelfRating", DropDownStyle = ComboBoxStyle.DropDownList });
            L.Row(t, "Nhận xét khi phỏng vấn", mcbCLanguage_CommentsOfInterview = new MultiColumnComboBox { Name = "mcbCLanguage_CommentsOfInterview", DropDownStyle = ComboBoxStyle.DropDownList });
            L.Row(t, "", L.Choice(new Panel(), L.Button(btnCLanguageNew = new Button(), "btnCLanguageNew", "Thêm", null), L.Button(btnCLanguageSave = new Button(), "btnCLanguageSave", "Lưu", null)));
            // Two language column names are spelled Clanguage_ with a lower-case l, unlike the
            // others. Code that looks these columns up by name has to use that spelling.
            L.Grid(L.Page(tabCandidate, tabPage8 = new TabPage(), "tabPage8", "Ngoại ngữ"), dgvCLanguage = new dgvUser(), "dgvCLanguage", t,
                L.Column(new DataGridViewTextBoxColumn(), "CLanguage_RowNumber", "STT"), L.Column(new DataGridViewTextBoxColumn(), "CLanguage_ID", null),
                L.Column(new DataGridViewTextBoxColumn(), "CLanguage_Name", "Ngoại ngữ"), L.Column(new DataGridViewTextBoxColumn(), "Clanguage_SelfRating", "Tự đánh giá"),
                L.Column(new DataGridViewTextBoxColumn(), "Clanguage_CommentsOfInterview", "Nhận xét"), L.Command(new DataGridViewButtonColumn(), "CLanguage_Command"));

        }

        /// <summary>The candidate's certificates into the CC grid, with the dates as the grid shows them.</summary>
        public void FillCC(System.Data.DataTable rows)
        {
            // Clears the grid before adding, so calling it again replaces the rows instead of
            // appending. The source's RowNumber fills the row-number column, and the three dates
            // go through L.Day for display. Any source column missing from rows throws on lookup.
            dgvCC.Rows.Clear();
            foreach (System.Data.DataRow r in rows.Rows)
                dgvCC.Rows.Add(r["RowNumber"], r["CC_ID"], r["CC_AuthorityIssue"], r["CC_Name"], r["CC_Speciality"], r["CC_Grade"], L.Day(r["CC_FromDate"]),
                    L.Day(r["CC_ToDate"]), L.Day(r["CC_IssueDate"]));
        }

        /// <summary>The key of the message for the first personal detail missing (code, names, sex, birthday); null when all are given.</summary>
        public string CheckPersonal()
        {
            // Tests in a fixed order: code, last name, first name, sex, birthday. The first
            // failure becomes the control to focus. A birthday counts as missing when GetDate
            // yields DateTime.MinValue. The (Control) cast gives the nested conditional one common
            // type.
            Control missing = txtCode.Text.Trim().Length == 0 ? txtCode : txtLastName.Text.Trim().Length == 0 ? txtLastName : txtFirstName.Text.Trim().Length == 0 ? txtFirstName
                : !rdnMale.Checked && !rdnFemale.Checked ? rdnMale : UISetting.GetDate(mtxBirthday.Text) == DateTime.MinValue ? (Control)mtxBirthday : null;
            if (missing != null)
                missing.Focus();
            // Maps the control back to its message key; rdnMale stands for the whole sex choice.
            // For example, a filled code with a blank last name focuses txtLastName and returns
            // "hotrong".
            return missing == txtCode ? "masokhongduoctrong" : missing == txtLastName ? "hotrong" : missing == txtFirstName ? "tentrong" : missing == rdnMale ? "chuachongioitinh"
                : missing == mtxBirthday ? "ngaysinhkhonghople" : null;
        }

        /// <summary>A certificate is saved only for a saved candidate, and names its school.</summary>
        public bool CheckValidCC(int candidateID)
        {
            // candidateID 0 means the candidate has not been saved yet, and that is checked before
            // the school name. In both cases focus goes to the school box.
            string message = candidateID == 0 ? "chualuuthongtincanhan" : txtCC_AuthorityIssue.Text.Trim().Length == 0 ? "tenkhongduocdetrong" : null;
            if (message != null)
            {
                txtCC_AuthorityIssue.Focus();
                // The key is turned into text through UpdateUI.GetString before it is shown.
                MessageBox.Show(UpdateUI.GetString(message), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return message == null;
        }

        public void NewCC()
        {
            // Clears all seven certificate inputs so the next save starts a new entry.
            txtCC_AuthorityIssue.Text = txtCC_Name.Text = txtCC_Speciality.Text = txtCC_Grade.Text = "";
            mtxCC_FromDate.Text = mtxCC_ToDate.Text = mtxCC_IssueDate.Text = "";
            txtCC_AuthorityIssue.Focus();
        }

        /// <summary>The lists the personal and language tabs choose from.</summary>
        public void LoadLists()
        {
            // The marital status, ethnic and religion combos are filled by UISetting loaders, and
            // their fields are passed by ref.
            UISetting.LoadMeritalStatus(ref cboMaritalStatus);
            UISetting.LoadEthnic(ref cboEthlic);
            UISetting.LoadReligion(ref cboReligion);
            // The using block disposes the Standard client as soon as the list has been read.
            using (StandardClient wcf = Service.Standard())
            {
                // DisplayMember and ValueMember are set before DataSource, so the bound table
                // shows Standard_Name, and SelectedValue reads and sets Standard_ID.
                cboStandard.DisplayMember = "Standard_Name";
                cboStandard.ValueMember = "Standard_ID";
                cboStandard.DataSource = wcf.Standard_GetAll().Tables[0];
            }
            UISetting.LoadAbility(ref mcbCLanguage_SelfRating);
            UISetting.LoadAbility(ref mcbCLanguage_CommentsOfInterview);
        }

        /// <summary>
        /// Copies the personal and other details from the controls into the given CandidateInfo.
        /// Only code and names are trimmed.
        /// </summary>
        public void In(CandidateInfo _CandidateInfo)
        {
            _CandidateInfo.No = txtCode.Text.Trim();
            _CandidateInfo.LastName = txtLastName.Text.Trim();
            _CandidateInfo.FirstName = txtFirstName.Text.Trim();
            _CandidateInfo.Alias = txtAlias.Text;
            // Sex true means male. With neither button checked it reads false, which CheckPersonal
            // is there to catch.
            _CandidateInfo.Sex = rdnMale.Checked;
            _CandidateInfo.Birthday = UISetting.GetDate(mtxBirthday.Text);
            _CandidateInfo.BirthPlace = txtBirthPlace.Text;
            _CandidateInfo.Address = txtAddress.Text;
            _CandidateInfo.Phone = txtPhone.Text;
            // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with no selection
            // stores ID 0.
            _CandidateInfo.MaritalStatusID = Convert.ToInt32(cboMaritalStatus.SelectedValue);
            _CandidateInfo.EthnicID = Convert.ToInt32(cboEthlic.SelectedValue);
            _CandidateInfo.ReligionID = Convert.ToInt32(cboReligion.SelectedValue);
            _CandidateInfo.StandardID = Convert.ToInt32(cboStandard.SelectedValue);
            _CandidateInfo.IDCardNo = txtIDCardNo.Text;
            _CandidateInfo.IDCardIssueDate = UISetting.GetDate(mtxIDCardIssueDate.Text);
            _CandidateInfo.IDCardIssueAuthority = txtIDCardIssueAuthority.Text;
            _CandidateInfo.Date = UISetting.GetDate(mtxDate.Text);
            // Each yes/no pair is read from its yes button only, so leaving both unchecked saves
            // false.
            _CandidateInfo.Resident = rdnResidentYes.Checked;
            // Text takes a typed transport as well as a listed one.
            _CandidateInfo.Transport = cboTransport.Text;
            _CandidateInfo.Description = txtDescription.Text;
            _CandidateInfo.WhenAvailable = UISetting.GetDate(mtxWhenAvailable.Text);
            // Salary and course time are parsed by UISetting.GetDecimalNo and GetIntNo, not by the
            // controls.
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

        /// <summary>
        /// Copies a CandidateInfo back into the controls, the reverse of In.
        /// </summary>
        public void Out(CandidateInfo _CandidateInfo)
        {
            txtCode.Text = _CandidateInfo.No;
            txtLastName.Text = _CandidateInfo.LastName;
            txtFirstName.Text = _CandidateInfo.FirstName;
            txtAlias.Text = _CandidateInfo.Alias;
            // Both buttons of each yes/no pair are left unchecked when ID is 0, so a new candidate
            // starts with no answer instead of a false "no". For example, ID 0 with Sex false
            // clears both rdnMale and rdnFemale.
            rdnMale.Checked = _CandidateInfo.ID > 0 && _CandidateInfo.Sex;
            rdnFemale.Checked = _CandidateInfo.ID > 0 && !_CandidateInfo.Sex;
            // L.Day formats each stored date for the masked boxes.
            mtxBirthday.Text = L.Day(_CandidateInfo.Birthday);
            txtBirthPlace.Text = _CandidateInfo.BirthPlace;
            txtAddress.Text = _CandidateInfo.Address;
            txtPhone.Text = _CandidateInfo.Phone;
            // SelectedValue finds an item only after LoadLists has bound the combo.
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
            // The "0" format drops the fraction, so 1500000.75 shows as "1500001". Reading it back
            // through In then stores the rounded amount.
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
            // A CourseTime of 0 shows as "0", not as an empty box.
            txtCourseTime.Text = _CandidateInfo.CourseTime.ToString();
        }
    }
}
