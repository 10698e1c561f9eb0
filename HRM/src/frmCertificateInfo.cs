using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (CertificateID = 0) hoặc sửa một bằng cấp, chứng chỉ của nhân viên; mở từ hồ sơ nhân viên.</summary>
    public class frmCertificateInfo : frmInfoBase
    {
        public frmCertificateInfo(int CertificateID, int EmployeeID, RoleRightInfo listRole)
            : base("Bằng cấp, chứng chỉ", CertificateID > 0 ? Service.Certificate().Certificate_GetInfo(CertificateID) : new CertificateInfo { EmployeeID = EmployeeID, IssueDate = System.DateTime.Today }, listRole, o =>
            {
                using (CertificateClient wcf = Service.Certificate())
                    return CertificateID > 0 ? wcf.Certificate_Update((CertificateInfo)o) : wcf.Certificate_Insert((CertificateInfo)o) > 0;
            }, "Name", "Tên bằng", "Grade", "Xếp loại", "Kind", "H.Thức đào tạo", "Speciality", "Chuyên ngành", "AuthorityIssue", "Nơi cấp", "IssueDate", "Ngày cấp", "Description", "Ghi chú")
        {
        }
    }
}
