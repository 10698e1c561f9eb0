/*
 * Pages through minimum-salary periods and opens an add/edit form for one, sending every read,
 * save, usage check and delete through one BasicSalary client.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Mức lương tối thiểu theo thời gian (Danh mục > Mức lương tối thiểu).</summary>
    public class frmBasicSalaryList : frmListBase
    {
        private readonly BasicSalaryClient wcf = Service.BasicSalary();

        public frmBasicSalaryList()
        {
            Init(null, "Mức lương tối thiểu", UIParamater.Quyen_MucLuongToiThieu, "BasicSalary_ID", "BasicSalary_FromDate", "Từ ngày", "BasicSalary_ToDate", "Đến ngày", "BasicSalary_Amount", "Mức lương");
            // The client serves every call below, so it is closed only when the form closes.
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.BasicSalary_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // An id above zero loads and updates the record; otherwise a blank one is inserted,
            // succeeding only when Insert returns above zero.
            return new frmInfoBase(Text, id > 0 ? wcf.BasicSalary_GetInfo(id) : new BasicSalaryInfo(), listRole, o => id > 0 ? wcf.BasicSalary_Update((BasicSalaryInfo)o) : wcf.BasicSalary_Insert((BasicSalaryInfo)o) > 0, "FromDate", "Từ ngày", "ToDate", "Đến ngày", "Amount", "Mức lương");
        }

        protected override int Using(int id)
        {
            return wcf.BasicSalary_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.BasicSalary_Delete(id);
        }
    }
}
