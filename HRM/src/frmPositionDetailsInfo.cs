using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Thêm mới (PositionDetailID = 0) hoặc sửa một quá trình công tác, lương của nhân viên; mở từ hồ sơ nhân viên.
    /// EmployeeCode: mã cho nhân viên chưa có mã, số kế tiếp mã lớn nhất của đơn vị (như khi nhập từ Excel, "00042").
    /// </summary>
    public class frmPositionDetailsInfo : frmInfoBase
    {
        public frmPositionDetailsInfo(int PositionDetailID, int EmployeeID, RoleRightInfo listRole)
            : base("Quá trình công tác", PositionDetailID > 0 ? Service.PositionDetail().PositionDetail_GetInfoWithPDID(PositionDetailID) : new PositionDetailInfo { EmployeeID = EmployeeID, IsActive = true, BeginDate = System.DateTime.Today }, listRole, o =>
            {
                using (PositionDetailClient wcf = Service.PositionDetail())
                    return PositionDetailID > 0 ? wcf.PositionDetail_Update((PositionDetailInfo)o) : wcf.PositionDetail_Insert((PositionDetailInfo)o) > 0;
            }, "DepartmentID", "Phòng ban", "PositionID", "Chức vụ", "GradeID", "Ngạch", "LevelID", "Bậc", "BeginDate", "Từ ngày", "EndDate", "Đến ngày", "DateSalary", "Ngày xếp lương", "Job", "Công việc",
               "BasicFactor", "HSL cơ bản", "PositionFactor", "HSL chức vụ", "BasicSalary", "Lương cơ bản", "PositionAllowance", "Phụ cấp chức vụ",
               "LunchAllowance", "Phụ cấp ăn trưa", "TelephoneAllowance", "Phụ cấp điện thoại", "TotalSalary", "Lương thực nhận", "IsActive", "Hiện tại", "Description", "Ghi chú")
        {
            Lookup("DepartmentID", Service.Department().Department_GetAllWithBranch(Program.intBranchID).Tables[0], "Department_ID", "Department_Name");
            Lookup("PositionID", Service.Position().Position_GetAll().Tables[0], "Position_ID", "Position_Name");
            Lookup("GradeID", Service.Grade().Grade_GetAll().Tables[0], "Grade_ID", "Grade_Name");
            Lookup("LevelID", Service.Level().Level_GetAll().Tables[0], "Level_ID", "Level_Name");
        }

        public string EmployeeCode
        {
            get
            {
                using (EmployeeClient wcf = Service.Employee())
                {
                    EmployeeInfo max = wcf.Employee_GetMaxEmployeeCode(Program.intBranchID);
                    return ((max == null ? 0 : System.Convert.ToInt32(max.Code.Trim())) + 1).ToString("00000");
                }
            }
        }
    }
}
