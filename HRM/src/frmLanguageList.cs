/*
 * Pages through foreign languages and edits one by name, through a single LanguageClient that
 * every override shares and that is closed with the form.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục ngoại ngữ (Danh mục > Ngoại ngữ).</summary>
    public class frmLanguageList : frmListBase
    {
        /// <summary>
        /// Created with the form, so every call below goes over this one connection until
        /// FormClosed closes it.
        /// </summary>
        private readonly LanguageClient wcf = Service.Language();

        public frmLanguageList()
        {
            Init("ngoaingu", "Ngoại ngữ", UIParamater.Quyen_NgoaiNgu, "Language_ID", "Language_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.Language_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // Only Name is editable; an id above zero means update, else insert, which counts as
            // saved only when the returned id is positive.
            return new frmInfoBase(Text, id > 0 ? wcf.Language_GetInfo(id) : new LanguageInfo(), listRole, o => id > 0 ? wcf.Language_Update((LanguageInfo)o) : wcf.Language_Insert((LanguageInfo)o) > 0, "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.Language_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Language_Delete(id);
        }
    }
}
