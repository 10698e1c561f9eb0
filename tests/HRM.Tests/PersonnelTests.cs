using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HRM.Common;
using HRM.HRMServiceProxy;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// Personnel lists against the HRM server at Settings.ServiceAddress (stubs/HRMService, seeded with admin/admin in
    /// role "hrm", branch 1). Needs an X display (Xvfb) for the forms.
    /// </summary>
    public class PersonnelTests
    {
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");

        internal static string[] Codes(frmListBase form)
        {
            form.LoadData();
            DataGridView grid = (DataGridView)typeof(frmListBase).GetField("dgvList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Employee_Code"].Value)).ToArray();
        }

        static void Employee(string code, DateTime birthday, bool quit)
        {
            using (EmployeeClient wcf = Service.Employee())
                wcf.Employee_Insert(new EmployeeInfo { BranchID = 1, Code = code, LastName = "Nguyễn Văn", FirstName = code, Sex = true, DateOfBirth = birthday, StartDate = DateTime.Today, IsQuit = quit });
        }


        [Fact]
        public void EmployeeList_ShowsTheServerEmployees()
        {
            SignedIn.Run(() =>
            {
                Employee("EL-01", new DateTime(1990, 5, 1), false);
                frmEmployeeList form = new frmEmployeeList(false);
                Assert.Contains("EL-01", Codes(form));
                form.Dispose();
            });
        }

        [Fact]
        public void BirthDayList_ShowsWorkingEmployeesBornThisMonth()
        {
            SignedIn.Run(() =>
            {
                DateTime today = DateTime.Today;
                Employee("BD-IN", new DateTime(1988, today.Month, 1), false);
                Employee("BD-OUT", new DateTime(1988, today.Month % 12 + 1, 1), false);
                Employee("BD-QUIT", new DateTime(1988, today.Month, 2), true);
                frmBirthDayList form = new frmBirthDayList();
                string[] codes = Codes(form);
                Assert.Contains("BD-IN", codes);
                Assert.DoesNotContain("BD-OUT", codes);
                Assert.DoesNotContain("BD-QUIT", codes);
                form.Dispose();
            });
        }
    }
}
