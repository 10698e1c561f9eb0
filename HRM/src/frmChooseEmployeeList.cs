using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Phân phòng ban (Nhân sự > Phân phòng ban): nhân viên của phòng ban chọn (hoặc tất cả); với department, chuyển các
    /// nhân viên đã chọn sang phòng ban khác (phòng ban của chức danh đang dùng). choose: mở bằng ShowDialog để chọn một
    /// nhân viên (Employee_ID); multiSelect: chọn được nhiều dòng.
    /// </summary>
    public class frmChooseEmployeeList : frmEmployeeList
    {
        private readonly ToolStripComboBox cboDepartment = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        private readonly ToolStripComboBox cboMoveTo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };

        public frmChooseEmployeeList(RoleRightInfo listRole, bool choose, bool multiSelect, bool department)
            : base("phanphongban", "Phân phòng ban", listRole)
        {
            ChooseMode = choose;
            dgvList.MultiSelect = multiSelect;
            tsToolbar.Items.Insert(0, cboDepartment);
            tsToolbar.Items.Insert(0, new ToolStripLabel("Phòng ban"));
            if (department)
                tsToolbar.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), new ToolStripLabel("Chuyển đến"), cboMoveTo, new ToolStripButton("Chu&yển", null, delegate { MoveTo(); }) { Enabled = listRole.Update } });
            FormClosing += delegate { Employee_ID = SelectedID; };
        }

        protected override void OnLoad(EventArgs e)
        {
            using (DepartmentClient wcf = Service.Department())
            {
                DataTable departments = wcf.Department_GetAllWithBranch(Program.intBranchID).Tables[0];
                cboMoveTo.ComboBox.DataSource = departments.Copy();
                DataRow all = departments.NewRow();
                all["Department_ID"] = 0;
                all["Department_Name"] = "Tất cả";
                departments.Rows.InsertAt(all, 0);
                cboDepartment.ComboBox.DataSource = departments;
            }
            cboMoveTo.ComboBox.DisplayMember = cboDepartment.ComboBox.DisplayMember = "Department_Name";
            cboMoveTo.ComboBox.ValueMember = cboDepartment.ComboBox.ValueMember = "Department_ID";
            cboDepartment.SelectedIndexChanged += delegate { pager.PageIndex = 0; LoadData(); };
            base.OnLoad(e);
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcfEmployee.Employee_GetWithPageDepartment(out count, page, size, Convert.ToInt32(cboDepartment.ComboBox.SelectedValue ?? 0)).Tables[0];
        }

        /// <summary>Đặt phòng ban mới vào chức danh đang dùng của từng nhân viên chọn; ai chưa có chức danh thì được tạo một.</summary>
        private void MoveTo()
        {
            if (cboMoveTo.ComboBox.SelectedValue == null || dgvList.SelectedRows.Count == 0)
                return;
            int departmentID = Convert.ToInt32(cboMoveTo.ComboBox.SelectedValue);
            using (PositionDetailClient wcf = Service.PositionDetail())
                foreach (DataGridViewRow row in dgvList.SelectedRows)
                {
                    int employeeID = Convert.ToInt32(row.Cells[keyColumn].Value);
                    PositionDetailInfo pd = wcf.PositionDetail_GetInfo(employeeID);
                    if (pd == null)
                        wcf.PositionDetail_Insert(new PositionDetailInfo { EmployeeID = employeeID, DepartmentID = departmentID, BeginDate = DateTime.Today, IsActive = true });
                    else
                    {
                        pd.DepartmentID = departmentID;
                        wcf.PositionDetail_Update(pd);
                    }
                }
            LoadData();
        }
    }
}
