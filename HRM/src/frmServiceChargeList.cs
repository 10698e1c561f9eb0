/*
 * Lists service-charge amounts by date through frmListBase. It pages rows from the service-charge
 * service and edits the date and amount in a generic frmInfoBase. It is controlled by the payroll
 * right Quyen_BangLuong, and the proxy closes with the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Service charge (Tiền lương > Service Charge): số tiền phí dịch vụ theo ngày.</summary>
    public class frmServiceChargeList : frmListBase
    {
        private readonly ServiceChargeClient wcf = Service.ServiceCharge();

        public frmServiceChargeList()
        {
            Init("servicecharge", "Service Charge", UIParamater.Quyen_BangLuong, "ServiceCharge_ID", "ServiceCharge_Date", "Ngày", "ServiceCharge_Amount", "Số tiền");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.ServiceCharge_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new entry is dated today. Positive ids update the loaded record, and other ids
            // insert, where a result above 0 counts as success.
            return new frmInfoBase(Text, id > 0 ? wcf.ServiceCharge_GetInfo(id) : new ServiceChargeInfo { Date = DateTime.Today }, listRole, o => id > 0 ? wcf.ServiceCharge_Update((ServiceChargeInfo)o) : wcf.ServiceCharge_Insert((ServiceChargeInfo)o) > 0,
                "Date", "Ngày", "Amount", "Số tiền");
        }

        protected override bool Delete(int id)
        {
            return wcf.ServiceCharge_Delete(id);
        }
    }
}
