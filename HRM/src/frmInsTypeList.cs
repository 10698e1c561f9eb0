using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Danh mục phương án (mã nghiệp vụ bảo hiểm; Danh mục > Phương án), sửa qua frmInsTypeInfo. choose = true (tờ khai
    /// bảo hiểm, khi mã gõ vào không có): mở bằng ShowDialog, nhấp đúp một dòng để chọn; mã ở InsTypeCode.
    /// </summary>
    public class frmInsTypeList : frmListBase
    {
        private readonly InsTypeClient wcf = Service.InsType();

        public frmInsTypeList(bool choose)
        {
            ChooseMode = choose;
            Init(null, "Phương án", UIParamater.Quyen_NghiepVuBaoHiem, "InsType_ID", "InsType_Code", "Mã", "InsType_Name", "Tên");
            FormClosed += delegate { wcf.Close(); };
        }

        public string InsTypeCode
        {
            get { return SelectedValue("InsType_Code"); }
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.InsType_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            return new frmInsTypeInfo(id, listRole);
        }

        protected override int Using(int id)
        {
            return wcf.InsType_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.InsType_Delete(id);
        }
    }
}
