using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace HRM.Tests
{
    /// <summary>The main window's own jobs after a sign-in as the seed's administrator (stubs/HRMService).</summary>
    public class MainWindowTests
    {
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");

        [Fact]
        public void SigningInAsAnotherUser_ClosesThePreviousUsersWindows()
        {
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                using (HRMServiceProxy.UserClient users = Service.User())
                {
                    users.User_Create("ketoan", "kt", "", "Kế toán", "", "", "1", "0", "", "");
                    users.User_AddUserToRole("ketoan", "hrm");
                }
                frmMain main = MainMenuTests.Main();
                DockPanel dock = MainMenuTests.Field<DockPanel>(main, "dockPanelHRM");
                foreach (string item in new[] { "mnuUsers", "mnuLanguage", "mnuUsers" })
                    MainMenuTests.Field<ToolStripMenuItem>(main, item).PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "frmLanguageList", "frmUserList" }, dock.Documents.Select(d => ((Form)d).Name).OrderBy(n => n));
                Assert.Equal("frmUserList", ((Form)dock.ActiveDocument).Name);

                // Đăng nhập: the dialog is filled with the other user's name and password and accepted
                Timer fill = new Timer { Interval = 300 };
                fill.Tick += delegate
                {
                    frmLogin login = Application.OpenForms.OfType<frmLogin>().FirstOrDefault();
                    if (login == null) return;
                    fill.Stop();
                    MainMenuTests.Field<TextBox>(login, "txtUserName").Text = "ketoan";
                    MainMenuTests.Field<TextBox>(login, "txtPassword").Text = "kt";
                    MainMenuTests.Field<Button>(login, "btnOK").PerformClick();
                };
                fill.Start();
                MainMenuTests.Field<ToolStripMenuItem>(main, "mnuLogin").PerformClick();
                Application.DoEvents();
                Assert.Equal("ketoan", Program.GetField("strUserName").GetValue(null));
                Assert.Empty(dock.Documents);
                main.Close();
            });
        }
    }
}
