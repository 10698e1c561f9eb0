using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace HRM.Tests
{
    /// <summary>The insurance lists (frmInsuranceLists.cs, FrmReturnInsBookList) against the HRM server stand-in. Needs an X display.</summary>
    public class InsuranceListTests
    {
        /// <summary>
        /// The lists' grids, combo box and handlers are non-public instance members.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        static DataGridView Grid(object form, string name)
        {
            // GetField with NonPublic does not return private fields declared on a base type, so
            // the loop climbs BaseType until some type declares the field; if none does, type
            // becomes null and the loop throws.
            Type type = form.GetType();
            while (type.GetField(name, Flags) == null) type = type.BaseType;
            return (DataGridView)type.GetField(name, Flags).GetValue(form);
        }

        /// <summary>Shows the list and makes the row whose column holds value the current one.</summary>
        static frmListBase Open(frmListBase form, string column, object value)
        {
            // The form is shown before LoadData fills it.
            form.Show();
            form.LoadData();
            DataGridView grid = Grid(form, "dgvList");
            // Equals compares boxed values, so the value's type must match the cell's: an int id
            // does not equal a long cell. First throws when no row holds the value. The first
            // visible cell is chosen because a hidden cell cannot be made current.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value)).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return form;
        }

        [Fact]
        public void IssueInsBookList_EditsARequest()
        {
            SignedIn.Run(() =>
            {
                int id = EmployeeTabTests.NewEmployee("IB-01");
                Service.IssueInsBook().IssueInsBook_Insert(new IssueInsBookInfo { EmployeeID = id, Date = new DateTime(2021, 1, 2) });
                frmListBase form = Open(new frmIssueInsBookList(), "IssueInsBook_EmployeeID", id);
                // Row_Edit opens the detail dialog on the current row, and the callback sets its
                // Date before it is saved.
                EmployeeTabTests.Click<frmInfoBase>(form, "Row_Edit", d => EmployeeTabTests.Set(d, "Date", new DateTime(2021, 5, 6)));
                DataGridView grid = Grid(form, "dgvList");
                // Exactly one grid row of this employee must now carry the edited date.
                Assert.Equal(new object[] { new DateTime(2021, 5, 6) }, grid.Rows.Cast<DataGridViewRow>().Where(r => Equals(r.Cells["IssueInsBook_EmployeeID"].Value, id)).Select(r => r.Cells["IssueInsBook_Date"].Value).ToArray());
                // its tab made active again: "denghicapso" has no string, the title stays
                typeof(Form).GetMethod("OnActivated", Flags).Invoke(form, new object[] { EventArgs.Empty });
                // The tab title after activation is still the list's own title.
                Assert.Equal("Đề nghị cấp sổ BHXH", form.TabText);
                form.Dispose();
            });
        }

        [Fact]
        public void OfferedList_AddsALeaveRecordOfTheChosenEmployee()
        {
            SignedIn.Run(() =>
            {
                int id = EmployeeTabTests.NewEmployee("OF-01");
                // This list is shown without Open, because no row has to be current for Row_New.
                frmListBase form = new FrmOfferedList();
                form.Show();
                EmployeeTabTests.Click<frmLeaveRecord>(form, "Row_New", d => { EmployeeTabTests.Set(d, "EmployeeID", id); EmployeeTabTests.Set(d, "FromDate", new DateTime(2022, 3, 1)); EmployeeTabTests.Set(d, "ToDate", new DateTime(2022, 3, 5)); });
                // The new leave record's employee code has to appear in the grid.
                Assert.Contains("OF-01", EmployeeTabTests.Column(Grid(form, "dgvList"), "Employee_Code"));
                form.Dispose();
            });
        }

        [Fact]
        public void QTChucDanh_ListsTheBranchsPositionLines_AndRenamesOne()
        {
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                EmployeeTabTests.NewEmployee("CD-01");
                // The seeded document's row then shows in the list under SOBHXH CD-01.
                ReportTests.Document((string)typeof(Service).Assembly.GetType("HRM.Program").GetField("strBranchBHXH").GetValue(null), 1, 2022, new object[] { "CD", "CD-01", 0 });
                frmListBase form = Open(new frmEmployee_QTChucDanh(), "SOBHXH", "CD-01");
                EmployeeTabTests.Click<frmInfoBase>(form, "Row_Edit", d => EmployeeTabTests.Set(d, "PositionName", "Kỹ sư"));
                DataGridView grid = Grid(form, "dgvList");
                // The renamed position shows in the MACV column of that single row.
                Assert.Equal(new object[] { "Kỹ sư" }, grid.Rows.Cast<DataGridViewRow>().Where(r => Equals(r.Cells["SOBHXH"].Value, "CD-01")).Select(r => r.Cells["MACV"].Value).ToArray());
                form.Dispose();
            });
        }

        [Fact]
        public void ReturnInsBookList_PendingAtTheRoot_ShowsTheDepartment_AndEpThuHoiTheWritesItsWorkbook()
        {
            SignedIn.Run(() =>
            {
                int id = EmployeeTabTests.NewEmployee("RT-01");
                MainServiceClient main = Service.MainService();
                main.ExecuteQuery("INSERT INTO HRM_Department (Department_Name, Department_BranchID) VALUES ('Phòng RT', 1)");
                // MAX(Department_ID) takes the highest department id for the employee's active
                // position line, which the test expects to be the department just inserted.
                main.ExecuteQuery("INSERT INTO HRM_PositionDetail (PD_EmployeeID, PD_DepartmentID, PD_IsActive) SELECT " + id + ", MAX(Department_ID), 1 FROM HRM_Department");
                ReturnInsBook_Controller.Instance().ReturnInsBook_Insert(new ReturnInsBookInfo { ReturnInsBook_BranchId = 1, ReturnInsBook_EmployeeId = id, ReturnInsBook_FullName = "Phạm RT-01", ReturnInsBook_SiBookNo = "RT-01", ReturnInsBook_CardNo = "TH-RT", ReturnInsBook_Type = 1 });
                FrmReturnInsBookList form = new FrmReturnInsBookList();
                // As Show_Form does, without the main window's dock panel
                typeof(FormBase).GetMethod("Init_Form", Flags).Invoke(form, null);
                ((Form)form).Show();
                ((ToolStripComboBox)typeof(FrmReturnInsBookList).GetField("cbReturnInsBookStatus", Flags).GetValue(form)).ComboBox.SelectedIndex = 1;
                // With the status box set to its second entry, the grid must list the department
                // of the employee's position line.
                DataGridView grid = Grid(form, "dtgData");
                Assert.Contains("Phòng RT", EmployeeTabTests.Column(grid, "Department_Name"));

                // Files from before the export are listed so that Except finds the new workbook;
                // Single fails if any other .xls appears in the temp folder meanwhile.
                string[] before = Directory.GetFiles(Path.GetTempPath(), "*.xls");
                Timer timer = new Timer { Interval = 300 };
                // The export handler runs synchronously and may open windows, so this timer closes
                // every form except the list and lets the handler return.
                timer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) f.Close(); };
                timer.Start();
                typeof(FrmReturnInsBookList).GetMethod("BtnEpThuHoiThe_Click", Flags).Invoke(form, new object[] { null, EventArgs.Empty });
                timer.Stop();
                string file = Directory.GetFiles(Path.GetTempPath(), "*.xls").Except(before).Single();
                using (FileStream fs = File.OpenRead(file))
                {
                    ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal("SOBHXH", sheet.GetRow(0).GetCell(0).StringCellValue);
                    // Enumerable.Range(1, LastRowNum) covers rows 1 to LastRowNum; with LastRowNum
                    // 3, that is rows 1, 2 and 3 below the header.
                    Assert.Contains("RT-01", Enumerable.Range(1, sheet.LastRowNum).Select(i => sheet.GetRow(i).GetCell(0).StringCellValue));
                }
                // Disposing ends the form shown without a dock panel.
                form.Dispose();
            });
        }
    }
}
