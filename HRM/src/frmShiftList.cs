/*
 * Shows the shift catalogue a page at a time and opens a generic detail form to add or edit a
 * shift. The base list form calls the GetPage, InfoForm, Using and Delete overrides, and each
 * makes one call on the same Shift client, which lives as long as the form.
 */
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Danh mục ca làm việc dùng cho bảng phân ca và chấm công.</summary>
    public class frmShiftList : frmListBase
    {
        private readonly ShiftClient wcf = Service.Shift();

        public frmShiftList()
        {
            Init(null, "Ca làm việc", UIParamater.Quyen_CaLamViec, "Shift_ID", "Shift_Name", "Tên ca", "Shift_TimeIn", "Vào", "Shift_TimeOut", "Ra", "Shift_TimeInB", "Vào (ca 2)", "Shift_TimeOutB", "Ra (ca 2)", "Shift_Description", "Ghi chú");
            FormClosed += delegate { wcf.Close(); };
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            // The fourth argument is always 0 here, and only the first table of the returned
            // DataSet is listed.
            return wcf.Shift_GetList(out count, page, size, 0).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            // An id of 0 or less gives a blank ShiftInfo that is saved by Shift_Insert, where any
            // positive returned value counts as success. A positive id loads the stored record and
            // saves it by Shift_Update.
            return new frmInfoBase(Text, id > 0 ? wcf.Shift_GetInfo(id) : new ShiftInfo(), listRole, o => id > 0 ? wcf.Shift_Update((ShiftInfo)o) : wcf.Shift_Insert((ShiftInfo)o) > 0, "Name", "Tên ca", "TimeIn", "Giờ vào", "TimeOut", "Giờ ra", "TimeInB", "Giờ vào (ca 2)", "TimeOutB", "Giờ ra (ca 2)", "Description", "Ghi chú");
        }

        protected override int Using(int id)
        {
            return wcf.Shift_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Shift_Delete(id);
        }
    }
}
