/*
 * Lists recruitment rounds with their name and year through frmListBase. It supplies pages from
 * the recruitment service and a generic edit form for the name and year. The in-use check and
 * delete calls go to the same service. The proxy is closed when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Các đợt tuyển dụng (HRM_Recruitment) của một năm, mở từ nút Đợt của frmCRList; frmCR chọn đợt trong cboRecruitment.</summary>
    public class frmRecruitmentList : frmListBase
    {
        private readonly RecruitmentClient wcf = Service.Recruitment();

        public frmRecruitmentList()
        {
            Init("dottuyendung", "Đợt tuyển dụng", UIParamater.Quyen_DotTuyenDung, "Recruitment_ID", "Recruitment_Name", "Tên đợt", "Recruitment_Year", "Năm");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // The empty string is passed as the list filter, so paging depends only on page and
            // size.
            return wcf.Recruitment_GetList(out count, "", page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new round starts with the current year already filled in. An id of 0 or below
            // inserts a record, where a returned id above 0 means success; a positive id updates.
            return new frmInfoBase(Text, id > 0 ? wcf.Recruitment_GetInfo(id) : new RecruitmentInfo { Year = DateTime.Today.Year }, listRole, o => id > 0 ? wcf.Recruitment_Update((RecruitmentInfo)o) : wcf.Recruitment_Insert((RecruitmentInfo)o) > 0, "Name", "Tên đợt", "Year", "Năm");
        }

        protected override int Using(int id)
        {
            return wcf.Recruitment_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Recruitment_Delete(id);
        }
    }
}
