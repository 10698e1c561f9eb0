using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (CommentID = 0) hoặc sửa một nhận xét, đánh giá nhân viên; mở từ frmEvaluationList và hồ sơ nhân viên.</summary>
    public class frmCommentInfo : frmInfoBase
    {
        public frmCommentInfo(int CommentID, int EmployeeID, RoleRightInfo listRole)
            : base("Đánh giá nhân viên", CommentID > 0 ? Service.Comment().Comment_GetInfo(CommentID) : new CommentInfo { EmployeeID = EmployeeID, Date = System.DateTime.Today }, listRole, o =>
            {
                using (CommentClient wcf = Service.Comment())
                    return CommentID > 0 ? wcf.Comment_Update((CommentInfo)o) : wcf.Comment_Insert((CommentInfo)o) > 0;
            }, "EmployeeID", "Nhân viên", "Kind", "Xếp loại", "Date", "Ngày", "Speciality", "Chuyên môn", "Morality", "Đạo đức", "Discipline", "Kỷ luật", "Accept", "Kết luận")
        {
            frmEmployeeList.ChooseEmployee(this);
        }
    }
}
