/*
 * Exports a two-row table through ExcelHelper.Excel_Export, with one header per ExcelColumn, and
 * reads the returned file back with NPOI's HSSF reader. It checks the headers on row 0, the data
 * from row 1 on, and that decimals are written as numeric cells.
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

            // Excel_Export takes a DataView and returns the path of the file it wrote.
            string fileName = ExcelHelper.Excel_Export(dt.DefaultView, columns);

            using (FileStream fs = File.OpenRead(fileName))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("Họ và tên", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("Lương", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("Trần Thị B", sheet.GetRow(2).GetCell(0).StringCellValue);
                // The decimal 2750000 comes back as a numeric double; the "#,##0" format affects
                // only how it is displayed.
                Assert.Equal(2750000d, sheet.GetRow(2).GetCell(1).NumericCellValue);
                // LastRowNum is zero-based: header row 0 plus two data rows gives 2.
                Assert.Equal(2, sheet.LastRowNum);
            }
        }
    }
}
