/*
 * Tests the document exports reached from the main window and from the A01-TS online form. Each
 * test seeds insurance declaration headers and detail lines, or an employee, then runs a menu or
 * button handler through Click. After SignedIn.Run returns, it reads back the file that was
 * written. Click answers the dialogs from a WinForms timer, whose ticks still arrive while the
 * handler sits in a modal loop. Rows flattens an .xls sheet into pipe-joined lines so the
 * assertions can match runs of cells.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HRM.BusinessLogic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// The Nộp HS Online items of the main window that write a document from the templates the build puts next to
    /// the program (tests/run starts the runner from tests/HRM.Tests/bin, so Application.StartupPath holds them).
    /// </summary>
    public class TemplateTests
    {
        /// <summary>
        /// The Program type is reached by reflection through the Service assembly, to read its
        /// public static fields.
        /// </summary>
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");

        /// <summary>
        /// Runs a menu handler of frmMain, answering its dialogs as a user would: the parameter form with its values,
        /// the save dialog with fileName, a message with OK.
        /// </summary>
        static void Click(string handler, string fileName)
        {
            // A fresh main window per call, disposed in finally even if the handler throws.
            frmMain main = new frmMain();
            try
            {
                Click(main, handler, fileName);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>Runs a handler of a form, answering its dialogs as <see cref="Click(string, string)"/> does.</summary>
        static void Click(Form form, string handler, string fileName)
        {
            // Every 300 ms the timer inspects the most recently opened modal form. It keeps
            // ticking, so a handler that opens several dialogs in turn has each of them answered.
            Timer answer = new Timer { Interval = 300 };
            answer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // A combo box whose text ends in the file's extension is taken as the file-name
                // box of a save dialog.
                ComboBox name = dialog == null ? null : Controls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(Path.GetExtension(fileName)));
                if (dialog is frmReportParameterSum)
                {
                    // the template the file is named after, if any (D02-TS_Giam-…)
                    ComboBox template = ((frmReportParameterSum)dialog).ddlReportName;
                    // The template whose name plus "-" starts the file name is chosen. With no
                    // match, the current selection stays.
                    template.SelectedItem = template.Items.Cast<object>().FirstOrDefault(i => Path.GetFileName(fileName).StartsWith(i + "-")) ?? template.SelectedItem;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                else if (name != null)
                {
                    // The full path is typed as the name, so the document lands where the test
                    // later reads it.
                    name.Text = fileName;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                else if (dialog != null)
                    dialog.DialogResult = DialogResult.OK;
            };
            // Stopped in finally, so the timer does not go on answering dialogs of a later test.
            answer.Start();
            try
            {
                // Handlers take (sender, EventArgs); null is passed as the sender.
                form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e) when (e.InnerException is Win32Exception)
            {
                // Mono finds no program here to open the written file or its folder
            }
            finally
            {
                answer.Stop();
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first walk listing each control before its children, through every nesting
            // level.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        [Fact]
        public void D02TS_TangMoi_WritesTheDeclarationsNewEmployeesIntoTheTemplate_AndGiamTheLevelTheyLeaveAt()
        {
            // Fixed names in the temp folder. They are deleted first so the assertions can only
            // read files written by this run; File.Delete does not throw for a missing file.
            string file = Path.Combine(Path.GetTempPath(), "D02-TS-test.xls"), giam = Path.Combine(Path.GetTempPath(), "D02-TS_Giam-test.xls");
            File.Delete(file);
            File.Delete(giam);
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                DateTime month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                using (HRMServiceProxy.EmployeeClient employees = Service.Employee())
                    employees.Employee_Insert(new HRMServiceProxy.EmployeeInfo { Code = "NV-D02", FirstName = "Mẫu", LastName = "Nguyễn Văn", BranchID = 1, SIBookNo = "0120000011", StartDate = month });
                // The header uses the branch's insurance code and the current month, period 1, so
                // the export handlers pick it up without further input.
                int document = BhHeader_Controller.Instance().Header_Insert(new BhHeaderInfo { Document_Branchcode = (string)Program.GetField("strBranchBHXH").GetValue(null), Document_Date = month, Document_Month = month.Month, Document_Year = month.Year, Document_Period = 1, Document_Type = "HS" });
                Detail_Controller.Instance().Detail_Insert(new BhDetailInfo { Detail_Documentid = document, Detail_Instypecode = "TM", Detail_Insbookno = "0120000011", Detail_Fromdate = month, Detail_Todate = month, Detail_Newbasicfactor = 2.34m });
                // a decrease line: the level the employee leaves at is the old one, the new one is 0
                Detail_Controller.Instance().Detail_Insert(new BhDetailInfo { Detail_Documentid = document, Detail_Instypecode = "GH", Detail_Insbookno = "0120000012", Detail_Fromdate = month, Detail_Todate = month, Detail_Oldbasicfactor = 3.33m, Detail_Oldpositionfactor = 0.4m });

                // Increases and decreases go into separate files. Each template is chosen by the
                // file name prefix that Click matches.
                Click("tăngMớiD02TSToolStripMenuItem_Click", file);
                Click("giảmD02TSToolStripMenuItem_Click", giam);
            });

            string[] rows = Rows(file);
            Assert.Contains(rows, r => r.Contains("|TM|Nguyễn Văn Mẫu|0120000011|") && r.Contains("|2.34|"));
            // The decrease line's book number must not leak into the increase file.
            Assert.DoesNotContain(rows, r => r.Contains("0120000012"));
            // One whole row of the sheet holds the period and month heading text.
            Assert.Contains("Đợt 1 tháng " + DateTime.Now.Month + " năm " + DateTime.Now.Year, rows);
            // The decrease file shows the old factors, 3.33 and 0.4, on the GH line.
            Assert.Contains(Rows(giam), r => r.Contains("|GH|") && r.Contains("|0120000012|") && r.Contains("|3.33|") && r.Contains("|0.4|"));
        }

        static string[] Rows(string file)
        {
            // Only the first sheet of the workbook is read.
            ISheet sheet;
            using (FileStream input = File.OpenRead(file))
                sheet = new HSSFWorkbook(input).GetSheetAt(0);
            // LastRowNum is zero-based, hence the + 1. Missing rows become empty strings, so
            // indices still match the sheet's rows.
            return Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i))
                .Select(r => r == null ? "" : string.Join("|", r.Cells.Select(c => c.CellType == CellType.Numeric ? c.NumericCellValue.ToString() : c.StringCellValue))).ToArray();
        }

        [Fact]
        public void HoSoTK01_Word_WritesTheTickedEmployeeIntoTheDeclarationWhereTheUserChose()
        {
            // A .doc path, yet the content is later loaded as XML.
            string file = Path.Combine(Path.GetTempPath(), "TK1-TS-test.doc");
            File.Delete(file);
            SignedIn.Run(() =>
            {
                using (HRMServiceProxy.EmployeeClient employees = Service.Employee())
                    employees.Employee_Insert(new HRMServiceProxy.EmployeeInfo { Code = "NV-TK1", FirstName = "Khai", LastName = "Lê Văn", BranchID = 1, SIBookNo = "0120000021", Address = "5 Hàng Bài, Hà Nội", StartDate = DateTime.Today });
                // A separate header for a past period, with its own branch code. The form's period
                // fields below are set to the same period.
                int document = BhHeader_Controller.Instance().Header_Insert(new BhHeaderInfo { Document_Branchcode = "TK1W", Document_Date = new DateTime(2022, 3, 1), Document_Month = 3, Document_Year = 2022, Document_Period = 1, Document_Type = "HS" });
                Detail_Controller.Instance().Detail_Insert(new BhDetailInfo { Detail_Documentid = document, Detail_Instypecode = "TM", Detail_Insbookno = "0120000021", Detail_Fromdate = new DateTime(2022, 3, 1), Detail_Todate = new DateTime(2022, 3, 1), Detail_Newbasicfactor = 2.34m });
                frmToKhaiA01TSOnline form = new frmToKhaiA01TSOnline();
                form.Show();
                CatalogueTests.Field<ToolStripTextBox>(form, "txtKy").Text = "1";
                CatalogueTests.Field<ToolStripTextBox>(form, "txtThang").Text = "3";
                CatalogueTests.Field<ToolStripTextBox>(form, "txtNam").Text = "2022";
                // Showing the list fills the grid with the period's detail lines; the employee's
                // row is then ticked.
                typeof(frmToKhaiA01TSOnline).GetMethod("btnHienThi_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                DataGridView grid = CatalogueTests.Field<DataGridView>(form, "dgvList");
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Detail_InsBookNo"].Value == "0120000021").Cells["Check"].Value = true;

                Click(form, "btnExportWord_Click", file);
                form.Dispose();
            });

            // Root.Value joins all text nodes of the XML document, so the name is found however
            // the document splits it into runs.
            string text = System.Xml.Linq.XDocument.Load(file).Root.Value;
            // The name is written in upper case, as last name followed by first name.
            Assert.Contains("LÊ VĂN KHAI", text);
            Assert.Contains("5 Hàng Bài, Hà Nội", text);
        }

        [Fact]
        public void CamKetTraThe_CopiesItsTemplateWhereTheUserChose()
        {
            string file = Path.Combine(Path.GetTempPath(), "VBCK-test.doc");
            File.Delete(file);

            SignedIn.Run(() => Click("camKếtTrảThẻToolStripMenuItem_Click", file));

            // Byte-for-byte equality with the template in ExportTemplate under the base directory.
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExportTemplate/VBCK_THUHOITHE.doc")), File.ReadAllBytes(file));
        }
    }
}
