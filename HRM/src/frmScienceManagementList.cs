/*
 * Lists employees' science projects through frmListBase, using rows from the science service. Its
 * edit form is a generic frmInfoBase wrapped by frmEmployeeList.ChooseEmployee so the EmployeeID
 * field can be picked. Delete goes to the same service, and the proxy is closed when the form
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Các đề tài khoa học của nhân viên (Nhân sự > Đề tài khoa học).</summary>
    public class frmScienceManagementList : frmListBase
    {
        private readonly ScienceClient wcf = Service.Science();

        public frmScienceManagementList()
        {
            Init("detaikhoahoc", "Đề tài khoa học", UIParamater.Quyen_CacDeTaiKhoaHoc, "Science_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "Science_Name", "Đề tài", "Science_Date", "Ngày");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Here page and size come before the filters. Admins and view-all users pass branch 0,
            // while others pass their own branch id; the last three filters are 0.
            return wcf.Science_GetList(out count, page, size, Program.isAdmin || Program.isViewAll ? 0 : Program.intBranchID, 0, 0, 0).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new project starts dated today. Positive ids update, and other ids insert, where a
            // result above 0 counts as success.
            return frmEmployeeList.ChooseEmployee(new frmInfoBase(Text, id > 0 ? wcf.Science_GetInfo(id) : new ScienceInfo { Date = DateTime.Today }, listRole, o => id > 0 ? wcf.Science_Update((ScienceInfo)o) : wcf.Science_Insert((ScienceInfo)o) > 0,
                "EmployeeID", "Nhân viên", "Name", "Đề tài", "Date", "Ngày"));
        }

        protected override bool Delete(int id)
        {
            return wcf.Science_Delete(id);
        }
    }
}
