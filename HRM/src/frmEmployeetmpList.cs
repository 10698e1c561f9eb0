using System.Data;

namespace HRM
{
    /// <summary>DS hồ sơ chưa hoàn thiện (menu và phím F8): nhân viên thiếu ngày sinh, CMND, số sổ BHXH, địa chỉ hoặc chức danh đang dùng (Employee_GetListTMP).</summary>
    public class frmEmployeetmpList : frmEmployeeList
    {
        public frmEmployeetmpList()
            : base("dshosochuahoanthien", "DS hồ sơ chưa hoàn thiện", UIParamater.Quyen_HoSoCanBo, "Employee_IDCardNo", "Số CMND", "Employee_Address", "Địa chỉ")
        {
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_GetListTMP(out count, "", "", "", page, size, BranchID, 0).Tables[0];
        }
    }
}
