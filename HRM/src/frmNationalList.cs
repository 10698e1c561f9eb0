/*
 * Shows the national catalogue through frmListBase, using one NationalClient that lives as long as
 * the form and is closed in its FormClosed handler. Existing records are updated and new ones
 * inserted through the frmInfoBase editor, which edits only the Name field.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục quốc gia (Danh mục > Quốc gia).</summary>
    public class frmNationalList : frmListBase
    {
        private readonly NationalClient wcf = Service.National();

        public frmNationalList()
        {
            Init("quocgia", "Quốc gia", UIParamater.Quyen_QuocGia, "National_ID", "National_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.National_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A positive ID means edit and update. Any other ID opens a new NationalInfo, and
            // inserting it succeeds only when the returned value is above zero.
            return new frmInfoBase(Text, id > 0 ? wcf.National_GetInfo(id) : new NationalInfo(), listRole, o => id > 0 ? wcf.National_Update((NationalInfo)o) : wcf.National_Insert((NationalInfo)o) > 0, "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.National_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.National_Delete(id);
        }
    }
}
