/*
 * Lists grades by supplying frmListBase's overrides, all backed by one grade client that is closed
 * when the form closes. Non-admin users see only their own branch.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục ngạch - chức danh (Danh mục > Ngạch - chức danh, mở qua modList).</summary>
    public class frmGradeList : frmListBase
    {
        private readonly GradeClient wcf = Service.Grade();

        public frmGradeList()
        {
            Init("ngachchucdanh", "Ngạch - chức danh", UIParamater.Quyen_CapDo, "Grade_ID", "Grade_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // An admin's empty branch code widens the list beyond one branch.
            return wcf.Grade_GetList(out count, Program.isAdmin ? "" : Program.strBranchCode, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // New grades are stamped with the current user's branch; only the Name field is
            // edited, and an insert succeeds when it returns a positive value.
            return new frmInfoBase(Text, id > 0 ? wcf.Grade_GetInfo(id) : new GradeInfo { BranchCode = Program.strBranchCode }, listRole, o => id > 0 ? wcf.Grade_Update((GradeInfo)o) : wcf.Grade_Insert((GradeInfo)o) > 0, "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.Grade_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Grade_Delete(id);
        }
    }
}
