using System;
using System.Data;

namespace HRM
{
    /// <summary>DS hợp đồng quá hạn đã hơn 30 ngày mà chưa ký lại (Employee_GetLabourContract, Type 5, day 30).</summary>
    public class frmEmployeeLCInvalidSpecialList : frmEmployeeList
    {
        public frmEmployeeLCInvalidSpecialList()
            : base("dsquahanhd", "DS quá hạn hợp đồng", UIParamater.Quyen_HoSoCanBo, "LC_No", "Số HĐ", "LC_BeginDate", "Từ ngày", "LC_FinishDate", "Đến ngày")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            int total;
            return wcfEmployee.Employee_GetLabourContract(out count, out total, 30, DateTime.Today, 5, "", "", page, size, BranchID, 0).Tables[0];
        }
    }
}
