using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Đánh giá nhân viên (Nhân sự > Đánh giá nhân viên): các nhận xét chuyên môn, đạo đức, kỷ luật (Comment); thêm, sửa qua frmCommentInfo.</summary>
    public class frmEvaluationList : frmListBase
    {
        private readonly CommentClient wcf = Service.Comment();

        public frmEvaluationList()
        {
            Init("danhgia", "Đánh giá nhân viên", UIParamater.Quyen_HoSoCanBo, "Comment_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "Comment_Kind", "Xếp loại", "Comment_Speciality", "Chuyên môn", "Comment_Morality", "Đạo đức", "Comment_Discipline", "Kỷ luật", "Comment_Accept", "Kết luận");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.Comment_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            return new frmCommentInfo(id, 0, listRole);
        }

        protected override bool Delete(int id)
        {
            return wcf.Comment_Delete(id);
        }
    }
}
