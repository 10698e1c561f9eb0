/*
 * Edits one late-paid insurance record: Load fetches it or makes an empty one, and Save writes it
 * back, choosing insert or update from the record's own ID.
 */
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>One late-paid insurance record (truy đóng) of frmLaterInsuranceList: its factors, salary and amounts.</summary>
    public class frmLaterInsuranceInfo : frmInfoBase
    {
        /// <summary>
        /// Load and Save are static because the base constructor call uses them before any instance
        /// member exists.
        /// </summary>
        public frmLaterInsuranceInfo(int LaterInsuranceID, RoleRightInfo role)
            : base("Truy đóng bảo hiểm", Load(LaterInsuranceID), role, Save,
                "Date", "Ngày", "MonthChange", "Tháng thay đổi", "BasicFactor", "Hệ số lương", "PositionFactor", "Hệ số chức vụ",
                "BasicSalary", "Lương cơ bản", "SocialInc", "BHXH công ty", "MedicalInc", "BHYT công ty",
                "EmployeeSocialInc", "BHXH người lao động", "EmployeeMedicalInc", "BHYT người lao động")
        {
        }

        private static LaterInsuranceInfo Load(int id)
        {
            return id == 0 ? new LaterInsuranceInfo() : Service.LaterInsurance().LaterInsurance_GetInfo(id);
        }

        private static bool Save(object o)
        {
            LaterInsuranceInfo info = (LaterInsuranceInfo)o;
            LaterInsuranceClient client = Service.LaterInsurance();
            // ID 0 means the record is not yet stored, and Insert must return a positive id for
            // the save to count.
            return info.ID == 0 ? client.LaterInsurance_Insert(info) > 0 : client.LaterInsurance_Update(info);
        }
    }
}
