/*
 * Edits one education course through frmInfoBase, handing it the record, a save callback and pairs
 * of property name and label for the fields.
 */
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (EducationID = 0) hoặc sửa một khóa đào tạo của nhân viên; mở từ frmEducationList và hồ sơ nhân viên.</summary>
    public class frmEducationInfo : frmInfoBase
    {
        /// <summary>
        /// A new record starts with the given employee, the current branch (Program.intBranchID)
        /// and today for both FromDate and DateIssue.
        /// </summary>
        public frmEducationInfo(int EducationID, int EmployeeID, RoleRightInfo listRole)
            : base("Khóa đào tạo", EducationID > 0 ? Service.Education().Education_GetInfo(EducationID) : new EducationInfo { EmployeeID = EmployeeID, BranchID = Program.intBranchID, FromDate = System.DateTime.Today, DateIssue = System.DateTime.Today }, listRole, o =>
            {
                // Each save opens and disposes its own client; Education_Update's bool is returned
                // as is, while Education_Insert counts as saved only when it returns a number
                // above zero.
                using (EducationClient wcf = Service.Education())
                    return EducationID > 0 ? wcf.Education_Update((EducationInfo)o) : wcf.Education_Insert((EducationInfo)o) > 0;
            }, "EmployeeID", "Nhân viên", "Name", "Khóa đào tạo", "Kind", "Hình thức", "Major", "Chuyên ngành", "Place", "Nơi đào tạo",
               "FromDate", "Từ ngày", "Time", "Thời gian", "Rank", "Xếp loại", "DateIssue", "Ngày cấp", "AuthorIssue", "Nơi cấp", "Foreign", "Nước ngoài", "Description", "Ghi chú")
        {
            frmEmployeeList.ChooseEmployee(this);
        }
    }
}
