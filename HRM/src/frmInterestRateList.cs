/*
 * Lists late-payment interest rates page by page and opens an editor for one rate, all through one
 * InterestRateClient that every override shares and that is closed when the form closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Lãi suất tính trên tiền bảo hiểm chậm nộp (Danh mục > Lãi suất chậm nộp).</summary>
    public class frmInterestRateList : frmListBase
    {
        private readonly InterestRateClient wcf = Service.InterestRate();

        public frmInterestRateList()
        {
            // The key column comes first, then column-and-caption pairs for the grid.
            Init("laisuat", "Lãi suất chậm nộp", UIParamater.Quyen_LaiSuatChamNop, "InterestRate_ID", "InterestRate_Date", "Từ ngày", "InterestRate_Rate", "Lãi suất (%)");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.InterestRate_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // An id above zero edits the fetched record with Update; otherwise a blank record is
            // inserted, and the save counts only when the new id is positive.
            return new frmInfoBase(Text, id > 0 ? wcf.InterestRate_GetInfo(id) : new InterestRateInfo(), listRole, o => id > 0 ? wcf.InterestRate_Update((InterestRateInfo)o) : wcf.InterestRate_Insert((InterestRateInfo)o) > 0, "Date", "Từ ngày", "Rate", "Lãi suất (%)");
        }

        protected override int Using(int id)
        {
            return wcf.InterestRate_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.InterestRate_Delete(id);
        }
    }
}
