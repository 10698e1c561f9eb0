using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HRM.Common;

namespace HRM.Tests
{
    /// <summary>Runs test code signed in as the seed's administrator, on an STA thread, as the program's forms run.</summary>
    public static class SignedIn
    {
        /// <summary>The session of the seed's administrator at branch 1, with the rights, as frmLogin leaves it.</summary>
        public static void Session()
        {
            Type program = typeof(Service).Assembly.GetType("HRM.Program");
            program.GetField("strUserName").SetValue(null, "admin");
            program.GetField("strPassword").SetValue(null, "admin");
            program.GetField("intBranchID").SetValue(null, 1);
            // the administrators' role, which Service.LoadSystem finds for admin
            program.GetField("isAdmin").SetValue(null, true);
            // the tests share one database, in an order that changes with the clone's path: each list shows all its rows on one page
            UIParamater.pageSize = 1000;
            Service.LoadRoleRight();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    // As Program.Main does: Mono's WCF calls hang under the WinForms synchronization context
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    typeof(Service).Assembly.GetType("HRM.Program").GetField("taskbarNotifier").SetValue(null, new TaskbarNotifier());
                    Session();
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

        /// <summary>Runs action while every modal box it opens is answered with answer.</summary>
        public static void Answering(DialogResult answer, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = answer; };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
        }
    }
}
