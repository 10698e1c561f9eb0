/*
 * Pages and edits the leave-of-work types through one TypeOfLeaveWork client per form. Listing is
 * limited to the user's branch unless the user is an admin.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục hình thức thôi việc (Danh mục > Hình thức thôi việc).</summary>
    public class frmTypeOfLeaveWorkList : frmListBase
    {
        private readonly TypeOfLeaveWorkClient wcf = Service.TypeOfLeaveWork();

        public frmTypeOfLeaveWorkList()
        {
            Init(null, "Hình thức thôi việc", UIParamater.Quyen_HinhThucNghiViec, "TypeOfLeaveWork_ID", "TypeOfLeaveWork_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Admins pass an empty branch code and so see every branch. Other users pass their own
            // branch code.
            return wcf.TypeOfLeaveWork_GetList(out count, page, size, Program.isAdmin ? "" : Program.strBranchCode).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new entry is stamped with the current user's branch code, even for an admin. An
            // edited entry keeps its stored branch.
            return new frmInfoBase(Text, id > 0 ? wcf.TypeOfLeaveWork_GetInfo(id) : new TypeOfLeaveWorkInfo { BranchCode = Program.strBranchCode }, listRole, o => id > 0 ? wcf.TypeOfLeaveWork_Update((TypeOfLeaveWorkInfo)o) : wcf.TypeOfLeaveWork_Insert((TypeOfLeaveWorkInfo)o) > 0, "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.TypeOfLeaveWork_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.TypeOfLeaveWork_Delete(id);
        }
    }
}
