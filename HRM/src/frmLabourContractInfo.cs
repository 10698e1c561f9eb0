/*
 * Builds the labour contract editor on frmInfoBase. The record is fetched or given defaults, the
 * save delegate picks insert or update from the id, and three lookups then turn the id fields into
 * pick lists.
 */
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (LabourContractID = 0) hoặc sửa một hợp đồng lao động của nhân viên; mở từ hồ sơ nhân viên.</summary>
    public class frmLabourContractInfo : frmInfoBase
    {
        /// <summary>
        /// A new contract is tied to EmployeeID, marked active, and signed and started today;
        /// FinishDate keeps its default.
        /// </summary>
        public frmLabourContractInfo(int LabourContractID, int EmployeeID, RoleRightInfo listRole)
            : base("Hợp đồng lao động", LabourContractID > 0 ? Service.LabourContract().LabourContract_GetInfo(LabourContractID) : new LabourContractInfo { EmployeeID = EmployeeID, IsActive = true, Date = System.DateTime.Today, BeginDate = System.DateTime.Today }, listRole, o =>
            {
                // A fresh client is opened for each save and disposed when the call returns;
                // Insert succeeds only when it returns an id above zero.
                using (LabourContractClient wcf = Service.LabourContract())
                    return LabourContractID > 0 ? wcf.LabourContract_Update((LabourContractInfo)o) : wcf.LabourContract_Insert((LabourContractInfo)o) > 0;
            }, "No", "Số hợp đồng", "Date", "Ngày ký", "ContractTypeID", "Loại hợp đồng", "DepartmentID", "Phòng ban", "PositionID", "Chức vụ",
               "BeginDate", "Ngày bắt đầu", "FinishDate", "Ngày kết thúc", "Salary", "Mức lương", "IsActive", "Đang hiệu lực")
        {
            Lookup("ContractTypeID", Service.ContractType().ContractType_GetAll().Tables[0], "ContractType_ID", "ContractType_Name");
            Lookup("DepartmentID", Service.Department().Department_GetAll().Tables[0], "Department_ID", "Department_Name");
            Lookup("PositionID", Service.Position().Position_GetAll().Tables[0], "Position_ID", "Position_Name");
        }
    }
}
