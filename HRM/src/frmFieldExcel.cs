/*
 * Lets the user pick which employee columns go into an Excel export and hands the choice back as a
 * comma-separated list of column keys. The constructor fills a checkable list with captions, each
 * item carrying a field key in its Name. Two extra columns, leaving date and leaving type, are
 * added only when the IsActive flag passed in is false. The Excel button joins the keys of the
 * checked items into Filed and sets the dialog result to OK. Cancel and any other close report the
 * stored result, which stays Cancel unless a non-empty selection was made.
 */
using System;
using System.Windows.Forms;
using HRM.Common;

namespace HRM
{
    public partial class frmFieldExcel : Form
    {
        /// <summary>
        /// Result that FormClosing applies to the form. The constructor sets it to Cancel, and only
        /// a non-empty selection in btnOk_Click changes it to OK.
        /// </summary>
        private DialogResult dlgResult;
        private HRMServiceProxy.RoleRightInfo _listRoleView;
        /// <summary>
        /// Keys of the checked columns joined by commas. For example, checking "STT" and "Tên"
        /// gives "RowNumber,Employee_FirstName".
        /// </summary>
        private string _Filed = "";
        private bool _IsActive = true;
        public string Filed
        {
            get { return _Filed; }
            set { _Filed = value; }
        }

        /// <summary>
        /// InitializeComponent must run before LoadField because it creates lstField. _IsActive
        /// must be set before LoadField because it decides whether the leaving columns are added.
        /// </summary>
        public frmFieldExcel(HRMServiceProxy.RoleRightInfo listRoleView, bool IsActive)
        {
            InitializeComponent();
            _listRoleView = listRoleView;
            _IsActive = IsActive;
            LoadField();
            dlgResult = DialogResult.Cancel;
           
        }

