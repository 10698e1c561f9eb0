using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// Signing in through frmLogin's own OK handler against the HRM server at Settings.ServiceAddress (stubs/HRMService,
    /// seeded with admin/admin in role "hrm", branch 1). Needs an X display (Xvfb) for the form.
    /// </summary>
    public class LoginTests
    {
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");

        /// <summary>Fills the dialog and runs its OK handler on an STA thread; a refusal's message box is closed by a timer.</summary>
        static DialogResult SignIn(string userName, string password)
        {
            DialogResult result = DialogResult.None;
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    // As Program.Main does: Mono's WCF calls hang under the WinForms synchronization context
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    frmLogin login = new frmLogin();
                    Field<TextBox>(login, "txtUserName").Text = userName;
                    Field<TextBox>(login, "txtPassword").Text = password;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != login).ToList()) f.Close(); };
                    timer.Start();
                    typeof(frmLogin).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
                    timer.Stop();
                    result = login.DialogResult;
                    login.Dispose();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw error;
            return result;
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void SignIn_ChecksThePassword_AndLoadsTheSession()
        {
            Assert.NotEqual(DialogResult.OK, SignIn("admin", "wrong"));
            Assert.Equal(DialogResult.OK, SignIn("admin", "admin"));
            Assert.Equal("admin", Program.GetField("strUserName").GetValue(null));
            Assert.Equal(1, Program.GetField("intBranchID").GetValue(null));
            Assert.True(UIParamater.Quyen_HoSoCanBo.View);
            Assert.True((bool)Program.GetField("isAdmin").GetValue(null));
        }
    }
}
