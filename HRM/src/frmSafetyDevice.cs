using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (SafetyDeviceID = 0) hoặc sửa một thiết bị, công cụ lao động cấp cho nhân viên; mở từ frmSafetyDeviceList và hồ sơ nhân viên.</summary>
    public class frmSafetyDevice : frmInfoBase
    {
        public frmSafetyDevice(int SafetyDeviceID, int EmployeeID, RoleRightInfo listRole)
            : base("Thiết bị công cụ lao động", SafetyDeviceID > 0 ? Service.SafetyDevice().SafetyDevice_GetInfo(SafetyDeviceID) : new SafetyDeviceInfo { EmployeeID = EmployeeID, Date = System.DateTime.Today }, listRole, o =>
            {
                using (SafetyDeviceClient wcf = Service.SafetyDevice())
                    return SafetyDeviceID > 0 ? wcf.SafetyDevice_Update((SafetyDeviceInfo)o) : wcf.SafetyDevice_Insert((SafetyDeviceInfo)o) > 0;
            }, "EmployeeID", "Nhân viên", "No", "Số", "Name", "Tên thiết bị", "Type", "Loại", "Status", "Tình trạng", "Date", "Ngày cấp")
        {
            frmEmployeeList.ChooseEmployee(this);
        }
    }
}
