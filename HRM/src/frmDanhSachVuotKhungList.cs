using System;
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>DS thâm niên vượt khung: nhân viên ở bậc cuối của ngạch đã đủ ba năm tính đến tháng, năm chọn (Employee_DanhSachVuotKhungList).</summary>
    public class frmDanhSachVuotKhungList : frmEmployeeList
    {
        private readonly ToolStripComboBox cboMonth, cboYear;

        public frmDanhSachVuotKhungList()
            : base("dsthamnienvuotkhung", "DS thâm niên vượt khung", UIParamater.Quyen_CanhBaoNangLuong, "PD_DateSalary", "Ngày xếp bậc cuối", "Employee_VuotKhung", "Vượt khung (%)")
        {
            cboYear = AddNumberBox("Năm", 2008, DateTime.Today.Year + 1, DateTime.Today.Year);
            cboMonth = AddNumberBox("Tháng", 1, 12, DateTime.Today.Month);
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_DanhSachVuotKhungList(out count, (int)cboMonth.SelectedItem, (int)cboYear.SelectedItem, BranchID, 0, page, size).Tables[0];
        }
    }
}
