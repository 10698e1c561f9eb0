using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// The fields, constructor, layout and load of the employee record (Hồ sơ nhân viên): general information on the first
    /// tab, one tab per detail grid with its Thêm/Sửa/Xóa buttons; First/Back/Next/Last step through the employees of
    /// _BranchID/_departmentID/_Type (Nhanvien()).
    /// </summary>
    public partial class frmEmployeeInfo
    {
        private IContainer components = null;
        private EmployeeInfo _employeeInfo = new EmployeeInfo();
        private int _employeeID, _BranchID, _departmentID, _Type, _index, PremiumID;
        private int[] EmployeeID;
        private DataTable dt;
        private string _SIBookNo;
        private byte[] _Image;
        private bool isChange;
        private DialogResult _dlgResult = DialogResult.Cancel;
        private RoleRightInfo _listRole;
        private EmployeeClient _wcfEployee = Service.Employee();
        private HospitalClient _wcfHospital = Service.Hospital();
        private DetailClient _wcfDetail = Service.Detail();
        public string FullName, Address, Telephone;

        private TabControl tab_info;
        private TabPage tbpPositionDetail;
        private TableLayoutPanel tlpInfo;
        private Label lblFullName;
        private PictureBox picEmployee;
        private TextBox txtEmployee_Code, txtEmployee_LastName, txtEmployee_FisrtName, txtEmployee_Alias, txtEmployee_Birthday, txtEmployee_PlaceOfBirth,
            txtEmployee_NativeCountry, txtEmployee_Address, txtEmployee_Phone, txtEmployee_IDCardNo, txtEmployee_IDcardDate, txtEmployee_IDCardPlace,
            txtEmployee_BookNo, txtEmployee_BookDate, txtEmployee_BookPlace, txtMedicalNo, txtMedicalPlace, txtEmployee_HospitalRegionCode, txtHospitalName,
            txtEmployee_BankName, txtEmployee_BankNo, txtEmployee_StartDate, txtEmployee_EndDate, txtSpecialist, txtCulture, txtPartyDate, txtArmyFromDate,
            txtArmyToDate, txtArmyPosition, txtUnemployInsDate, txtUserName;
        private MaskedTextBox mtxMedicalDate;
        private ComboBox cboStandard, cboNational, cboEmployee_Ethnic, cboEmployee_MaritalStatus, cboEmployee_Religion, cboTypeOfLeaveWork;
        private RadioButton radMale, radFemale, rdnYes, rdnNo, radNormal, radSeasonal;
        private CheckBox chkResign, chkUnemployIns, cboUnOverFactor, cboUnJobFactor;
        private dgvUser dgvPosition, dgvLabourContract, dgvFamily, dgvCertificate, dgvBackGround, dgvRewardDiscipline, dgvComment, dgvPremium, dgvVisa,
            dgvSafetyDevice, dgvDaoTao, dgvLeaveRecord;

        /// <summary>EmployeeID 0: a new employee; BranchID, DepartmentID, Type: the list First/Back/Next/Last step through.</summary>
        public frmEmployeeInfo(int EmployeeID, int BranchID, int DepartmentID, int Type, RoleRightInfo listRole)
        {
            _employeeID = EmployeeID;
            _BranchID = BranchID;
            _departmentID = DepartmentID;
            _Type = Type;
            _listRole = listRole ?? new RoleRightInfo();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new Container();
            Text = "Hồ sơ nhân viên";
            Name = "frmEmployeeInfo";
            ClientSize = new Size(980, 660);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            ToolStrip tsCommand = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            tsCommand.Items.Add(Command("btnNew", "Thêm mới", btnNew_Click));
            tsCommand.Items.Add(Command("btnSave", "Lưu (F3)", btnSave_Click));
            tsCommand.Items.Add(Command("btnPrint", "In thẻ", btnPrint_Click));
            tsCommand.Items.Add(new ToolStripSeparator());
            tsCommand.Items.Add(Command("btnFirst", "|<", btnFirst_Click));
            tsCommand.Items.Add(Command("btnBack", "<", btnBack_Click));
            tsCommand.Items.Add(Command("btnNext", ">", btnNext_Click));
            tsCommand.Items.Add(Command("btnLast", ">|", btnLast_Click));
            tsCommand.Items.Add(new ToolStripSeparator());
            tsCommand.Items.Add(Command("btnCancel", "Đóng", btnCancel_Click));
            lblFullName = new Label { Name = "lblFullName", Dock = DockStyle.Top, Height = 26, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };

            tlpInfo = new TableLayoutPanel { Name = "tlpInfo", Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true, Padding = new Padding(6) };
            tlpInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            tlpInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tlpInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            tlpInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            Input("Mã nhân viên", txtEmployee_Code = Box("txtEmployee_Code"));
            Input("Tên đăng nhập", txtUserName = Box("txtUserName"));
            Input("Họ và tên đệm", txtEmployee_LastName = Box("txtEmployee_LastName"));
            Input("Tên", txtEmployee_FisrtName = Box("txtEmployee_FisrtName"));
            Input("Bí danh", txtEmployee_Alias = Box("txtEmployee_Alias"));
            Input("Giới tính", Choice(radMale = Radio("radMale", "Nam"), radFemale = Radio("radFemale", "Nữ")));
            Input("Ngày sinh (dd/MM/yyyy)", txtEmployee_Birthday = Box("txtEmployee_Birthday"));
            Input("Nơi sinh", txtEmployee_PlaceOfBirth = Box("txtEmployee_PlaceOfBirth"));
            Input("Hộ khẩu thường trú", txtEmployee_NativeCountry = Box("txtEmployee_NativeCountry"));
            Input("Địa chỉ", txtEmployee_Address = Box("txtEmployee_Address"));
            Input("Điện thoại", txtEmployee_Phone = Box("txtEmployee_Phone"));
            Input("Quốc tịch", cboNational = Combo("cboNational"));
            Input("Dân tộc", cboEmployee_Ethnic = Combo("cboEmployee_Ethnic"));
            Input("Tôn giáo", cboEmployee_Religion = Combo("cboEmployee_Religion"));
            Input("Tình trạng hôn nhân", cboEmployee_MaritalStatus = Combo("cboEmployee_MaritalStatus"));
            Input("Trình độ", cboStandard = Combo("cboStandard"));
            Input("Văn hóa", txtCulture = Box("txtCulture"));
            Input("Chuyên môn", txtSpecialist = Box("txtSpecialist"));
            Input("Số CMND", txtEmployee_IDCardNo = Box("txtEmployee_IDCardNo"));
            Input("Ngày cấp CMND", txtEmployee_IDcardDate = Box("txtEmployee_IDcardDate"));
            Input("Nơi cấp CMND", txtEmployee_IDCardPlace = Box("txtEmployee_IDCardPlace"));
            Input("Số sổ BHXH", txtEmployee_BookNo = Box("txtEmployee_BookNo"));
            Input("Ngày cấp sổ", txtEmployee_BookDate = Box("txtEmployee_BookDate"));
            Input("Nơi cấp sổ", txtEmployee_BookPlace = Box("txtEmployee_BookPlace"));
            Input("Số thẻ BHYT", txtMedicalNo = Box("txtMedicalNo"));
            Input("Ngày cấp thẻ", mtxMedicalDate = new MaskedTextBox { Name = "mtxMedicalDate", Mask = "00/00/0000", Width = 100 });
            Input("Mã nơi KCB", txtMedicalPlace = Box("txtMedicalPlace"));
            Input("Mã tỉnh KCB", txtEmployee_HospitalRegionCode = Box("txtEmployee_HospitalRegionCode"));
            Input("Nơi KCB", txtHospitalName = Box("txtHospitalName"));
            txtHospitalName.ReadOnly = true;
            Input("Ngân hàng", txtEmployee_BankName = Box("txtEmployee_BankName"));
            Input("Số tài khoản", txtEmployee_BankNo = Box("txtEmployee_BankNo"));
            Input("Ngày vào làm", txtEmployee_StartDate = Box("txtEmployee_StartDate"));
            Input("Giờ làm", Choice(rdnYes = Radio("rdnYes", "Toàn thời gian"), rdnNo = Radio("rdnNo", "Bán thời gian")));
            Input("Loại lao động", Choice(radNormal = Radio("radNormal", "Thường xuyên"), radSeasonal = Radio("radSeasonal", "Thời vụ")));
            Input("Đã nghỉ việc", chkResign = Check("chkResign", ""));
            Input("Ngày nghỉ việc", txtEmployee_EndDate = Box("txtEmployee_EndDate"));
            Input("Hình thức nghỉ việc", cboTypeOfLeaveWork = Combo("cboTypeOfLeaveWork"));
            Input("Tham gia BHTN", chkUnemployIns = Check("chkUnemployIns", ""));
            Input("Ngày tham gia BHTN", txtUnemployInsDate = Box("txtUnemployInsDate"));
            Input("Ngày vào Đảng", txtPartyDate = Box("txtPartyDate"));
            Input("Nhập ngũ từ ngày", txtArmyFromDate = Box("txtArmyFromDate"));
            Input("Xuất ngũ ngày", txtArmyToDate = Box("txtArmyToDate"));
            Input("Quân hàm, chức vụ", txtArmyPosition = Box("txtArmyPosition"));
            Input("Không đóng", Choice(cboUnOverFactor = Check("cboUnOverFactor", "PC thâm niên vượt khung"), cboUnJobFactor = Check("cboUnJobFactor", "PC thâm niên nghề")));
            picEmployee = new PictureBox { Name = "picEmployee", Size = new Size(120, 150), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
            FlowLayoutPanel pnlImage = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            pnlImage.Controls.Add(picEmployee);
            pnlImage.Controls.Add(Button("btnInsertImage", "Chọn ảnh", btnInsertImage_Click));
            pnlImage.Controls.Add(Button("btnDelImage", "Xóa ảnh", btnDelImage_Click));
            Input("Ảnh", pnlImage);
            txtEmployee_LastName.TextChanged += txtEmployee_LastName_TextChanged;
            txtEmployee_FisrtName.TextChanged += txtEmployee_FisrtName_TextChanged;
            txtMedicalPlace.Leave += txtMedicalPlace_Leave;
            txtEmployee_HospitalRegionCode.Leave += txtEmployee_MedicalRegionCode_Leave;
            txtEmployee_IDCardNo.KeyPress += txtEmployee_CardNo_KeyPress;
            txtEmployee_IDCardNo.Validated += txtEmployee_IDCardNo_Validated;

            TabPage tbpInfo = new TabPage("Thông tin chung") { Name = "tbpInfo" };
            tbpInfo.Controls.Add(tlpInfo);
            tab_info = new TabControl { Name = "tab_info", Dock = DockStyle.Fill };
            tab_info.TabPages.Add(tbpInfo);
            tab_info.TabPages.Add(tbpPositionDetail = Grid("tbpPositionDetail", "Quá trình công tác", dgvPosition = new dgvUser(), dgvPosition_CellDoubleClick, Button("btnNewPositionDetail", "Thêm", btnNewPositionDetail_Click), Button("btnEditPositionDetail", "Sửa", btnEditPositionDetail_Click), Button("btnDelPositionDetail", "Xóa", btnDelPositionDetail_Click)));
            tab_info.TabPages.Add(Grid("tbpLabourContract", "Hợp đồng lao động", dgvLabourContract = new dgvUser(), dgvLabourContract_CellDoubleClick, Button("btnLabourContractAdd", "Thêm", btnLabourContractAdd_Click), Button("btnLabourContractEdit", "Sửa", btnLabourContractEdit_Click), Button("btnLabourContractDelete", "Xóa", btnLabourContractDelete_Click)));
            tab_info.TabPages.Add(Grid("tbpFamily", "Gia đình", dgvFamily = new dgvUser(), dgvFamily_CellDoubleClick, Button("btnNewFamily", "Thêm", btnNewFamily_Click), Button("btnEditFamily", "Sửa", btnEditFamily_Click), Button("btnDelFamily", "Xóa", btnDelFamily_Click)));
            tab_info.TabPages.Add(Grid("tbpCertificate", "Bằng cấp", dgvCertificate = new dgvUser(), dgvCertificate_CellDoubleClick, Button("btnNewCertificate", "Thêm", btnNewCertificate_Click), Button("btnEditCertificate", "Sửa", btnEditCertificate_Click), Button("btnDelCertificate", "Xóa", btnDelCertificate_Click)));
            tab_info.TabPages.Add(Grid("tbpEducation", "Đào tạo", dgvDaoTao = new dgvUser(), dgvDaoTao_CellDoubleClick, Button("btnEducation_New", "Thêm", btnEducation_New_Click), Button("btnEducation_Edit", "Sửa", btnEducation_Edit_Click), Button("btnEducation_Delete", "Xóa", btnEducation_Delete_Click)));
            tab_info.TabPages.Add(Grid("tbpBackGround", "Quá trình làm việc", dgvBackGround = new dgvUser(), dgvBackGround_CellDoubleClick, Button("btnNewWBackground", "Thêm", btnNewWBackground_Click), Button("btnEditWBackground", "Sửa", btnEditWBackground_Click), Button("btnDelWBackground", "Xóa", btnDelWBackground_Click)));
            tab_info.TabPages.Add(Grid("tbpRewardDiscipline", "Khen thưởng, kỷ luật", dgvRewardDiscipline = new dgvUser(), dgvRewardDiscipline_CellDoubleClick, Button("btnNewReward", "Thêm", btnNewReward_Click), Button("btnEditReward", "Sửa", btnEditReward_Click), Button("btnDelReward", "Xóa", btnDelReward_Click)));
            tab_info.TabPages.Add(Grid("tbpComment", "Nhận xét, đánh giá", dgvComment = new dgvUser(), dgvComment_CellDoubleClick, Button("btnNewComment", "Thêm", btnNewComment_Click), Button("btnEditComment", "Sửa", btnEditComment_Click), Button("btnDelComment", "Xóa", btnDelComment_Click)));
            tab_info.TabPages.Add(Grid("tbpPremium", "Quá trình đóng BHXH", dgvPremium = new dgvUser(), dgvPremium_CellDoubleClick, Button("btnPremiumAdd", "Thêm", btnPremiumAdd_Click), Button("btnPremiumEdit", "Sửa", btnPremiumEdit_Click), Button("btnPremiumDelete", "Xóa", btnPremiumDelete_Click)));
            tab_info.TabPages.Add(Grid("tbpVisa", "Visa", dgvVisa = new dgvUser(), dgvVisa_CellDoubleClick, Button("btnNewVisa", "Thêm", btnNewVisa_Click), Button("btnEditVisa", "Sửa", btnEditVisa_Click), Button("btnDelVisa", "Xóa", btnDelVisa_Click)));
            tab_info.TabPages.Add(Grid("tbpSafetyDevice", "Thiết bị BHLĐ", dgvSafetyDevice = new dgvUser(), dgvSafetyDevice_CellDoubleClick, Button("btnNewSafetyDevice", "Thêm", btnNewSafetyDevice_Click), Button("btnEditSafetyDevice", "Sửa", btnEditSafetyDevice_Click), Button("btnDelSafetyDevice", "Xóa", btnDelSafetyDevice_Click)));
            tab_info.TabPages.Add(Grid("tbpLeaveRecord", "Ngày phép", dgvLeaveRecord = new dgvUser(), dgvLeaveRecord_CellDoubleClick, Button("btnLeaveRecord_New", "Thêm", btnLeaveRecord_New_Click), Button("btnLeaveRecord_Edit", "Sửa", btnLeaveRecord_Edit_Click), Button("btnLeaveRecord_Del", "Xóa", btnLeaveRecord_Del_Click)));

            Controls.Add(tab_info);
            Controls.Add(lblFullName);
            Controls.Add(tsCommand);
            Load += frmEmployeeInfo_Load;
            FormClosing += frmEmployeeInfo_FormClosing;
            KeyUp += frmEmployeeInfo_KeyUp;
        }

        private static ToolStripButton Command(string name, string text, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text) { Name = name };
            b.Click += click;
            return b;
        }

        private static Button Button(string name, string text, EventHandler click)
        {
            Button b = new Button { Name = name, Text = text, Width = 80 };
            b.Click += click;
            return b;
        }

        private TextBox Box(string name)
        {
            TextBox t = new TextBox { Name = name, Width = 220 };
            t.TextChanged += DataChanged;
            return t;
        }

        private ComboBox Combo(string name)
        {
            ComboBox c = new ComboBox { Name = name, Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            c.SelectedIndexChanged += DataChanged;
            return c;
        }

        private RadioButton Radio(string name, string text)
        {
            RadioButton r = new RadioButton { Name = name, Text = text, AutoSize = true };
            r.CheckedChanged += DataChanged;
            return r;
        }

        private CheckBox Check(string name, string text)
        {
            CheckBox c = new CheckBox { Name = name, Text = text, AutoSize = true };
            c.CheckedChanged += DataChanged;
            return c;
        }

        private static FlowLayoutPanel Choice(params Control[] items)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            p.Controls.AddRange(items);
            return p;
        }

        private void Input(string label, Control input)
        {
            tlpInfo.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            tlpInfo.Controls.Add(input);
        }

        private static TabPage Grid(string name, string text, dgvUser grid, DataGridViewCellEventHandler doubleClick, params Button[] buttons)
        {
            grid.Name = name.Replace("tbp", "dgv");
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CellDoubleClick += doubleClick;
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            pnl.Controls.AddRange(buttons);
            TabPage page = new TabPage(text) { Name = name };
            page.Controls.Add(grid);
            page.Controls.Add(pnl);
            return page;
        }

        private void frmEmployeeInfo_Load(object sender, EventArgs e)
        {
            AddColumnPositionDetail();
            AddColumnLabourContract();
            AddColumnFamily();
            AddColumnCertificate();
            AddColumnEducation();
            AddColumnWbackground();
            AddColumnAward();
            AddColumnComment();
            AddColumnPremium();
            AddColumnVisa();
            AddColumnSafetyDevice();
            AddColumnLeaveRecord();
            LoadNational();
            LoadEthnic();
            LoadReligion();
            LoadMaritalStatus();
            using (StandardClient wcf = Service.Standard())
            {
                cboStandard.DisplayMember = "Standard_Name";
                cboStandard.ValueMember = "Standard_ID";
                cboStandard.DataSource = wcf.Standard_GetAll().Tables[0];
            }
            using (TypeOfLeaveWorkClient wcf = Service.TypeOfLeaveWork())
            {
                cboTypeOfLeaveWork.DisplayMember = "TypeOfLeaveWork_Name";
                cboTypeOfLeaveWork.ValueMember = "TypeOfLeaveWork_ID";
                cboTypeOfLeaveWork.DataSource = wcf.TypeOfLeaveWork_GetAll().Tables[0];
            }
            if (_employeeID > 0)
            {
                _employeeInfo = _wcfEployee.Employee_GetInfo(_employeeID);
                Info2Form();
                EmployeeID = Nhanvien();
            }
            else
            {
                rdnYes.Checked = radNormal.Checked = true;
                txtEmployee_StartDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            }
            isChange = false;
        }

        /// <summary>Shows _employeeInfo (the reverse of Form2Info) and the detail grids of the employee.</summary>
        private void Info2Form()
        {
            EmployeeInfo o = _employeeInfo;
            _employeeID = o.ID;
            _SIBookNo = o.SIBookNo;
            txtEmployee_Code.Text = o.Code;
            txtEmployee_LastName.Text = o.LastName;
            txtEmployee_FisrtName.Text = o.FirstName;
            txtEmployee_Alias.Text = o.Alias;
            radMale.Checked = o.Sex;
            radFemale.Checked = !o.Sex;
            txtEmployee_Birthday.Text = Date(o.DateOfBirth);
            txtEmployee_PlaceOfBirth.Text = o.PlaceOfBirth;
            txtEmployee_NativeCountry.Text = o.NativeCountry;
            txtEmployee_Address.Text = o.Address;
            txtEmployee_Phone.Text = o.Phone;
            cboNational.SelectedValue = o.Nationality;
            cboEmployee_Ethnic.SelectedValue = o.EthlicID;
            cboEmployee_Religion.SelectedValue = o.ReligionID;
            cboEmployee_MaritalStatus.SelectedValue = o.MaterialStatusID;
            cboStandard.SelectedValue = o.Education;
            txtCulture.Text = o.Culture;
            txtSpecialist.Text = o.Specialist;
            txtEmployee_IDCardNo.Text = o.IDCardNo;
            txtEmployee_IDcardDate.Text = Date(o.IDCardIssueDate);
            txtEmployee_IDCardPlace.Text = o.IDCardIssueAuthority;
            txtEmployee_BookNo.Text = o.SIBookNo;
            txtEmployee_BookNo.Tag = o.SIBookNo;
            txtEmployee_BookDate.Text = Date(o.SIBookIssueDate);
            txtEmployee_BookPlace.Text = o.SIBookIssueAuthority;
            txtMedicalNo.Text = o.MedicalNo;
            mtxMedicalDate.Text = Date(o.MedicalDate);
            txtMedicalPlace.Text = o.MedicalPlace;
            txtEmployee_HospitalRegionCode.Text = o.MedicalRegionCode;
            HospitalInfo h = _wcfHospital.Hospital_GetInfoByCode(o.MedicalPlace ?? "", o.MedicalRegionCode ?? "");
            txtHospitalName.Text = h != null ? h.Name : "";
            txtEmployee_BankName.Text = o.BankName;
            txtEmployee_BankNo.Text = o.BankAccountNo;
            txtEmployee_StartDate.Text = Date(o.StartDate);
            txtEmployee_EndDate.Text = Date(o.EndDate);
            rdnYes.Checked = o.IsOfficer;
            rdnNo.Checked = !o.IsOfficer;
            radNormal.Checked = o.Type;
            radSeasonal.Checked = !o.Type;
            chkResign.Checked = o.IsQuit;
            cboTypeOfLeaveWork.SelectedValue = o.LeaveWorkID;
            chkUnemployIns.Checked = o.UnemployIns;
            txtUnemployInsDate.Text = Date(o.UnemployInsDate);
            txtPartyDate.Text = Date(o.PartyDate);
            txtArmyFromDate.Text = Date(o.ArmyFromDate);
            txtArmyToDate.Text = Date(o.ArmyToDate);
            txtArmyPosition.Text = o.ArmyPosition;
            cboUnOverFactor.Checked = o.UnOverFactor;
            cboUnJobFactor.Checked = o.UnJobFactor;
            byte[] image = _wcfEployee.Employee_GetImage(_employeeID);
            picEmployee.ImageLocation = null;
            picEmployee.Image = image != null && image.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(image)) : null;
            _Image = image != null && image.Length > 0 ? image : null;
            LoadPositionDetail(_employeeID);
            LoadLabourContract(_employeeID);
            LoadFamily(_employeeID);
            LoadCertificate(_employeeID);
            LoadEducation(_employeeID);
            LoadWbackground(_employeeID);
            LoadAward(_employeeID);
            LoadComment(_employeeID);
            LoadPremium();
            LoadVisa(_employeeID);
            LoadSafetyDevice(_employeeID);
            LoadLeaveRecord(_employeeID);
            isChange = false;
        }

        private static string Date(DateTime d)
        {
            return d <= new DateTime(1753, 1, 1) ? "" : d.ToString("dd/MM/yyyy");
        }
    }
}
