using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace HRM
{
    public partial class frmMain : Form
    {
        #region Private methods

        /// <summary>
        /// Builds menus, status bar and dock panel; Tag strings likely key menu text or access.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDonViQuanLy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangePass = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImportData = new System.Windows.Forms.ToolStripMenuItem();
            this.tstrSMSThongBao = new System.Windows.Forms.ToolStripMenuItem();
            this.tstrSMSTien = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSystemParameter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBranch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDepartment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHesoMucLuong = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContractType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLeave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTypeOfLeaveWork = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEthnic = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReligion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaritalStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStandard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNational = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRigion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHospital = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBasicSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTax = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFeastday = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEvaluation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInterestRate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.épSốThẻBHYTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNhanSu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDept = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLeaveWork = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEducation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSafetyDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBirthDay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNoContract = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNearExpireContract = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExpireContract = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeNotComplete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinishTenure = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeNotActive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEvaluationEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScienceManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuIncreaseSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.dSNghiThaiSanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsurance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsuranceFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsuranceSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsPeriods = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMauEpChucDanh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAmountFund = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUNC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFundSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLaterInsurance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOffered = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeNghiCapSoBH = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditbook = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMergebook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.đềNghịChôtSổToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuDeNghiTraThe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCandidateReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBHXH = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeReport = new System.Windows.Forms.ToolStripMenuItem();
            this.đềNghịHưởngTrợCấpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNopHSOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnNộpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hồSơTăngMớiD02TSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tăngMớiD02TSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giảmD02TSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hồSơTK01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.camKếtTrảThẻToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giaHạnThẻToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.côngVănĐềNghịToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSKhôngTinThẻToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mẫuD07bToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d01bCôngVănĐềNghịToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSInThẻToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.đăngKýTàiKhoảnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nộpHồSơOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.cậpNhậtMẫuBiểuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp2 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutHRMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserGuide = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVersionUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExcuteSQL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTeamviewer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaskWork = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadCheckTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeShift = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaskWorkTable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewAttend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPayRoll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdvancePayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceCharge = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecruitmentManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCandidateList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecruitment = new System.Windows.Forms.ToolStripMenuItem();
            this.cboLanguage = new System.Windows.Forms.ToolStripComboBox();
            this.videoHướngDẫnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.côngVănToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tlbFullName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tltBranch = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbTotalEmp = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbServerAdd = new System.Windows.Forms.ToolStripStatusLabel();
            this.tblTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dockPanelHRM = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.mnuMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSystem,
            this.mnuList,
            this.mnuProfile,
            this.mnuInsurance,
            this.mnuReport,
            this.mnuNopHSOnline,
            this.mnuHelp2,
            this.mnuMaskWork,
            this.mnuPayRoll,
            this.mnuRecruitmentManagement,
            this.cboLanguage,
            this.videoHướngDẫnToolStripMenuItem,
            this.côngVănToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1205, 41);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "MenuStrip";
            // 
            // mnuSystem
            // 
            this.mnuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLogin,
            this.mnuConfig,
            this.toolStripSeparator1,
            this.mnuUsers,
            this.mnuDonViQuanLy,
            this.mnuRoles,
            this.mnuChangePass,
            this.toolStripMenuItem2,
            this.mnuImportData,
            this.tstrSMSThongBao,
            this.tstrSMSTien,
            this.toolStripSeparator6,
            this.mnuExit});
            this.mnuSystem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mnuSystem.Name = "mnuSystem";
            this.mnuSystem.Padding = new System.Windows.Forms.Padding(10);
            this.mnuSystem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.mnuSystem.Size = new System.Drawing.Size(75, 37);
            this.mnuSystem.Tag = "hethong";
            this.mnuSystem.Text = "Hệ thống";
            // 
            // mnuLogin
            // 
            this.mnuLogin.Image = global::HRM.Properties.Resources.Login_Icon;
            this.mnuLogin.Name = "mnuLogin";
            this.mnuLogin.Size = new System.Drawing.Size(181, 22);
            this.mnuLogin.Tag = "dangnhap";
            this.mnuLogin.Text = "Đăng nhập";
            this.mnuLogin.Click += new System.EventHandler(this.mnuLogin_Click);
            // 
            // mnuConfig
            // 
            this.mnuConfig.Image = global::HRM.Properties.Resources.config;
            this.mnuConfig.Name = "mnuConfig";
            this.mnuConfig.Size = new System.Drawing.Size(181, 22);
            this.mnuConfig.Tag = "cauhinhketnoi";
            this.mnuConfig.Text = "Cấu hình kết nối";
            this.mnuConfig.Click += new System.EventHandler(this.mnuConfig_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuUsers
            // 
            this.mnuUsers.Image = global::HRM.Properties.Resources.ss_users;
            this.mnuUsers.Name = "mnuUsers";
            this.mnuUsers.Size = new System.Drawing.Size(181, 22);
            this.mnuUsers.Tag = "quanlynguoidung";
            this.mnuUsers.Text = "Quản lý người dùng";
            this.mnuUsers.Click += new System.EventHandler(this.mnuUsers_Click);
            // 
            // mnuDonViQuanLy
            // 
            this.mnuDonViQuanLy.Image = global::HRM.Properties.Resources.ss_company;
            this.mnuDonViQuanLy.Name = "mnuDonViQuanLy";
            this.mnuDonViQuanLy.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuDonViQuanLy.Size = new System.Drawing.Size(181, 22);
            this.mnuDonViQuanLy.Text = "Đơn vị quản lý";
            this.mnuDonViQuanLy.Click += new System.EventHandler(this.mnuDonViQuanLy_Click);
            // 
            // mnuRoles
            // 
            this.mnuRoles.Name = "mnuRoles";
            this.mnuRoles.Size = new System.Drawing.Size(181, 22);
            this.mnuRoles.Tag = "quanlyquyen";
            this.mnuRoles.Text = "Quyền truy cập";
            this.mnuRoles.Click += new System.EventHandler(this.mnuRoles_Click);
            // 
            // mnuChangePass
            // 
            this.mnuChangePass.Image = global::HRM.Properties.Resources.mnuChangePass;
            this.mnuChangePass.Name = "mnuChangePass";
            this.mnuChangePass.Size = new System.Drawing.Size(181, 22);
            this.mnuChangePass.Tag = "doimatkhau";
            this.mnuChangePass.Text = "Đổi mật khẩu";
            this.mnuChangePass.Click += new System.EventHandler(this.mnuChangePass_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuImportData
            // 
            this.mnuImportData.Name = "mnuImportData";
            this.mnuImportData.Size = new System.Drawing.Size(181, 22);
            this.mnuImportData.Text = "Import dữ liệu CQBH";
            this.mnuImportData.Click += new System.EventHandler(this.mnuImportData_Click);
            // 
            // tstrSMSThongBao
            // 
            this.tstrSMSThongBao.Name = "tstrSMSThongBao";
            this.tstrSMSThongBao.Size = new System.Drawing.Size(181, 22);
            this.tstrSMSThongBao.Text = "Import SMS thông báo";
            this.tstrSMSThongBao.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // tstrSMSTien
            // 
            this.tstrSMSTien.Name = "tstrSMSTien";
            this.tstrSMSTien.Size = new System.Drawing.Size(181, 22);
            this.tstrSMSTien.Text = "Import SMS tiền";
            this.tstrSMSTien.Click += new System.EventHandler(this.tstrSMSTien_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Image = global::HRM.Properties.Resources.quit;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.mnuExit.Size = new System.Drawing.Size(181, 22);
            this.mnuExit.Tag = "thoat";
            this.mnuExit.Text = "Thoát";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuList
            // 
            this.mnuList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSystemParameter,
            this.toolStripMenuItem3,
            this.mnuBranch,
            this.mnuDepartment,
            this.mnuPosition,
            this.mnuLevel,
            this.mnuGrade,
            this.mnuHesoMucLuong,
            this.mnuContractType,
            this.mnuLeave,
            this.mnuTypeOfLeaveWork,
            this.toolStripMenuItem1,
            this.mnuLanguage,
            this.mnuEthnic,
            this.mnuReligion,
            this.mnuMaritalStatus,
            this.mnuStandard,
            this.mnuNational,
            this.mnuRigion,
            this.mnuHospital,
            this.mnuInsType,
            this.mnuRate,
            this.mnuBasicSalary,
            this.mnuTax,
            this.mnuFeastday,
            this.mnuEvaluation,
            this.mnuInterestRate});
            this.mnuList.Name = "mnuList";
            this.mnuList.Padding = new System.Windows.Forms.Padding(10);
            this.mnuList.Size = new System.Drawing.Size(78, 37);
            this.mnuList.Tag = "danhmuc";
            this.mnuList.Text = "Danh mục";
            // 
            // mnuSystemParameter
            // 
            this.mnuSystemParameter.Name = "mnuSystemParameter";
            this.mnuSystemParameter.Size = new System.Drawing.Size(174, 22);
            this.mnuSystemParameter.Tag = "thamsohethong";
            this.mnuSystemParameter.Text = "Tham số hệ thống";
            this.mnuSystemParameter.Click += new System.EventHandler(this.mnuSystemParameter_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(171, 6);
            // 
            // mnuBranch
            // 
            this.mnuBranch.Name = "mnuBranch";
            this.mnuBranch.Size = new System.Drawing.Size(174, 22);
            this.mnuBranch.Tag = "donvi";
            this.mnuBranch.Text = "Đơn vị";
            this.mnuBranch.Click += new System.EventHandler(this.mnuBranch_Click);
            // 
            // mnuDepartment
            // 
            this.mnuDepartment.Name = "mnuDepartment";
            this.mnuDepartment.Size = new System.Drawing.Size(174, 22);
            this.mnuDepartment.Tag = "phongban";
            this.mnuDepartment.Text = "Phòng ban";
            this.mnuDepartment.Click += new System.EventHandler(this.mnuDepartment_Click);
            // 
            // mnuPosition
            // 
            this.mnuPosition.Name = "mnuPosition";
            this.mnuPosition.Size = new System.Drawing.Size(174, 22);
            this.mnuPosition.Tag = "chucvu";
            this.mnuPosition.Text = "Chức vụ";
            this.mnuPosition.Click += new System.EventHandler(this.mnuPosition_Click);
            // 
            // mnuLevel
            // 
            this.mnuLevel.Name = "mnuLevel";
            this.mnuLevel.Size = new System.Drawing.Size(174, 22);
            this.mnuLevel.Text = "Bậc";
            this.mnuLevel.Click += new System.EventHandler(this.mnuLevel_Click);
            // 
            // mnuGrade
            // 
            this.mnuGrade.Name = "mnuGrade";
            this.mnuGrade.Size = new System.Drawing.Size(174, 22);
            this.mnuGrade.Tag = "ngachchucdanh";
            this.mnuGrade.Text = "Ngạch - chức danh";
            this.mnuGrade.Click += new System.EventHandler(this.mnuGrade_Click);
            // 
            // mnuHesoMucLuong
            // 
            this.mnuHesoMucLuong.Name = "mnuHesoMucLuong";
            this.mnuHesoMucLuong.Size = new System.Drawing.Size(174, 22);
            this.mnuHesoMucLuong.Tag = "hesomucluong";
            this.mnuHesoMucLuong.Text = "Thang bảng lương";
            this.mnuHesoMucLuong.Click += new System.EventHandler(this.mnuHesoMucLuong_Click);
            // 
            // mnuContractType
            // 
            this.mnuContractType.Name = "mnuContractType";
            this.mnuContractType.Size = new System.Drawing.Size(174, 22);
            this.mnuContractType.Tag = "loaihopdong";
            this.mnuContractType.Text = "Loại hợp đồng";
            this.mnuContractType.Click += new System.EventHandler(this.mnuContractType_Click);
            // 
            // mnuLeave
            // 
            this.mnuLeave.Name = "mnuLeave";
            this.mnuLeave.Size = new System.Drawing.Size(174, 22);
            this.mnuLeave.Tag = "hinhthucnghi";
            this.mnuLeave.Text = "Hình thức nghỉ";
            this.mnuLeave.Click += new System.EventHandler(this.mnuLeave_Click);
            // 
            // mnuTypeOfLeaveWork
            // 
            this.mnuTypeOfLeaveWork.Name = "mnuTypeOfLeaveWork";
            this.mnuTypeOfLeaveWork.Size = new System.Drawing.Size(174, 22);
            this.mnuTypeOfLeaveWork.Text = "Hình thức thôi việc";
            this.mnuTypeOfLeaveWork.Click += new System.EventHandler(this.mnuTypeOfLeaveWork_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(171, 6);
            // 
            // mnuLanguage
            // 
            this.mnuLanguage.Name = "mnuLanguage";
            this.mnuLanguage.Size = new System.Drawing.Size(174, 22);
            this.mnuLanguage.Tag = "ngoaingu";
            this.mnuLanguage.Text = "Ngoại ngữ";
            this.mnuLanguage.Click += new System.EventHandler(this.mnuLanguage_Click);
            // 
            // mnuEthnic
            // 
            this.mnuEthnic.Name = "mnuEthnic";
            this.mnuEthnic.Size = new System.Drawing.Size(174, 22);
            this.mnuEthnic.Tag = "dantoc";
            this.mnuEthnic.Text = "Dân tộc";
            this.mnuEthnic.Click += new System.EventHandler(this.mnuEthnic_Click);
            // 
            // mnuReligion
            // 
            this.mnuReligion.Name = "mnuReligion";
            this.mnuReligion.Size = new System.Drawing.Size(174, 22);
            this.mnuReligion.Tag = "tongiao";
            this.mnuReligion.Text = "Tôn giáo";
            this.mnuReligion.Click += new System.EventHandler(this.mnuReligion_Click);
            // 
            // mnuMaritalStatus
            // 
            this.mnuMaritalStatus.Name = "mnuMaritalStatus";
            this.mnuMaritalStatus.Size = new System.Drawing.Size(174, 22);
            this.mnuMaritalStatus.Tag = "tinhtranghonnhan";
            this.mnuMaritalStatus.Text = "Tình trạng hôn nhân";
            this.mnuMaritalStatus.Click += new System.EventHandler(this.mnuMaritalStatus_Click);
            // 
            // mnuStandard
            // 
            this.mnuStandard.Name = "mnuStandard";
            this.mnuStandard.Size = new System.Drawing.Size(174, 22);
            this.mnuStandard.Text = "Trình độ";
            this.mnuStandard.Click += new System.EventHandler(this.mnuStandard_Click);
            // 
            // mnuNational
            // 
            this.mnuNational.Name = "mnuNational";
            this.mnuNational.Size = new System.Drawing.Size(174, 22);
            this.mnuNational.Tag = "quocgia";
            this.mnuNational.Text = "Quốc gia";
            this.mnuNational.Click += new System.EventHandler(this.mnuNational_Click);
            // 
            // mnuRigion
            // 
            this.mnuRigion.Name = "mnuRigion";
            this.mnuRigion.Size = new System.Drawing.Size(174, 22);
            this.mnuRigion.Text = "Tỉnh thành phố";
            this.mnuRigion.Click += new System.EventHandler(this.mnuRegion_Click);
            // 
            // mnuHospital
            // 
            this.mnuHospital.Name = "mnuHospital";
            this.mnuHospital.Size = new System.Drawing.Size(174, 22);
            this.mnuHospital.Text = "Nơi khám chữa bệnh";
            this.mnuHospital.Click += new System.EventHandler(this.mnuHospital_Click);
            // 
            // mnuInsType
            // 
            this.mnuInsType.Name = "mnuInsType";
            this.mnuInsType.Size = new System.Drawing.Size(174, 22);
            this.mnuInsType.Text = "Phương án";
            this.mnuInsType.Click += new System.EventHandler(this.mnuInsType_Click);
            // 
            // mnuRate
            // 
            this.mnuRate.Name = "mnuRate";
            this.mnuRate.Size = new System.Drawing.Size(174, 22);
            this.mnuRate.Text = "Tỷ lệ thu";
            this.mnuRate.Click += new System.EventHandler(this.mnuRate_Click);
            // 
            // mnuBasicSalary
            // 
            this.mnuBasicSalary.Name = "mnuBasicSalary";
            this.mnuBasicSalary.Size = new System.Drawing.Size(174, 22);
            this.mnuBasicSalary.Text = "Mức lương tối thiểu";
            this.mnuBasicSalary.Click += new System.EventHandler(this.mnuBasicSalary_Click);
            // 
            // mnuTax
            // 
            this.mnuTax.Name = "mnuTax";
            this.mnuTax.Size = new System.Drawing.Size(174, 22);
            this.mnuTax.Tag = "bangthuthue";
            this.mnuTax.Text = "Bảng thuế thu nhập";
            this.mnuTax.Click += new System.EventHandler(this.mtnTax_Click);
            // 
            // mnuFeastday
            // 
            this.mnuFeastday.Name = "mnuFeastday";
            this.mnuFeastday.Size = new System.Drawing.Size(174, 22);
            this.mnuFeastday.Tag = "ngaynghitrongnam";
            this.mnuFeastday.Text = "Ngày nghỉ trong năm";
            this.mnuFeastday.Click += new System.EventHandler(this.mnuFeastday_Click);
            // 
            // mnuEvaluation
            // 
            this.mnuEvaluation.Name = "mnuEvaluation";
            this.mnuEvaluation.Size = new System.Drawing.Size(174, 22);
            this.mnuEvaluation.Tag = "tieuchidanhgia";
            this.mnuEvaluation.Text = "Tiêu chí đánh giá";
            this.mnuEvaluation.Click += new System.EventHandler(this.mnuEvaluation_Click);
            // 
            // mnuInterestRate
            // 
            this.mnuInterestRate.Name = "mnuInterestRate";
            this.mnuInterestRate.Size = new System.Drawing.Size(174, 22);
            this.mnuInterestRate.Tag = "laisuat";
            this.mnuInterestRate.Text = "Lãi suất chậm nộp";
            this.mnuInterestRate.Click += new System.EventHandler(this.mnuInterestRate_Click);
            // 
            // mnuProfile
            // 
            this.mnuProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.épSốThẻBHYTToolStripMenuItem,
            this.mnuNhanSu,
            this.mnuEmployeeList,
            this.mnuDept,
            this.toolStripSeparator12,
            this.mnuLeaveWork,
            this.mnuEducation,
            this.mnuAward,
            this.mnuSafetyDevice,
            this.toolStripSeparator2,
            this.mnuBirthDay,
            this.mnuNoContract,
            this.mnuNearExpireContract,
            this.mnuExpireContract,
            this.mnuEmployeeNotComplete,
            this.mnuFinishTenure,
            this.mnuEmployeeNotActive,
            this.toolStripSeparator3,
            this.mnuEvaluationEmployee,
            this.mnuImportEmployee,
            this.mnuScienceManagement,
            this.toolStripSeparator4,
            this.mnuIncreaseSalary,
            this.toolStripMenuItem5,
            this.toolStripMenuItem4,
            this.dSNghiThaiSanToolStripMenuItem});
            this.mnuProfile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuProfile.Name = "mnuProfile";
            this.mnuProfile.Padding = new System.Windows.Forms.Padding(10);
            this.mnuProfile.Size = new System.Drawing.Size(71, 37);
            this.mnuProfile.Tag = "nhansu";
            this.mnuProfile.Text = "Nhân sự";
            // 
            // épSốThẻBHYTToolStripMenuItem
            // 
            this.épSốThẻBHYTToolStripMenuItem.Name = "épSốThẻBHYTToolStripMenuItem";
            this.épSốThẻBHYTToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.épSốThẻBHYTToolStripMenuItem.Text = "Ép số thẻ BHYT";
            this.épSốThẻBHYTToolStripMenuItem.Click += new System.EventHandler(this.épSốThẻBHYTToolStripMenuItem_Click);
            // 
            // mnuNhanSu
            // 
            this.mnuNhanSu.Name = "mnuNhanSu";
            this.mnuNhanSu.Size = new System.Drawing.Size(197, 22);
            this.mnuNhanSu.Text = "Tăng mới nhân sự";
            this.mnuNhanSu.Visible = false;
            this.mnuNhanSu.Click += new System.EventHandler(this.mnuTangMoiNhanSu_Click);
            // 
            // mnuEmployeeList
            // 
            this.mnuEmployeeList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuEmployeeList.Name = "mnuEmployeeList";
            this.mnuEmployeeList.Size = new System.Drawing.Size(197, 22);
            this.mnuEmployeeList.Tag = "hosocanbo";
            this.mnuEmployeeList.Text = "Hồ sơ cán bộ";
            this.mnuEmployeeList.Click += new System.EventHandler(this.mnuEmployeeList_Click);
            // 
            // mnuDept
            // 
            this.mnuDept.Name = "mnuDept";
            this.mnuDept.Size = new System.Drawing.Size(197, 22);
            this.mnuDept.Text = "Phân phòng ban";
            this.mnuDept.Click += new System.EventHandler(this.mnuDept_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(194, 6);
            // 
            // mnuLeaveWork
            // 
            this.mnuLeaveWork.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuLeaveWork.Name = "mnuLeaveWork";
            this.mnuLeaveWork.Size = new System.Drawing.Size(197, 22);
            this.mnuLeaveWork.Tag = "ngaynghivacongtac";
            this.mnuLeaveWork.Text = "Ngày nghỉ và công tác";
            this.mnuLeaveWork.Click += new System.EventHandler(this.mnuLeaveWork_Click);
            // 
            // mnuEducation
            // 
            this.mnuEducation.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuEducation.Name = "mnuEducation";
            this.mnuEducation.Size = new System.Drawing.Size(197, 22);
            this.mnuEducation.Tag = "khoadaotao";
            this.mnuEducation.Text = "Khóa đào tạo";
            this.mnuEducation.Click += new System.EventHandler(this.mnuEducation_Click);
            // 
            // mnuAward
            // 
            this.mnuAward.Name = "mnuAward";
            this.mnuAward.Size = new System.Drawing.Size(197, 22);
            this.mnuAward.Tag = "khenthuongkyluat";
            this.mnuAward.Text = "Khen thưởng - kỷ luật";
            this.mnuAward.Click += new System.EventHandler(this.mnuAward_Click);
            // 
            // mnuSafetyDevice
            // 
            this.mnuSafetyDevice.Name = "mnuSafetyDevice";
            this.mnuSafetyDevice.Size = new System.Drawing.Size(197, 22);
            this.mnuSafetyDevice.Tag = "thietbiccld";
            this.mnuSafetyDevice.Text = "Thiết bị công cụ lao động";
            this.mnuSafetyDevice.Click += new System.EventHandler(this.mnuSafetyDevice_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(194, 6);
            // 
            // mnuBirthDay
            // 
            this.mnuBirthDay.Name = "mnuBirthDay";
            this.mnuBirthDay.Size = new System.Drawing.Size(197, 22);
            this.mnuBirthDay.Tag = "sinhnhattrongthang";
            this.mnuBirthDay.Text = "Sinh nhật trong tháng";
            this.mnuBirthDay.Click += new System.EventHandler(this.mnuBirthDay_Click);
            // 
            // mnuNoContract
            // 
            this.mnuNoContract.Name = "mnuNoContract";
            this.mnuNoContract.Size = new System.Drawing.Size(197, 22);
            this.mnuNoContract.Text = "DS chưa có hợp đồng";
            this.mnuNoContract.Click += new System.EventHandler(this.mnuNoContract_Click);
            // 
            // mnuNearExpireContract
            // 
            this.mnuNearExpireContract.Name = "mnuNearExpireContract";
            this.mnuNearExpireContract.Size = new System.Drawing.Size(197, 22);
            this.mnuNearExpireContract.Text = "DS sắp hết hạn hợp đồng";
            this.mnuNearExpireContract.Click += new System.EventHandler(this.mnuNearExpireContract_Click);
            // 
            // mnuExpireContract
            // 
            this.mnuExpireContract.Name = "mnuExpireContract";
            this.mnuExpireContract.Size = new System.Drawing.Size(197, 22);
            this.mnuExpireContract.Text = "DS hết hạn hợp đồng";
            this.mnuExpireContract.Click += new System.EventHandler(this.mnuExpireContract_Click);
            // 
            // mnuEmployeeNotComplete
            // 
            this.mnuEmployeeNotComplete.Name = "mnuEmployeeNotComplete";
            this.mnuEmployeeNotComplete.Size = new System.Drawing.Size(197, 22);
            this.mnuEmployeeNotComplete.Text = "DS hồ sơ chưa hoàn thiện";
            this.mnuEmployeeNotComplete.Click += new System.EventHandler(this.mnuEmployeeNotComplete_Click);
            // 
            // mnuFinishTenure
            // 
            this.mnuFinishTenure.Name = "mnuFinishTenure";
            this.mnuFinishTenure.Size = new System.Drawing.Size(197, 22);
            this.mnuFinishTenure.Text = "DS sắp nghỉ hưu";
            this.mnuFinishTenure.Click += new System.EventHandler(this.mnuFinishTenure_Click);
            // 
            // mnuEmployeeNotActive
            // 
            this.mnuEmployeeNotActive.Name = "mnuEmployeeNotActive";
            this.mnuEmployeeNotActive.Size = new System.Drawing.Size(197, 22);
            this.mnuEmployeeNotActive.Tag = "nhanviendanghiviec";
            this.mnuEmployeeNotActive.Text = "Nhân viên đã nghỉ việc";
            this.mnuEmployeeNotActive.Click += new System.EventHandler(this.mnuEmployeeNotActive_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(194, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // mnuEvaluationEmployee
            // 
            this.mnuEvaluationEmployee.Name = "mnuEvaluationEmployee";
            this.mnuEvaluationEmployee.Size = new System.Drawing.Size(197, 22);
            this.mnuEvaluationEmployee.Tag = "danhgia";
            this.mnuEvaluationEmployee.Text = "Đánh giá nhân viên";
            this.mnuEvaluationEmployee.Visible = false;
            this.mnuEvaluationEmployee.Click += new System.EventHandler(this.mnuEvaluationEmployee_Click);
            // 
            // mnuImportEmployee
            // 
            this.mnuImportEmployee.Name = "mnuImportEmployee";
            this.mnuImportEmployee.Size = new System.Drawing.Size(197, 22);
            this.mnuImportEmployee.Text = "Import hồ sơ cán bộ";
            this.mnuImportEmployee.Click += new System.EventHandler(this.mnuImportEmployee_Click);
            // 
            // mnuScienceManagement
            // 
            this.mnuScienceManagement.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuScienceManagement.Name = "mnuScienceManagement";
            this.mnuScienceManagement.Size = new System.Drawing.Size(197, 22);
            this.mnuScienceManagement.Tag = "detaikhoahoc";
            this.mnuScienceManagement.Text = "Đề tài khoa học";
            this.mnuScienceManagement.Visible = false;
            this.mnuScienceManagement.Click += new System.EventHandler(this.mnuScienceManagement_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(194, 6);
            // 
            // mnuIncreaseSalary
            // 
            this.mnuIncreaseSalary.Name = "mnuIncreaseSalary";
            this.mnuIncreaseSalary.Size = new System.Drawing.Size(197, 22);
            this.mnuIncreaseSalary.Tag = "sapnangluong";
            this.mnuIncreaseSalary.Text = "Sắp nâng lương";
            this.mnuIncreaseSalary.Click += new System.EventHandler(this.mnuIncreaseSalary_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItem5.Text = "DS nghỉ thai sản";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItem4.Text = "DS thâm niên vượt khung";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // dSNghiThaiSanToolStripMenuItem
            // 
            this.dSNghiThaiSanToolStripMenuItem.Name = "dSNghiThaiSanToolStripMenuItem";
            this.dSNghiThaiSanToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.dSNghiThaiSanToolStripMenuItem.Text = "DS thâm niên nghề";
            this.dSNghiThaiSanToolStripMenuItem.Click += new System.EventHandler(this.dSNghiThaiSanToolStripMenuItem_Click);
            // 
            // mnuInsurance
            // 
            this.mnuInsurance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInsuranceFactor,
            this.mnuInsuranceSalary,
            this.mnuInsPeriods,
            this.mnuMauEpChucDanh,
            this.toolStripSeparator9,
            this.mnuAmountFund,
            this.mnuUNC,
            this.mnuFundSalary,
            this.mnuLaterInsurance,
            this.mnuOffered,
            this.toolStripSeparator8,
            this.mnuDeNghiCapSoBH,
            this.mnuEditbook,
            this.mnuMergebook,
            this.toolStripSeparator7,
            this.đềNghịChôtSổToolStripMenuItem,
            this.MnuDeNghiTraThe});
            this.mnuInsurance.Name = "mnuInsurance";
            this.mnuInsurance.Padding = new System.Windows.Forms.Padding(10);
            this.mnuInsurance.Size = new System.Drawing.Size(74, 37);
            this.mnuInsurance.Tag = "baohiem";
            this.mnuInsurance.Text = "Bảo hiểm";
            // 
            // mnuInsuranceFactor
            // 
            this.mnuInsuranceFactor.Image = global::HRM.Properties.Resources.mnuHeSo;
            this.mnuInsuranceFactor.Name = "mnuInsuranceFactor";
            this.mnuInsuranceFactor.Size = new System.Drawing.Size(217, 22);
            this.mnuInsuranceFactor.Text = "Phát sinh bảo hiểm hệ số";
            this.mnuInsuranceFactor.Click += new System.EventHandler(this.mnuInsuranceFactor_Click);
            // 
            // mnuInsuranceSalary
            // 
            this.mnuInsuranceSalary.Image = global::HRM.Properties.Resources.mnuLuong;
            this.mnuInsuranceSalary.Name = "mnuInsuranceSalary";
            this.mnuInsuranceSalary.Size = new System.Drawing.Size(217, 22);
            this.mnuInsuranceSalary.Text = "Phát sinh bảo hiểm mức lương";
            this.mnuInsuranceSalary.Click += new System.EventHandler(this.mnuInsuranceSalary_Click);
            // 
            // mnuInsPeriods
            // 
            this.mnuInsPeriods.Image = global::HRM.Properties.Resources.mnuHistory;
            this.mnuInsPeriods.Name = "mnuInsPeriods";
            this.mnuInsPeriods.Size = new System.Drawing.Size(217, 22);
            this.mnuInsPeriods.Text = "Quá trình đóng bảo hiểm";
            this.mnuInsPeriods.Click += new System.EventHandler(this.mnuInsPeriods_Click);
            // 
            // mnuMauEpChucDanh
            // 
            this.mnuMauEpChucDanh.Image = global::HRM.Properties.Resources.mnuTableExport;
            this.mnuMauEpChucDanh.Name = "mnuMauEpChucDanh";
            this.mnuMauEpChucDanh.Size = new System.Drawing.Size(217, 22);
            this.mnuMauEpChucDanh.Text = "Nhập chức danh";
            this.mnuMauEpChucDanh.Click += new System.EventHandler(this.mẫuÉpChứcDanhToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(214, 6);
            // 
            // mnuAmountFund
            // 
            this.mnuAmountFund.Name = "mnuAmountFund";
            this.mnuAmountFund.Size = new System.Drawing.Size(217, 22);
            this.mnuAmountFund.Text = "Quỹ lương bảo hiểm";
            this.mnuAmountFund.Click += new System.EventHandler(this.mnuAmountFund_Click);
            // 
            // mnuUNC
            // 
            this.mnuUNC.Name = "mnuUNC";
            this.mnuUNC.Size = new System.Drawing.Size(217, 22);
            this.mnuUNC.Text = "Ủy nhiệm chi";
            this.mnuUNC.Click += new System.EventHandler(this.mnuUNC_Click);
            // 
            // mnuFundSalary
            // 
            this.mnuFundSalary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuFundSalary.Name = "mnuFundSalary";
            this.mnuFundSalary.Size = new System.Drawing.Size(217, 22);
            this.mnuFundSalary.Tag = "doichieuquyBHXH";
            this.mnuFundSalary.Text = "Đối chiếu quý BHXH";
            this.mnuFundSalary.Click += new System.EventHandler(this.mnuFundSalary_Click);
            // 
            // mnuLaterInsurance
            // 
            this.mnuLaterInsurance.Name = "mnuLaterInsurance";
            this.mnuLaterInsurance.Size = new System.Drawing.Size(217, 22);
            this.mnuLaterInsurance.Tag = "truydongBHXH";
            this.mnuLaterInsurance.Text = "Truy đóng BHXH";
            this.mnuLaterInsurance.Click += new System.EventHandler(this.mnuLaterInsurance_Click);
            // 
            // mnuOffered
            // 
            this.mnuOffered.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuOffered.Name = "mnuOffered";
            this.mnuOffered.Size = new System.Drawing.Size(217, 22);
            this.mnuOffered.Tag = "Thanh toán chế độ mẫu C70a";
            this.mnuOffered.Text = "Thanh toán chế độ mẫu C70a";
            this.mnuOffered.Click += new System.EventHandler(this.mnuOffered_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(214, 6);
            // 
            // mnuDeNghiCapSoBH
            // 
            this.mnuDeNghiCapSoBH.Image = global::HRM.Properties.Resources.mnuDeNghi;
            this.mnuDeNghiCapSoBH.Name = "mnuDeNghiCapSoBH";
            this.mnuDeNghiCapSoBH.Size = new System.Drawing.Size(217, 22);
            this.mnuDeNghiCapSoBH.Text = "Đề nghị cấp sổ bảo hiểm";
            this.mnuDeNghiCapSoBH.Click += new System.EventHandler(this.mnuDeNghiCapSoBH_Click);
            // 
            // mnuEditbook
            // 
            this.mnuEditbook.Name = "mnuEditbook";
            this.mnuEditbook.Size = new System.Drawing.Size(217, 22);
            this.mnuEditbook.Text = "Đổi sổ BHXH";
            this.mnuEditbook.Click += new System.EventHandler(this.mnuEditbook_Click);
            // 
            // mnuMergebook
            // 
            this.mnuMergebook.Name = "mnuMergebook";
            this.mnuMergebook.Size = new System.Drawing.Size(217, 22);
            this.mnuMergebook.Text = "Gộp số sổ BHXH";
            this.mnuMergebook.Click += new System.EventHandler(this.mnuMergebook_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(214, 6);
            // 
            // đềNghịChôtSổToolStripMenuItem
            // 
            this.đềNghịChôtSổToolStripMenuItem.Name = "đềNghịChôtSổToolStripMenuItem";
            this.đềNghịChôtSổToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.đềNghịChôtSổToolStripMenuItem.Text = "Đề nghị chôt sổ";
            this.đềNghịChôtSổToolStripMenuItem.Click += new System.EventHandler(this.đềNghịChôtSổToolStripMenuItem_Click);
            // 
            // MnuDeNghiTraThe
            // 
            this.MnuDeNghiTraThe.Name = "MnuDeNghiTraThe";
            this.MnuDeNghiTraThe.Size = new System.Drawing.Size(217, 22);
            this.MnuDeNghiTraThe.Text = "Đề nghị trả thẻ";
            this.MnuDeNghiTraThe.Click += new System.EventHandler(this.MnuDeNghiTraTheClick);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCandidateReport,
            this.mnuBHXH,
            this.mnuEmployeeReport,
            this.đềNghịHưởngTrợCấpToolStripMenuItem});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Padding = new System.Windows.Forms.Padding(10);
            this.mnuReport.Size = new System.Drawing.Size(69, 37);
            this.mnuReport.Tag = "baocao";
            this.mnuReport.Text = "Báo cáo";
            // 
            // mnuCandidateReport
            // 
            this.mnuCandidateReport.Name = "mnuCandidateReport";
            this.mnuCandidateReport.Size = new System.Drawing.Size(182, 22);
            this.mnuCandidateReport.Tag = "tuyendung";
            this.mnuCandidateReport.Text = "Tuyển dụng";
            this.mnuCandidateReport.Visible = false;
            this.mnuCandidateReport.Click += new System.EventHandler(this.mnuCandidateReport_Click);
            // 
            // mnuBHXH
            // 
            this.mnuBHXH.Image = global::HRM.Properties.Resources.mnuBHXH;
            this.mnuBHXH.Name = "mnuBHXH";
            this.mnuBHXH.Size = new System.Drawing.Size(182, 22);
            this.mnuBHXH.Tag = "baohiemxahoiyte";
            this.mnuBHXH.Text = "Bảo hiểm xã hội, y tế";
            // 
            // mnuEmployeeReport
            // 
            this.mnuEmployeeReport.Image = global::HRM.Properties.Resources.mnuNhanSu;
            this.mnuEmployeeReport.Name = "mnuEmployeeReport";
            this.mnuEmployeeReport.Size = new System.Drawing.Size(182, 22);
            this.mnuEmployeeReport.Tag = "nhansu";
            this.mnuEmployeeReport.Text = "Nhân sự";
            // 
            // đềNghịHưởngTrợCấpToolStripMenuItem
            // 
            this.đềNghịHưởngTrợCấpToolStripMenuItem.Name = "đềNghịHưởngTrợCấpToolStripMenuItem";
            this.đềNghịHưởngTrợCấpToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.đềNghịHưởngTrợCấpToolStripMenuItem.Tag = "denghihuongtrocap";
            this.đềNghịHưởngTrợCấpToolStripMenuItem.Text = "Đề nghị hưởng trợ cấp";
            this.đềNghịHưởngTrợCấpToolStripMenuItem.Visible = false;
            this.đềNghịHưởngTrợCấpToolStripMenuItem.Click += new System.EventHandler(this.đềNghịHưởngTrợCấpToolStripMenuItem_Click);
            // 
            // mnuNopHSOnline
            // 
            this.mnuNopHSOnline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hướngDẫnNộpToolStripMenuItem,
            this.hồSơTăngMớiD02TSToolStripMenuItem,
            this.hồSơTK01ToolStripMenuItem,
            this.camKếtTrảThẻToolStripMenuItem,
            this.giaHạnThẻToolStripMenuItem,
            this.cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem,
            this.côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem,
            this.toolStripSeparator10,
            this.đăngKýTàiKhoảnToolStripMenuItem,
            this.nộpHồSơOnlineToolStripMenuItem,
            this.toolStripSeparator11,
            this.cậpNhậtMẫuBiểuToolStripMenuItem});
            this.mnuNopHSOnline.Name = "mnuNopHSOnline";
            this.mnuNopHSOnline.Size = new System.Drawing.Size(87, 37);
            this.mnuNopHSOnline.Text = "Nộp HS Online";
            // 
            // hướngDẫnNộpToolStripMenuItem
            // 
            this.hướngDẫnNộpToolStripMenuItem.Name = "hướngDẫnNộpToolStripMenuItem";
            this.hướngDẫnNộpToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.hướngDẫnNộpToolStripMenuItem.Text = "Hướng dẫn nộp";
            this.hướngDẫnNộpToolStripMenuItem.Click += new System.EventHandler(this.hướngDẫnNộpToolStripMenuItem_Click);
            // 
            // hồSơTăngMớiD02TSToolStripMenuItem
            // 
            this.hồSơTăngMớiD02TSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tăngMớiD02TSToolStripMenuItem,
            this.giảmD02TSToolStripMenuItem});
            this.hồSơTăngMớiD02TSToolStripMenuItem.Name = "hồSơTăngMớiD02TSToolStripMenuItem";
            this.hồSơTăngMớiD02TSToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.hồSơTăngMớiD02TSToolStripMenuItem.Text = "Hồ sơ D02-TS";
            this.hồSơTăngMớiD02TSToolStripMenuItem.Click += new System.EventHandler(this.hồSơTăngMớiD02TSToolStripMenuItem_Click);
            // 
            // tăngMớiD02TSToolStripMenuItem
            // 
            this.tăngMớiD02TSToolStripMenuItem.Name = "tăngMớiD02TSToolStripMenuItem";
            this.tăngMớiD02TSToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.tăngMớiD02TSToolStripMenuItem.Text = "Tăng mới D02-TS";
            this.tăngMớiD02TSToolStripMenuItem.Click += new System.EventHandler(this.tăngMớiD02TSToolStripMenuItem_Click);
            // 
            // giảmD02TSToolStripMenuItem
            // 
            this.giảmD02TSToolStripMenuItem.Name = "giảmD02TSToolStripMenuItem";
            this.giảmD02TSToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.giảmD02TSToolStripMenuItem.Text = "Giảm D02-TS";
            this.giảmD02TSToolStripMenuItem.Click += new System.EventHandler(this.giảmD02TSToolStripMenuItem_Click);
            // 
            // hồSơTK01ToolStripMenuItem
            // 
            this.hồSơTK01ToolStripMenuItem.Name = "hồSơTK01ToolStripMenuItem";
            this.hồSơTK01ToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.hồSơTK01ToolStripMenuItem.Text = "Hồ sơ TK01";
            this.hồSơTK01ToolStripMenuItem.Click += new System.EventHandler(this.hồSơTK01ToolStripMenuItem_Click);
            // 
            // camKếtTrảThẻToolStripMenuItem
            // 
            this.camKếtTrảThẻToolStripMenuItem.Name = "camKếtTrảThẻToolStripMenuItem";
            this.camKếtTrảThẻToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.camKếtTrảThẻToolStripMenuItem.Text = "Cam kết trả thẻ";
            this.camKếtTrảThẻToolStripMenuItem.Click += new System.EventHandler(this.camKếtTrảThẻToolStripMenuItem_Click);
            // 
            // giaHạnThẻToolStripMenuItem
            // 
            this.giaHạnThẻToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.côngVănĐềNghịToolStripMenuItem,
            this.dSKhôngTinThẻToolStripMenuItem,
            this.mẫuD07bToolStripMenuItem});
            this.giaHạnThẻToolStripMenuItem.Name = "giaHạnThẻToolStripMenuItem";
            this.giaHạnThẻToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.giaHạnThẻToolStripMenuItem.Text = "Gia hạn thẻ";
            // 
            // côngVănĐềNghịToolStripMenuItem
            // 
            this.côngVănĐềNghịToolStripMenuItem.Name = "côngVănĐềNghịToolStripMenuItem";
            this.côngVănĐềNghịToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.côngVănĐềNghịToolStripMenuItem.Text = "D01b - Công văn đề nghị";
            this.côngVănĐềNghịToolStripMenuItem.Click += new System.EventHandler(this.côngVănĐềNghịToolStripMenuItem_Click);
            // 
            // dSKhôngTinThẻToolStripMenuItem
            // 
            this.dSKhôngTinThẻToolStripMenuItem.Name = "dSKhôngTinThẻToolStripMenuItem";
            this.dSKhôngTinThẻToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.dSKhôngTinThẻToolStripMenuItem.Text = "DS Không tin thẻ";
            this.dSKhôngTinThẻToolStripMenuItem.Click += new System.EventHandler(this.dSKhôngTinThẻToolStripMenuItem_Click);
            // 
            // mẫuD07bToolStripMenuItem
            // 
            this.mẫuD07bToolStripMenuItem.Name = "mẫuD07bToolStripMenuItem";
            this.mẫuD07bToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.mẫuD07bToolStripMenuItem.Text = "Mẫu D07b";
            this.mẫuD07bToolStripMenuItem.Click += new System.EventHandler(this.mẫuD07bToolStripMenuItem_Click);
            // 
            // cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem
            // 
            this.cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.d01bCôngVănĐềNghịToolStripMenuItem,
            this.dSInThẻToolStripMenuItem});
            this.cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem.Name = "cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem";
            this.cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem.Text = "Cấp lại thẻ BHYT do mất, hỏng, rách";
            // 
            // d01bCôngVănĐềNghịToolStripMenuItem
            // 
            this.d01bCôngVănĐềNghịToolStripMenuItem.Name = "d01bCôngVănĐềNghịToolStripMenuItem";
            this.d01bCôngVănĐềNghịToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.d01bCôngVănĐềNghịToolStripMenuItem.Text = "D01b - Công văn đề nghị";
            this.d01bCôngVănĐềNghịToolStripMenuItem.Click += new System.EventHandler(this.d01bCôngVănĐềNghịToolStripMenuItem_Click);
            // 
            // dSInThẻToolStripMenuItem
            // 
            this.dSInThẻToolStripMenuItem.Name = "dSInThẻToolStripMenuItem";
            this.dSInThẻToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.dSInThẻToolStripMenuItem.Text = "DS in thẻ";
            this.dSInThẻToolStripMenuItem.Click += new System.EventHandler(this.dSInThẻToolStripMenuItem_Click_1);
            // 
            // côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem
            // 
            this.côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem.Name = "côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem";
            this.côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem.Text = "Công văn xin truy thu, truy giảm (D01b-TS)";
            this.côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem.Click += new System.EventHandler(this.côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(280, 6);
            // 
            // đăngKýTàiKhoảnToolStripMenuItem
            // 
            this.đăngKýTàiKhoảnToolStripMenuItem.Name = "đăngKýTàiKhoảnToolStripMenuItem";
            this.đăngKýTàiKhoảnToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.đăngKýTàiKhoảnToolStripMenuItem.Text = "Đăng ký tài khoản giao dịch";
            this.đăngKýTàiKhoảnToolStripMenuItem.Click += new System.EventHandler(this.đăngKýTàiKhoảnToolStripMenuItem_Click);
            // 
            // nộpHồSơOnlineToolStripMenuItem
            // 
            this.nộpHồSơOnlineToolStripMenuItem.Name = "nộpHồSơOnlineToolStripMenuItem";
            this.nộpHồSơOnlineToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.nộpHồSơOnlineToolStripMenuItem.Text = "Nộp hồ sơ Online";
            this.nộpHồSơOnlineToolStripMenuItem.Click += new System.EventHandler(this.nộpHồSơOnlineToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(280, 6);
            // 
            // cậpNhậtMẫuBiểuToolStripMenuItem
            // 
            this.cậpNhậtMẫuBiểuToolStripMenuItem.Name = "cậpNhậtMẫuBiểuToolStripMenuItem";
            this.cậpNhậtMẫuBiểuToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.cậpNhậtMẫuBiểuToolStripMenuItem.Text = "Cập nhật mẫu biểu";
            this.cậpNhậtMẫuBiểuToolStripMenuItem.Click += new System.EventHandler(this.cậpNhậtMẫuBiểuToolStripMenuItem_Click);
            // 
            // mnuHelp2
            // 
            this.mnuHelp2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVersionUpdate,
            this.aboutHRMToolStripMenuItem,
            this.mnuUserGuide,
            this.toolStripSeparator5,
            this.mnuExcuteSQL,
            this.mnuTeamviewer});
            this.mnuHelp2.Name = "mnuHelp2";
            this.mnuHelp2.Padding = new System.Windows.Forms.Padding(10);
            this.mnuHelp2.Size = new System.Drawing.Size(70, 37);
            this.mnuHelp2.Tag = "trogiup";
            this.mnuHelp2.Text = "Trợ giúp";
            // 
            // aboutHRMToolStripMenuItem
            // 
            this.aboutHRMToolStripMenuItem.Image = global::HRM.Properties.Resources.mnuAbout;
            this.aboutHRMToolStripMenuItem.Name = "aboutHRMToolStripMenuItem";
            this.aboutHRMToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.aboutHRMToolStripMenuItem.Text = "Giới thiệu phần mềm";
            this.aboutHRMToolStripMenuItem.Click += new System.EventHandler(this.aboutHRMToolStripMenuItem_Click);
            // 
            // mnuUserGuide
            // 
            this.mnuUserGuide.Image = global::HRM.Properties.Resources.help_icon;
            this.mnuUserGuide.Name = "mnuUserGuide";
            this.mnuUserGuide.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuUserGuide.Size = new System.Drawing.Size(188, 22);
            this.mnuUserGuide.Tag = "huongdansudung";
            this.mnuUserGuide.Text = "Hướng dẫn sử dụng";
            this.mnuUserGuide.Click += new System.EventHandler(this.mnuUserGuide_Click);
            // 
            // mnuVersionUpdate
            // 
            this.mnuVersionUpdate.Image = global::HRM.Properties.Resources.ss_version;
            this.mnuVersionUpdate.Name = "mnuVersionUpdate";
            this.mnuVersionUpdate.Size = new System.Drawing.Size(188, 22);
            this.mnuVersionUpdate.Text = "Cập nhật phiên bản";
            this.mnuVersionUpdate.Click += new System.EventHandler(this.mnuVersionUpdate_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
            // 
            // mnuExcuteSQL
            // 
            this.mnuExcuteSQL.Image = global::HRM.Properties.Resources.mnuQuery;
            this.mnuExcuteSQL.Name = "mnuExcuteSQL";
            this.mnuExcuteSQL.Size = new System.Drawing.Size(188, 22);
            this.mnuExcuteSQL.Text = "Truy vấn";
            this.mnuExcuteSQL.Click += new System.EventHandler(this.mnuExcuteSQL_Click);
            // 
            // mnuTeamviewer
            // 
            this.mnuTeamviewer.Image = global::HRM.Properties.Resources.mnuTeamviewer;
            this.mnuTeamviewer.Name = "mnuTeamviewer";
            this.mnuTeamviewer.Size = new System.Drawing.Size(188, 22);
            this.mnuTeamviewer.Text = "Hỗ trợ từ xa";
            this.mnuTeamviewer.Click += new System.EventHandler(this.mnuTeamviewer_Click);
            // 
            // mnuMaskWork
            // 
            this.mnuMaskWork.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLoadCheckTime,
            this.mnuEmployeeShift,
            this.mnuMaskWorkTable,
            this.mnuViewAttend});
            this.mnuMaskWork.Name = "mnuMaskWork";
            this.mnuMaskWork.Padding = new System.Windows.Forms.Padding(10);
            this.mnuMaskWork.Size = new System.Drawing.Size(84, 37);
            this.mnuMaskWork.Tag = "chamcong";
            this.mnuMaskWork.Text = "Chấm công";
            this.mnuMaskWork.Visible = false;
            // 
            // mnuLoadCheckTime
            // 
            this.mnuLoadCheckTime.Name = "mnuLoadCheckTime";
            this.mnuLoadCheckTime.Size = new System.Drawing.Size(182, 22);
            this.mnuLoadCheckTime.Tag = "napdulieuchamcong";
            this.mnuLoadCheckTime.Text = "Nạp dữ liệu chấm công";
            this.mnuLoadCheckTime.Click += new System.EventHandler(this.mnuLoadCheckTime_Click);
            // 
            // mnuEmployeeShift
            // 
            this.mnuEmployeeShift.Name = "mnuEmployeeShift";
            this.mnuEmployeeShift.Size = new System.Drawing.Size(182, 22);
            this.mnuEmployeeShift.Tag = "bangphanca";
            this.mnuEmployeeShift.Text = "Bảng phân ca";
            this.mnuEmployeeShift.Click += new System.EventHandler(this.mnuEmployeeShift_Click);
            // 
            // mnuMaskWorkTable
            // 
            this.mnuMaskWorkTable.Name = "mnuMaskWorkTable";
            this.mnuMaskWorkTable.Size = new System.Drawing.Size(182, 22);
            this.mnuMaskWorkTable.Tag = "bangchamcong";
            this.mnuMaskWorkTable.Text = "Bảng chấm công";
            this.mnuMaskWorkTable.Visible = false;
            this.mnuMaskWorkTable.Click += new System.EventHandler(this.mnuMaskWorkTable_Click);
            // 
            // mnuViewAttend
            // 
            this.mnuViewAttend.Name = "mnuViewAttend";
            this.mnuViewAttend.Size = new System.Drawing.Size(182, 22);
            this.mnuViewAttend.Text = "Bảng theo dõi số công";
            this.mnuViewAttend.Click += new System.EventHandler(this.mnuViewAttend_Click);
            // 
            // mnuPayRoll
            // 
            this.mnuPayRoll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSalary,
            this.mnuAdvancePayment,
            this.mnuServiceCharge});
            this.mnuPayRoll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuPayRoll.Name = "mnuPayRoll";
            this.mnuPayRoll.Padding = new System.Windows.Forms.Padding(10);
            this.mnuPayRoll.Size = new System.Drawing.Size(81, 37);
            this.mnuPayRoll.Tag = "tienluong";
            this.mnuPayRoll.Text = "Tiền lương";
            this.mnuPayRoll.Visible = false;
            // 
            // mnuSalary
            // 
            this.mnuSalary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuSalary.Name = "mnuSalary";
            this.mnuSalary.Size = new System.Drawing.Size(147, 22);
            this.mnuSalary.Tag = "bangluong";
            this.mnuSalary.Text = "Bảng lương";
            this.mnuSalary.Click += new System.EventHandler(this.mnuSalary_Click);
            // 
            // mnuAdvancePayment
            // 
            this.mnuAdvancePayment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuAdvancePayment.Name = "mnuAdvancePayment";
            this.mnuAdvancePayment.Size = new System.Drawing.Size(147, 22);
            this.mnuAdvancePayment.Tag = "tamung";
            this.mnuAdvancePayment.Text = "Tạm ứng lương";
            this.mnuAdvancePayment.Visible = false;
            this.mnuAdvancePayment.Click += new System.EventHandler(this.mnuAdvancePayment_Click);
            // 
            // mnuServiceCharge
            // 
            this.mnuServiceCharge.Name = "mnuServiceCharge";
            this.mnuServiceCharge.Size = new System.Drawing.Size(147, 22);
            this.mnuServiceCharge.Text = "Service Charge";
            this.mnuServiceCharge.Visible = false;
            this.mnuServiceCharge.Click += new System.EventHandler(this.mnuServiceCharge_Click);
            // 
            // mnuRecruitmentManagement
            // 
            this.mnuRecruitmentManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCandidateList,
            this.mnuRecruitment});
            this.mnuRecruitmentManagement.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuRecruitmentManagement.Name = "mnuRecruitmentManagement";
            this.mnuRecruitmentManagement.Padding = new System.Windows.Forms.Padding(10);
            this.mnuRecruitmentManagement.Size = new System.Drawing.Size(88, 37);
            this.mnuRecruitmentManagement.Tag = "tuyendung";
            this.mnuRecruitmentManagement.Text = "Tuyển dụng";
            this.mnuRecruitmentManagement.Visible = false;
            // 
            // mnuCandidateList
            // 
            this.mnuCandidateList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuCandidateList.Name = "mnuCandidateList";
            this.mnuCandidateList.Size = new System.Drawing.Size(150, 22);
            this.mnuCandidateList.Tag = "ungvien";
            this.mnuCandidateList.Text = "Ứng viên";
            this.mnuCandidateList.Click += new System.EventHandler(this.mnuCandidateList_Click);
            // 
            // mnuRecruitment
            // 
            this.mnuRecruitment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnuRecruitment.Name = "mnuRecruitment";
            this.mnuRecruitment.Size = new System.Drawing.Size(150, 22);
            this.mnuRecruitment.Tag = "dottuyendung";
            this.mnuRecruitment.Text = "Đợt tuyển dụng";
            this.mnuRecruitment.Click += new System.EventHandler(this.mnuRecruitment_Click);
            // 
            // cboLanguage
            // 
            this.cboLanguage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Items.AddRange(new object[] {
            "Tiếng Việt",
            "English"});
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(121, 37);
            this.cboLanguage.ToolTipText = "Ngôn ngữ/Language";
            this.cboLanguage.Visible = false;
            this.cboLanguage.SelectedIndexChanged += new System.EventHandler(this.cboLanguage_SelectedIndexChanged);
            // 
            // videoHướngDẫnToolStripMenuItem
            // 
            this.videoHướngDẫnToolStripMenuItem.Name = "videoHướngDẫnToolStripMenuItem";
            this.videoHướngDẫnToolStripMenuItem.Size = new System.Drawing.Size(100, 37);
            this.videoHướngDẫnToolStripMenuItem.Text = "Video hướng dẫn";
            this.videoHướngDẫnToolStripMenuItem.Click += new System.EventHandler(this.videoHướngDẫnToolStripMenuItem_Click);
            // 
            // côngVănToolStripMenuItem
            // 
            this.côngVănToolStripMenuItem.Name = "côngVănToolStripMenuItem";
            this.côngVănToolStripMenuItem.Size = new System.Drawing.Size(86, 37);
            this.côngVănToolStripMenuItem.Text = "Mẫu công văn";
            this.côngVănToolStripMenuItem.Click += new System.EventHandler(this.côngVănToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Window;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbFullName,
            this.tltBranch,
            this.tlbTotalEmp,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.tlbVersion,
            this.tlbServerAdd,
            this.tblTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 429);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1205, 27);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // tlbFullName
            // 
            this.tlbFullName.BackColor = System.Drawing.SystemColors.Control;
            this.tlbFullName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tlbFullName.Image = global::HRM.Properties.Resources.ss_users;
            this.tlbFullName.Margin = new System.Windows.Forms.Padding(2, 3, 3, 2);
            this.tlbFullName.Name = "tlbFullName";
            this.tlbFullName.Padding = new System.Windows.Forms.Padding(3);
            this.tlbFullName.Size = new System.Drawing.Size(113, 22);
            this.tlbFullName.Tag = "";
            this.tlbFullName.Text = "Họ và tên : {0}";
            this.tlbFullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tltBranch
            // 
            this.tltBranch.BackColor = System.Drawing.SystemColors.Control;
            this.tltBranch.Image = global::HRM.Properties.Resources.ss_company;
            this.tltBranch.Margin = new System.Windows.Forms.Padding(0, 3, 3, 2);
            this.tltBranch.Name = "tltBranch";
            this.tltBranch.Padding = new System.Windows.Forms.Padding(3);
            this.tltBranch.Size = new System.Drawing.Size(83, 22);
            this.tltBranch.Text = "Đơn vị: {0}";
            // 
            // tlbTotalEmp
            // 
            this.tlbTotalEmp.BackColor = System.Drawing.SystemColors.Control;
            this.tlbTotalEmp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tlbTotalEmp.Image = global::HRM.Properties.Resources.ss_sum;
            this.tlbTotalEmp.Margin = new System.Windows.Forms.Padding(0, 3, 3, 2);
            this.tlbTotalEmp.Name = "tlbTotalEmp";
            this.tlbTotalEmp.Size = new System.Drawing.Size(126, 22);
            this.tlbTotalEmp.Text = "Tổng nhân sự: {0}";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(634, 22);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel1.Image = global::HRM.Properties.Resources.ss_world;
            this.toolStripStatusLabel1.IsLink = true;
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(144, 22);
            this.toolStripStatusLabel1.Text = "http://www.vendor.example";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // tlbVersion
            // 
            this.tlbVersion.BackColor = System.Drawing.SystemColors.Control;
            this.tlbVersion.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tlbVersion.Image = global::HRM.Properties.Resources.ss_version;
            this.tlbVersion.Name = "tlbVersion";
            this.tlbVersion.Size = new System.Drawing.Size(76, 22);
            this.tlbVersion.Tag = "phienban";
            this.tlbVersion.Text = "Phiên bản";
            this.tlbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlbServerAdd
            // 
            this.tlbServerAdd.BackColor = System.Drawing.SystemColors.Control;
            this.tlbServerAdd.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tlbServerAdd.Image = global::HRM.Properties.Resources.ss_world;
            this.tlbServerAdd.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.tlbServerAdd.Name = "tlbServerAdd";
            this.tlbServerAdd.Size = new System.Drawing.Size(75, 22);
            this.tlbServerAdd.Text = "Server: {0}";
            this.tlbServerAdd.Visible = false;
            // 
            // tblTime
            // 
            this.tblTime.BackColor = System.Drawing.SystemColors.Control;
            this.tblTime.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tblTime.Image = global::HRM.Properties.Resources.ss_alarm;
            this.tblTime.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.tblTime.Name = "tblTime";
            this.tblTime.Size = new System.Drawing.Size(93, 22);
            this.tblTime.Text = "Thời gian: {0}";
            this.tblTime.Visible = false;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dockPanelHRM
            // 
            this.dockPanelHRM.BackColor = System.Drawing.Color.White;
            this.dockPanelHRM.BackgroundImage = global::HRM.Properties.Resources.logo;
            this.dockPanelHRM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dockPanelHRM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanelHRM.Location = new System.Drawing.Point(0, 41);
            this.dockPanelHRM.Name = "dockPanelHRM";
            this.dockPanelHRM.Size = new System.Drawing.Size(1205, 388);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("Tahoma", 8.25F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("Tahoma", 8.25F);
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanelHRM.Theme = new HRM.Docking.DockTheme(dockPanelSkin1);
            // a window docked as a document gets its Activated event when its tab becomes active, as an MDI child did in DockPanelSuite 2.x
            this.dockPanelHRM.ActiveDocumentChanged += delegate { if (this.dockPanelHRM.ActiveDocument != null) this.dockPanelHRM.ActiveDocument.OnActivated(EventArgs.Empty); };
            this.dockPanelHRM.TabIndex = 17;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(1205, 456);
            this.Controls.Add(this.dockPanelHRM);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.statusStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "SIS - Quản lý nghiệp vụ BHXH doanh nghiệp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
