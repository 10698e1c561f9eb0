using System;
using System.Data;

namespace HRM
{
    /// <summary>Sắp hết nhiệm kỳ chức vụ: chức danh đang dùng có ngày hết chức vụ đã qua hoặc trong 30 ngày tới (Employee_IncreaseSalary, Type 1).</summary>
    public class frmUpdatePositionList : frmEmployeeList
    {
        public frmUpdatePositionList()
            : base("capnhatchucvu", "Cập nhật chức vụ", UIParamater.Quyen_CanhBaoNangLuong, "PD_DatePositionEnd", "Hết chức vụ")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_IncreaseSalary(out count, 30, BranchID, 0, DateTime.Today, page, size, 1).Tables[0];
        }
    }
}
