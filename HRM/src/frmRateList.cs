/*
 * A paged list of insurance collection rates by date range, built on frmListBase. It supplies the
 * base class with a page of rows from the rate service and an edit form. It also passes through
 * the service's in-use check and delete calls. One service proxy is kept for the life of the form
 * and closed when the form closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Bảng tỷ lệ thu bảo hiểm theo thời gian (Danh mục > Tỷ lệ thu).</summary>
    public class frmRateList : frmListBase
    {
        private readonly RateClient wcf = Service.Rate();

        public frmRateList()
        {
            // After the id column, the arguments come in pairs of data column and header.
            Init(null, "Tỷ lệ thu", UIParamater.Quyen_TyLeThuBaoHiem, "Rate_ID", "Rate_FromDate", "Từ ngày", "Rate_ToDate", "Đến ngày", "Rate_Social", "BHXH (%)", "Rate_Medical", "BHYT (%)", "Rate_Unemployed", "BHTN (%)");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.Rate_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // An id above 0 edits the existing record, and any other id starts a blank one. The
            // save delegate treats Update's bool as success, and counts an Insert result above 0
            // as success.
            return new frmInfoBase(Text, id > 0 ? wcf.Rate_GetInfo(id) : new RateInfo(), listRole, o => id > 0 ? wcf.Rate_Update((RateInfo)o) : wcf.Rate_Insert((RateInfo)o) > 0, "FromDate", "Từ ngày", "ToDate", "Đến ngày", "Social", "BHXH (%)", "Medical", "BHYT (%)", "Unemployed", "BHTN (%)");
        }

        protected override int Using(int id)
        {
            return wcf.Rate_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Rate_Delete(id);
        }
    }
}
