/*
 * Configures the shared list screen for contract types. The constructor passes the table key, the
 * right and the column captions, and the overrides page, edit, check usage and delete through one
 * service client that is closed when the form closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục loại hợp đồng lao động (Danh mục > Loại hợp đồng, mở qua modList).</summary>
    public class frmContractTypeList : frmListBase
    {
        private readonly ContractTypeClient wcf = Service.ContractType();

        public frmContractTypeList()
        {
            Init("loaihopdong", "Loại hợp đồng", UIParamater.Quyen_LoaiHopDong, "ContractType_ID", "ContractType_Code", "Mã", "ContractType_Name", "Tên", "ContractType_Time", "Thời hạn (tháng)", "ContractType_Probation", "Thử việc (tháng)", "ContractType_ProbationSalary", "Lương thử việc (%)", "ContractType_Insurance", "Đóng BH");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Admins pass an empty branch code; everyone else passes their own.
            return wcf.ContractType_GetList(out count, page, size, Program.isAdmin ? "" : Program.strBranchCode).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A positive id loads the record, otherwise a new one gets the user's branch; saving
            // updates, or inserts and counts a positive result as success.
            return new frmInfoBase(Text, id > 0 ? wcf.ContractType_GetInfo(id) : new ContractTypeInfo { BranchCode = Program.strBranchCode }, listRole, o => id > 0 ? wcf.ContractType_Update((ContractTypeInfo)o) : wcf.ContractType_Insert((ContractTypeInfo)o) > 0, "Code", "Mã", "Name", "Tên", "Time", "Thời hạn (tháng)", "Probation", "Thử việc (tháng)", "ProbationSalary", "Lương thử việc (%)", "Insurance", "Đóng bảo hiểm");
        }

        protected override int Using(int id)
        {
            return wcf.ContractType_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.ContractType_Delete(id);
        }
    }
}
