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

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Signs in as admin and runs the code on an STA thread, as the program's forms run.</summary>
        static void OnUiThread(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    Program.GetField("strUserName").SetValue(null, "admin");
                    Program.GetField("strPassword").SetValue(null, "admin");
                    Program.GetField("intBranchID").SetValue(null, 1);
                    Program.GetField("taskbarNotifier").SetValue(null, new TaskbarNotifier());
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

        [Fact]
        public void EthnicList_ShowsTheServerRows()
        {
            OnUiThread(() =>
            {
                Service.Ethnic().Ethnic_Insert(new EthnicInfo { Name = "Tày" });
                frmEthnicList form = new frmEthnicList();
                DataGridView grid = Field<DataGridView>(form, "dgvList");
                Assert.Contains("Tày", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Ethnic_Name"].Value)));
                Assert.False(grid.Columns["Ethnic_ID"].Visible);
                ((IDisposable)form).Dispose();
            });
        }

        [Fact]
        public void InsTypeInfo_SavesANewPlan()
        {
            OnUiThread(() =>
            {
                frmInsTypeInfo form = new frmInsTypeInfo(0, UIParamater.Quyen_NghiepVuBaoHiem);
                Field<TextBox>(form, "txtCode").Text = "TM";
                Field<TextBox>(form, "txtName").Text = "Tăng mới";
                typeof(frmInsTypeInfo).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Contains("TM", Service.InsType().InsType_GetAll().Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["InsType_Code"])));
                Assert.True(Field<int>(form, "_InsTypeID") > 0);
                form.Dispose();
            });
        }
    }
}
