using System;
using System.Data;
using System.Linq;

namespace HRM.Controller
{
    /// <summary>What frmReportParameterSum is opened for: choosing an export or printing.</summary>
    public enum HrmExport
    {
        Print = 0,
        Export = 1
    }

    /// <summary>
    /// The data of the D02-TS list (lao động tham gia BHXH, BHYT, BHTN) filed online: the
    /// employees whose insurance starts (tăng mới) or stops (giảm) in a period of the signed-in
    /// unit. The result has two tables for the template: D02TS, one row per insurance plan code
    /// (ID_TB, MaPA), and D02TSTB, the employees under each plan (ID_TB, STT and the detail's
    /// columns).
    /// </summary>
    public class D02TS
    {
        public DataSet GetReportData_D02TS_TangMoi_New(int period, int month, int year, int userID, out string tongSoToKhai, out string tongSoSoBHXHDeNghiCap, out string tongSoTheBHYTDeNghiCap, out string thoiHan)
        {
            HRMServiceProxy.DetailClient detail = Service.Detail();
            DataTable rows = detail.Detail_Mau03_TangMoi(period, month, year, Program.strBranchBHXH).Tables[0];
            detail.Close();
            return Build(rows, month, year, out tongSoToKhai, out tongSoSoBHXHDeNghiCap, out tongSoTheBHYTDeNghiCap, out thoiHan);
        }

        public DataSet GetReportData_D02TS_Giam_New(int period, int month, int year, int userID, out string tongSoToKhai, out string tongSoSoBHXHDeNghiCap, out string tongSoTheBHYTDeNghiCap, out string thoiHan)
        {
            HRMServiceProxy.DetailClient detail = Service.Detail();
            DataTable rows = detail.Detail_Mau03Giam(period, month, year, Program.strBranchBHXH).Tables[0];
            detail.Close();
            return Build(rows, month, year, out tongSoToKhai, out tongSoSoBHXHDeNghiCap, out tongSoTheBHYTDeNghiCap, out thoiHan);
        }

        /// <summary>
        /// Groups the rows by plan code. Totals: one declaration a row, a book asked for each row
        /// without a book number, a card for each row that takes one; the validity is the month.
        /// </summary>
        private static DataSet Build(DataTable rows, int month, int year, out string tongSoToKhai, out string tongSoSoBHXHDeNghiCap, out string tongSoTheBHYTDeNghiCap, out string thoiHan)
        {
            DataTable plans = new DataTable("D02TS");
            plans.Columns.Add("ID_TB", typeof(int));
            plans.Columns.Add("MaPA", typeof(string));
            DataTable employees = rows.Copy();
            employees.TableName = "D02TSTB";
            employees.Columns.Add("ID_TB", typeof(int));
            employees.Columns.Add("STT", typeof(int));
            foreach (DataRow row in employees.Rows)
            {
                string code = Convert.ToString(row["Detail_InsTypeCode"]);
                DataRow plan = plans.Rows.Cast<DataRow>().FirstOrDefault(p => (string)p["MaPA"] == code);
                if (plan == null)
                    plan = plans.Rows.Add(plans.Rows.Count + 1, code);
                row["ID_TB"] = plan["ID_TB"];
                row["STT"] = employees.Select("ID_TB = " + plan["ID_TB"]).Length;
            }
            tongSoToKhai = employees.Rows.Count.ToString();
            tongSoSoBHXHDeNghiCap = employees.Rows.Cast<DataRow>().Count(r => Convert.ToString(r["Detail_InsBookNo"]).Trim() == "").ToString();
            tongSoTheBHYTDeNghiCap = employees.Rows.Cast<DataRow>().Count(r => r["Detail_TakeCard"] != DBNull.Value && Convert.ToBoolean(r["Detail_TakeCard"])).ToString();
            DateTime first = new DateTime(year, month, 1);
            thoiHan = "Thời hạn từ " + first.ToString("dd/MM/yyyy") + " đến " + first.AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy");
            DataSet ds = new DataSet();
            ds.Tables.Add(plans);
            ds.Tables.Add(employees);
            return ds;
        }
    }
}
