/*
 * Pages, adds, edits, checks use of and deletes entries in the standard catalogue. Each override
 * forwards to one call on a single Standard client, which is closed when the form closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục trình độ (Danh mục > Trình độ).</summary>
    public class frmStandardList : frmListBase
    {
        private readonly StandardClient wcf = Service.Standard();

        public frmStandardList()
        {
            Init(null, "Trình độ", UIParamater.Quyen_TrinhDo, "Standard_ID", "Standard_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.Standard_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // Insert reports success by returning a positive value, so 0 or less shows as a failed
            // save. Only the Name property is edited, under the caption Tên.
            return new frmInfoBase(Text, id > 0 ? wcf.Standard_GetInfo(id) : new StandardInfo(), listRole, o => id > 0 ? wcf.Standard_Update((StandardInfo)o) : wcf.Standard_Insert((StandardInfo)o) > 0, "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.Standard_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Standard_Delete(id);
        }
    }
}
