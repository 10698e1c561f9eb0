/*
 * Opens dialogs and documents of the HRM client against a live server with the same reflection
 * approach as CatalogueTests. It reuses CatalogueTests.Field, MainMenuTests' Main and Field, and
 * PersonnelTests.Codes. Each test seeds its data through the Service proxies, fills the form's
 * private text boxes or named controls, and runs Lưu or another handler through Click. It then
 * checks the server's stored values or the form's state. NewEmployee is the common seed: an
 * employee in branch 1 whose code is also the first name, with an optional insurance book number.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// Dialogs opened from the menus and the lists (TK01, salary, employee record, catalogue and personnel dialogs) against
    /// the HRM server at Settings.ServiceAddress. Needs an X display (Xvfb) for the forms.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Private instance members, the way the forms' handlers and controls are declared.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the handler up on the given type rather than the form's runtime type, so a private
        /// handler declared on a base class such as frmInfoBase is reached by passing that base
        /// type; it passes a null sender and EventArgs.Empty.
        /// </summary>
        static void Click(object form, Type type, string handler)
        {
            type.GetMethod(handler, Flags).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Returns the ID that Employee_Insert gives; bookNo may be null, and the using block
        /// disposes the client after the single call.
        /// </summary>
        static int NewEmployee(string code, string bookNo)
        {
            using (EmployeeClient wcf = Service.Employee())
                return wcf.Employee_Insert(new EmployeeInfo { BranchID = 1, Code = code, LastName = "Trần", FirstName = code, Sex = true, DateOfBirth = new DateTime(1990, 1, 2), StartDate = DateTime.Today, SIBookNo = bookNo });
        }

        [Fact]
        public void ToKhaiA01TSOnline_ShowsThePeriodsNewLinesAndCloses()
        {
            SignedIn.Run(() =>
            {
                // The employee's book number 0121000101 is what links it to the detail line seeded
                // below.
                NewEmployee("TK-01", "0121000101");
                // The header's ID becomes the detail's DocumentID, for period 1 of June 2021.
                int header = Service.Header().Header_Insert(new HeaderInfo { BranhCode = "TK01", Date = new DateTime(2021, 6, 1), Month = 6, Year = 2021, Period = 1, Type = "HS" });
                Service.Detail().Detail_Insert(new DetailInfo { DocumentID = header, InsBookNo = "0121000101", InsTypeCode = "TM", FromDate = new DateTime(2021, 6, 1), ToDate = new DateTime(2021, 6, 1), NewBasicFactor = 2.34m, SocialRate = 8 });
                frmToKhaiA01TSOnline form = new frmToKhaiA01TSOnline();
                form.Show();
                ToolStripTextBox txtThang = CatalogueTests.Field<ToolStripTextBox>(form, "txtThang");
                // The month box must have a nonzero width once the form is shown.
                Assert.True(txtThang.Width > 0);
                CatalogueTests.Field<ToolStripTextBox>(form, "txtKy").Text = "1";
                txtThang.Text = "6";
                CatalogueTests.Field<ToolStripTextBox>(form, "txtNam").Text = "2021";
                // After period 1, month 6 and year 2021 are entered, Hiển thị must list only the
                // seeded detail line.
                Click(form, typeof(frmToKhaiA01TSOnline), "btnHienThi_Click");
                DataGridView grid = CatalogueTests.Field<DataGridView>(form, "dgvList");
                Assert.Equal(new[] { "0121000101" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Detail_InsBookNo"].Value)));
                // Clicking Thoát must close the form, and closing a form opened with Show disposes
                // it.
                CatalogueTests.Field<ToolStripButton>(form, "btnExit").PerformClick();
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void ReturnInsBookList_OpenedFromItsMenu_HasItsKeywordBoxAtItsWidth()
        {
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                frmMain main = MainMenuTests.Main();
                // Opens the return-book list from its menu item; DoEvents lets pending window
                // messages run before the docked document is read.
                MainMenuTests.Field<ToolStripMenuItem>(main, "MnuDeNghiTraThe").PerformClick();
                Application.DoEvents();
                // The cast throws if the active document is any other form.
                FrmReturnInsBookList form = (FrmReturnInsBookList)MainMenuTests.Field<WeifenLuo.WinFormsUI.Docking.DockPanel>(main, "dockPanelHRM").ActiveDocument;
                // the empty Từ khóa box, 100 wide in the form's code (Mono would lay it out at its text's width, none)
                Assert.Equal(100, CatalogueTests.Field<ToolStripTextBox>(form, "txtKeyWord").TextBox.Width);
                main.Close();
            });
        }

        [Fact]
        public void SalaryInfo_SavesTheEditedDeduction()
        {
            SignedIn.Run(() =>
            {
                // An employee with no book number is placed in a new department from 2024-01-01,
                // then given a March 2024 salary whose OtherDeduction is never set and so starts
                // at 0.
                int employee = NewEmployee("SL-01", null);
                int department = Service.Department().Department_Insert(new DepartmentInfo { BranchID = 1, Code = "SL", Name = "Phòng lương" });
                Service.PositionDetail().PositionDetail_Insert(new PositionDetailInfo { EmployeeID = employee, DepartmentID = department, IsActive = true, BeginDate = new DateTime(2024, 1, 1) });
                int id = Service.Salary().Salary_Insert(new SalaryInfo { EmployeeID = employee, Date = new DateTime(2024, 3, 1), ProbationFactor = 1, TotalDateWork = 26, BasicFactor = 2, OverSeniorityFactor = 0.1m });
                // Opens the stored salary record by its ID.
                frmSalaryInfo form = new frmSalaryInfo(id, UIParamater.Quyen_BangLuong);
                // a box that holds no number stops Lưu, and nothing is saved
                CatalogueTests.Field<TextBox>(form, "txtOtherDeduction").Text = "5O000";
                Click(form, typeof(frmSalaryInfo), "btnSave_Click");
                // "5O000" has a letter O in it, so OtherDeduction must still be the 0 it had from
                // the insert.
                Assert.Equal(0m, Service.Salary().Salary_GetInfo(id).OtherDeduction);
                CatalogueTests.Field<TextBox>(form, "txtOtherDeduction").Text = "50000";
                Click(form, typeof(frmSalaryInfo), "btnSave_Click");
                // A valid number entered into the same box must now be stored.
                Assert.Equal(50000m, Service.Salary().Salary_GetInfo(id).OtherDeduction);
                // the box shows the 5% that the stored factor is, and Lưu keeps the factor
                Assert.Equal(0.1m, Service.Salary().Salary_GetInfo(id).OverSeniorityFactor);
                form.Dispose();
            });
        }

        [Fact]
        public void EmployeeInfo_EndMovesOnAfterANewEmployeeIsSaved()
        {
            SignedIn.Run(() =>
            {
                // A hospital coded HE1 in region 01 is seeded so that the medical place entered
                // below exists on the server.
                using (HospitalClient wcf = Service.Hospital())
                    wcf.Hospital_Insert(new HospitalInfo { Code = "HE1", Name = "BV HE", RegionCode = "01" });
                // The employee saved by the form must get an ID above this one; the check relies
                // on IDs rising with each insert.
                int last = NewEmployee("HE-LAST", null);
                // ID 0 makes this a new employee.
                frmEmployeeInfo form = new frmEmployeeInfo(0, 1, 0, UIParamater.Employee_Active, UIParamater.Quyen_HoSoCanBo);
                form.Show();
                CatalogueTests.Field<TextBox>(form, "txtEmployee_LastName").Text = "Phạm";
                CatalogueTests.Field<TextBox>(form, "txtEmployee_FisrtName").Text = "Mới";
                CatalogueTests.Field<RadioButton>(form, "radFemale").Checked = true;
                CatalogueTests.Field<TextBox>(form, "txtEmployee_Birthday").Text = "04/05/1992";
                CatalogueTests.Field<TextBox>(form, "txtEmployee_NativeCountry").Text = "Nam Định";
                CatalogueTests.Field<TextBox>(form, "txtEmployee_IDCardNo").Text = "987654321";
                CatalogueTests.Field<TextBox>(form, "txtMedicalPlace").Text = "HE1";
                CatalogueTests.Field<TextBox>(form, "txtEmployee_HospitalRegionCode").Text = "01";
                // Every field entered above is saved in one call to Lưu.
                Click(form, typeof(frmEmployeeInfo), "btnSave_Click");
                Assert.True(CatalogueTests.Field<EmployeeInfo>(form, "_employeeInfo").ID > last);
                // Home is sent as a key-up to the form itself; the first-name box must then show
                // some other employee than the one just saved.
                typeof(frmEmployeeInfo).GetMethod("frmEmployeeInfo_KeyUp", Flags).Invoke(form, new object[] { form, new KeyEventArgs(Keys.Home) });
                Assert.NotEqual("Mới", CatalogueTests.Field<TextBox>(form, "txtEmployee_FisrtName").Text);
                form.Hide();
                form.Dispose();
            });
        }

        [Fact]
        public void DepartmentInfo_SavesANewDepartmentUnderTheChosenBranch()
        {
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                // The new branch's ID is passed to the dialog as the branch to save under.
                int branch = Service.Branch().Branch_Insert(new BranchInfo { Code = "CN-PB", Name = "Chi nhánh phòng ban" });
                frmDepartmentInfo form = new frmDepartmentInfo(branch, 0, 0, UIParamater.Quyen_PhongBan);
                form.Show();
                CatalogueTests.Field<TextBox>(form, "txtDepartmentCode").Text = "PB-2";
                CatalogueTests.Field<TextBox>(form, "txtDpName").Text = "Phòng hai";
                Click(form, typeof(frmDepartmentInfo), "btnSave_Click");
                // Department_GetWithBranch(branch, 0) must list the new department's code.
                Assert.Contains("PB-2", Service.Department().Department_GetWithBranch(branch, 0).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Department_Code"])));
                form.Dispose();
            });
        }

        [Fact]
        public void BranchInfo_SavesTheInsurancePercentages()
        {
            SignedIn.Run(() =>
            {
                // ID 0 makes this a new branch; its inputs are found by control name.
                frmBranchInfo form = new frmBranchInfo(0, UIParamater.Quyen_ChiNhanh);
                // Controls.Find searches nested containers, and [0] throws if no control has that
                // name.
                form.Controls.Find("Code", true)[0].Text = "CN-BH";
                form.Controls.Find("Name", true)[0].Text = "Chi nhánh tỷ lệ";
                form.Controls.Find("SocialInsurancePercent", true)[0].Text = "17.5";
                form.Controls.Find("MedicalInsurancePercentLabour", true)[0].Text = "1.5";
                // The handler is looked up on frmInfoBase, the type passed here, rather than on
                // frmBranchInfo.
                Click(form, typeof(frmInfoBase), "btnSave_Click");
                // Single throws unless exactly one branch has the code CN-BH.
                DataRow row = Service.Branch().Branch_GetAll().Tables[0].Rows.Cast<DataRow>().Single(r => Convert.ToString(r["Branch_Code"]) == "CN-BH");
                // Convert.ToDecimal accepts whichever numeric type the column holds.
                Assert.Equal(17.5m, Convert.ToDecimal(row["Branch_SocialInsurancePercent"]));
                Assert.Equal(1.5m, Convert.ToDecimal(row["Branch_MedicalInsurancePercentLabour"]));
            });
        }

        [Fact]
        public void PositionDetailsInfo_DateSalaryEnteredBringsTheEmployeeToIncreaseSalary()
        {
            SignedIn.Run(() =>
            {
                int employee = NewEmployee("PD-NL", null);
                // ID 0 makes this a new position detail for the seeded employee.
                frmPositionDetailsInfo form = new frmPositionDetailsInfo(0, employee, UIParamater.Quyen_HoSoCanBo);
                DateTimePicker date = (DateTimePicker)form.Controls.Find("DateSalary", true)[0];
                // The salary date lies ten days short of three years back, and the picker is
                // checked so that its value is entered.
                date.Value = DateTime.Today.AddYears(-3).AddDays(10);
                date.Checked = true;
                // The form must offer a LevelID control.
                Assert.NotNull(form.Controls.Find("LevelID", true).FirstOrDefault());
                Click(form, typeof(frmInfoBase), "btnSave_Click");
                frmIncreaseSalaryList list = new frmIncreaseSalaryList();
                // The increase-salary list must then include the employee's code.
                Assert.Contains("PD-NL", PersonnelTests.Codes(list));
                // Only the first row is checked, and its due date must be a DateTime rather than
                // text or DBNull.
                Assert.IsType<DateTime>(CatalogueTests.Field<DataGridView>(list, "dgvList").Rows[0].Cells["Employee_DueDate"].Value);
            });
        }

        [Fact]
        public void Roles_FirstOpenShowsTheRightsAsCheckBoxes()
        {
            SignedIn.Run(() =>
            {
                frmRoles form = new frmRoles();
                form.Show();
                DataGridView grid = CatalogueTests.Field<DataGridView>(form, "dgvRight");
                // The raw ViewRight column is hidden while a separate ViewRight_ column, headed
                // Xem, is shown.
                Assert.False(grid.Columns["ViewRight"].Visible);
                Assert.Equal("Xem", grid.Columns["ViewRight_"].HeaderText);
                form.Close();
            });
        }
    }
}
