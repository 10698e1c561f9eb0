using System;
using System.Data;

namespace HRM
{
    /// <summary>DS sắp hết hạn hợp đồng: hợp đồng đang dùng kết thúc trong 30 ngày tới (Employee_GetLabourContract, Type 2, day 30).</summary>
    public class frmEmployeeLCNearInvalidList : frmEmployeeList
    {
        public frmEmployeeLCNearInvalidList()
            : base("dssaphethanhd", "DS sắp hết hạn hợp đồng", UIParamater.Quyen_HoSoCanBo, "LC_No", "Số HĐ", "LC_BeginDate", "Từ ngày", "LC_FinishDate", "Đến ngày")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            int total;
            return wcfEmployee.Employee_GetLabourContract(out count, out total, 30, DateTime.Today, 2, "", "", page, size, BranchID, 0).Tables[0];
        }
    }
}
