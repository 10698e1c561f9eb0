using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (VisaID = 0) hoặc sửa một thị thực của nhân viên; mở từ hồ sơ nhân viên.</summary>
    public class frmVisaInfo : frmInfoBase
    {
        public frmVisaInfo(int VisaID, int EmployeeID, RoleRightInfo listRole)
            : base("Visa", VisaID > 0 ? Service.Visa().Visa_GetInfo(VisaID) : new VisaInfo { EmployeeID = EmployeeID, IssueDate = System.DateTime.Today }, listRole, o =>
            {
                using (VisaClient wcf = Service.Visa())
                    return VisaID > 0 ? wcf.Visa_Update((VisaInfo)o) : wcf.Visa_Insert((VisaInfo)o) > 0;
            }, "No", "Số visa", "IssueDate", "Ngày cấp", "ExpireDate", "Ngày hết hạn", "AuthorIssue", "Nơi cấp")
        {
        }
    }
}
