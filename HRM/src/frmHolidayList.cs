/*
 * Lists the holidays of one year chosen in a toolbar box, using frmListBase overrides backed by
 * one holiday client that is closed with the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Ngày nghỉ trong năm (Danh mục > Ngày nghỉ trong năm), theo năm chọn trên thanh công cụ.</summary>
    public class frmHolidayList : frmListBase
    {
        private readonly HolidayClient wcf = Service.Holiday();
        private readonly ToolStripComboBox cboYear;

        public frmHolidayList()
        {
            Init("ngaynghitrongnam", "Ngày nghỉ trong năm", UIParamater.Quyen_NgayNghiTrongNam, "Holiday_ID", "Holiday_Date", "Ngày", "Holiday_Name", "Tên");
            // Offers years from ten back to one ahead, starting on the current year; in year Y the
            // choices are Y-10 through Y+1.
            cboYear = AddNumberBox("Năm", DateTime.Today.Year - 10, DateTime.Today.Year + 1, DateTime.Today.Year);
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // The selected item is unboxed as the chosen year and filters the page; the branch
            // argument is left empty.
            return wcf.Holiday_GetList(out count, "", page, size, (int)cboYear.SelectedItem).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // A new holiday defaults to today's date; positive IDs load the record and save it by
            // update, and inserts succeed on a positive return value.
            return new frmInfoBase(Text, id > 0 ? wcf.Holiday_GetInfo(id) : new HolidayInfo { Date = DateTime.Today }, listRole, o => id > 0 ? wcf.Holiday_Update((HolidayInfo)o) : wcf.Holiday_Insert((HolidayInfo)o) > 0, "Date", "Ngày", "Name", "Tên");
        }

        protected override int Using(int id)
        {
            return wcf.Holiday_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Holiday_Delete(id);
        }
    }
}
