/*
 * Lets users type each employee's health insurance card number straight into the inherited
 * employee grid and save only the rows they changed. The constructor keeps only the
 * Employee_MedicalNo column editable and adds a Save button that needs update rights. Save sends
 * each modified row's number into that employee's full record, then reloads the page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Ép số thẻ BHYT (Nhân sự > Ép số thẻ BHYT): nhập số thẻ BHYT của từng nhân viên ngay trên lưới, Lưu ghi các số đã đổi vào hồ sơ.</summary>
    public class frmEpSoTheBHYT : frmEmployeeList
    {
        public frmEpSoTheBHYT()
            : base("epsothebhyt", "Ép số thẻ BHYT", UIParamater.Quyen_HoSoCanBo, "Employee_MedicalNo", "Số thẻ BHYT")
        {
            btnEdit.Visible = false;
            dgvList.ReadOnly = !listRole.Update;
            dgvList.DataBindingComplete += delegate
            {
                // Reapplied after every binding, so each newly loaded page keeps only the card
                // number column editable.
                foreach (DataGridViewColumn c in dgvList.Columns)
                    c.ReadOnly = c.Name != "Employee_MedicalNo";
            };
            tsToolbar.Items.Insert(0, new ToolStripButton("&Lưu", Properties.Resources.save, delegate { Save(); }) { Enabled = listRole.Update });
        }

        private void Save()
        {
            // Commits the cell still being edited; otherwise the last number typed would not be in
            // the table when GetChanges reads it.
            dgvList.EndEdit();
            DataTable changes = ((DataTable)dgvList.DataSource).GetChanges(DataRowState.Modified);
            if (changes == null)
                return;
            foreach (DataRow row in changes.Rows)
            {
                // Loads the full record so Employee_Update receives all other fields unchanged and
                // only MedicalNo is replaced.
                EmployeeInfo info = wcfEmployee.Employee_GetInfo(Convert.ToInt32(row["Employee_ID"]));
                info.MedicalNo = Convert.ToString(row["Employee_MedicalNo"]).Trim();
                wcfEmployee.Employee_Update(info);
            }
            Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
            LoadData();
        }
    }
}
