using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HRM.Common;
using HRM.HRMServiceProxy;
using Xunit;

namespace HRM.Tests
{
    /// <summary>The employee record (frmEmployeeInfo) against the HRM server at Settings.ServiceAddress. Needs an X display.</summary>
    public class EmployeeInfoTests
    {
        [Fact]
        public void Save_SendsTheEditedFieldToTheServer()
        {
            SignedIn.Run(() =>
            {
                int id;
                using (HospitalClient wcf = Service.Hospital())
                    wcf.Hospital_Insert(new HospitalInfo { Code = "EI1", Name = "BV EI", RegionCode = "01" });
                using (EmployeeClient wcf = Service.Employee())
                    id = wcf.Employee_Insert(new EmployeeInfo { BranchID = 1, Code = "EI-01", LastName = "Lê", FirstName = "Hoa", Sex = false, IsOfficer = true, DateOfBirth = new DateTime(1985, 2, 3), NativeCountry = "Huế", IDCardNo = "123456789", MedicalPlace = "EI1", MedicalRegionCode = "01", Address = "cũ" });
                frmEmployeeInfo form = new frmEmployeeInfo(id, 1, 0, UIParamater.Employee_Active, UIParamater.Quyen_HoSoCanBo);
                form.Show();
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                ((TextBox)typeof(frmEmployeeInfo).GetField("txtEmployee_Address", flags).GetValue(form)).Text = "12 Lê Lợi";
                typeof(frmEmployeeInfo).GetMethod("btnSave_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Hide();
                form.Dispose();
                using (EmployeeClient wcf = Service.Employee())
                    Assert.Equal("12 Lê Lợi", wcf.Employee_GetInfo(id).Address);
            });
        }
    }
}
