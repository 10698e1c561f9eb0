/*
 * Edits one level's Name: a positive LevelID loads and later updates that record, while any other
 * value starts a blank record that is inserted on save.
 */
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (LevelID = 0) hoặc sửa một bậc lương; mở từ frmLevelList.</summary>
    public class frmLevelInfo : frmInfoBase
    {
        public frmLevelInfo(int LevelID, RoleRightInfo listRole)
            : base("Thông tin bậc", LevelID > 0 ? Service.Level().Level_GetInfo(LevelID) : new LevelInfo(), listRole, o =>
            {
                // A client is opened and disposed for each save, and an insert counts as success
                // only when the returned value is above 0.
                using (LevelClient wcf = Service.Level())
                    return LevelID > 0 ? wcf.Level_Update((LevelInfo)o) : wcf.Level_Insert((LevelInfo)o) > 0;
            }, "Name", "Bậc")
        {
        }
    }
}
