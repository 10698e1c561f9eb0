/*
 * Catalogue of salary allowance types, with name and type, paged through frmListBase. It wires the
 * base class's page, edit, in-use and delete calls to the salary-allowance service. Access is
 * controlled by the payroll right Quyen_BangLuong, and the proxy closes with the form.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục các khoản phụ cấp lương.</summary>
    public class frmSalaryAllowanceList : frmListBase
    {
        private readonly SalaryAllowanceClient wcf = Service.SalaryAllowance();

        public frmSalaryAllowanceList()
        {
            Init(null, "Phụ cấp lương", UIParamater.Quyen_BangLuong, "SalaryAllowance_ID", "SalaryAllowance_Name", "Tên", "SalaryAllowance_Type", "Loại");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.SalaryAllowance_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A positive id updates the loaded record, and any other id inserts a blank one. An
            // insert result above 0 counts as success. Only Name and Type are edited.
            return new frmInfoBase(Text, id > 0 ? wcf.SalaryAllowance_GetInfo(id) : new SalaryAllowanceInfo(), listRole, o => id > 0 ? wcf.SalaryAllowance_Update((SalaryAllowanceInfo)o) : wcf.SalaryAllowance_Insert((SalaryAllowanceInfo)o) > 0, "Name", "Tên", "Type", "Loại");
        }

        protected override int Using(int id)
        {
            return wcf.SalaryAllowance_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.SalaryAllowance_Delete(id);
        }
    }
}
