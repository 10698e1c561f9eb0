/*
 * Five list screens on frmListBase, each supplying its rows through GetPage, its editor through
 * InfoForm and its removal through Delete. Init is passed a key, a title, a permission and the id
 * column, followed by column-and-header pairs for the grid. The editors are mostly frmInfoBase,
 * given an info object, listRole, a save lambda that returns success, and property-and-label
 * pairs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Ủy nhiệm chi: the branch's payment orders for insurance (UNC service).</summary>
    public class frmUNCList : frmListBase
    {
        public frmUNCList()
        {
            Init("uynhiemchi", "Ủy nhiệm chi", UIParamater.Quyen_UNC, "UNC_ID", "UNC_No", "Số", "UNC_Date", "Ngày", "UNC_Content", "Nội dung", "UNC_Amount", "Số tiền", "UNC_Quater", "Quý");
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return Service.UNC().UNC_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new order is dated today and gets the quarter by integer division, e.g. month 8
            // gives (8 + 2) / 3 = 3, so Quater is "3/" plus the year.
            UNCInfo info = id > 0 ? Service.UNC().UNC_GetInfo(id) : new UNCInfo { BranchCode = Program.strBranchBHXH, Date = DateTime.Today, Month = DateTime.Today.Month, Year = DateTime.Today.Year, Quater = ((DateTime.Today.Month + 2) / 3) + "/" + DateTime.Today.Year };
            // Id 0 means a new order: the save counts as done when the insert returns a positive
            // id, otherwise the update's result is returned.
            return new frmInfoBase("Ủy nhiệm chi", info, listRole, o => id == 0 ? Service.UNC().UNC_Insert((UNCInfo)o) > 0 : Service.UNC().UNC_Update((UNCInfo)o),
                "No", "Số", "Date", "Ngày", "Content", "Nội dung", "Amount", "Số tiền", "Month", "Tháng", "Year", "Năm", "Quater", "Quý", "Discription", "Ghi chú");
        }

        protected override bool Delete(int id)
        {
            return Service.UNC().UNC_Delete(id);
        }
    }

    /// <summary>Đề nghị cấp sổ bảo hiểm: the branch's requests for new SI books (IssueInsBook service).</summary>
    public class frmIssueInsBookList : frmListBase
    {
        public frmIssueInsBookList()
        {
            Init("denghicapso", "Đề nghị cấp sổ BHXH", UIParamater.Quyen_DeNghiCapSoBH, "IssueInsBook_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "IssueInsBook_Date", "Ngày đề nghị");
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Only Program.intBranchID narrows the list here; the other filters are passed as 0 or
            // empty strings.
            return Service.IssueInsBook().IssueInsBook_GetList(out count, 0, 0, Program.intBranchID, 0, "", page, size, "").Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // An edited request is built from id and the selected grid row rather than fetched,
            // and it carries only EmployeeID and Date. The save then inserts first and, because of
            // &&, deletes the old id only when that insert returned a positive id; for a new
            // request no delete runs.
            IssueInsBookInfo info = id > 0 ? new IssueInsBookInfo { ID = id, EmployeeID = Convert.ToInt32(SelectedValue("IssueInsBook_EmployeeID")), Date = Convert.ToDateTime(dgvList.CurrentRow.Cells["IssueInsBook_Date"].Value) } : new IssueInsBookInfo { Date = DateTime.Today };
            // The service has no update: an edited request replaces the old one
            frmInfoBase frm = new frmInfoBase("Đề nghị cấp sổ BHXH", info, listRole, o => Service.IssueInsBook().IssueInsBook_Insert((IssueInsBookInfo)o) > 0 && (id == 0 || Service.IssueInsBook().IssueInsBook_Delete(id)), "EmployeeID", "Nhân viên", "Date", "Ngày đề nghị");
            // EmployeeID is picked from the branch's employees by name, with Employee_ID as the
            // stored value.
            frm.Lookup("EmployeeID", Service.Employee().Employee_GetAllWithBranch(Program.intBranchID).Tables[0], "Employee_ID", "Employee_FullName");
            return frm;
        }

        protected override bool Delete(int id)
        {
            return Service.IssueInsBook().IssueInsBook_Delete(id);
        }
    }

    /// <summary>Thanh toán chế độ mẫu C70a: the leave records (sick leave, maternity) the benefits are paid on (LeaveRecord service).</summary>
    public class FrmOfferedList : frmListBase
    {
        public FrmOfferedList()
        {
            Init("denghitrocap", "Thanh toán chế độ (C70a)", UIParamater.Quyen_DeNghiTroCap, "LeaveRecord_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "LeaveRecord_FromDate", "Từ ngày", "LeaveRecord_ToDate", "Đến ngày");
            // The list reloads each time the form becomes visible, so a screen hidden and shown
            // again is refreshed.
            VisibleChanged += delegate { if (Visible) LoadData(); };
        }

        protected override Form InfoForm(int id)
        {
            return new frmLeaveRecord(id, 0, listRole);
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return Service.LeaveRecord().LeaveRecord_GetList(out count, page, size).Tables[0];
        }

        protected override bool Delete(int id)
        {
            return Service.LeaveRecord().LeaveRecord_Delete(id);
        }
    }

    /// <summary>Quá trình chức danh: the position (CD) lines the branch declared, per employee in date order.</summary>
    public class frmEmployee_QTChucDanh : frmListBase
    {
        public frmEmployee_QTChucDanh()
        {
            Init("nhapchucdanh", "Quá trình chức danh", UIParamater.Quyen_PhatSinhBaoHiem, "Detail_Id", "SOBHXH", "Số sổ BHXH", "HOTEN", "Họ và tên", "MACV", "Chức danh", "TUTHANG", "Từ tháng", "DENTHANG", "Đến tháng", "MAPB", "Phòng ban");
            btnNew.Visible = false;
        }

        /// <summary>Sửa chức danh of a line, as frmMauepChucDanh_Edit writes it; lines come from the declarations.</summary>
        protected override Form InfoForm(int id)
        {
            // Id 0 returns null, so no editor opens for a new line; the editor exposes only
            // PositionName.
            return id == 0 ? null : new frmInfoBase("Sửa chức danh", Service.Detail().Detail_GetInfo(id), listRole, o => Service.Detail().Detail_Update((DetailInfo)o), "PositionName", "Chức danh");
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Page and size are not used: every row comes back at once and count is set to the
            // number of rows returned.
            DataTable dt = Employee_Controller.Instance().Employee_DSChuDanh(Program.strBranchCode, 0, "", 0, 0);
            count = dt.Rows.Count;
            return dt;
        }

        protected override bool Delete(int id)
        {
            return Employee_Controller.Instance().Employee_DeleteChucDanh(id);
        }
    }

    /// <summary>Đề nghị chốt sổ: the employees whose latest declaration line is a decrease, whose books are to be closed.</summary>
    public class frmChotSo : frmListBase
    {
        public frmChotSo()
        {
            Init("denghichotso", "Đề nghị chốt sổ", UIParamater.Quyen_DieuChinhSoBH, "Detail_ID", "STT", "STT", "Detail_InsBookNo", "Số sổ BHXH", "Employee_FullName", "Họ và tên", "Detail_InsTypeCode", "PA", "Detail_ToDate", "Đến tháng");
            // The screen is view-only; with new, edit and delete hidden, only listing remains.
            btnNew.Visible = btnEdit.Visible = btnDel.Visible = false;
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // As with the position list, the whole list is returned, with count taken from its
            // rows.
            DataTable dt = ChotSo_Controller.Instance().ChotSo_GetAll(Program.intBranchID, "");
            count = dt.Rows.Count;
            return dt;
        }
    }
}
