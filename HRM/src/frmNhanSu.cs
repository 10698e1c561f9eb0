using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Hồ sơ một nhân viên (EmployeeID = 0: tăng mới nhân sự, từ frmMain; khác 0: sửa, từ frmEmployeeList và các danh
    /// sách cảnh báo): các thông tin của EmployeeInfo, lưu bằng Employee_Insert / Employee_Update.
    /// </summary>
    public class frmNhanSu : frmInfoBase
    {
        public frmNhanSu(int EmployeeID)
            : base("Hồ sơ cán bộ", EmployeeID > 0 ? Service.Employee().Employee_GetInfo(EmployeeID) : new EmployeeInfo { BranchID = Program.intBranchID, Sex = true, StartDate = System.DateTime.Today }, UIParamater.Quyen_HoSoCanBo, o =>
            {
                using (EmployeeClient wcf = Service.Employee())
                    return EmployeeID > 0 ? wcf.Employee_Update((EmployeeInfo)o) : wcf.Employee_Insert((EmployeeInfo)o) > 0;
            }, "Code", "Mã nhân viên", "LastName", "Họ và tên đệm", "FirstName", "Tên", "Sex", "Nam", "DateOfBirth", "Ngày sinh",
               "PlaceOfBirth", "Nơi sinh", "NativeCountry", "Quê quán", "Address", "Địa chỉ", "Phone", "Điện thoại", "IDCardNo", "Số CMND",
               "IDCardIssueDate", "Ngày cấp CMND", "IDCardIssueAuthority", "Nơi cấp CMND", "SIBookNo", "Số sổ BHXH", "MedicalNo", "Số thẻ BHYT",
               "MedicalPlace", "Nơi KCB", "StartDate", "Ngày vào làm", "IsQuit", "Đã nghỉ việc", "EndDate", "Ngày nghỉ việc", "Description", "Ghi chú")
        {
            Name = "frmNhanSu";
        }

        public void Show_Form()
        {
            ShowDialog();
        }
    }
}
