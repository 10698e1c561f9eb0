using System.Data;

namespace HRM
{
    /// <summary>DS nghỉ thai sản: nhân viên có ngày nghỉ loại thai sản chưa kết thúc (Employee_NghiThaiSanList).</summary>
    public class frmNghiThaiSanList : frmEmployeeList
    {
        public frmNghiThaiSanList()
            : base("dsnghithaisan", "DS nghỉ thai sản", UIParamater.Quyen_HoSoCanBo, "LeaveWork_FromDate", "Từ ngày", "LeaveWork_ToDate", "Đến ngày")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_NghiThaiSanList(out count, BranchID, 0, page, size).Tables[0];
        }
    }
}
