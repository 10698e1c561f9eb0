/*
 * Lists leave and business-trip entries for a chosen year and edits one entry. GetPage reads the
 * year box each time it runs, so the list follows the current selection. InfoForm builds the
 * editor, fills its leave-type list and passes it to frmEmployeeList.ChooseEmployee, whose return
 * value it returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Ngày nghỉ và công tác (Nhân sự > Ngày nghỉ và công tác): các lần nghỉ, đi công tác của nhân viên trong năm chọn.</summary>
    public class frmLeaveWorkList : frmListBase
    {
        private readonly LeaveWorkClient wcf = Service.LeaveWork();
        private readonly ToolStripComboBox cboYear;

        public frmLeaveWorkList()
        {
            Init("ngaynghivacongtac", "Ngày nghỉ và công tác", UIParamater.Quyen_NgayNghiVaCongTac, "LeaveWork_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "Leave_Name", "Hình thức nghỉ", "LeaveWork_FromDate", "Từ ngày", "LeaveWork_ToDate", "Đến ngày");
            // Offers the years from 2008 through next year, with this year selected; GetPage casts
            // SelectedItem to int.
            cboYear = AddNumberBox("Năm", 2008, DateTime.Today.Year + 1, DateTime.Today.Year);
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Admins and view-all users pass branch 0; all other users pass their own branch ID.
            return wcf.LeaveWork_GetList(out count, page, size, (int)cboYear.SelectedItem, Program.isAdmin || Program.isViewAll ? 0 : Program.intBranchID, 0, "").Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            frmInfoBase frm = new frmInfoBase(Text, id > 0 ? wcf.LeaveWork_GetInfo(id) : new LeaveWorkInfo { FromDate = DateTime.Today, ToDate = DateTime.Today }, listRole, o => id > 0 ? wcf.LeaveWork_Update((LeaveWorkInfo)o) : wcf.LeaveWork_Insert((LeaveWorkInfo)o) > 0,
                "EmployeeID", "Nhân viên", "LeaveID", "Hình thức nghỉ", "FromDate", "Từ ngày", "ToDate", "Đến ngày");
            // The leave list comes from a short-lived client that is disposed right after the
            // lookup is filled.
            using (LeaveClient leave = Service.Leave())
                frm.Lookup("LeaveID", leave.Leave_GetAll().Tables[0], "Leave_ID", "Leave_Name");
            return frmEmployeeList.ChooseEmployee(frm);
        }

        protected override bool Delete(int id)
        {
            return wcf.LeaveWork_Delete(id);
        }
    }
}
