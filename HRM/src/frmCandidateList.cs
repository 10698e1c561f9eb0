/*
 * Lists candidates through frmListBase, using one CandidateClient for pages, use counts and
 * deletes and closing it when the form closes. Opened in choose mode, it leaves the selected
 * candidate's ID in Candidate_ID for the caller once it closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Ứng viên (Tuyển dụng > Ứng viên); choose: mở bằng ShowDialog từ frmCR để chọn một ứng viên (Candidate_ID, 0 khi không chọn).</summary>
    public class frmCandidateList : frmListBase
    {
        private readonly CandidateClient wcf = Service.Candidate();
        public int Candidate_ID;

        public frmCandidateList(bool choose)
        {
            Init("ungvien", "Ứng viên", UIParamater.Quyen_UngVien, "Candidate_ID", "Candidate_No", "Mã", "Candidate_FullName", "Họ và tên");
            ChooseMode = choose;
            // Runs before the form closes, so Candidate_ID takes SelectedID only when the dialog
            // ends with OK; any other way out leaves 0.
            FormClosing += delegate { Candidate_ID = DialogResult == DialogResult.OK ? SelectedID : 0; };
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // Only page and size vary; the other filter arguments are fixed, and count receives
            // the total.
            return wcf.Candidate_GetList(out count, 0, "", "", page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            return new frmCandidate(id, listRole);
        }

        protected override int Using(int id)
        {
            return wcf.Candidate_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Candidate_Delete(id);
        }
    }
}
