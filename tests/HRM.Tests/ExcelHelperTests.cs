/*
 * Checks ExcelHelper's NPOI-based export, template filling, cell setters and import. It writes
 * .xls workbooks to temporary files and reads them back with HSSFWorkbook. Template builds a
 * one-sheet workbook whose row i holds the i-th given string in column 0, and Read opens a file's
 * first sheet. Most tests pass a Template file to ExcelHelper and Read its output. Two placeholder
 * forms appear: {$Name} for a value from the parameters dictionary, and {#Column} or
 * {#Table.Column} for a row repeated once per data row.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace HRM.Tests
{
    public class ExcelHelperTests
    {
        [Fact]
        public void Excel_Export_WritesASheetThatNpoiReadsBack()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Employee_FullName", typeof(string));
            dt.Columns.Add("Salary", typeof(decimal));
            dt.Rows.Add("Nguyễn Văn A", 1500000m);
            dt.Rows.Add("Trần Thị B", 2750000m);
            List<ExcelColumn> columns = new List<ExcelColumn>
            {
                new ExcelColumn { FieldName = "Employee_FullName", HeaderText = "Họ và tên", Width = 120 },
                new ExcelColumn { FieldName = "Salary", HeaderText = "Lương", DataFormat = "#,##0" }
            };

            // Excel_Export returns the name of the file it wrote.
            string fileName = ExcelHelper.Excel_Export(dt.DefaultView, columns);

            using (FileStream fs = File.OpenRead(fileName))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // The headers take row 0 and the data starts at row 1, so the second data row,
                // Trần Thị B, is row 2.
                Assert.Equal("Họ và tên", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("Lương", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("Trần Thị B", sheet.GetRow(2).GetCell(0).StringCellValue);
                // The decimal 2750000 comes back as the numeric cell's double.
                Assert.Equal(2750000d, sheet.GetRow(2).GetCell(1).NumericCellValue);
                // LastRowNum is zero-based, so a header plus two data rows gives 2.
                Assert.Equal(2, sheet.LastRowNum);
            }
        }

        [Fact]
        public void Excel_ExportWithTemplate_FillsThePlaceholdersAndKeepsTheOtherRows()
        {
            // The table is named T so that placeholders of the form {#T.Column} in the DataSet
            // case can name it.
            DataTable dt = new DataTable("T");
            dt.Columns.Add("Employee_FullName", typeof(string));
            dt.Rows.Add("Nguyễn Văn A");
            dt.Rows.Add("Trần Thị B");
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "Title", "Danh sách" }, { "Footer", "Người lập" } };
            // one table on the sheet, and the form of many tables, whose placeholders name the table
            foreach (string table in new[] { "", "T." })
            {
                // the table's placeholder row is the last row
                string template = Template("{$Title}", "{#" + table + "Employee_FullName}");
                // An empty prefix uses the DataTable overload, and "T." uses the DataSet overload;
                // either way the placeholder row 1 expands to rows 1 and 2, one per data row.
                ISheet sheet = Read(table == "" ? ExcelHelper.Excel_ExportWithTemplate(dt, template, parameters) : ExcelHelper.Excel_ExportWithTemplate(ds, template, parameters));
                Assert.Equal("Danh sách", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("Trần Thị B", sheet.GetRow(2).GetCell(0).StringCellValue);
                // a footer is the last row
                template = Template("{#" + table + "Employee_FullName}", "{$Footer}");
                sheet = Read(table == "" ? ExcelHelper.Excel_ExportWithTemplate(dt, template, parameters) : ExcelHelper.Excel_ExportWithTemplate(ds, template, parameters));
                Assert.Equal("Người lập", sheet.GetRow(2).GetCell(0).StringCellValue);
            }
            // a placeholder row with a never-written cell between its placeholders
            string gapped = Template("{$Title}", "{#Employee_FullName}");
            HSSFWorkbook book;
            using (FileStream fs = File.OpenRead(gapped))
                book = new HSSFWorkbook(fs);
            // A second placeholder goes into column 2 of the placeholder row, leaving column 1
            // never created between the two.
            book.GetSheetAt(0).GetRow(1).CreateCell(2).SetCellValue("{#Employee_FullName}");
            using (FileStream fs = File.Create(gapped))
                book.Write(fs);
            // The placeholder in column 2 must also be filled for each row; row 2 holds the second
            // data row.
            Assert.Equal("Trần Thị B", Read(ExcelHelper.Excel_ExportWithTemplate(dt, gapped, parameters)).GetRow(2).GetCell(2).StringCellValue);
            // a template of parameters alone keeps its rows
            ISheet plain = Read(ExcelHelper.Excel_ExportWithTemplate(dt, Template("{$Title}", "{$Footer}"), parameters));
            Assert.Equal("Danh sách", plain.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("Người lập", plain.GetRow(1).GetCell(0).StringCellValue);
        }

        [Fact]
        public void Excel_CellSetters_FillTheGapsAndMissingRowsOfASheet()
        {
            ISheet sheet = new HSSFWorkbook().CreateSheet();
            // Column 1 of row 0 is left uncreated between cells 0 and 2.
            IRow row = sheet.CreateRow(0);
            row.CreateCell(0).SetCellValue("A");
            row.CreateCell(2).SetCellValue("C");
            ICellStyle style = sheet.Workbook.CreateCellStyle();
            // The style is set before any cell exists at row 0, column 1, and the value is set
            // afterwards.
            ExcelHelper.Excel_CellSetStyle(sheet, 0, 1, style);
            ExcelHelper.Excel_CellSetValue(sheet, 0, 1, "B");
            Assert.Equal("B", row.GetCell(1).StringCellValue);
            // Setting the value must keep the cell that the style call created or styled.
            Assert.Equal(style.Index, row.GetCell(1).CellStyle.Index);
            // by name, on a row not made yet: C5 is row 4, column 2
            ExcelHelper.Excel_CellSetValue(sheet, "C5", 7);
            // The int 7 is stored as a numeric cell and read back as the double 7.
            Assert.Equal(7d, sheet.GetRow(4).GetCell(2).NumericCellValue);
        }

        [Fact]
        public void Excel_GetData_ReadsEachCellUnderItsOwnHeader()
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet();
            // a header with an empty second cell
            IRow header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("COT0");
            // Column 1 of the header is never created.
            header.CreateCell(2).SetCellValue("COT2");
            // a row with empty first cells, then a row with a cell past the last header
            sheet.CreateRow(1).CreateCell(2).SetCellValue("c1");
            IRow longer = sheet.CreateRow(2);
            for (int c = 0; c < 4; c++)
                longer.CreateCell(c).SetCellValue("v" + c);
            // GetTempFileName creates an empty file, which File.Create then overwrites.
            string fileName = Path.GetTempFileName();
            using (FileStream fs = File.Create(fileName))
                workbook.Write(fs);

            DataTable dt = ExcelHelper.Excel_GetData(fileName, true);
            // Data row 0 is sheet row 1, whose only cell is in column 2, so c1 must land under
            // COT2 and not in an earlier column.
            Assert.Equal("c1", dt.Rows[0]["COT2"]);
            // Sheet row 2's cell in column 2 must go under COT2 even though that row also has a
            // cell past the last header.
            Assert.Equal("v2", dt.Rows[1]["COT2"]);
        }

        /// <summary>
        /// Each given string goes to column 0 of its own row, in order.
        /// </summary>
        static string Template(params string[] rows)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet();
            for (int i = 0; i < rows.Length; i++)
                sheet.CreateRow(i).CreateCell(0).SetCellValue(rows[i]);
            string fileName = Path.GetTempFileName();
            using (FileStream fs = File.Create(fileName))
                workbook.Write(fs);
            return fileName;
        }

        /// <summary>
        /// The workbook is read in full when constructed, so the sheet stays usable after the
        /// stream is closed.
        /// </summary>
        static ISheet Read(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
                return new HSSFWorkbook(fs).GetSheetAt(0);
        }
    }
}
