using System;
using System.Data;

namespace HRM
{
    /// <summary>DS hết hạn hợp đồng (Nhân sự > DS hết hạn HĐ): nhân viên đang làm việc có hợp đồng đang dùng đã quá ngày kết thúc (Employee_GetLabourContract, Type 1).</summary>
    public class frmEmployeeLCInvalidList : frmEmployeeList
    {
        public frmEmployeeLCInvalidList()
            : base("dshethanhd", "DS hết hạn hợp đồng", UIParamater.Quyen_HoSoCanBo, "LC_No", "Số HĐ", "LC_BeginDate", "Từ ngày", "LC_FinishDate", "Đến ngày")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            int total;
            return wcfEmployee.Employee_GetLabourContract(out count, out total, 0, DateTime.Today, 1, "", "", page, size, BranchID, 0).Tables[0];
        }
    }
}
