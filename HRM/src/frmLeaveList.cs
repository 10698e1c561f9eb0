/*
 * Lists leave types page by page, filtered by branch code for non-admins, and edits one, with all
 * calls on one LeaveClient that is closed when the form closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục hình thức nghỉ (Danh mục > Hình thức nghỉ).</summary>
    public class frmLeaveList : frmListBase
    {
        private readonly LeaveClient wcf = Service.Leave();

        public frmLeaveList()
        {
            Init("hinhthucnghi", "Hình thức nghỉ", UIParamater.Quyen_HinhThucNghi, "Leave_ID", "Leave_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Non-admins send their own branch code as the filter; admins send an empty code
            // instead.
            return wcf.Leave_GetList(out count, page, size, Program.isAdmin ? "" : Program.strBranchCode).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new leave type takes the user's branch code; the five fields cover paid status,
            // salary factor and the two insurance flags.
            return new frmInfoBase(Text, id > 0 ? wcf.Leave_GetInfo(id) : new LeaveInfo { BranchCode = Program.strBranchCode }, listRole, o => id > 0 ? wcf.Leave_Update((LeaveInfo)o) : wcf.Leave_Insert((LeaveInfo)o) > 0, "Name", "Tên", "StatusSalary", "Hưởng lương", "FactorSalary", "Hệ số lương", "SocialInsurance", "Đóng BHXH", "MedicalInsurance", "Đóng BHYT");
        }

        protected override int Using(int id)
        {
            return wcf.Leave_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Leave_Delete(id);
        }
    }
}
