/*
 * Lists award and discipline decisions for one chosen year, and hooks the award service into the
 * shared list form. New and existing entries are edited in frmAwardInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>Khen thưởng - kỷ luật (Nhân sự > Khen thưởng - kỷ luật): các quyết định trong năm chọn; thêm, sửa qua frmAwardInfo.</summary>
    public class frmAwardList : frmListBase
    {
        private readonly HRM.HRMServiceProxy.AwardClient wcf = Service.Award();
        private readonly ToolStripComboBox cboYear;

        public frmAwardList()
        {
            Init("khenthuongkyluat", "Khen thưởng - kỷ luật", UIParamater.Quyen_KhenThuong, "Award_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "Award_No", "Số quyết định", "Award_Date", "Ngày", "Award_Type", "Hình thức", "Award_Amount", "Số tiền");
            // The year choices run from 2008 to next year, with the current year selected first.
            cboYear = AddNumberBox("Năm", 2008, DateTime.Today.Year + 1, DateTime.Today.Year);
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // The branch is 0 for admins and view-all users, otherwise their own branch. The
            // selected year is unboxed with an int cast.
            return wcf.Award_GetList(out count, page, size, Program.isAdmin || Program.isViewAll ? 0 : Program.intBranchID, 0, "", (int)cboYear.SelectedItem).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // The same editor serves new records (id 0) and existing ones.
            return new frmAwardInfo(id, 0);
        }

        protected override bool Delete(int id)
        {
            return wcf.Award_Delete(id);
        }
    }
}
