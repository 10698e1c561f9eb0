using System.Data;

namespace HRM
{
    /// <summary>Nhân viên đã nghỉ việc (Employee_GetListNotActive); sửa hồ sơ để cho làm lại.</summary>
    public class frmEmployeeNotActiveList : frmEmployeeList
    {
        public frmEmployeeNotActiveList()
            : base("nhanviendanghiviec", "Nhân viên đã nghỉ việc", UIParamater.Quyen_NhanVienNghiViec, "Employee_EndDate", "Ngày nghỉ việc")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_GetListNotActive(out count, "", "", "", page, size, BranchID, 0).Tables[0];
        }
    }
}
