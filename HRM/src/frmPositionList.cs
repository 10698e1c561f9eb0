/*
 * Shows the position catalogue through frmListBase, using one PositionClient kept for the form's
 * life and closed when the form closes. Admins get every branch because an empty code is sent.
 * Other users see only the positions under Program.strBranchCode.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục chức vụ (Danh mục > Chức vụ, mở qua modList).</summary>
    public class frmPositionList : frmListBase
    {
        private readonly PositionClient wcf = Service.Position();

        public frmPositionList()
        {
            Init("chucvu", "Chức vụ", UIParamater.Quyen_ChucVu, "Position_ID", "Position_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // If the branch code is X, a non-admin's query passes X and an admin's passes an empty
            // string.
            return wcf.Position_GetList(out count, page, size, Program.isAdmin ? "" : Program.strBranchCode).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new position is created under the current user's branch code, even when an admin
            // is listing every branch.
            return new frmInfoBase(Text, id > 0 ? wcf.Position_GetInfo(id) : new PositionInfo { BranchCode = Program.strBranchCode }, listRole, o => id > 0 ? wcf.Position_Update((PositionInfo)o) : wcf.Position_Insert((PositionInfo)o) > 0, "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.Position_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Position_Delete(id);
        }
    }
}
