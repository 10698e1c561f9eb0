/*
 * Lists education courses page by page through frmListBase, which calls GetPage, InfoForm and
 * Delete; one Education client serves all these calls for the form's lifetime.
 */
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>Khóa đào tạo (Nhân sự > Khóa đào tạo): các khóa đào tạo của nhân viên; thêm, sửa qua frmEducationInfo.</summary>
    public class frmEducationList : frmListBase
    {
        private readonly HRM.HRMServiceProxy.EducationClient wcf = Service.Education();

        public frmEducationList()
        {
            Init("khoadaotao", "Khóa đào tạo", UIParamater.Quyen_CacKhoaDaoTao, "Education_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "Education_Name", "Khóa đào tạo", "Education_Major", "Chuyên ngành", "Education_Place", "Nơi đào tạo", "Education_FromDate", "Từ ngày");
            // The shared client is closed only when the form closes, so every override runs
            // against the same open connection until then.
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Admins and view-all users pass 0 as the branch; everyone else passes their own
            // Program.intBranchID.
            return wcf.Education_GetList(out count, page, size, Program.isAdmin || Program.isViewAll ? 0 : Program.intBranchID, 0, 0, 0).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // Passes employee 0, so a new course is created with EmployeeID 0.
            return new frmEducationInfo(id, 0, listRole);
        }

        protected override bool Delete(int id)
        {
            return wcf.Education_Delete(id);
        }
    }
}
