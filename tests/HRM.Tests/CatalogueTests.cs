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

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }


        [Fact]
        public void EthnicList_ShowsTheServerRows()
        {
            SignedIn.Run(() =>
            {
                int tay = Service.Ethnic().Ethnic_Insert(new EthnicInfo { Name = "Tày" });
                Service.Employee().Employee_Insert(new EmployeeInfo { BranchID = 1, Code = "DT-TAY", LastName = "Hoàng", FirstName = "Tày", EthlicID = tay });
                frmEthnicList form = new frmEthnicList();
                DataGridView grid = Field<DataGridView>(form, "dgvList");
                Assert.Contains("Tày", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Ethnic_Name"].Value)));
                Assert.False(grid.Columns["Ethnic_ID"].Visible);
                // Xóa: an ethnic group that an employee holds is refused ("dasudung"), whatever the answer to a box
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Ethnic_Name"].Value) == "Tày").Cells["Ethnic_Name"];
                System.Windows.Forms.Timer yes = new System.Windows.Forms.Timer { Interval = 300 };
                yes.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.Yes; };
                yes.Start();
                typeof(frmEthnicList).GetMethod("btnDel_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                yes.Stop();
                Assert.Equal(1, Service.Ethnic().Ethnic_GetAll().Tables[0].Select("Ethnic_ID = " + tay).Length);
                ((IDisposable)form).Dispose();
            });
        }

        [Fact]
        public void InsTypeInfo_SavesANewPlan()
        {
            SignedIn.Run(() =>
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
