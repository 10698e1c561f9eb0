using System;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Đổi sổ: one request to change an employee's SI book number (temporary book → new book),
    /// through the DoiSo service; afterSave tells the list after a save.
    /// </summary>
    public class frmDoiSo : frmInfoBase
    {
        public delegate void AfterSave();
        public event AfterSave afterSave;

        public frmDoiSo(int id, RoleRightInfo listRole, int employeeID) : this(Info(id, employeeID, "T"), listRole, "Đổi sổ BHXH")
        {
        }

        protected frmDoiSo(HRM_DoisoInfo info, RoleRightInfo listRole, string title)
            : base(title, info, listRole, o => Save((HRM_DoisoInfo)o), "EmployeeID", "Nhân viên", "SoSoTam", "Số sổ cũ", "SoSoDoi", "Số sổ mới", "NgayNhap", "Ngày nhập")
        {
            Lookup("EmployeeID", Service.Employee().Employee_GetAllWithBranch(Program.intBranchID).Tables[0], "Employee_ID", "Employee_FullName");
            FormClosed += delegate { if (DialogResult == DialogResult.OK && afterSave != null) afterSave(); };
        }

        protected static HRM_DoisoInfo Info(int id, int employeeID, string loai)
        {
            HRM_DoisoInfo info = id > 0 ? Service.DoiSo().HRM_Doiso_GetInfo(id) : null;
            return info ?? new HRM_DoisoInfo { EmployeeID = employeeID, BranchID = Program.intBranchID, NgayNhap = DateTime.Now.Date, Loai = loai };
        }

        static bool Save(HRM_DoisoInfo info)
        {
            return info.ID == 0 ? Service.DoiSo().HRM_Doiso_Insert(info) > 0 : Service.DoiSo().HRM_Doiso_Update(info);
        }
    }

    /// <summary>
    /// Gộp sổ: one request to merge an employee's two SI book numbers, kept like an Đổi sổ request.
    /// </summary>
    public class frmMergeBookInfo : frmDoiSo
    {
        public frmMergeBookInfo(int id, RoleRightInfo listRole, int employeeID) : base(Info(id, employeeID, "T"), listRole, "Gộp sổ BHXH")
        {
        }
    }
}
