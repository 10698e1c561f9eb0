/*
 * Lists salary-grade levels with their coefficients, using frmListBase overrides backed by one
 * grade-detail client that is closed with the form. Admins see every branch and other users see
 * only their own.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thang bảng lương: hệ số của từng bậc trong mỗi ngạch (Danh mục > Thang bảng lương, mở qua modList).</summary>
    public class frmGradeDetailList : frmListBase
    {
        private readonly GradeDetailClient wcf = Service.GradeDetail();

        public frmGradeDetailList()
        {
            Init("hesomucluong", "Thang bảng lương", UIParamater.Quyen_NgachBac, "GradeDetail_ID", "Grade_Name", "Ngạch - chức danh", "GradeDetail_Level", "Bậc", "GradeDetail_Amount", "Hệ số");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Admins pass an empty branch code and other users pass Program.strBranchCode; the
            // trailing empty strings are passed as they are.
            return wcf.GradeDetail_GetList(out count, Program.isAdmin ? "" : Program.strBranchCode, page, size, "", "", "").Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // Builds the edit form inline. ID 0 gives a new record stamped with the user's branch,
            // saved by insert, where success means a positive return value; other IDs load the
            // record and update it. The trailing strings are field name and caption pairs.
            return new frmInfoBase(Text, id > 0 ? wcf.GradeDetail_GetInfo(id) : new GradeDetailInfo { BranchCode = Program.strBranchCode }, listRole, o => id > 0 ? wcf.GradeDetail_Update((GradeDetailInfo)o) : wcf.GradeDetail_Insert((GradeDetailInfo)o) > 0, "GradeID", "Mã ngạch", "Level", "Bậc", "Amount", "Hệ số");
        }

        protected override int Using(int id)
        {
            return wcf.GradeDetail_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.GradeDetail_Delete(id);
        }
    }
}
