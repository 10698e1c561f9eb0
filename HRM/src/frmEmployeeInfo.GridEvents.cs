/*
 * Manages the child-record lists and record navigation on the employee detail form. Add handlers
 * check the Create right in _listRole and require a stored employee, then open a modal editor and
 * reload the grid only when it returns OK. Edit handlers read the key of the chosen row. Delete
 * handlers ask for confirmation, call the matching service delete, then show a taskbar notice and
 * reload, or warn on failure. Double-clicks reuse the edit handlers. First/Back/Next/Last move
 * through the key array built by Nhanvien, offering to save pending edits first; other handlers
 * manage the photo, full-name label, ID fields and hospital lookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using SourceGrid;
using System.ServiceModel;
using System.Data;
using System.Text;
using System.IO;
using DevAge.Windows.Forms;
using DevAge.Drawing;

namespace HRM
{
    public partial class frmEmployeeInfo : Form
    {

        #region Reward Discipline
        /// <summary>
        /// Opens the award editor for the current row with both the award key and the current
        /// employee key. The grid is refetched through LoadAward only when the dialog returns OK,
        /// so cancelling leaves it as it was. Having the View right alone is enough to open the
        /// editor.
        /// </summary>
        void btnEditReward_Click(object sender, EventArgs e)
        {
            // With no selected row the handler does nothing, so a double-click on an empty grid is
            // silent.
            if (dgvRewardDiscipline.SelectedRows.Count > 0)
            {
                if (_listRole.Update || _listRole.View)
                {
                    // The key comes from the Award_ID cell of CurrentRow, while the guard above
                    // tests SelectedRows; the two match in the usual full-row selection.
                    int _id = Convert.ToInt32(dgvRewardDiscipline.CurrentRow.Cells["Award_ID"].Value);
                    Form frmAddReward = new frmAwardInfo(_id, _employeeID);
                    if (frmAddReward.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadAward(_employeeID);
                    }
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Uses the delete sequence shared by every list in this file: selection check, Delete
        /// right, Yes/No confirmation, service call, then a taskbar notice and reload on true or a
        /// warning box on false.
        /// </summary>
        void btnDelReward_Click(object sender, EventArgs e)
        {
            if (dgvRewardDiscipline.SelectedRows.Count > 0)
            {
                // The right is checked before the confirmation, so a user without the Delete right
                // is never asked to confirm.
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The key is read before the prompt, so the row chosen when the button was pressed
                // is the one deleted.
                int id = Convert.ToInt32(dgvRewardDiscipline.CurrentRow.Cells["Award_ID"].Value);
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A fresh service client is obtained for each delete rather than kept on the
                    // form.
                    AwardClient _wcfReward = Service.Award();
                    if (_wcfReward.Award_Delete(id))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadAward(_employeeID);
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        /// <summary>
        /// Each double-click handler forwards to an edit button handler with null sender and args.
        /// Those handlers never read either argument, so the call acts exactly like pressing the
        /// edit button for the current selection.
        /// </summary>
        private void dgvPosition_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditPositionDetail_Click(null, null);
        }
        private void dgvLabourContract_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnLabourContractEdit_Click(null, null);
        }
        #region end move

        private void dgvFamily_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditFamily_Click(null, null);
        }
        private void dgvCertificate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditCertificate_Click(null, null);
        }
        private void dgvBackGround_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditWBackground_Click(null, null);
        }
        private void dgvRewardDiscipline_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditReward_Click(null, null);
        }

        private void dgvComment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditComment_Click(null, null);
        }
        #endregion end Patch 1.04
        #region Premium

        /// <summary>
        /// Adding a premium needs the Create right and an employee whose ID is not 0. An employee
        /// with ID 0 has no stored key yet, so no premium could be attached to it.
        /// </summary>
        void btnPremiumAdd_Click(object sender, EventArgs e)
        {
            if (!_listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_employeeInfo.ID == 0)
            {
                MessageBox.Show("Bạn cần phải lưu thông tin nhân viên này trước!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Zeros are passed for the premium key and the detail key, together with the employee
            // key and the role set. The premium grid is reloaded through LoadPremium only on OK.
            if (new frmPremiumInfo(0, _employeeID, 0, _listRole).ShowDialog(this) == DialogResult.OK)
                LoadPremium();
        }
        /// <summary>
        /// Editing needs two keys from the first selected row: Detail_ID for the line itself and
        /// Premium_ID for its parent premium. Both are passed to frmPremiumInfo with the role set.
        /// </summary>
        void btnPremiumEdit_Click(object sender, EventArgs e)
        {
            if (dgvPremium.SelectedRows.Count > 0)
            {
                if (_listRole.Update || _listRole.View)
                {
                    int _id = Convert.ToInt32(dgvPremium.SelectedRows[0].Cells["Detail_ID"].Value);
                    // PremiumID is a form-level field that this handler and the delete handler
                    // overwrite. It therefore holds the key of the last premium row that was
                    // edited or deleted.
                    PremiumID = Convert.ToInt32(dgvPremium.SelectedRows[0].Cells["Premium_ID"].Value);
                    if (new frmPremiumInfo(PremiumID, _employeeID, _id, _listRole).ShowDialog(this) == DialogResult.OK)
                        LoadPremium();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        void btnPremiumDelete_Click(object sender, EventArgs e)
        {
            if (dgvPremium.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Deletion goes by Premium_ID, not Detail_ID, and the service result decides
                // between the notice and the warning.
                PremiumID = Convert.ToInt32(dgvPremium.SelectedRows[0].Cells["Premium_ID"].Value);
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PremiumClient wcfPremium = Service.Premium();
                    if (wcfPremium.Premium_Delete(PremiumID))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadPremium();
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void dgvPremium_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnPremiumEdit_Click(null, null);
        }
        #endregion
        #region Image
        /// <summary>
        /// Choosing a file only sets ImageLocation, so the picture box loads the image from that
        /// path. Zoom scales it to fit while keeping its aspect ratio. The _Image field is not
        /// touched here.
        /// </summary>
        private void btnImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            // The filter string alternates a description and a pattern, giving five choices. The
            // last choice matches every file, so a file of any type can be picked.
            openDialog.Filter = "Image files(*.jpg)|*.jpg|(*.bmp)|*.bmp|(*.gif)|*.gif|(*.png)|*.png|AllFile(*.*)|*.*";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                this.picEmployee.ImageLocation = openDialog.FileName;                
                this.picEmployee.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        #region Visa
        /// <summary>
        /// Adding a visa follows the premium pattern. The editor receives _employeeInfo.ID, while
        /// the reload uses _employeeID. The navigation handlers update these two together.
        /// </summary>
        void btnNewVisa_Click(object sender, EventArgs e)
        {
            if (!_listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_employeeInfo.ID == 0)
            {
                MessageBox.Show("Bạn cần phải lưu thông tin nhân viên này trước!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Form frmAddVisa = new frmVisaInfo(0, _employeeInfo.ID, _listRole);
            if (frmAddVisa.ShowDialog(this) == DialogResult.OK)
            {
              
                this.LoadVisa(_employeeID);
            }
        }
        void btnEditVisa_Click(object sender, EventArgs e)
        {
            if (dgvVisa.SelectedRows.Count > 0)
            {
                if (_listRole.Update || _listRole.View)
                {
                    // The visa key comes from the Visa_ID cell of the current row, and the editor
                    // also receives the role set.
                    Form frmEditVisa = new frmVisaInfo(Convert.ToInt32(dgvVisa.CurrentRow.Cells["Visa_ID"].Value), _employeeID, _listRole);
                    if (frmEditVisa.ShowDialog(this) == DialogResult.OK)
                    {
                        this.LoadVisa(_employeeID);
                    }
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        void btnDelVisa_Click(object sender, EventArgs e)
        {
            if (dgvVisa.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    VisaClient wcfVisa = Service.Visa();
                    // The key is read from CurrentRow only after the confirmation dialog closes,
                    // so the deleted row is whatever was current at that moment.
                    if (wcfVisa.Visa_Delete(Convert.ToInt32(dgvVisa.CurrentRow.Cells["Visa_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        this.LoadVisa(_employeeID);
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region SafetyDevice

        /// <summary>
        /// Adds a safety-device record under the same Create-right and stored-employee checks as
        /// the other lists, then reloads through LoadSafetyDevice on OK.
        /// </summary>
        void btnNewSafetyDevice_Click(object sender, EventArgs e)
        {
            if (!_listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_employeeInfo.ID == 0)
            {
                MessageBox.Show("Bạn cần phải lưu thông tin nhân viên này trước!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Form frmAddSafetyDevice = new frmSafetyDevice(0, _employeeInfo.ID, _listRole);
            if (frmAddSafetyDevice.ShowDialog(this) == DialogResult.OK)
            {
                this.LoadSafetyDevice(_employeeID);
            }
        }
        void btnEditSafetyDevice_Click(object sender, EventArgs e)
        {
            if (dgvSafetyDevice.SelectedRows.Count > 0)
            {
                if (_listRole.Update || _listRole.View)
                {
                    // The editor receives the key from the SafetyDevice_ID cell, the employee key
                    // and the role set.
                    Form frmEditSafetyDevice = new frmSafetyDevice(Convert.ToInt32(dgvSafetyDevice.CurrentRow.Cells["SafetyDevice_ID"].Value), _employeeID, _listRole);
                    if (frmEditSafetyDevice.ShowDialog(this) == DialogResult.OK)
                    {
                        this.LoadSafetyDevice(_employeeID);
                    }
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        void btnDelSafetyDevice_Click(object sender, EventArgs e)
        {
            if (dgvSafetyDevice.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SafetyDeviceClient wcfVisa = Service.SafetyDevice();
                    // A true result triggers the notice and the reload, and false shows the
                    // failure warning. The grid is not reloaded when the delete fails.
                    if (wcfVisa.SafetyDevice_Delete(Convert.ToInt32(dgvSafetyDevice.CurrentRow.Cells["SafetyDevice_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        this.LoadSafetyDevice(_employeeID);
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        #endregion SafetyDevice

        #region Textbox custom
        /// <summary>
        /// Typed characters that are neither digits nor control characters are swallowed by setting
        /// Handled. Control characters such as Backspace still pass, so the user can edit what is
        /// already in the box.
        /// </summary>
        private void txtEmployee_CardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void dgvVisa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditVisa_Click(null, null);
        }


        /// <summary>
        /// Both name boxes rebuild the label and then report the edit through DataChanged. That
        /// report is what the navigation buttons rely on to offer a save.
        /// </summary>
        private void txtEmployee_LastName_TextChanged(object sender, EventArgs e)
        {           
            ShowFullName();
            DataChanged(null, null);
        }

        private void txtEmployee_FisrtName_TextChanged(object sender, EventArgs e)
        {         

            ShowFullName();
            DataChanged(null, null);
        }

        private void ShowFullName()
        {
            // Both names are trimmed and upper-cased, last name first, joined by one space. For
            // example, " abc " and "xyz" give "ABC XYZ". When both boxes are empty the label is a
            // single space.
            lblFullName.Text = txtEmployee_LastName.Text.Trim().ToUpper() + " " + txtEmployee_FisrtName.Text.Trim().ToUpper();
        }
        #endregion

        #region Patch 1.04
        /// <summary>
        /// The card can only be printed for a stored employee (_employeeID above 0). Otherwise the
        /// button does nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_employeeID > 0)
            {
                frmPrintCard frmPrint = new frmPrintCard(_employeeID);
                frmPrint.ShowDialog(this);
            }
        }

        /// <summary>
        /// Builds the ordered array of employee keys used for navigation and records the current
        /// employee's position in _index. Admin or view-all users query with _BranchID, and other
        /// users with Program.intBranchID. The result table is also kept in the dt field. For
        /// example, rows 12, 15, 20 with _employeeID 15 give [12, 15, 20] and _index 1. If the
        /// employee is missing from the list, _index keeps its earlier value. Null is returned when
        /// _employeeID is not positive.
        /// </summary>
        private int[] Nhanvien()
        {
            if (_employeeID > 0)
            {
                if (Program.isAdmin || Program.isViewAll)
                {
                    dt = _wcfEployee.Employee_GetList2(_BranchID, _departmentID, _Type).Tables[0];
                }
                else
                {
                    dt = _wcfEployee.Employee_GetList2(Program.intBranchID, _departmentID, _Type).Tables[0];
                }
                int intGrid = dt.Rows.Count;
                int[] EmployeeID = new int[intGrid];
                for (int i = 0; i < intGrid; i++)
                {
                    EmployeeID[i] = Convert.ToInt32(dt.Rows[i]["Employee_ID"]);
                    if (_employeeID == EmployeeID[i])
                    {
                        _index = i;
                    }
                }
                return EmployeeID;
            }
            return null;
        }

        /// <summary>
        /// If isChange is set and the user answers Yes, btnSave_Click runs before the move.
        /// Answering No moves on without saving.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (isChange && MessageBox.Show("Bạn đã thay đổi dữ liệu.\nBạn có muốn lưu trước khi chuyển không?", UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnSave_Click(null, null);
            }
            // Moving is only done from a stored record. The handler reads the EmployeeID array, so
            // that array must already be filled.
            if (_employeeInfo.ID > 0)
            {
                _index = 0;
                _employeeID = EmployeeID[_index];
                // Each move refetches the whole record through Employee_GetInfo, and Info2Form
                // repaints the form from it.
                _employeeInfo = _wcfEployee.Employee_GetInfo(_employeeID);
                Info2Form();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (isChange && MessageBox.Show("Bạn đã thay đổi dữ liệu.\nBạn có muốn lưu trước khi chuyển không?", UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnSave_Click(null, null);
            }
            // The _index > 0 bound makes Back do nothing on the first record.
            if (_employeeInfo.ID > 0 && _index>0)
            {
                _index--;
                _employeeID = EmployeeID[_index];
                _employeeInfo = _wcfEployee.Employee_GetInfo(_employeeID);
                Info2Form();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (isChange && MessageBox.Show("Bạn đã thay đổi dữ liệu.\nBạn có muốn lưu trước khi chuyển không?", UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnSave_Click(null, null);
            }
            // Next stops at the last key. With three keys and _index 2, the condition 2 < 2 fails,
            // so nothing moves.
            if (_employeeInfo.ID > 0 && _index < EmployeeID.Length-1)
            {
                _index++;
                _employeeID = EmployeeID[_index];
                _employeeInfo = _wcfEployee.Employee_GetInfo(_employeeID);
                Info2Form();
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (isChange && MessageBox.Show("Bạn đã thay đổi dữ liệu.\nBạn có muốn lưu trước khi chuyển không?", UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnSave_Click(null, null);
            }
            if (_employeeInfo.ID > 0)
            {
                // Length - 1 is the last position. For a three-key array that is index 2.
                _index = EmployeeID.Length-1;
                _employeeID = EmployeeID[_index];
                _employeeInfo = _wcfEployee.Employee_GetInfo(_employeeID);
                Info2Form();
            }
        }
       
        #endregion Patch 1.04

        private void dgvSafetyDevice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditSafetyDevice_Click(null, null);
        }

        /// <summary>
        /// Does the same as btnImage_Click: it sets the path the picture box loads from and
        /// switches to Zoom display.
        /// </summary>
        private void btnInsertImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "Image files(*.jpg)|*.jpg|(*.bmp)|*.bmp|(*.gif)|*.gif|(*.png)|*.png|AllFile(*.*)|*.*";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                this.picEmployee.ImageLocation = openDialog.FileName;
                this.picEmployee.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        /// <summary>
        /// Clears the load path, the displayed image and the _Image field together. This way no
        /// earlier picture remains in either the picture box or the field.
        /// </summary>
        private void btnDelImage_Click(object sender, EventArgs e)
        {
            picEmployee.ImageLocation = null;
            picEmployee.Image = null;
            _Image = null;
        }

        #region Education
        /// <summary>
        /// Defines the columns of dgvDaoTao. The column names here must match the names that
        /// LoadEducation and the edit and delete handlers read. The two key columns are width 1
        /// with fixed captions, and the rest take localized captions from UpdateUI.
        /// </summary>
        private void AddColumnEducation()
        {
            UISetting.AddColumn(ref dgvDaoTao, "Education_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_EmployeeID", "Mã NV", "", 1, false, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_Name", UpdateUI.GetString("khoadaotao"), "", 130, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_Kind", UpdateUI.GetString("loaihinhdaotao"), "", 130, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_Major", UpdateUI.GetString("chuyennganh"), "", 130, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_Foreign", UpdateUI.GetString("nuocngoai"), "", 120, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_Place", UpdateUI.GetString("noidaotao"), "", 120, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_FromDate", UpdateUI.GetString("ngaybatdau"), "", 120, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_Time", UpdateUI.GetString("thoigian"), "", 120, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_DateIssue", UpdateUI.GetString("ngaycap"), "", 120, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_AuthorIssue", UpdateUI.GetString("noicap"), "", 120, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_Rank", UpdateUI.GetString("xeploai"), "", 120, true, true);
            UISetting.AddColumn(ref dgvDaoTao, "Education_Description", UpdateUI.GetString("ghichu"), "", 160, true, true);
        }

        /// <summary>
        /// Clears the grid and refills it row by row from the first table of the service result.
        /// Every value is stored as text, which is why the edit and delete handlers convert keys
        /// back with Convert.ToInt32.
        /// </summary>
        private void LoadEducation(int _employeeID)
        {
            EducationClient _wcfEducation = Service.Education();
            DataSet ds = _wcfEducation.Education_GetByEmployeeID(_employeeID);
            dgvDaoTao.Rows.Clear();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Inserts one empty row at position i. Because rows are added in order, grid row i
                // always lines up with data row i.
                dgvDaoTao.Rows.Insert(i, 1);
                dgvDaoTao.Rows[i].Cells["Education_ID"].Value = ds.Tables[0].Rows[i]["Education_ID"].ToString();
                dgvDaoTao.Rows[i].Cells["Education_EmployeeID"].Value = ds.Tables[0].Rows[i]["Education_EmployeeID"].ToString();
                dgvDaoTao.Rows[i].Cells["Education_Name"].Value = ds.Tables[0].Rows[i]["Education_Name"].ToString();
                dgvDaoTao.Rows[i].Cells["Education_Kind"].Value = ds.Tables[0].Rows[i]["Education_Kind"].ToString();
                dgvDaoTao.Rows[i].Cells["Education_Major"].Value = ds.Tables[0].Rows[i]["Education_Major"].ToString();
                // The foreign flag is shown as one of two fixed labels instead of a checkbox
                // value.
                if (Convert.ToBoolean(ds.Tables[0].Rows[i]["Education_Foreign"]))
                {
                    dgvDaoTao.Rows[i].Cells["Education_Foreign"].Value = "Nước ngoài";
                }
                else dgvDaoTao.Rows[i].Cells["Education_Foreign"].Value = "Trong nước";
                dgvDaoTao.Rows[i].Cells["Education_Place"].Value = ds.Tables[0].Rows[i]["Education_Place"].ToString();
                // A null date shows as an empty string. Otherwise the date is formatted
                // day/month/year, so 5 March 2020 becomes "05/03/2020". The slash is the current
                // culture's date separator.
                if (ds.Tables[0].Rows[i]["Education_FromDate"] != DBNull.Value)
                {
                    dgvDaoTao.Rows[i].Cells["Education_FromDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Education_FromDate"]).ToString("dd/MM/yyyy");
                }
                else dgvDaoTao.Rows[i].Cells["Education_FromDate"].Value = "";
                dgvDaoTao.Rows[i].Cells["Education_Time"].Value = ds.Tables[0].Rows[i]["Education_Time"].ToString();
                if (ds.Tables[0].Rows[i]["Education_DateIssue"] != DBNull.Value)
                {
                    dgvDaoTao.Rows[i].Cells["Education_DateIssue"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Education_DateIssue"]).ToString("dd/MM/yyyy");
                }
                else dgvDaoTao.Rows[i].Cells["Education_DateIssue"].Value = "";
                dgvDaoTao.Rows[i].Cells["Education_AuthorIssue"].Value = ds.Tables[0].Rows[i]["Education_AuthorIssue"].ToString();
                dgvDaoTao.Rows[i].Cells["Education_Rank"].Value = ds.Tables[0].Rows[i]["Education_Rank"].ToString();
                dgvDaoTao.Rows[i].Cells["Education_Description"].Value = ds.Tables[0].Rows[i]["Education_Description"].ToString();
            }
        }

        /// <summary>
        /// Adding education records follows the same Create-right and stored-employee checks, then
        /// reloads through LoadEducation on OK.
        /// </summary>
        private void btnEducation_New_Click(object sender, EventArgs e)
        {
            if (!_listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_employeeInfo.ID == 0)
            {
                MessageBox.Show("Bạn cần phải lưu thông tin nhân viên này trước!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Form frmAddEducation = new frmEducationInfo(0, _employeeInfo.ID, _listRole);
            if (frmAddEducation.ShowDialog(this) == DialogResult.OK)
            {
                this.LoadEducation(_employeeID);
            }
        }

        private void btnEducation_Edit_Click(object sender, EventArgs e)
        {
            if (dgvDaoTao.SelectedRows.Count > 0)
            {
                if (_listRole.Update || _listRole.View)
                {
                    // The employee key passed to the editor comes from the row's
                    // Education_EmployeeID cell, while the reload uses the _employeeID field.
                    Form frmEditEducation = new frmEducationInfo(Convert.ToInt32(dgvDaoTao.CurrentRow.Cells["Education_ID"].Value), Convert.ToInt32(dgvDaoTao.CurrentRow.Cells["Education_EmployeeID"].Value), _listRole);
                    if (frmEditEducation.ShowDialog(this) == DialogResult.OK)
                    {
                        this.LoadEducation(_employeeID);
                    }
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnEducation_Delete_Click(object sender, EventArgs e)
        {
            if (dgvDaoTao.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    EducationClient wcfEducation = Service.Education();
                    // The key comes from the Education_ID cell. A true result shows the notice and
                    // reloads the grid, and false shows the warning.
                    if (wcfEducation.Education_Delete(Convert.ToInt32(dgvDaoTao.CurrentRow.Cells["Education_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        this.LoadEducation(_employeeID);
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void dgvDaoTao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEducation_Edit_Click(null, null);
        }
        #endregion

        private void tstLuong_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal and when it exists.
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// When focus leaves the code box, the trimmed code and the region code are checked
        /// together. If the pair is not found, the hospital picker opens, and on OK it fills the
        /// code, name and region boxes. If it is found, only the name is filled from
        /// Hospital_GetInfoByCode, and a null result leaves the name unchanged.
        /// </summary>
        private void txtMedicalPlace_Leave(object sender, EventArgs e)
        {
            if (!_wcfHospital.Hospital_CheckExist(this.txtMedicalPlace.Text.Trim(), txtEmployee_HospitalRegionCode.Text))
            {
                frmHospitalList frm = new frmHospitalList(true);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    txtMedicalPlace.Text = frm.HospitalCode;
                    txtHospitalName.Text = frm.HospitalName;
                    txtEmployee_HospitalRegionCode.Text = frm.HospitalRegionCode;
                }
            }
            else
            {
                HospitalInfo h = _wcfHospital.Hospital_GetInfoByCode(txtMedicalPlace.Text.Trim(), txtEmployee_HospitalRegionCode.Text);
                if (h != null)
                {
                    txtHospitalName.Text = h.Name;
                }
            }
        }

        /// <summary>
        /// Runs the same lookup as txtMedicalPlace_Leave, so leaving either the code or the region
        /// box checks the pair again.
        /// </summary>
        private void txtEmployee_MedicalRegionCode_Leave(object sender, EventArgs e)
        {
            if (!_wcfHospital.Hospital_CheckExist(this.txtMedicalPlace.Text.Trim(), txtEmployee_HospitalRegionCode.Text))
            {
                frmHospitalList frm = new frmHospitalList(true);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    txtMedicalPlace.Text = frm.HospitalCode;
                    txtHospitalName.Text = frm.HospitalName;
                    txtEmployee_HospitalRegionCode.Text = frm.HospitalRegionCode;
                }
            }
            else
            {
                HospitalInfo h = _wcfHospital.Hospital_GetInfoByCode(txtMedicalPlace.Text.Trim(), txtEmployee_HospitalRegionCode.Text);
                if (h != null)
                {
                    txtHospitalName.Text = h.Name;
                }
            }
        }

        /// <summary>
        /// Validated fires after focus has left the box. Only a text length of exactly 9 or 12 is
        /// accepted. Any other length, including an empty box (for example 10 characters), shows
        /// the message and moves focus back. The length counts every character, not just digits.
        /// </summary>
        private void txtEmployee_IDCardNo_Validated(object sender, EventArgs e)
        {
            if (txtEmployee_IDCardNo.Text.Length != 9 && txtEmployee_IDCardNo.Text.Length != 12)
            {
                MessageBox.Show("Số chứng minh thư phải đủ 9 hoặc 12 ký tự");
                txtEmployee_IDCardNo.Focus();
                return;

            }
        }
       

     
    }
}
