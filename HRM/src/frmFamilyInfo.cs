/*
 * Dialog for adding or editing one family member of an employee, backed by the Family service
 * client. The constructor loads an existing record when given a positive ID, and Info2Form fills
 * the controls from it. On save, Form2Info copies the controls back and the record is then updated
 * or inserted, depending on its ID and the caller's rights. isChange and dlgResult link editing,
 * saving and closing: closing with unsaved edits offers a save, and the form's DialogResult is OK
 * only after a successful save.
 */
using System;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmFamilyInfo : Form
    {
        #region khai báo
        FamilyInfo _FamilyInfo;
        /// <summary>
        /// Copied into the record on every save, so a new record is tied to this employee.
        /// </summary>
        int _EmployeeID = 0;
        private bool isChange = false;
        /// <summary>
        /// Stays Cancel until a save succeeds; FormClosing copies it into DialogResult.
        /// </summary>
        private DialogResult dlgResult = new DialogResult();
        private RoleRightInfo listRole;
        private FamilyClient wcfFamily = Service.Family();
        #endregion khai bao

        /// <summary>
        /// FamilyID 0 starts a blank record that Save will insert; FamilyID 5 loads record 5, which
        /// Save will update.
        /// </summary>
        public frmFamilyInfo(int FamilyID,int EmployeeID,RoleRightInfo _listRole)
        {
            InitializeComponent();
            LoadLanguage();
            dlgResult = DialogResult.Cancel;
            _FamilyInfo = new FamilyInfo();
            _FamilyInfo.ID = FamilyID;
            _EmployeeID = EmployeeID;

            if (FamilyID > 0)
            {
                // Replaces the blank record, so the ID it carries comes from the service result.
                _FamilyInfo = wcfFamily.Family_GetInfo(FamilyID);
                Info2Form();
            }
            listRole = _listRole;
        }

        /// <summary>
        /// Sets the window title from the form's Tag and passes the toolbar and panel to UpdateUI.
        /// </summary>
        public void LoadLanguage()
        {
            if (Tag != null) this.Text = UpdateUI.GetString(Tag.ToString());
            
            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_Panel(ref panel2);
        }


        /// <summary>
        /// Setting the text boxes fires DataChange, so isChange must be cleared last or a freshly
        /// loaded record would count as edited.
        /// </summary>
        private void Info2Form()
        {
            txtFamily_Name.Text = _FamilyInfo.Name;
            txtFamily_RelationShip.Text = _FamilyInfo.Relationship;
            txtFamily_Occupation.Text = _FamilyInfo.Occupation;
            txtDOB.Text = _FamilyInfo.BirthYear;
            txtFamily_Address.Text = _FamilyInfo.Address;
            txtFamily_Description.Text = _FamilyInfo.Description;
            chkIsdependent.Checked = _FamilyInfo.IsDependent;
            isChange = false;
        }

        private void Form2Info()
        {
            _FamilyInfo.EmployeeID=_EmployeeID;
            _FamilyInfo.Name=txtFamily_Name.Text;
            _FamilyInfo.Relationship=txtFamily_RelationShip.Text;
            _FamilyInfo.BirthYear=txtDOB.Text;
            _FamilyInfo.Occupation=txtFamily_Occupation.Text;
            _FamilyInfo.Address=txtFamily_Address.Text;
            _FamilyInfo.Description=txtFamily_Description.Text;
            _FamilyInfo.IsDependent = chkIsdependent.Checked;
        }
        #region ktra hop le
        /// <summary>
        /// Only the name is required; on failure the name box gets focus before the warning.
        /// </summary>
        private bool CheckValid()
        {
            if (CheckTextValid.IsEmpty(txtFamily_Name.Text))
            { txtFamily_Name.Focus(); MessageBox.Show(UpdateUI.GetString("tennguoithankhongduocdetrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }
            return true;
        }
        #endregion kiem tra hop le
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A failed check marks the form dirty, so a save started from FormClosing keeps the
            // window open.
            if (!CheckValid())
            {
                isChange = true;
                return;
            }
            Form2Info();
            // A positive ID means the record exists and needs Update rights; otherwise it is an
            // insert and needs Create rights.
            if (_FamilyInfo.ID > 0) // update
            {
                if (!listRole.Update)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // A denied save leaves isChange unchanged.
                    return;
                }
                if (wcfFamily.Family_Update(_FamilyInfo))
                {
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    isChange = false;
                    dlgResult = DialogResult.OK;
                    return;
                }
                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning); isChange = true; return;
            }
            else // them moi
            {
                if (!listRole.Create)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The insert's return value becomes the ID, so a later save of the same record
                // takes the update path.
                _FamilyInfo.ID = wcfFamily.Family_Insert(_FamilyInfo);
                if (_FamilyInfo.ID > 0)
                { Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN); isChange = false; dlgResult = DialogResult.OK; return; }
                 MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning); isChange = true; 
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                return;
            }
            // Refuses while the current record has ID 0, i.e. before it has been inserted.
            if (_FamilyInfo.ID == 0)
            {
                MessageBox.Show("Bạn muốn lưu trước khi tạo mới");
                return;
            }
            _FamilyInfo = new FamilyInfo();
            _FamilyInfo.ID = 0;
            // Clearing filled boxes fires DataChange, so the form usually counts as changed after
            // New.
            txtFamily_Name.Text = ""; txtFamily_Name.Focus();
            txtFamily_RelationShip.Text = "";
            txtFamily_Occupation.Text = "";
            txtDOB.Text = "";
            txtFamily_Address.Text = "";
            txtFamily_Description.Text = "";
            chkIsdependent.Checked = false;
        }

        private void frmFamilyInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isChange == true)
                if (MessageBox.Show(UpdateUI.GetString("bandathaydoidulieu") + "\n" + UpdateUI.GetString("coluutruockhithoatkhong"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // Reuses the save handler; isChange is still true afterwards if validation or
                    // the service call failed, and then the close is cancelled.
                    btnSave_Click(null, null);
                    if (isChange == true)
                        e.Cancel = true;
                    else
                        e.Cancel = false;
                }
            // Runs on every close, including after a No answer.
            DialogResult = dlgResult;
        }

        private void frmFamilyInfo_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is on, so the form sees these keys first. Enter moves focus forward
                // and Shift+Enter moves it back, while Alt or Ctrl with Enter does nothing.
                case Keys.Enter:
                    if (e.Alt || e.Control) break;
                    this.ProcessTabKey(!e.Shift);
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    Close();
                    break;
                // F2 and F3 call the toolbar handlers with null arguments, which they do not use.
                case Keys.F2:
                    btnNew_Click(null, null);
                    break;
                case Keys.F3:
                    btnSave_Click(null, null);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Wired to the name, relationship, occupation, address and description boxes only. Editing
        /// the birth year box or the checkbox does not set isChange.
        /// </summary>
        private void DataChange(object sender, EventArgs e)
        {
            isChange = true;
        }
    }
}
