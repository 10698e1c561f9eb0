/*
 * Tests the employee record form against the live server. Each test seeds a hospital and an
 * employee, opens frmEmployeeInfo on that employee, changes controls and invokes private handlers
 * by reflection. It then reads the stored employee or photo back through fresh EmployeeClient
 * instances. The photo test runs save, new, save, and then a second form with delete-photo and
 * save. It checks the stored image length after each step, so the photo must survive a plain save
 * and must not carry over to a new record.
 */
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
                // Assigned inside the using block below and read after the form is disposed.
                int id;
                // Hospital EI1 in region 01 matches the MedicalPlace and MedicalRegionCode of the
                // seeded employee.
                using (HospitalClient wcf = Service.Hospital())
                    wcf.Hospital_Insert(new HospitalInfo { Code = "EI1", Name = "BV EI", RegionCode = "01" });
                using (EmployeeClient wcf = Service.Employee())
                    id = wcf.Employee_Insert(new EmployeeInfo { BranchID = 1, Code = "EI-01", LastName = "Lê", FirstName = "Hoa", Sex = false, IsOfficer = true, DateOfBirth = new DateTime(1985, 2, 3), NativeCountry = "Huế", IDCardNo = "123456789", MedicalPlace = "EI1", MedicalRegionCode = "01", Address = "cũ" });
                // The ID opens the seeded employee for editing.
                frmEmployeeInfo form = new frmEmployeeInfo(id, 1, 0, UIParamater.Employee_Active, UIParamater.Quyen_HoSoCanBo);
                form.Show();
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                ((TextBox)typeof(frmEmployeeInfo).GetField("txtEmployee_Address", flags).GetValue(form)).Text = "12 Lê Lợi";
                // The handler runs with a null sender, so it must not depend on its sender.
                typeof(frmEmployeeInfo).GetMethod("btnSave_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Hide();
                form.Dispose();
                // The address is read after the form is disposed, through a new client, so it can
                // only come from the server.
                using (EmployeeClient wcf = Service.Employee())
                    Assert.Equal("12 Lê Lợi", wcf.Employee_GetInfo(id).Address);
            });
        }

        [Fact]
        public void Photo_StaysThroughLuu_IsGoneAfterXoaAnh_AndIsNotCarriedToThemMoi()
        {
            SignedIn.Run(() =>
            {
                int id;
                byte[] photo;
                // A 4×4 bitmap encoded as PNG in memory gives a small, valid image byte array.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(4, 4))
                {
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    // ToArray copies the bytes before the stream and bitmap are disposed.
                    photo = ms.ToArray();
                }
                using (HospitalClient wcf = Service.Hospital())
                    wcf.Hospital_Insert(new HospitalInfo { Code = "EI2", Name = "BV EI2", RegionCode = "01" });
                using (EmployeeClient wcf = Service.Employee())
                {
                    id = wcf.Employee_Insert(new EmployeeInfo { BranchID = 1, Code = "EI-02", LastName = "Lê", FirstName = "Anh", Sex = false, IsOfficer = true, DateOfBirth = new DateTime(1985, 2, 3), NativeCountry = "Huế", IDCardNo = "223456789", MedicalPlace = "EI2", MedicalRegionCode = "01" });
                    // The photo is stored in a separate call once the employee exists.
                    wcf.Employee_UpdateImage(id, photo);
                }
                // Returns the length of an employee's stored image, or 0 when the server returns
                // null, so the assertions can compare sizes.
                Func<int, int> stored = employee => { using (EmployeeClient wcf = Service.Employee()) { byte[] b = wcf.Employee_GetImage(employee); return b == null ? 0 : b.Length; } };
                frmEmployeeInfo form = new frmEmployeeInfo(id, 1, 0, UIParamater.Employee_Active, UIParamater.Quyen_HoSoCanBo);
                form.Show();
                // Invokes the private save handler by name with a null sender and EventArgs.Empty.
                StandInJobsTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                // A plain Lưu must leave a stored image of the same length.
                Assert.Equal(photo.Length, stored(id));
                // Thêm mới blanks the photo, and the new employee is saved without one
                StandInJobsTests.Call(form, "btnNew_Click", null, EventArgs.Empty);
                Assert.Null(CatalogueTests.Field<PictureBox>(form, "picEmployee").Image);
                CatalogueTests.Field<TextBox>(form, "txtEmployee_LastName").Text = "Trần";
                CatalogueTests.Field<TextBox>(form, "txtEmployee_FisrtName").Text = "Bình";
                CatalogueTests.Field<RadioButton>(form, "radFemale").Checked = true;
                CatalogueTests.Field<TextBox>(form, "txtEmployee_Birthday").Text = "04/05/1990";
                CatalogueTests.Field<TextBox>(form, "txtEmployee_NativeCountry").Text = "Huế";
                CatalogueTests.Field<TextBox>(form, "txtEmployee_IDCardNo").Text = "323456789";
                StandInJobsTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                // After saving, the form's ID field holds the new employee, which must differ from
                // id.
                int added = CatalogueTests.Field<int>(form, "_employeeID");
                Assert.NotEqual(id, added);
                Assert.True(added > 0);
                // 0 means the server holds no image for the new employee.
                Assert.Equal(0, stored(added));
                form.Hide();
                form.Dispose();
                // Xóa ảnh, Lưu: the stored photo is gone
                form = new frmEmployeeInfo(id, 1, 0, UIParamater.Employee_Active, UIParamater.Quyen_HoSoCanBo);
                form.Show();
                StandInJobsTests.Call(form, "btnDelImage_Click", null, EventArgs.Empty);
                StandInJobsTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Hide();
                form.Dispose();
                // Checked after disposal, so the missing image reflects the server's state.
                Assert.Equal(0, stored(id));
            });
        }
    }
}
