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

            string fileName = ExcelHelper.Excel_Export(dt.DefaultView, columns);

            using (FileStream fs = File.OpenRead(fileName))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("Họ và tên", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("Lương", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("Trần Thị B", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal(2750000d, sheet.GetRow(2).GetCell(1).NumericCellValue);
                Assert.Equal(2, sheet.LastRowNum);
            }
        }

        [Fact]
        public void Excel_ExportWithTemplate_FillsThePlaceholdersOfTheSheetsLastRow()
        {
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
                ISheet sheet = Read(table == "" ? ExcelHelper.Excel_ExportWithTemplate(dt, template, parameters) : ExcelHelper.Excel_ExportWithTemplate(ds, template, parameters));
                Assert.Equal("Danh sách", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("Trần Thị B", sheet.GetRow(2).GetCell(0).StringCellValue);
                // a footer is the last row
                template = Template("{#" + table + "Employee_FullName}", "{$Footer}");
                sheet = Read(table == "" ? ExcelHelper.Excel_ExportWithTemplate(dt, template, parameters) : ExcelHelper.Excel_ExportWithTemplate(ds, template, parameters));
                Assert.Equal("Người lập", sheet.GetRow(2).GetCell(0).StringCellValue);
            }
        }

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

        static ISheet Read(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
                return new HSSFWorkbook(fs).GetSheetAt(0);
        }
    }
}
