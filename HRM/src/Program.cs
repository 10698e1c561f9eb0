/*
 * Entry point of a Windows Forms program that also holds public static state for the rest of the
 * program: user credentials, role flags, branch details, counters, language and localization
 * resources. Main first uses a named mutex so that only one instance runs. It then loads the saved
 * interface language and hooks a handler for unhandled UI-thread exceptions. Next it calls
 * FormGlobals.App_Init and finally runs the main form's message loop.
 */
using System;
using System.Windows.Forms;
using HRM.Common;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace HRM
{
    static class Program
    {
        public static Form frmMain;
        public static TaskbarNotifier taskbarNotifier;
        /// <summary>
        /// These role flags start false, and Main never changes them.
        /// </summary>
        public static bool isAdmin = false;
        public static bool isViewAll = false;
        public static bool isChuyenQuan = false;

        public static string strUserName = "";
        public static string strPassword = "";

        public static int intBranchID = 0;
        public static string strBranch = "";
        public static string strBranchAddress = "";
        public static string strBranchRepName = "";
        public static string strBranchPhone = "";
        public static string strBranchFax = "";
        public static string strBranchRepPos = "";
        public static string strBranchCode = "";
        public static string strBranchBHXH = "";
        public static string strBranchBankAccount = "";
        public static string strBranchBankName = "";
        public static string strBranchEmail = "";
        public static string strInsurancePlace = "";
        public static string strInsuranceLevel = "";
        public static string strRegionCode = "";

        /// <summary>
        /// Defaults to "vi", but Main overwrites it with the saved Language setting before any form
        /// is created.
        /// </summary>
        public static string strLanguage = "vi";

        public static string ProjectName = "SIS - Quản lý nghiệp vụ BHXH doanh nghiệp";
        public static string CompanyName = "Công Ty Phần mềm Sao Mai";
        public static int Version = 10576;

        public static int TotalEmployee = 0;
        public static int TotalProbation = 0;
        public static int TotalIncreaseSalary = 0;
        public static int TotalUpdatePos = 0;
        public static int intInsType = 0;

        public static readonly string VersionDate = "12/09/2015";

        #region "Language"
        /// <summary>
        /// Looks up resources under the base name "HRM.Localization" in this executable's own
        /// assembly; the two cultures below can be passed when reading them.
        /// </summary>
        public static ResourceManager m_ResourceManager = new ResourceManager("HRM.Localization", Assembly.GetExecutingAssembly());
        public static CultureInfo m_VietnameseCulture = new CultureInfo("vi-VN");
        public static CultureInfo m_EnglishCulture = new CultureInfo("en-US");
        #endregion


        /// <summary>
        /// Kept in a static field so the mutex stays referenced for as long as the process runs.
        /// </summary>
        private static System.Threading.Mutex m;

        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // On Mono, WCF calls made on a thread with the WinForms synchronization context hang after a dozen calls
                WindowsFormsSynchronizationContext.AutoInstall = false;

                // 1) Kiểm tra một chương trình có đang chạy hay không
                //    Nếu đang chạy thì không chạy thêm -----------------
                bool hasHandle = false;
                // With initiallyOwned true, only the first process to create the name "HRM" gets
                // hasHandle true. Any later launch sees false, shows the warning and returns
                // before creating a form.
                m = new System.Threading.Mutex(true, "HRM", out hasHandle);
                if (hasHandle == false)
                {
                    MessageBox.Show("Chương trình đang chạy", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                GC.KeepAlive(m);	// prevent early finalization of mutex

                // 2) Đặt ngôn ngữ giao diện theo cấu hình đang lưu --- 
                strLanguage = HRM.Properties.Settings.Default.Language;
                //4) Dùng hàm đề cập ở trên thể hiện lỗi chưa xử lý ra thông điệp 
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                
                
                // Runs before the message loop starts, so an exception thrown here reaches the
                // outer catch and not the ThreadException handler.
                FormGlobals.App_Init();

                // Blocks until the main form closes. While it runs, unhandled exceptions on the UI
                // thread go to Application_ThreadException and the program keeps running.
                Application.Run(new frmMain());
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace; Main then returns and
                // the process ends.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary> 
        /// Báo cáo lỗi chưa được Handler cụ thể xử lý 
        /// </summary> 
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // If showing the first message throws, the catch shows the message of that second
            // exception instead of the original one.
            try
            {
                MessageBox.Show("Lỗi xảy ra:\n" + e.Exception.Message + "\nVui lòng ghi lại và báo cho nhân viên hỗ trợ kỹ thuật.", UIParamater.TitleProject);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi xảy ra:\n" + ex.Message + "\n----------------\n" + "Vui lòng ghi lại và thông báo cho nhân viên hỗ trợ kỹ thuật."
                  , UIParamater.TitleProject);
            }
        }

    }
}
