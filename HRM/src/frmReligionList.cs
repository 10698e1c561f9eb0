/*
 * Catalogue of religions with a single name column, paged through frmListBase. It wires the base
 * class's page, edit, in-use and delete calls to the religion service. The proxy is closed when
 * the form closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục tôn giáo (Danh mục > Tôn giáo).</summary>
    public class frmReligionList : frmListBase
    {
        private readonly ReligionClient wcf = Service.Religion();

        public frmReligionList()
        {
            // "Religion_ID" is the key column, and "Religion_Name" is shown under the header
            // "Tên".
            Init("tongiao", "Tôn giáo", UIParamater.Quyen_TonGiao, "Religion_ID", "Religion_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.Religion_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // Only the Name field is editable. Positive ids update an existing record, and other
            // ids insert; an insert result above 0 counts as saved.
            return new frmInfoBase(Text, id > 0 ? wcf.Religion_GetInfo(id) : new ReligionInfo(), listRole, o => id > 0 ? wcf.Religion_Update((ReligionInfo)o) : wcf.Religion_Insert((ReligionInfo)o) > 0, "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.Religion_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Religion_Delete(id);
        }
    }
}