        private void LoadField()
        {
            // Items.Add returns the new ListViewItem, so its Name can be set on the same line. The
            // text is what the user sees, and the Name is what ends up in Filed.
            lstField.Items.Add("STT").Name = "RowNumber";
            lstField.Items.Add("Mã cán bộ").Name = "Employee_Code";
            lstField.Items.Add("Họ và tên đệm").Name = "Employee_LastName";
            lstField.Items.Add("Tên").Name = "Employee_FirstName";
            lstField.Items.Add("Họ và tên").Name = "Employee_FullName";
            lstField.Items.Add("Giới tính").Name = "Employee_Sex";
            lstField.Items.Add("Loại nhân viên").Name = "Employee_Type";
            lstField.Items.Add("Quốc tịch").Name = "National_Name";
            lstField.Items.Add("Nguyên quán").Name = "Employee_NativeCountry";
            lstField.Items.Add("Ngày sinh").Name = "Employee_DateOfBirth";
            lstField.Items.Add("Nơi sinh").Name = "Employee_PlaceOfBirth";
            lstField.Items.Add("Địa chỉ").Name = "Employee_Address";
            lstField.Items.Add("Điện thoại").Name = "Employee_Phone";
            lstField.Items.Add("Tình trạng hôn nhân").Name = "MaritalStatus_Name";
            lstField.Items.Add("Tôn giáo").Name = "Religion_Name";
            lstField.Items.Add("Dân tộc").Name = "Ethnic_Name";
            lstField.Items.Add("Trình độ VH").Name = "Employee_Culture";
            lstField.Items.Add("Số TK ngân hàng").Name = "Employee_BankAccountNo";
            lstField.Items.Add("Ngân hàng").Name = "Employee_BankName";
            lstField.Items.Add("Phòng ban").Name = "Department_Name";
            lstField.Items.Add("Chức vụ").Name = "Position_Name";
            lstField.Items.Add("Ngày vào cty").Name = "Employee_StartDate";
            lstField.Items.Add("Chuyên ngành").Name = "Employee_Specialist";
            lstField.Items.Add("Nghề nghiệp").Name = "PD_Job";
            lstField.Items.Add("Ngạch, chức danh").Name = "Grade_Name";
            lstField.Items.Add("Trình độ học vấn").Name = "Standard_Name";
            lstField.Items.Add("Số CMT").Name = "Employee_IDCardNo";
            lstField.Items.Add("Ngày cấp CMT").Name = "Employee_IDCardIssueDate";
            lstField.Items.Add("Nơi cấp CMT").Name = "Employee_IDCardIssueAuthority";
            lstField.Items.Add("Số HĐ hiện tại").Name = "LC_No";
            lstField.Items.Add("Ngày ký HĐ hiện tại").Name = "LC_Date";
            lstField.Items.Add("Loại HĐ hiện tại").Name = "ContractType_Name";
            lstField.Items.Add("Ngày hết hạn HĐ").Name = "LC_FinishDate";
            lstField.Items.Add("Hệ số lương").Name = "PD_BasicFactor";
            lstField.Items.Add("HSPC chức vụ").Name = "PD_PositionFactor";
            lstField.Items.Add("HSPC TNVK").Name = "PD_OverFactor";
            lstField.Items.Add("HSPC TN nghề").Name = "PD_JobFactor";
            lstField.Items.Add("HSPC khu vực").Name = "PD_AreaFactor";
            lstField.Items.Add("Phụ cấp điện thoại").Name = "PD_TelephoneAllowance";
            lstField.Items.Add("Phụ cấp cơm trưa").Name = "PD_LunchAllowance";
            lstField.Items.Add("Phụ cấp khác").Name = "PD_OtherAllowance";
            lstField.Items.Add("Lương cơ bản").Name = "PD_BasicSalary";
            lstField.Items.Add("Lương thực nhận").Name = "PD_TotalSalary";
            lstField.Items.Add("Số sổ BH").Name = "Employee_SIBookNo";
            lstField.Items.Add("Ngày cấp sổ BH").Name = "Employee_SIBookIssueDate";
            lstField.Items.Add("Nơi cấp sổ BH").Name = "Employee_SIBookIssueAuthority";
            lstField.Items.Add("Số thẻ BHYT").Name = "Employee_MedicalNo";
            lstField.Items.Add("Nơi khám BHYT").Name = "Employee_MedicalPlace";
            lstField.Items.Add("Ngày cấp thẻ BHYT").Name = "Employee_MedicalDate";
            lstField.Items.Add("Ngày vào đảng").Name = "Employee_PartyDate";
            lstField.Items.Add("Ngày nhập ngũ").Name = "Employee_ArmyFromDate";
            lstField.Items.Add("Ngày xuất ngũ").Name = "Employee_ArmyToDate";
            lstField.Items.Add("Chức vụ quân đội cao nhất").Name = "Employee_ArmyPosition";
            // The leaving date and leaving type columns are offered only when the flag passed in
            // is false.
            if (!_IsActive)
            {
                lstField.Items.Add("Ngày nghỉ việc").Name = "Employee_EndDate";
                lstField.Items.Add("Hình thức thôi việc").Name = "TypeOfLeaveWork_Name";
            }
        }

        /// <summary>
        /// Rebuilds Filed from scratch on each click, so an earlier selection never lingers.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _Filed = "";
            // CheckedItems lists items in their list order, so keys come out in display order, not
            // in the order they were checked.
            for (int i = 0; i < lstField.CheckedItems.Count; i++)
            {
                if (_Filed.Length == 0)
                {
                    _Filed = lstField.CheckedItems[i].Name;
                }
                else
                {
                    _Filed = _Filed + "," + lstField.CheckedItems[i].Name;
                }
            }
            // With nothing checked, the handler returns without setting DialogResult, so the form
            // stays open and dlgResult remains Cancel.
            if (_Filed.Length == 0)
            {
                dlgResult = DialogResult.Cancel;
                return;
            }
            dlgResult = DialogResult.OK;
            // Setting DialogResult on a modal form closes it. FormClosing then applies dlgResult
            // again, which is OK here.
            this.DialogResult = dlgResult;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close runs FormClosing, which sets DialogResult from dlgResult. That value is Cancel
            // unless a successful Excel click already closed the form.
            this.Close();
        }

        private void frmFieldExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs for the title-bar close button, so every way of closing reports the stored
            // result.
            this.DialogResult = dlgResult;
        }

        private void cboCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box clears every item, including items the user checked one by one.
            foreach (ListViewItem item in lstField.Items)
                item.Checked = cboCheckAll.Checked;
        }
    }
}
