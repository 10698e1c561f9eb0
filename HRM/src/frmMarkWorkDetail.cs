using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Bảng theo dõi số công (Chấm công > Bảng theo dõi số công): công, giờ làm, tăng ca từng ngày của nhân viên trong tháng chọn; chỉ xem.</summary>
    public class frmMarkWorkDetail : frmListBase
    {
        private readonly MarkWorkClient wcf = Service.MarkWork();
        private readonly ToolStripComboBox cboMonth, cboYear;

        public frmMarkWorkDetail()
        {
            Init("bangtheodoisocong", "Bảng theo dõi số công", UIParamater.Quyen_BangChamCong, "MarkWork_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "MarkWork_CheckDate", "Ngày", "MarkWork_WorkTime", "Giờ làm", "MarkWork_OverTime", "Tăng ca", "MarkWork_Cong", "Công");
            btnNew.Visible = btnEdit.Visible = btnDel.Visible = false;
            cboYear = AddNumberBox("Năm", 2008, DateTime.Today.Year, DateTime.Today.Year);
            cboMonth = AddNumberBox("Tháng", 1, 12, DateTime.Today.Month);
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.MarkWork_GetList(out count, page, size, 0, new DateTime((int)cboYear.SelectedItem, (int)cboMonth.SelectedItem, 1)).Tables[0];
        }
    }
}
