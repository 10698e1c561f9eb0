using System;
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>Sinh nhật trong tháng (Nhân sự > Sinh nhật trong tháng): nhân viên đang làm việc sinh trong tháng chọn (mặc định tháng này).</summary>
    public class frmBirthDayList : frmEmployeeList
    {
        private readonly ToolStripComboBox cboMonth;

        public frmBirthDayList()
            : base("sinhnhattrongthang", "Sinh nhật trong tháng", UIParamater.Quyen_CanhBaoSapSinhNhat, "Employee_Sex", "Nam")
        {
            cboMonth = AddNumberBox("Tháng", 1, 12, DateTime.Today.Month);
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_BirthDay(out count, (int)cboMonth.SelectedItem, BranchID, 0, page, size).Tables[0];
        }
    }
}
