/*
 * Catalogue of provinces and cities with their code and name, paged through frmListBase. When it
 * is built with choose = true, the list runs in choose mode. The caller then reads RegionCode from
 * the selected row once the dialog closes. The edit, in-use and delete calls go to the region
 * service, whose proxy closes with the form.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục tỉnh thành phố (Danh mục > Tỉnh thành phố); choose = true: mở bằng ShowDialog để chọn một tỉnh.</summary>
    public class frmRegionList : frmListBase
    {
        private readonly RegionClient wcf = Service.Region();

        public frmRegionList(bool choose)
        {
            // ChooseMode is set before Init, so the base class already knows the mode while it
            // sets up the list.
            ChooseMode = choose;
            Init(null, "Tỉnh thành phố", UIParamater.Quyen_TinhThanhPho, "Region_ID", "Region_Code", "Mã", "Region_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        public string RegionCode
        {
            // Reads the Region_Code column of the currently selected row through the base class.
            get { return SelectedValue("Region_Code"); }
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.Region_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // id > 0 loads and updates an existing region. Otherwise a blank RegionInfo is
            // inserted, and an insert result above 0 counts as success.
            return new frmInfoBase(Text, id > 0 ? wcf.Region_GetInfo(id) : new RegionInfo(), listRole, o => id > 0 ? wcf.Region_Update((RegionInfo)o) : wcf.Region_Insert((RegionInfo)o) > 0, "Code", "Mã", "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.Region_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Region_Delete(id);
        }
    }
}
