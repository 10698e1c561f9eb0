using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Hồ sơ cán bộ (Nhân sự > Hồ sơ cán bộ): danh sách nhân viên đang làm việc, tìm theo mã, tên, số sổ; thêm, sửa hồ
    /// sơ qua frmEmployeeInfo, xóa khi hồ sơ chưa được dùng. Các danh sách cảnh báo (sinh nhật, hợp đồng, nghỉ hưu, …) là lớp
    /// con: cùng các cột nhân viên và cùng hộp thoại hồ sơ, chỉ khác cách lấy các dòng.
    /// </summary>
    public class frmEmployeeList : frmListBase
    {
        protected readonly EmployeeClient wcfEmployee = Service.Employee();
        private readonly ToolStripTextBox txtKeyword = new ToolStripTextBox { Name = "txtKeyword", Size = new System.Drawing.Size(200, 25), ToolTipText = "Mã, họ tên, số sổ BHXH (Enter)" };
        public int Employee_ID;
        private static readonly string[] EmployeeColumns = { "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "Employee_DateOfBirth", "Ngày sinh", "Department_Name", "Phòng ban", "Employee_SIBookNo", "Số sổ BHXH" };

        /// <summary>choose: mở bằng ShowDialog để chọn một nhân viên (Employee_ID).</summary>
        public frmEmployeeList(bool choose)
            : this("hosocanbo", "Hồ sơ cán bộ", UIParamater.Quyen_HoSoCanBo)
        {
            ChooseMode = choose;
            btnNew.Visible = btnDel.Visible = true;
            tsToolbar.Items.Insert(0, txtKeyword);
            tsToolbar.Items.Insert(0, new ToolStripLabel("Tìm"));
            txtKeyword.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { pager.PageIndex = 0; LoadData(); } };
            FormClosing += delegate { Employee_ID = SelectedID; };
        }

        /// <summary>Danh sách cảnh báo: các cột nhân viên và thêm columnHeaders; chỉ xem, sửa hồ sơ.</summary>
        protected frmEmployeeList(string tag, string text, RoleRightInfo role, params string[] columnHeaders)
        {
            Init(tag, text, role, "Employee_ID", EmployeeColumns.Concat(columnHeaders).ToArray());
            btnNew.Visible = btnDel.Visible = false;
            FormClosed += delegate { wcfEmployee.Close(); };
        }

        /// <summary>Quản trị và quyền xem tất cả: mọi đơn vị (0); người khác: đơn vị đăng nhập (như Service.LoadEmployeeQuantity).</summary>
        protected static int BranchID
        {
            get { return Program.isAdmin || Program.isViewAll ? 0 : Program.intBranchID; }
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_GetList(out count, BranchID, 0, txtKeyword.Text.Trim(), "", "", page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            return new frmEmployeeInfo(id, BranchID, 0, UIParamater.Employee_Active, listRole);
        }

        protected override int Using(int id)
        {
            return wcfEmployee.Employee_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcfEmployee.Employee_Delete(id);
        }

        /// <summary>Đổi ô EmployeeID của hộp thoại thành hộp chọn một nhân viên của đơn vị.</summary>
        internal static frmInfoBase ChooseEmployee(frmInfoBase frm)
        {
            using (EmployeeClient wcf = Service.Employee())
                frm.Lookup("EmployeeID", wcf.Employee_GetAllWithBranch(BranchID).Tables[0], "Employee_ID", "Employee_FullName");
            return frm;
        }
    }
}
