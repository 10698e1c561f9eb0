/*
 * Shows the marital status catalogue through frmListBase, which calls these overrides to fetch a
 * page, open the editor, check whether a record is in use and delete it. Every override goes
 * through the single MaritalStatusClient created with the form, and the FormClosed handler closes
 * that client.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục tình trạng hôn nhân (Danh mục > Tình trạng hôn nhân).</summary>
    public class frmMaritalList : frmListBase
    {
        private readonly MaritalStatusClient wcf = Service.MaritalStatus();

        public frmMaritalList()
        {
            Init("tinhtranghonnhan", "Tình trạng hôn nhân", UIParamater.Quyen_TinhTrangHonNhan, "MaritalStatus_ID", "MaritalStatus_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.MaritalStatus_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // An ID above zero loads and later updates the stored record. Otherwise a blank record
            // is inserted, and the insert counts as saved only when the returned value is above
            // zero. The editor exposes only the Name field.
            return new frmInfoBase(Text, id > 0 ? wcf.MaritalStatus_GetInfo(id) : new MaritalStatusInfo(), listRole, o => id > 0 ? wcf.MaritalStatus_Update((MaritalStatusInfo)o) : wcf.MaritalStatus_Insert((MaritalStatusInfo)o) > 0, "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.MaritalStatus_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.MaritalStatus_Delete(id);
        }
    }
}
