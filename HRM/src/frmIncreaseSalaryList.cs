using System;
using System.Data;

namespace HRM
{
    /// <summary>Sắp nâng lương: chức danh đang dùng có ngày xếp lương đã đủ ba năm, hoặc đủ trong 30 ngày tới (Employee_IncreaseSalary, Type 0).</summary>
    public class frmIncreaseSalaryList : frmEmployeeList
    {
        public frmIncreaseSalaryList()
            : base("sapnangluong", "Sắp nâng lương", UIParamater.Quyen_CanhBaoNangLuong, "PD_DateSalary", "Ngày xếp lương", "Employee_DueDate", "Ngày nâng lương")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_IncreaseSalary(out count, 30, BranchID, 0, DateTime.Today, page, size, 0).Tables[0];
        }
    }
}
