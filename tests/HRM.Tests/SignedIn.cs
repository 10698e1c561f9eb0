using System;
using System.Threading;
using System.Windows.Forms;
using HRM.Common;

namespace HRM.Tests
{
    /// <summary>Runs test code signed in as the seed's administrator, on an STA thread, as the program's forms run.</summary>
    public static class SignedIn
    {
        public static void Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    // As Program.Main does: Mono's WCF calls hang under the WinForms synchronization context
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    Type program = typeof(Service).Assembly.GetType("HRM.Program");
                    program.GetField("strUserName").SetValue(null, "admin");
                    program.GetField("strPassword").SetValue(null, "admin");
                    program.GetField("intBranchID").SetValue(null, 1);
                    program.GetField("taskbarNotifier").SetValue(null, new TaskbarNotifier());
                    Service.LoadRoleRight();
                    action();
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
        }
    }
}
