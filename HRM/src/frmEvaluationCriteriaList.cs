/*
 * Lists evaluation criteria by supplying frmListBase's overrides for paging, opening the edit
 * form, checking whether a record is in use, and deleting. All of these share one service client,
 * which is closed when the form closes.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục tiêu chí đánh giá nhân viên (Danh mục > Tiêu chí đánh giá), sửa qua frmEvaluationCriteriaInfo.</summary>
    public class frmEvaluationCriteriaList : frmListBase
    {
        /// <summary>
        /// One client serves every override below for the whole life of the form.
        /// </summary>
        private readonly EvaluationCriteriaClient wcf = Service.EvaluationCriteria();

        public frmEvaluationCriteriaList()
        {
            Init("tieuchidanhgia", "Tiêu chí đánh giá", UIParamater.Quyen_TieuChiDanhGia, "EvaluationCriteria_ID", "EvaluationCriteria_Name", "Tên", "EvaluationCriteria_Description", "Mô tả", "EvaluationCriteria_Probation", "Thử việc");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // The service fills count, and only the first table of the returned set is used.
            return wcf.EvaluationCriteria_GetList(out count, page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // The ID is passed through unchanged, so frmEvaluationCriteriaInfo decides between a
            // new record and an existing one.
            return new frmEvaluationCriteriaInfo(id, listRole);
        }

        protected override int Using(int id)
        {
            return wcf.EvaluationCriteria_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.EvaluationCriteria_Delete(id);
        }
    }
}
