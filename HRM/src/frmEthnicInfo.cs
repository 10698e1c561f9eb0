/*
 * Edits a single ethnic-group record through frmInfoBase: a positive ID loads the existing record
 * and saves it by update, and any other ID starts a blank record that is saved by insert.
 */
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (EthnicID = 0) hoặc sửa một dân tộc; mở từ frmEthnicList.</summary>
    public class frmEthnicInfo : frmInfoBase
    {
        public frmEthnicInfo(int EthnicID, RoleRightInfo listRole)
            : base("Thông tin dân tộc", EthnicID > 0 ? Service.Ethnic().Ethnic_GetInfo(EthnicID) : new EthnicInfo(), listRole, o =>
            {
                // Each save opens its own client and disposes it; an insert counts as success only
                // when it returns a positive value.
                using (EthnicClient wcf = Service.Ethnic())
                    return EthnicID > 0 ? wcf.Ethnic_Update((EthnicInfo)o) : wcf.Ethnic_Insert((EthnicInfo)o) > 0;
            }, "Name", "Tên")
        {
        }
    }
}
