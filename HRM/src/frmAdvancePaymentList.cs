/*
 * Lists employees' salary advances one page at a time, and plugs the advance service into the
 * shared list form's paging, edit and delete hooks. The service client is opened along with the
 * form and closed when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Tạm ứng lương (Tiền lương > Tạm ứng lương): các khoản tạm ứng của nhân viên.</summary>
    public class frmAdvancePaymentList : frmListBase
    {
        private readonly AdvancePaymentClient wcf = Service.AdvancePayment();

        public frmAdvancePaymentList()
        {
            Init("tamung", "Tạm ứng lương", UIParamater.Quyen_TamUngLuong, "AdvancePayment_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "AdvancePayment_Date", "Ngày", "AdvancePayment_AmountPayment", "Số tiền");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Admins and view-all users pass branch 0. Everyone else is limited to their own
            // branch.
            return wcf.AdvancePayment_GetList(out count, page, size, Program.isAdmin || Program.isViewAll ? 0 : Program.intBranchID, 0, "", 0, 0).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new record starts dated today. On save, a record with an id is updated, while a
            // new one counts as saved only if the returned insert id is positive.
            return frmEmployeeList.ChooseEmployee(new frmInfoBase(Text, id > 0 ? wcf.AdvancePayment_GetInfo(id) : new AdvancePaymentInfo { Date = DateTime.Today }, listRole, o => id > 0 ? wcf.AdvancePayment_Update((AdvancePaymentInfo)o) : wcf.AdvancePayment_Insert((AdvancePaymentInfo)o) > 0,
                "EmployeeID", "Nhân viên", "Date", "Ngày", "AmountPayment", "Số tiền"));
        }

        protected override bool Delete(int id)
        {
            return wcf.AdvancePayment_Delete(id);
        }
    }
}
