/*
 * Lists the tool and equipment items issued to employees, through frmListBase. It pages rows from
 * the safety-device service and opens frmSafetyDevice to add or edit one. Delete goes to the same
 * service, which is closed with the form.
 */
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>Thiết bị công cụ lao động (Nhân sự > Thiết bị CCLĐ): thiết bị đã cấp cho nhân viên; thêm, sửa qua frmSafetyDevice.</summary>
    public class frmSafetyDeviceList : frmListBase
    {
        private readonly HRM.HRMServiceProxy.SafetyDeviceClient wcf = Service.SafetyDevice();

        public frmSafetyDeviceList()
        {
            Init("thietbiccld", "Thiết bị công cụ lao động", UIParamater.Quyen_ThietBiCCLD, "SafetyDevice_ID", "Employee_Code", "Mã NV", "Employee_FullName", "Họ và tên", "SafetyDevice_No", "Số", "SafetyDevice_Name", "Tên thiết bị", "SafetyDevice_Type", "Loại", "SafetyDevice_Status", "Tình trạng", "SafetyDevice_Date", "Ngày cấp");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Admins and view-all users pass branch 0, while everyone else passes their own
            // Program.intBranchID. The remaining filters are passed as 0 and empty strings.
            return wcf.SafetyDevice_GetList(out count, Program.isAdmin || Program.isViewAll ? 0 : Program.intBranchID, 0, "", "", "", "", page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // frmSafetyDevice receives the record id (0 or less for a new item), 0 as its second
            // argument, and the list's rights.
            return new frmSafetyDevice(id, 0, listRole);
        }

        protected override bool Delete(int id)
        {
            return wcf.SafetyDevice_Delete(id);
        }
    }
}
