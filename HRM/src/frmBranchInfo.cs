/*
 * Builds the branch add/edit form by handing the generic info form a loaded or blank BranchInfo, a
 * save delegate and property/label pairs.
 */
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (BranchID = 0) hoặc sửa một đơn vị; mở từ frmBranchList và frmChangeBranch.</summary>
    public class frmBranchInfo : frmInfoBase
    {
        /// <summary>
        /// Each pair is a BranchInfo property followed by its label, e.g. "Code" is shown as "Mã";
        /// the save delegate captures BranchID to choose Update or Insert.
        /// </summary>
        public frmBranchInfo(int BranchID, RoleRightInfo listRole)
            : base("Thông tin đơn vị", BranchID > 0 ? Service.Branch().Branch_GetInfo(BranchID) : new BranchInfo(), listRole, o =>
            {
                // Each save opens its own client and disposes it; an insert counts as saved only
                // when the returned value is above zero.
                using (BranchClient wcf = Service.Branch())
                    return BranchID > 0 ? wcf.Branch_Update((BranchInfo)o) : wcf.Branch_Insert((BranchInfo)o) > 0;
            }, "Code", "Mã", "BHXH", "Mã BHXH", "Name", "Tên", "Address", "Địa chỉ", "Phone", "Điện thoại", "Fax", "Fax", "Email", "Email",
               "RepName", "Người phụ trách", "RepPos", "Chức vụ", "RegionCode", "Mã tỉnh", "InsurancePlace", "Nơi đóng BHXH", "InsType", "Phương án",
               "ManagementLevel", "Cấp quản lý", "MinBasicSalary", "Lương tối thiểu", "Branch_BankAccount", "Tài khoản", "Branch_BankName", "Ngân hàng",
               "MedicalInsurancePercent", "BHYT Cty (%)", "SocialInsurancePercent", "BHXH Cty (%)", "MedicalInsurancePercentLabour", "BHYT NLĐ (%)",
               "SocialInsurancePercentLabour", "BHXH NLĐ (%)", "UnemployedInsCompany", "BHTN Cty (%)", "UnemployedIns", "BHTN NLĐ (%)", "TradeUnion", "Phí công đoàn (%)",
               "FamilySalary", "Giảm trừ gia cảnh", "CloseBook", "Ngày chốt sổ lương", "Joining", "Ngày tính lương", "TotalDateWork", "Số ngày làm việc", "Description", "Ghi chú")
        {
        }
    }
}
