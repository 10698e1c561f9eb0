using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace HRM
{
    /// <summary>
    /// Đọc và ghi danh sách Excel (.xls) qua ExcelHelper: dòng đầu là tên cột.
    /// </summary>
    public static class ReadExcelFile
    {
        /// <summary>Trang tính đầu của tệp thành bảng đầu của DataSet.</summary>
        public static DataSet ReadExcelList(string fileName)
        {
            DataSet ds = new DataSet();
            DataTable dt = ExcelHelper.Excel_GetData(fileName, true);
            ds.Tables.Add(dt ?? new DataTable());
            return ds;
        }

        /// <summary>Ghi bảng ra tệp fileName; tiêu đề cột là Caption của cột.</summary>
        public static void exportDataToExcel(DataTable dt, string fileName)
        {
            List<ExcelColumn> columns = dt.Columns.Cast<DataColumn>().Select(c => new ExcelColumn { FieldName = c.ColumnName, HeaderText = c.Caption }).ToList();
            File.Copy(ExcelHelper.Excel_Export(dt.DefaultView, columns), fileName, true);
        }
    }
}
