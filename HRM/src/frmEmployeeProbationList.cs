using System.Data;

namespace HRM
{
    /// <summary>DS nhân viên đang thử việc: vào làm chưa quá hai tháng (Employee_GetProbationList).</summary>
    public class frmEmployeeProbationList : frmEmployeeList
    {
        public frmEmployeeProbationList()
            : base("dsthuviec", "DS nhân viên thử việc", UIParamater.Quyen_HoSoCanBo, "Employee_StartDate", "Ngày vào làm", "Employee_ProbationEnd", "Hết thử việc")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_GetProbationList(out count, BranchID, 0, "", "", "", page, size).Tables[0];
        }
    }
}
