using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// The main window after signing in as the seed's administrator (stubs/HRMService): its menus follow the rights,
    /// and one item of each root menu opens its window as a tab with the server's rows.
    /// </summary>
    public class MainMenuTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void EachRootMenu_OpensItsWindow_WithTheServersRows()
        {
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                using (HRMServiceProxy.EmployeeClient employees = Service.Employee())
                    employees.Employee_Insert(new HRMServiceProxy.EmployeeInfo { Code = "NV-MENU", FirstName = "Menu", LastName = "Thử", BranchID = 1, StartDate = DateTime.Today });
                frmMain main = Main();
                DockPanel dock = Field<DockPanel>(main, "dockPanelHRM");
                Assert.Equal(UIParamater.Quyen_HoSoCanBo.View, Field<ToolStripMenuItem>(main, "mnuEmployeeList").Enabled);

                foreach (string item in new[] { "mnuUsers", "mnuBranch", "mnuEmployeeList", "mnuInsuranceFactor" })
                {
                    IDockContent[] before = dock.Contents.ToArray();
                    Field<ToolStripMenuItem>(main, item).PerformClick();
                    Application.DoEvents();
                    IDockContent opened = dock.Contents.Except(before).SingleOrDefault();
                    Assert.True(opened != null, item + " opens no tab");
                    frmListBaseRows((Control)opened, item);
                }
                // Báo cáo: modReport's item asks for the period (accepted here), then the report shows the employees
                ToolStripMenuItem report = Field<ToolStripMenuItem>(main, "mnuReport").DropDownItems.OfType<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Text == "Danh sách nhân viên");
                IDockContent[] shown = dock.Contents.ToArray();
                SignedIn.Answering(DialogResult.OK, () => { report.PerformClick(); Application.DoEvents(); });
                frmListBaseRows((Control)dock.Contents.Except(shown).Single(), "mnuReport");
                // a user outside the administrators' role, whatever his name, gets no user, SQL or level menu
                Type program = typeof(Service).Assembly.GetType("HRM.Program");
                program.GetField("strUserName").SetValue(null, "JDOE");
                program.GetField("isAdmin").SetValue(null, false);
                typeof(frmMain).GetMethod("AuthenticUser", Private).Invoke(main, null);
                Assert.False(Field<ToolStripMenuItem>(main, "mnuUsers").Available);
                Assert.False(Field<ToolStripMenuItem>(main, "mnuExcuteSQL").Available);
                main.Close();
            });
        }

        /// <summary>The main window shown as after a sign-in (frmMain_Load would ask for it; the rest of what it does on OK runs here).</summary>
        internal static frmMain Main()
        {
            frmMain main = new frmMain();
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(frmMain).GetMethod("frmMain_Load", Private));
            main.Show();
            FormGlobals.dockPanel = Field<DockPanel>(main, "dockPanelHRM");
            typeof(frmMain).GetMethod("AuthenticUser", Private).Invoke(main, null);
            return main;
        }

        /// <summary>The tab shows a grid bound to rows from the server.</summary>
        static void frmListBaseRows(Control form, string item)
        {
            DataGridView grid = Grids(form).OrderByDescending(g => g.Rows.Count).FirstOrDefault();
            Assert.True(grid != null, item + " shows no grid");
            if (item != "mnuInsuranceFactor")
                Assert.True(grid.Rows.Count > 0, item + " shows no rows");
        }

        static System.Collections.Generic.IEnumerable<DataGridView> Grids(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => c is DataGridView ? new[] { (DataGridView)c } : Grids(c));
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Private).GetValue(o);
        }
    }
}
