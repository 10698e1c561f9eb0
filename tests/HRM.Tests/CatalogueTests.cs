/*
 * Drives catalogue forms of the HRM client against a live server: ethnic, religion, insurance-type
 * and branch lists. Each test seeds rows through the Service proxies, builds a form, and reaches
 * its private controls and handlers by reflection. It then checks either the grid's contents or
 * what the server holds afterwards. Field is shared with DialogTests and reads a private instance
 * field of a form by name. SaveEnabled uses a WinForms timer to inspect the dialog that a list
 * handler opens and then close it.
 */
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
    /// Catalogue forms against the HRM server at Settings.ServiceAddress (stubs/HRMService, seeded with admin/admin in
    /// role "hrm"). Needs an X display (Xvfb) for the forms.
    /// </summary>
    public class CatalogueTests
    {
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");

        /// <summary>
        /// Looks the field up on the form's runtime type with NonPublic and Instance only, so a
        /// field private to a base class is not found; GetField then gives null and the call throws
        /// NullReferenceException, and a field of another type than T throws InvalidCastException.
        /// </summary>
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }


        [Fact]
        public void EthnicList_ShowsTheServerRows()
        {
            SignedIn.Run(() =>
            {
                // Seeds a new ethnic group and an employee that holds it through EthlicID, so the
                // group is in use when deletion is tried below.
                int tay = Service.Ethnic().Ethnic_Insert(new EthnicInfo { Name = "Tày" });
                Service.Employee().Employee_Insert(new EmployeeInfo { BranchID = 1, Code = "DT-TAY", LastName = "Hoàng", FirstName = "Tày", EthlicID = tay });
                frmEthnicList form = new frmEthnicList();
                // The form is never shown; the grid is read right after the constructor.
                DataGridView grid = Field<DataGridView>(form, "dgvList");
                Assert.Contains("Tày", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Ethnic_Name"].Value)));
                // Ethnic_ID is expected among the grid's columns but hidden from view.
                Assert.False(grid.Columns["Ethnic_ID"].Visible);
                // Xóa: an ethnic group that an employee holds is refused ("dasudung"), whatever the answer to a box
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Ethnic_Name"].Value) == "Tày").Cells["Ethnic_Name"];
                // The private delete handler is invoked with a null sender and EventArgs.Empty.
                SignedIn.Answering(DialogResult.Yes, () => typeof(frmEthnicList).GetMethod("btnDel_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
                // Filtering on the seeded ID (for example "Ethnic_ID = 7" when tay is 7) must
                // still find exactly one row on the server, which means the delete was refused.
                Assert.Equal(1, Service.Ethnic().Ethnic_GetAll().Tables[0].Select("Ethnic_ID = " + tay).Length);
                ((IDisposable)form).Dispose();
            });
        }

        [Fact]
        public void ReligionList_CreateRightWithoutUpdate_AddsButDoesNotEditAnExistingReligion()
        {
            SignedIn.Run(() =>
            {
                Service.Religion().Religion_Insert(new ReligionInfo { Name = "Cao Đài" });
                // Only View and Create are set; Update and the other rights keep the bool default
                // false, and the form is built after this so it sees these rights.
                UIParamater.Quyen_TonGiao = new RoleRightInfo { View = true, Create = true };
                frmReligionList form = new frmReligionList();
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvList");
                // Equals(object, object) compares the cell's value with the string by value, so a
                // boxed string "Cao Đài" matches.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["Religion_Name"].Value, "Cao Đài")).Cells["Religion_Name"];
                // The expected array follows the handler order: Row_Edit, opening the existing
                // row, must give a disabled dialog, and Row_New a usable one.
                Assert.Equal(new[] { false, true }, new[] { "Row_Edit", "Row_New" }.Select(handler => SaveEnabled(form, handler)));
                form.Close();
            });
        }

        /// <summary>Whether the dialog that the list's handler opens has its inputs and Lưu enabled; the dialog is then closed.</summary>
        static bool SaveEnabled(frmListBase list, string handler)
        {
            // Stays false if no dialog is ever found before the handler returns.
            bool enabled = false;
            // The timer is started before the handler so that a dialog the handler shows modally
            // is inspected from its own message loop; closing it lets Invoke return.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // A tick before the dialog appears finds none and waits for the next tick, 300 ms
                // later.
                frmInfoBase dialog = Application.OpenForms.OfType<frmInfoBase>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                // Both Lưu and the control named Name must be enabled; Controls.Find searches
                // nested containers, and [0] throws if no control has that name.
                enabled = Field<Button>(dialog, "btnSave").Enabled && dialog.Controls.Find("Name", true)[0].Enabled;
                dialog.Close();
            };
            timer.Start();
            // The handler is looked up on frmListBase and takes no arguments, hence the null
            // argument array.
            typeof(frmListBase).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, null);
            return enabled;
        }

        [Fact]
        public void InsTypeInfo_SavesANewPlan()
        {
            SignedIn.Run(() =>
            {
                // Built with ID 0 for a new plan; after Lưu, _InsTypeID above zero shows the form
                // now holds a positive ID.
                frmInsTypeInfo form = new frmInsTypeInfo(0, UIParamater.Quyen_NghiepVuBaoHiem);
                Field<TextBox>(form, "txtCode").Text = "TM";
                Field<TextBox>(form, "txtName").Text = "Tăng mới";
                typeof(frmInsTypeInfo).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Contains("TM", Service.InsType().InsType_GetAll().Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["InsType_Code"])));
                Assert.True(Field<int>(form, "_InsTypeID") > 0);
                form.Dispose();
            });
        }

        [Fact]
        public void BranchLists_KeepTheSortChosenInTheHeader()
        {
            SignedIn.Run(() =>
            {
                // Adds a branch so that, together with any branch already on the server, the grid
                // has at least two rows to order.
                Service.Branch().Branch_Insert(new BranchInfo { Code = "CN-SX", Name = "Chi nhánh sắp xếp" });
                // Both forms must have a private dgvList with a Branch_Code column.
                foreach (Form form in new Form[] { new frmBranchList(), new frmChangeBranch() })
                {
                    form.Show();
                    DataGridView grid = Field<DataGridView>(form, "dgvList");
                    // two clicks on Mã: descending, and so it stays after the list reloads
                    foreach (int click in new[] { 1, 2 })
                        typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["Branch_Code"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                    // Codes are read in the order the grid shows them after the two header clicks.
                    string[] codes = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Branch_Code"].Value)).ToArray();
                    Assert.True(codes.Length > 1);
                    // The shown order must equal its own descending sort under the current
                    // culture; for codes A and B only the order B, A passes.
                    Assert.Equal(codes.OrderByDescending(c => c, StringComparer.CurrentCulture), codes);
                    form.Close();
                }
            });
        }
    }
}
