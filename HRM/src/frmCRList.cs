/*
 * Lists CR records a page at a time through frmListBase, filling its grid from CR_GetList, opening
 * frmCR for a record and deleting through CR_Delete. One CRClient is created with the form, serves
 * every call, and is closed when the form closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Đợt tuyển dụng (Tuyển dụng > Đợt tuyển dụng): ứng viên của các đợt tuyển dụng và trạng thái của họ.</summary>
    public class frmCRList : frmListBase
    {
        private readonly CRClient wcf = Service.CR();

        public frmCRList()
        {
            // Init takes the form tag, title, permission and key column, then pairs of column name
            // and header: four visible columns here.
            Init("dottuyendung", "Đợt tuyển dụng", UIParamater.Quyen_DotTuyenDung, "CR_ID", "Candidate_No", "Mã ứng viên", "Candidate_FullName", "Họ và tên", "CR_RecruitmentID", "Đợt", "CR_Status", "Trạng thái");
            // Both items are inserted at index 5, the separator second, so it ends up in front of
            // the button; the button opens frmRecruitmentList modally and disposes it once closed.
            tsToolbar.Items.Insert(5, new ToolStripButton("Đợt", Properties.Resources.app, delegate { using (frmRecruitmentList frm = new frmRecruitmentList()) frm.ShowDialog(this); }) { Name = "btnRecruitment" });
            tsToolbar.Items.Insert(5, new ToolStripSeparator());
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Only page and size vary between calls; the other filter arguments are fixed, and
            // count receives the total row number.
            return wcf.CR_GetList(out count, -1, "", 0, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            return new frmCR(id, listRole);
        }

        protected override bool Delete(int id)
        {
            return wcf.CR_Delete(id);
        }
    }
}
