/*
 * Main application window. Construction builds the taskbar notifier, the status-bar text templates
 * and the report and list menus. Loading sets the shared dock panel, then shows a modal login.
 * After a successful login it applies the user's rights to the menus, checks the server for a
 * newer build and may hand off to an external updater and exit. Every list window opens as a
 * document in dockPanelHRM, and findMdiChildren activates an open one by its Name instead of
 * creating a duplicate. Fields such as m_dtCSV, m_iColumnCount, fProgressbar, _Path and
 * _FolderName are shared with the rest of the partial class that parses upload files and runs
 * imports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using HRM.Utilities;
using HRM.BusinessLogic;
using HRM.Common;
using HRM.HRMServiceProxy;
using System.ServiceModel;
using EmployeeInfo = HRM.HRMServiceProxy.EmployeeInfo;

using Microsoft.Win32;


namespace HRM
{
    public partial class frmMain : Form
    {
        #region Data Members
        /// <summary>
        /// Splash form owned by OpenSplash. It is separate from fProgressbar, which the background
        /// import closes when it completes.
        /// </summary>
        private frmProgressbar fProgress;
        private HeaderClient _wcfHeader;
        private BhDetailInfo _DetailInfo;
        private GradeClient _wcfGrade;
        private PositionClient _wcfPosition;
        private EmployeeClient _wcfEmployee;
        private EmployeeInfo _EmployeeInfo;

        private DepartmentClient _wcfDepartment;
        private PositionDetailClient _wcfPD;
        private PositionDetailInfo _PDInfo;
        /// <summary>
        /// Set to true while the login dialog is up and again just before the updater exits the
        /// application. It is set to false once the post-login setup has run.
        /// </summary>
        public bool isFirstLoad;
        /// <summary>
        /// Maps a status-bar item's Name to its design-time text, which holds a format placeholder.
        /// Filled once by StatusStrip_Init and read by StatusStrip_SetText.
        /// </summary>
        private Dictionary<string, string> dicInitFormat;
        /// <summary>
        /// Build number reported by the server in HasNewVerion. It is compared as an integer
        /// against Program.Version.
        /// </summary>
        private int LastestVersion;
        /// <summary>
        /// Table built line by line from an uploaded tab-separated file and then read row by row
        /// when check times are sent. It is replaced, not cleared, each time a non-empty file is
        /// parsed.
        /// </summary>
        private DataTable m_dtCSV;
        /// <summary>
        /// Widest line seen so far in the current upload. New "Column-n" columns are added from
        /// this index when a later line has more fields.
        /// </summary>
        private int m_iColumnCount;
        /// <summary>
        /// Progress form closed by the import worker's completion handler whatever the outcome.
        /// </summary>
        private frmProgressbar fProgressbar;
        /// <summary>
        /// Folder names and base path handed to ImportData on the worker thread. They must be set
        /// before the worker starts, because the worker only reads them.
        /// </summary>
        private string[] _FolderName;
        private string _SMSThongBaoPath = "";
        private string _Path = "";
        private string _FileName = "";
        #endregion

        #region Controls
        private IContainer components;
        private MenuStrip mnuMain;
        private StatusStrip statusStrip;
        private ToolTip toolTip;
        private ToolStripMenuItem mnuSystem;
        private ToolStripMenuItem mnuLogin;
        private ToolStripMenuItem mnuUsers;
        private ToolStripMenuItem mnuConfig;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuProfile;
        private ToolStripMenuItem mnuPayRoll;
        private ToolStripMenuItem mnuList;
        private ToolStripMenuItem mnuSystemParameter;
        private ToolStripMenuItem mnuHelp2;
        private ToolStripMenuItem mnuEmployeeList;
        private ToolStripMenuItem mnuRecruitmentManagement;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuBranch;
        private ToolStripMenuItem mnuDepartment;
        private ToolStripMenuItem mnuPosition;
        private ToolStripMenuItem mnuGrade;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuLanguage;
        private ToolStripMenuItem mnuEthnic;
        private ToolStripMenuItem mnuReligion;
        private ToolStripMenuItem mnuMaritalStatus;
        private ToolStripMenuItem mnuContractType;
        private ToolStripMenuItem mnuLeave;
        private ToolStripMenuItem mnuSalary;
        private ToolStripMenuItem mnuRecruitment;
        private ToolStripMenuItem mnuCandidateList;
        private ToolStripMenuItem mnuReport;
        private ToolStripMenuItem mnuEmployeeReport;
        private ToolStripMenuItem mnuLeaveWork;
        private ToolStripMenuItem mnuCandidateReport;
        private ToolStripMenuItem mnuBHXH;
        private ToolStripMenuItem đềNghịHưởngTrợCấpToolStripMenuItem;
        private ToolStripMenuItem mnuOffered;
        private ToolStripMenuItem mnuScienceManagement;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuChangePass;
        private ToolStripMenuItem mnuRoles;
        private ToolStripMenuItem mnuEducation;
        private ToolStripMenuItem mnuInterestRate;
        private ToolStripMenuItem mnuFundSalary;
        private ToolStripMenuItem mnuAdvancePayment;
        private ToolStripMenuItem mnuFeastday;
        private ToolStripMenuItem mnuLaterInsurance;
        private ToolStripMenuItem mnuAward;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuIncreaseSalary;
        private ToolStripMenuItem mnuBirthDay;
        private HelpProvider helpProvider1;
        private ToolStripMenuItem mnuUserGuide;
        private ToolStripMenuItem mnuTax;
        private ToolStripComboBox cboLanguage;
        private ToolStripStatusLabel tlbFullName;
        private ToolStripMenuItem mnuMaskWork;
        private ToolStripMenuItem mnuMaskWorkTable;
        private ToolStripMenuItem mnuEmployeeShift;
        private ToolStripMenuItem mnuNational;
        private ToolStripMenuItem mnuEvaluation;
        private ToolStripMenuItem mnuEvaluationEmployee;
        private ToolStripMenuItem mnuInsurance;
        private ToolStripMenuItem mnuServiceCharge;
        private ToolStripMenuItem mnuEmployeeNotActive;
        private ToolStripMenuItem mnuSafetyDevice;
        private ToolStripMenuItem mnuLoadCheckTime;
        private ToolStripMenuItem mnuViewAttend;
        private ToolStripMenuItem mnuLevel;
        private ToolStripMenuItem mnuHesoMucLuong;
        private ToolStripMenuItem mnuVersionUpdate;
        private ToolStripMenuItem mnuStandard;
        private ToolStripMenuItem mnuTypeOfLeaveWork;
        private ToolStripStatusLabel tltBranch;
        private ToolStripMenuItem mnuDeNghiCapSoBH;
        private ToolStripMenuItem mnuEditbook;
        private ToolStripStatusLabel tlbVersion;
        private ToolStripStatusLabel tlbTotalEmp;
        private ToolStripMenuItem mnuRigion;
        private ToolStripMenuItem mnuRate;
        private ToolStripMenuItem mnuInsType;
        private ToolStripMenuItem mnuBasicSalary;
        private ToolStripMenuItem mnuHospital;
        private ToolStripMenuItem mnuImportData;
        private ToolStripMenuItem mnuInsuranceFactor;
        private ToolStripMenuItem mnuAmountFund;
        private ToolStripMenuItem mnuExcuteSQL;
        private ToolStripMenuItem mnuInsuranceSalary;
        private ToolStripMenuItem mnuUNC;
        private OpenFileDialog openFileDialog1;
        private FolderBrowserDialog folderBrowserDialog1;
        private ToolStripMenuItem mnuInsPeriods;
        private ToolStripMenuItem mnuDept;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuNoContract;
        private ToolStripMenuItem mnuNearExpireContract;
        private ToolStripMenuItem mnuExpireContract;
        private ToolStripMenuItem mnuImportEmployee;
        private ToolStripMenuItem mnuEmployeeNotComplete;
        private ToolStripMenuItem mnuFinishTenure;
        private ToolStripMenuItem mnuTeamviewer;
        private ToolStripMenuItem aboutHRMToolStripMenuItem;
        private ToolStripMenuItem dSNghiThaiSanToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuDonViQuanLy;
        private ToolStripMenuItem mnuMergebook;
        private ToolStripMenuItem mnuMauEpChucDanh;
        private ToolStripMenuItem tstrSMSThongBao;
        private ToolStripMenuItem tstrSMSTien;
        private ToolStripStatusLabel tlbServerAdd;
        private ToolStripStatusLabel tblTime;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanelHRM;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuNhanSu;
        private ToolStripMenuItem épSốThẻBHYTToolStripMenuItem;
        private ToolStripMenuItem đềNghịChôtSổToolStripMenuItem;
        private ToolStripMenuItem MnuDeNghiTraThe;
        private ToolStripMenuItem mnuNopHSOnline;
        private ToolStripMenuItem hồSơTăngMớiD02TSToolStripMenuItem;
        private ToolStripMenuItem hồSơTK01ToolStripMenuItem;
        private ToolStripMenuItem đăngKýTàiKhoảnToolStripMenuItem;
        private ToolStripMenuItem nộpHồSơOnlineToolStripMenuItem;
        private ToolStripMenuItem camKếtTrảThẻToolStripMenuItem;
        private ToolStripMenuItem giaHạnThẻToolStripMenuItem;
        private ToolStripMenuItem dSKhôngTinThẻToolStripMenuItem;
        private ToolStripMenuItem mẫuD07bToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem côngVănĐềNghịToolStripMenuItem;
        private ToolStripMenuItem cấpLạiThẻBHYTDoMấtHỏngRáchToolStripMenuItem;
        private ToolStripMenuItem d01bCôngVănĐềNghịToolStripMenuItem;
        private ToolStripMenuItem dSInThẻToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem cậpNhậtMẫuBiểuToolStripMenuItem;
        private ToolStripMenuItem côngVănXinTruyThuTruyGiảmD01bTSToolStripMenuItem;
        private ToolStripMenuItem tăngMớiD02TSToolStripMenuItem;
        private ToolStripMenuItem giảmD02TSToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem videoHướngDẫnToolStripMenuItem;
        private ToolStripMenuItem côngVănToolStripMenuItem;
        private ToolStripMenuItem hướngDẫnNộpToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        #endregion
        
        #region Contructor

        public frmMain()
        {
            // Init_Control reads designer-created controls such as statusStrip and mnuMain, so it
            // has to run after InitializeComponent.
            InitializeComponent();
            Init_Control();
            // Publishes this instance through Program so code elsewhere can reach the main window.
            Program.frmMain = this;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Captures each status-bar item's original text as a format template. Later updates then
        /// format from the template rather than from text already filled in.
        /// </summary>
        private void StatusStrip_Init()
        {
            dicInitFormat = new Dictionary<string, string>();
            foreach (ToolStripItem tlp in statusStrip.Items)
            {
                // IndexOfAny must be greater than zero, so the brace cannot be the first
                // character. For example, "User: {0}" is recorded, but a text that begins with "{"
                // is not and would later be overwritten with the plain value.
                if (tlp.Text.IndexOfAny(new char[] { '{', '}' }) > 0 && !dicInitFormat.ContainsKey(tlp.Name))
                {
                    dicInitFormat.Add(tlp.Name, tlp.Text);
                }
            }
        }

        /// <summary>
        /// For a recorded item the value is placed into its template. For example, "User: {0}" with
        /// "Admin" gives "User: Admin". Items without a template get sText as their whole text.
        /// </summary>
        private void StatusStrip_SetText(ToolStripItem tsi, string sText)
        {
            tsi.Text = dicInitFormat.ContainsKey(tsi.Name) ? string.Format(dicInitFormat[tsi.Name], sText) : sText;
        }

        /// <summary>
        /// Creates the shared notifier that the rest of the class uses for success notices, for
        /// example after check times are uploaded. It must therefore exist before any of those
        /// notices are shown.
        /// </summary>
        private void Notifier_Init()
        {
            Program.taskbarNotifier = new TaskbarNotifier();
            Program.taskbarNotifier.SetBackgroundBitmap(global::HRM.Properties.Resources.skin, Color.FromArgb(0, 172, 238));
            // The title and content rectangles are pixel areas on the skin bitmap, so they have to
            // match the image's layout.
            Program.taskbarNotifier.TitleRectangle = new Rectangle(8, 9, 70, 25);
            Program.taskbarNotifier.ContentRectangle = new Rectangle(8, 41, 133, 68);
            Program.taskbarNotifier.CloseClickable = true;
            Program.taskbarNotifier.FormBorderStyle = FormBorderStyle.None;
            Program.taskbarNotifier.TitleClickable = false;
            Program.taskbarNotifier.ContentClickable = false;
            Program.taskbarNotifier.EnableSelectionRectangle = false;
            Program.taskbarNotifier.KeepVisibleOnMousOver = true;
            Program.taskbarNotifier.ReShowOnMouseOver = false;
        }


        private void Init_Control()
        {
            Notifier_Init();
            StatusStrip_Init();
            // These items are passed to FormGlobals with false while the form is being built.
            // Login later calls the same helper for another set of menus.
            FormGlobals.ToolStrip_SetViewOnly(false, mnuInterestRate, mnuTax,mnuEmployeeShift,mnuLoadCheckTime,mnuViewAttend,mnuLaterInsurance,mnuFundSalary,mnuEvaluation,mnuImportEmployee,mnuDept);
            // Only "vi" and "en" select an entry. Any other language code leaves the combo box at
            // its designer default.
            switch (Program.strLanguage)
            {
                case "vi":
                    cboLanguage.SelectedIndex = 0;
                    break;
                case "en":
                    cboLanguage.SelectedIndex = 1;
                    break;
            }
            helpProvider1.HelpNamespace = Application.StartupPath + @"/huongdan_HRM goc.pdf";
            tlbVersion.Text = UpdateUI.GetString(tlbVersion.Tag.ToString()) +
                              ": " + Program.Version.ToString().Substring(0, 1) + "." + Program.Version.ToString().Substring(1, 1) + "." +
                              Program.Version.ToString().Substring(2, 1) + "." + Program.Version.ToString().Substring(3);
            // The designer text of tlbServerAdd is used as the format string, with the configured
            // service address filling its placeholder.
            tlbServerAdd.Text = string.Format(tlbServerAdd.Text, Properties.Settings.Default.ServiceAddress);
            // The time is written once when the form is built and is not refreshed here.
            tblTime.Text = DateTime.Now.ToString(Globals.CS_DISPLAY_TIMEDATE_FORMAT);

            //Init Session Variables
            _wcfHeader = Service.Header();
            for (int i = 0; i < mnuMain.Items.Count; i++)
            {
                if (mnuMain.Items[i] is ToolStripMenuItem)
                {
                    ToolStripMenuItem mnuRoot = mnuMain.Items[i] as ToolStripMenuItem;

                    ToolStripItemClickedEventHandler itemClick = null;

                    // The report and list roots are given to their modules' Menu_Init and then
                    // skipped by the rest of the loop. Roots with no drop-down items are skipped
                    // as well.
                    if (mnuRoot.DropDownItems.Count == 0 || mnuRoot.Name == mnuReport.Name || mnuRoot.Name == mnuList.Name)
                    {
                        switch (mnuRoot.Name)
                        {
                            case "mnuReport":
                                modReport.Menu_Init(mnuRoot);
                                break;
                            case "mnuList":
                                modList.Menu_Init(mnuRoot);
                                break;
                        }
                        continue;
                    }
                    switch (mnuRoot.Name)
                    {
                        case "mnuReport":
                            itemClick = new ToolStripItemClickedEventHandler(modReport.Menu_DropDownItemClicked);
                            break;
                        case "mnuList":
                            itemClick = new ToolStripItemClickedEventHandler(modList.Menu_DropDownItemClicked);
                            break;
                    }
                    if (itemClick != null)
                    {
                        Menu_AutoInit(mnuRoot, itemClick);
                    }
                }
            }
        }

        /// <summary>
        /// Recursively wires itemClick to every submenu that has children. It then numbers each
        /// submenu's menu items with hexadecimal mnemonics that restart at 1 on each level.
        /// </summary>
        private void Menu_AutoInit(ToolStripMenuItem mnuRoot, ToolStripItemClickedEventHandler itemClick)
        {
            if (mnuRoot.DropDownItems.Count > 0)
            {
                // DropDownItemClicked is raised by the menu whose drop-down was clicked. That is
                // why the handler is attached at every level rather than only on the root.
                mnuRoot.DropDownItemClicked += itemClick;
            }
            int iPos = 0;
            // Separators and other non-menu items are neither recursed into nor counted, so
            // numbering runs only over real menu items.
            foreach (ToolStripItem mnu in mnuRoot.DropDownItems)
            {
                if (mnu is ToolStripMenuItem)
                {
                    this.Menu_AutoInit((ToolStripMenuItem)mnu, itemClick);
                    iPos++;
                    // Items whose text already starts with "&" keep their text but still use up a
                    // number. For example, the tenth counted item becomes "&A. " followed by its
                    // text, and the eleventh becomes "&B. ".
                    if (mnu.Text.StartsWith("&") == false)
                    {
                        mnu.Text = String.Format("&{0}. ", iPos.ToString("X")) + mnu.Text;
                    }
                }
            }
        }

        #endregion

        #region Local Method
        /// <summary>
        /// Shows a progress form while check times are sent. Refresh and DoEvents let the form
        /// paint before LoadCheckTime blocks the UI thread. LoadCheckTime reads m_dtCSV, so a file
        /// must have been parsed into it first.
        /// </summary>
        private void OpenSplash()
        {
            fProgress = new frmProgressbar();
            fProgress.Show();
            fProgress.Refresh();
            Application.DoEvents();
            LoadCheckTime();
             
            // Reached only after LoadCheckTime returns, that is, after every row has been sent.
            fProgress.Close();
         

        }

        /// <summary>
        /// Opens at most one message board. Its ShowDockEvent is routed to ShowDock, so the board
        /// can open the named warning lists in this panel, and the board docks as an auto-hide pane
        /// on the right.
        /// </summary>
        private void MessageBoard(int BranchID)
        {
            if (!findMdiChildren("frmMessageBoard"))
            {
                frmMessageBoard fMess = new frmMessageBoard(BranchID);
                fMess.ShowDockEvent += new ShowDock(ShowDock);
                fMess.RightToLeftLayout = true;
                fMess.Show(dockPanelHRM, WeifenLuo.WinFormsUI.Docking.DockState.DockRightAutoHide);

            }
        }

        public static void InitResource()
        {
            FormGlobals.App_InitResource(typeof(Properties.Resources));
        }

        /// <summary>
        /// Registers the caller's resource type first and then this assembly's own resources.
        /// </summary>
        public static void InitResource(Type resource)
        {
            FormGlobals.App_InitResource(resource);
            FormGlobals.App_InitResource(typeof(Properties.Resources));
        }
        #endregion

        #region Event Handler
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The dock panel is published to FormGlobals before any child form can be opened
            // through it.
            FormGlobals.dockPanel = dockPanelHRM;
            InitResource();
            FormGlobals.Menu_AutoSetIcon(mnuMain);
            // Refresh and DoEvents paint the main window before the modal login takes over the
            // message loop.
            Refresh();
            Application.DoEvents();
            isFirstLoad=true;
            frmLogin fLogin = new frmLogin { Owner = this };
            
            // Everything after a successful login runs in a fixed order. Menus are switched out of
            // view-only mode first, then rights are applied and the version is checked. Init_Menu
            // comes last, so its visibility rules take effect after AuthenticUser's.
            if (fLogin.ShowDialog() == DialogResult.OK)
            {
                FormGlobals.ToolStrip_SetViewOnly(false, mnuChangePass, mnuProfile,mnuMaskWork, mnuPayRoll, 
                    mnuList, mnuReport, mnuRecruitmentManagement, mnuInsurance);
                AuthenticUser();
                isFirstLoad = false;
                if (HasNewVerion())
                {
                    // If the update is accepted, UpdateNewVersion exits the application, so
                    // Init_Menu below only matters when no update is installed.
                    UpdateNewVersion();
                }
                Init_Menu();
                
            }
            else
            {
                // A cancelled or failed login closes the main window, which ends the application
                // run that this form drives.
                Close();
            }
        }
        private void Init_Menu()
        {
            // An empty user name hides the user, role and level menus and puts the main menus into
            // view-only mode.
            if (String.IsNullOrEmpty(Program.strUserName))
            {
                FormGlobals.ToolStrip_SetVisible(false, mnuUsers, mnuRoles,mnuLevel);
                FormGlobals.ToolStrip_SetViewOnly(true, mnuChangePass, mnuMaskWork,mnuProfile, mnuPayRoll,
                    mnuList, mnuReport, mnuRecruitmentManagement, mnuInsurance,mnuImportData,mnuExcuteSQL);

            }

            // The user name is compared in lower case, so the guest account cannot change its
            // password in any casing. A null name is treated as an empty string.
            if ((Program.strUserName ?? "").ToLower() == "guestuser")
            {
                this.mnuChangePass.Enabled = false;
            }

            // The management-unit menu is shown to admins, to isChuyenQuan users and to one named
            // account. The merge-book menu is shown to admins and to that same account only.
            this.mnuDonViQuanLy.Visible = Program.isAdmin || Program.isChuyenQuan || (Program.strUserName ?? "").ToLower() == "jdoe";
            this.mnuMergebook.Visible = Program.isAdmin || (Program.strUserName ?? "").ToLower() == "jdoe";
            // Chooses which insurance menus are visible: 0 shows the factor-based one, 1 the
            // salary-based one and 2 both. Any other value leaves both as the designer set them.
            switch (Program.intInsType)
            {
               
                    case 0:
                        mnuInsuranceFactor.Visible = true;
                        mnuInsuranceSalary.Visible = false;
                        break;
                    case 1:
                        mnuInsuranceFactor.Visible = false;
                        mnuInsuranceSalary.Visible = true;
                        break;
                    case 2:
                        mnuInsuranceFactor.Visible = true;
                        mnuInsuranceSalary.Visible = true;
                        break;

            }
        }
        /// <summary>
        /// Asks the server for the latest build number and closes the client. Only a strictly
        /// greater number counts as new, so an equal or older server build returns false.
        /// </summary>
        private bool HasNewVerion()
        {
            MtomClient wcf = Service.Mtom();
            LastestVersion = wcf.GetLastestVersion();
            wcf.Close();
            if (LastestVersion > Program.Version)
            {
                 return true;
            }
            return false;
        }
        /// <summary>
        /// Shows the download dialog. On OK it launches the downloaded updater from the temp folder
        /// and exits so the application files can be replaced.
        /// </summary>
        private void UpdateNewVersion()
        {
            frmAutoUpdate fAutoUp = new frmAutoUpdate();
            fAutoUp.StartPosition = FormStartPosition.CenterParent;
            var rs = fAutoUp.ShowDialog();
            if (rs == DialogResult.OK)
            {
                MessageBox.Show("Phần mềm đã tải về phiên bản mới.\nHãy nhấn nút OK để bắt đầu cập nhật ngay", "SIS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Path.GetTempPath ends with a directory separator, so plain concatenation gives a
                // folder named HRMUpdate inside the temp directory.
                string tempPath = Path.GetTempPath() + "HRMUpdate";
                string appPath = Application.StartupPath;
                string arg1 = Path.Combine(tempPath, @"AutoUpdate/AutoUpdate.exe");

                // The updater receives "1", the temp path, the application path and the file list
                // as one space-separated command line. Spaces inside the paths are replaced with
                // "$$" so each path stays a single argument. For example, "C:\Program Files\HRM"
                // becomes "C:\Program$$Files\HRM".
                System.Diagnostics.Process.Start(arg1, "1 " + tempPath.Trim().Replace(" ", "$$") + " " + appPath.Trim().Replace(" ", "$$") + " " + fAutoUp.FileList);

                isFirstLoad = true;
                Application.Exit();
            }
        }

        /// <summary>
        /// Called once after login. Each menu item's Enabled or Visible flag mirrors the View right
        /// of its permission in UIParamater. The three insurance-period menus share one right, and
        /// the amount-fund menu is hidden regardless of rights.
        /// </summary>
        private void AuthenticUser()
        {
            mnuUsers.Visible = mnuRoles.Visible = mnuExcuteSQL.Visible  = mnuLevel.Visible = Program.isAdmin;
            mnuUsers.Visible = mnuExcuteSQL.Visible = mnuLevel.Visible = Program.isAdmin;
            mnuEmployeeList.Enabled = UIParamater.Quyen_HoSoCanBo.View;
            mnuLeaveWork.Enabled = UIParamater.Quyen_NgayNghiVaCongTac.View;
            mnuEmployeeShift.Enabled = UIParamater.Quyen_BangPhanCa.View;
            mnuScienceManagement.Enabled = UIParamater.Quyen_CacDeTaiKhoaHoc.View;
            mnuEducation.Enabled = UIParamater.Quyen_CacKhoaDaoTao.View;
            mnuIncreaseSalary.Enabled = UIParamater.Quyen_CanhBaoNangLuong.View;
            mnuFinishTenure.Enabled = UIParamater.Quyen_CanhBaoSapNghiHuu.View;
            mnuBirthDay.Enabled = UIParamater.Quyen_CanhBaoSapSinhNhat.View;
            mnuInsuranceFactor.Enabled = UIParamater.Quyen_PhatSinhBaoHiem.View;
            mnuInsuranceSalary.Enabled = UIParamater.Quyen_PhatSinhBaoHiem.View;
            mnuSalary.Enabled = UIParamater.Quyen_BangLuong.View;
            mnuOffered.Enabled = UIParamater.Quyen_DeNghiTroCap.View;
            mnuFundSalary.Enabled = UIParamater.Quyen_DoiChieuQuyBHXH.View;
            mnuInsPeriods.Enabled = UIParamater.Quyen_PhatSinhBaoHiem.View;
            mnuAdvancePayment.Enabled = UIParamater.Quyen_TamUngLuong.View;
            mnuLaterInsurance.Enabled = UIParamater.Quyen_TruyDongBHXH.View;
            mnuAward.Enabled = UIParamater.Quyen_KhenThuong.View;
            mnuRecruitment.Enabled = UIParamater.Quyen_DotTuyenDung.View;
            mnuCandidateList.Enabled = UIParamater.Quyen_UngVien.View;
            mnuSystemParameter.Visible = UIParamater.Quyen_ThamSoHeThong.View;
            mnuBranch.Enabled = UIParamater.Quyen_ChiNhanh.View;
            // The separator next to the branch menu follows the same right, so it does not show on
            // its own when the branch item is hidden.
            toolStripMenuItem3.Visible = UIParamater.Quyen_ChiNhanh.View;
            mnuDepartment.Enabled = UIParamater.Quyen_PhongBan.View;
            mnuPosition.Enabled = UIParamater.Quyen_ChucVu.View;
            mnuGrade.Enabled = UIParamater.Quyen_CapDo.View;
            mnuLanguage.Enabled = UIParamater.Quyen_NgoaiNgu.View;
            mnuEthnic.Enabled = UIParamater.Quyen_DanToc.View;
            mnuReligion.Enabled = UIParamater.Quyen_TonGiao.View;
            mnuMaritalStatus.Enabled = UIParamater.Quyen_TinhTrangHonNhan.View;
            mnuContractType.Enabled = UIParamater.Quyen_LoaiHopDong.View;
            mnuLeave.Enabled = UIParamater.Quyen_HinhThucNghi.View;
            mnuInterestRate.Enabled = UIParamater.Quyen_LaiSuatChamNop.View;
            mnuFeastday.Enabled = UIParamater.Quyen_NgayNghiTrongNam.View;
            mnuMaskWork.Enabled = UIParamater.Quyen_BangChamCong.View;
            mnuEmployeeReport.Enabled = UIParamater.Quyen_BaoCaoNhanSu.View;
            mnuCandidateReport.Enabled = UIParamater.Quyen_BaoCaoTuyenDung.View;
            mnuBHXH.Enabled = UIParamater.Quyen_BaoCaoBHXH.View;
            đềNghịHưởngTrợCấpToolStripMenuItem.Enabled = UIParamater.Quyen_BaoCaoHuongTroCap.View;
            mnuLevel.Enabled = UIParamater.Quyen_Bac.View;
            mnuHesoMucLuong.Enabled = UIParamater.Quyen_NgachBac.View;
            mnuEvaluation.Enabled = UIParamater.Quyen_TieuChiDanhGia.View;
            mnuStandard.Enabled = UIParamater.Quyen_TrinhDo.View;
            mnuTypeOfLeaveWork.Enabled = UIParamater.Quyen_HinhThucNghiViec.View;
            mnuSafetyDevice.Enabled = UIParamater.Quyen_ThietBiCCLD.View;
            mnuEmployeeNotActive.Enabled = UIParamater.Quyen_NhanVienNghiViec.View;
            mnuNational.Enabled = UIParamater.Quyen_QuocGia.View;
            mnuDeNghiCapSoBH.Enabled = UIParamater.Quyen_DeNghiCapSoBH.View;
            mnuEditbook.Enabled = UIParamater.Quyen_DieuChinhSoBH.View;
            mnuAmountFund.Visible = false;
            mnuUNC.Visible = UIParamater.Quyen_UNC.View;
            mnuImportData.Enabled = UIParamater.Quyen_ImportDuLieuCQBH.View;

            // Each value is placed into the label's template captured by StatusStrip_Init. Calling
            // this again later therefore gives a fresh text rather than a doubly formatted one.
            StatusStrip_SetText(tlbFullName, UIParamater.FullNameOfUser);
            StatusStrip_SetText(tltBranch, Program.strBranch);
            StatusStrip_SetText(tlbTotalEmp, Program.TotalEmployee.ToString());
            tlbServerAdd.Text = string.Format(tlbServerAdd.Text, Properties.Settings.Default.ServiceAddress);

            if (!Program.isAdmin && !Program.isViewAll)
            {
                int iBranchID = Program.intBranchID;
            }
        }
        #endregion

        /// <summary>
        /// Index 0 selects Vietnamese and index 1 English. The choice changes only the current
        /// thread's UI culture and is saved to user settings, so it persists for the next start.
        /// </summary>
        private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboLanguage.SelectedIndex)
            {
                case 0:
                    Program.strLanguage = "vi";
                    System.Threading.Thread.CurrentThread.CurrentUICulture = Program.m_VietnameseCulture;
                    break;
                case 1:
                    Program.strLanguage = "en";
                    System.Threading.Thread.CurrentThread.CurrentUICulture = Program.m_EnglishCulture;
                    break;
            }
            Properties.Settings.Default.Language = Program.strLanguage;
            Properties.Settings.Default.Save();
        }

        
        /// <summary>
        /// Hides and reshows every open document and then reloads the texts of the main menu and
        /// each top-level menu.
        /// </summary>
        private void LoadLanguge()
        {
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                MdiChildren[i].Hide();
                MdiChildren[i].Show();
            }

            UpdateUI.Load_MenuStrip(ref mnuMain);
            UpdateUI.Load_ToolStripMenuItem(ref mnuSystem);
            UpdateUI.Load_ToolStripMenuItem(ref mnuProfile);
            UpdateUI.Load_ToolStripMenuItem(ref mnuMaskWork);
            UpdateUI.Load_ToolStripMenuItem(ref mnuPayRoll);
            UpdateUI.Load_ToolStripMenuItem(ref mnuRecruitmentManagement);
            UpdateUI.Load_ToolStripMenuItem(ref mnuList);
            UpdateUI.Load_ToolStripMenuItem(ref mnuReport);
            UpdateUI.Load_ToolStripMenuItem(ref mnuInsurance);
        }

        /// <summary>
        /// The windows open as documents in dockPanelHRM. DockPanelSuite 2.x docked them as MDI children of this form;
        /// 3.x docks them in the panel itself (DocumentStyle.DockingWindow), where Form.MdiChildren does not see them.
        /// </summary>
        private new WeifenLuo.WinFormsUI.Docking.DockContent[] MdiChildren
        {
            // The array is rebuilt from the dock panel on every access, so the loops that read
            // MdiChildren on each pass see the panel's current documents. Each document must be a
            // DockContent for the cast to succeed.
            get { return Array.ConvertAll(dockPanelHRM.DocumentsToArray(), d => (WeifenLuo.WinFormsUI.Docking.DockContent)d); }
        }

        /// <summary>
        /// Finds an open document by its form Name rather than its type or caption. The first match
        /// is activated and true is returned, and false tells the caller to create a new one.
        /// </summary>
        private bool findMdiChildren(string formName)
        {
            bool isExisting=false;
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if(MdiChildren[i].Name==formName)
                {
                    isExisting = true;
                    MdiChildren[i].Activate();
                    break;
                }
            }
            return isExisting;
        }
        /// <summary>
        /// Also matches on the caption, so several windows of the same form can stay open as long
        /// as their titles differ. Only an exact Name and Text pair is reused.
        /// </summary>
        private bool findMdiChildren(string formName, string formText)
        {
            bool isExisting = false;
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Name == formName&&MdiChildren[i].Text==formText)
                {
                    isExisting = true;
                    MdiChildren[i].Activate();
                    break;
                }
            }
            return isExisting;
        }

        #region Window Menu
        /// <summary>
        /// Reuses an open shift list, otherwise creates one and docks it in the panel.
        /// </summary>
        private void mnuShift_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmShiftList"))
            {
                frmShiftList f = new frmShiftList();
                f.Show(dockPanelHRM);
            }
        }


        /// <summary>
        /// Same reuse-or-create pattern for the work-marking window, matched by its form Name.
        /// </summary>
        private void mnuMarkWorking_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmMarkWork"))
            {
                frmMarkWork f = new frmMarkWork();
                f.Show(dockPanelHRM);
            }
        }

    

        #endregion

        private void mnuEmployeeReport_Click(object sender, EventArgs e)
        {

        }
    }
}
