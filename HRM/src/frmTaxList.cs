/*
 * Maintains income-tax brackets, each one a from amount, a to amount and a rate in percent.
 * Paging, editing, use checks and deletion each go to one Tax client per form, and access follows
 * the payroll right Quyen_BangLuong.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Biểu thuế thu nhập cá nhân theo bậc (Danh mục > Bảng thuế thu nhập); bảng lương tính thuế theo bảng này.</summary>
    public class frmTaxList : frmListBase
    {
        private readonly TaxClient wcf = Service.Tax();

        public frmTaxList()
        {
            Init("bangthuthue", "Bảng thuế thu nhập", UIParamater.Quyen_BangLuong, "Tax_ID", "Tax_FromAmount", "Từ mức", "Tax_ToAmount", "Đến mức", "Tax_Rate", "Thuế suất (%)");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.Tax_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // Uses the same save rule as the other catalogues: a positive id updates, otherwise
            // the record is inserted and a positive returned ID means success.
            return new frmInfoBase(Text, id > 0 ? wcf.Tax_GetInfo(id) : new TaxInfo(), listRole, o => id > 0 ? wcf.Tax_Update((TaxInfo)o) : wcf.Tax_Insert((TaxInfo)o) > 0, "FromAmount", "Từ mức", "ToAmount", "Đến mức", "Rate", "Thuế suất (%)");
        }

        protected override int Using(int id)
        {
            return wcf.Tax_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Tax_Delete(id);
        }
    }
}
