using System;
using System.Data;

namespace HRM
{
    /// <summary>DS sắp hết hạn thử việc: nhân viên có hai tháng thử việc (từ ngày vào làm) kết thúc trong 30 ngày tới (Employee_GetLabourContract, Type 4).</summary>
    public class frmEmployeeLCNearProbationInvalidList : frmEmployeeList
    {
        public frmEmployeeLCNearProbationInvalidList()
            : base("dssaphetthuviec", "DS sắp hết hạn thử việc", UIParamater.Quyen_HoSoCanBo, "Employee_StartDate", "Ngày vào làm", "Employee_ProbationEnd", "Hết thử việc")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            int total;
            return wcfEmployee.Employee_GetLabourContract(out count, out total, 30, DateTime.Today, 4, "", "", page, size, BranchID, 0).Tables[0];
        }
    }
}
