using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace HRM.Tests
{
    /// <summary>The main window's own jobs after a sign-in as the seed's administrator (stubs/HRMService).</summary>
    public class MainWindowTests
    {
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");

        [Fact]
        public void SigningInAsAnotherUser_ClosesThePreviousUsersWindows()
        {
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                using (HRMServiceProxy.UserClient users = Service.User())
                {
                    users.User_Create("ketoan", "kt", "", "Kế toán", "", "", "1", "0", "", "");
                    users.User_AddUserToRole("ketoan", "hrm");
                }
                frmMain main = MainMenuTests.Main();
                DockPanel dock = MainMenuTests.Field<DockPanel>(main, "dockPanelHRM");
                foreach (string item in new[] { "mnuUsers", "mnuLanguage", "mnuUsers" })
                    MainMenuTests.Field<ToolStripMenuItem>(main, item).PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "frmLanguageList", "frmUserList" }, dock.Documents.Select(d => ((Form)d).Name).OrderBy(n => n));
                Assert.Equal("frmUserList", ((Form)dock.ActiveDocument).Name);

                // Đăng nhập: the dialog is filled with the other user's name and password and accepted
                Timer fill = new Timer { Interval = 300 };
                fill.Tick += delegate
                {
                    frmLogin login = Application.OpenForms.OfType<frmLogin>().FirstOrDefault();
                    if (login == null) return;
                    fill.Stop();
                    MainMenuTests.Field<TextBox>(login, "txtUserName").Text = "ketoan";
                    MainMenuTests.Field<TextBox>(login, "txtPassword").Text = "kt";
                    MainMenuTests.Field<Button>(login, "btnOK").PerformClick();
                };
                fill.Start();
                MainMenuTests.Field<ToolStripMenuItem>(main, "mnuLogin").PerformClick();
                Application.DoEvents();
                Assert.Equal("ketoan", Program.GetField("strUserName").GetValue(null));
                Assert.Empty(dock.Documents);
                main.Close();
            });
        }

        [Fact]
        public void DonViQuanLy_ClosesTheTabsOnlyWhenAUnitIsChosen()
        {
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                frmMain main = MainMenuTests.Main();
                DockPanel dock = MainMenuTests.Field<DockPanel>(main, "dockPanelHRM");
                MainMenuTests.Field<ToolStripMenuItem>(main, "mnuUsers").PerformClick();
                Application.DoEvents();
                // Đóng first, then Chọn on the first unit
                foreach (string button in new[] { "btnCancel", "btnChoose" })
                {
                    Timer press = new Timer { Interval = 300 };
                    press.Tick += delegate
                    {
                        frmUserBranchList list = Application.OpenForms.OfType<frmUserBranchList>().FirstOrDefault();
                        if (list == null) return;
                        press.Stop();
                        DataGridView grid = MainMenuTests.Field<DataGridView>(list, "dgvList");
                        grid.CurrentCell = grid.Rows[0].Cells["Branch_Code"];
                        MainMenuTests.Field<Button>(list, button).PerformClick();
                    };
                    press.Start();
                    MainMenuTests.Field<ToolStripMenuItem>(main, "mnuDonViQuanLy").PerformClick();
                    press.Stop();
                    Application.DoEvents();
                    Assert.Equal(button == "btnCancel" ? 1 : 0, dock.Documents.Count());
                }
                main.Close();
            });
        }

        [Fact]
        public void ImportEmployees_SavesTheFilesEmployees()
        {
            // the columns InputData reads, one row an employee
            string[] columns = { "HOTEN", "NGAYSINH", "GIOITINH", "DIACHI", "SOCMND", "NGAYCMND", "NOICAP", "SOBHXH", "SOKCB", "MA_BV", "MAPB", "TUTHANG", "ML", "PC1", "PC2", "PC3", "PC4", "PA", "TYLE", "MA_TINH" };
            string[][] rows =
            {
                new[] { "Le Van Nam", "15/03/1985", "", "Ha Noi", "012345678", "01/02/2010", "CA Ha Noi", "IMP0000001", "HN-01", "001", "", "01/01/2020", "2.34", "0", "0", "0", "0", "TN", "28.5", "01" },
                new[] { "Tran Thi Hoa", "20/11/1990", "X", "Hai Phong", "087654321", "", "", "IMP0000002", "", "002", "IMP-PB", "01/06/2021", "5500000", "0", "0", "0", "0", "TN", "25", "01" },
                // a department code that the unit has not
                new[] { "Do Van Tu", "02/02/1992", "", "Ha Noi", "011223344", "", "", "IMP0000003", "", "001", "IMP-ZZ", "01/06/2021", "2.34", "0", "0", "0", "0", "TN", "25", "01" },
            };
            string file = Path.Combine(Path.GetTempPath(), "hoso-canbo.xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("HoSo");
            for (int r = 0; r <= rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < columns.Length; c++)
                    row.CreateCell(c).SetCellValue(r == 0 ? columns[c] : rows[r - 1][c]);
            }
            using (FileStream fs = File.Create(file))
                book.Write(fs);

            int department = 0;
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                // the unit's departments: MAPB names the second by its whole code
                Service.Department().Department_Insert(new HRMServiceProxy.DepartmentInfo { BranchID = 1, Code = "IMP-PB1", Name = "Phòng nhập 1" });
                department = Service.Department().Department_Insert(new HRMServiceProxy.DepartmentInfo { BranchID = 1, Code = "IMP-PB", Name = "Phòng nhập" });
                // an employee whose book number holds the first row's: the first row's is still new
                Service.Employee().Employee_Insert(new HRMServiceProxy.EmployeeInfo { BranchID = 1, Code = "IMP-X", LastName = "Vo", FirstName = "Xuan", SIBookNo = "9IMP00000019" });
                frmMain main = MainMenuTests.Main();
                // Nhân sự › Import hồ sơ cán bộ: the file dialog is given the file and accepted
                OpenFileDialog dialog = MainMenuTests.Field<OpenFileDialog>(main, "openFileDialog1");
                dialog.FileName = file;
                Timer accept = new Timer { Interval = 500 };
                accept.Tick += delegate
                {
                    Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.AcceptButton != null);
                    if (shown != null) { accept.Stop(); ((Button)shown.AcceptButton).PerformClick(); }
                };
                accept.Start();
                MainMenuTests.Field<ToolStripMenuItem>(main, "mnuImportEmployee").PerformClick();
                accept.Stop();
                main.Close();
            });
            using (HRMServiceProxy.EmployeeClient employees = Service.Employee())
            {
                HRMServiceProxy.EmployeeInfo nam = employees.Employee_GetInfoBySIBookNo("IMP0000001"), hoa = employees.Employee_GetInfoBySIBookNo("IMP0000002");
                Assert.Equal(new[] { "Le Van", "Nam" }, new[] { nam.LastName, nam.FirstName });
                Assert.Equal(new DateTime(1985, 3, 15), nam.DateOfBirth);
                Assert.True(nam.Sex);
                Assert.Equal(new[] { "Tran Thi", "Hoa" }, new[] { hoa.LastName, hoa.FirstName });
                Assert.False(hoa.Sex);
                Assert.Equal(new[] { 1, 1 }, new[] { nam.BranchID, hoa.BranchID });
                Assert.NotEqual(nam.Code, hoa.Code);
                Assert.Equal("Hai Phong", hoa.Address);
                using (HRMServiceProxy.PositionDetailClient positions = Service.PositionDetail())
                    Assert.Equal(new[] { 0, department, 0 }, new[] { nam.ID, hoa.ID, employees.Employee_GetInfoBySIBookNo("IMP0000003").ID }.Select(id => Convert.ToInt32(positions.PositionDetail_GetWithEmployee(id).Tables[0].Rows[0]["PD_DepartmentID"])));
            }
        }
    }
}
