/*
 * Lists, edits and deletes server parameters through frmListBase, showing their name and value
 * columns. Each call opens its own short-lived ParameterClient and closes it afterwards, instead
 * of keeping one for the form. The whole parameter list is fetched on every page request and cut
 * to one page here. The editor is filled from rows already in the grid rather than from the
 * service.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Tham số hệ thống: danh sách các tham số (tên, giá trị) của máy chủ, thêm, sửa, xóa.
    /// </summary>
    public class frmParameter : frmListBase
    {
        public frmParameter()
        {
            Init("thamsohethong", "Tham số hệ thống", UIParamater.Quyen_ThamSoHeThong, "Parameter_ID",
                "Parameter_Name", "Tên tham số", "Parameter_Value", "Giá trị");
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            ParameterClient wcf = Service.Parameter();
            DataTable dt = wcf.Parameter_GetAll().Tables[0];
            wcf.Close();
            // Parameter_GetAll has no paging: the page is cut here.
            count = dt.Rows.Count;
            DataTable dtPage = dt.Clone();
            // Pages start at 0. With page 2 and size 20, Skip drops 40 rows and Take keeps rows 41
            // to 60. A page past the end returns an empty table that still has the full schema.
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Skip(page * size).Take(size))
                dtPage.ImportRow(r);
            return dtPage;
        }

        protected override Form InfoForm(int id)
        {
            ParameterInfo info = new ParameterInfo();
            // The search only covers the table bound to the grid, which is the page currently
            // shown. If no row matches, the editor opens with an empty ParameterInfo.
            if (id > 0)
                foreach (DataRow r in ((DataTable)dgvList.DataSource).Rows)
                    if (Convert.ToInt32(r["Parameter_ID"]) == id)
                    {
                        info.ID = id;
                        info.Name = Convert.ToString(r["Parameter_Name"]);
                        info.Value = Convert.ToString(r["Parameter_Value"]);
                    }
            return new frmInfoBase(Text, info, listRole, o =>
            {
                ParameterClient wcf = Service.Parameter();
                // The captured id chooses the call. An insert succeeds when it returns a value
                // above zero, and an edit returns the update's bool.
                bool ok = id == 0 ? wcf.Parameter_Insert((ParameterInfo)o) > 0 : wcf.Parameter_Update((ParameterInfo)o);
                wcf.Close();
                return ok;
            }, "Name", "Tên tham số", "Value", "Giá trị");
        }

        protected override bool Delete(int id)
        {
            ParameterClient wcf = Service.Parameter();
            bool ok = wcf.Parameter_Delete(id);
            wcf.Close();
            return ok;
        }
    }
}
