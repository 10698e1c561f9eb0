using System;
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>DS thâm niên nghề: nhân viên tròn năm làm việc thứ 5 trở lên trong tháng, năm chọn (Employee_DanhSachNgheList).</summary>
    public class frmDanhSachNgheList : frmEmployeeList
    {
        private readonly ToolStripComboBox cboMonth, cboYear;

        public frmDanhSachNgheList()
            : base("dsthamniennghe", "DS thâm niên nghề", UIParamater.Quyen_CanhBaoNangLuong, "Employee_StartDate", "Ngày vào làm", "Employee_ThamNien", "Số năm")
        {
            cboYear = AddNumberBox("Năm", 2008, DateTime.Today.Year + 1, DateTime.Today.Year);
            cboMonth = AddNumberBox("Tháng", 1, 12, DateTime.Today.Month);
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_DanhSachNgheList(out count, (int)cboMonth.SelectedItem, (int)cboYear.SelectedItem, BranchID, 0, page, size).Tables[0];
        }
    }
}
