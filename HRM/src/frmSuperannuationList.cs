using System;
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>DS sắp nghỉ hưu: nhân viên đến tuổi nghỉ hưu (nam 60, nữ 55) trong số tháng chọn kể từ hôm nay (Employee_Superannuation).</summary>
    public class frmSuperannuationList : frmEmployeeList
    {
        private const int MaleAge = 60, FeMaleAge = 55;
        private readonly ToolStripComboBox cboMonth;

        public frmSuperannuationList()
            : base("dssapnghihuu", "DS sắp nghỉ hưu", UIParamater.Quyen_CanhBaoSapNghiHuu, "Employee_Sex", "Nam", "Employee_RetireDate", "Ngày nghỉ hưu")
        {
            cboMonth = AddNumberBox("Trong (tháng)", 1, 24, 6);
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_Superannuation(out count, (int)cboMonth.SelectedItem, BranchID, 0, DateTime.Today, MaleAge, FeMaleAge, page, size).Tables[0];
        }
    }
}
