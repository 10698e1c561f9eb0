using System;
using System.Data;

namespace HRM
{
    /// <summary>DS chưa có hợp đồng: nhân viên đang làm việc không có hợp đồng lao động nào đang dùng (Employee_GetLabourContract, Type 3).</summary>
    public class frmEmployeeNoLCList : frmEmployeeList
    {
        public frmEmployeeNoLCList()
            : base("dschuacohd", "DS chưa có hợp đồng", UIParamater.Quyen_HoSoCanBo, "Employee_StartDate", "Ngày vào làm")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            int total;
            return wcfEmployee.Employee_GetLabourContract(out count, out total, 0, DateTime.Today, 3, "", "", page, size, BranchID, 0).Tables[0];
        }
    }
}
