/*
 * Fills the employee form's sub-tab grids and handles the add, edit and delete buttons for the
 * employee's related records: safety devices, visas, leave records, family, certificates, working
 * background, position details, comments and rewards. Each Load method asks a service client for a
 * DataSet for one employee id, clears its grid and copies the first table row by row into named
 * cells. Dates become dd/MM/yyyy text, or blank for DBNull. The button handlers share the form's
 * _listRole permissions, the saved record in _employeeInfo and the _employeeID field. Add handlers
 * open a child dialog with id 0, edit handlers pass the current row's id, and delete handlers
 * confirm and then call a delete method. A grid is reloaded only after a dialog returns OK or a
 * delete reports success.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Data.SqlClient;
using HRM.BusinessLogic;
using System.IO;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmEmployeeInfo : Form
    {
        #region Số thiết bị
        /// <summary>
        /// Replaces the contents of dgvSafetyDevice with the rows returned for one employee id. The
        /// grid is cleared before filling, so repeated calls never accumulate rows. An empty result
        /// table leaves the grid empty. Exceptions raised by the service call or by the copying are
        /// caught and shown in a message box rather than passed to the caller.
        /// </summary>
        private void LoadSafetyDevice(int EmPloyeeID)
        {
            try
            {
                // A client is requested from Service on every load.
                SafetyDeviceClient Job = Service.SafetyDevice();
                
                // Only Tables[0] is read. Its column names must match the grid's cell names one
                // for one, because a missing name throws inside the loop and ends in the catch
                // below.
                DataSet ds = Job.SafetyDevice_GetWithEmployee(EmPloyeeID);
                dgvSafetyDevice.Rows.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Rows.Insert(i, 1) adds one empty row at index i. Because the grid was just
                    // cleared, i always equals the current row count, so the grid keeps the
                    // table's row order.
                    dgvSafetyDevice.Rows.Insert(i, 1);
                    dgvSafetyDevice.Rows[i].Cells["SafetyDevice_ID"].Value = ds.Tables[0].Rows[i]["SafetyDevice_ID"].ToString();
                    dgvSafetyDevice.Rows[i].Cells["SafetyDevice_EmployeeID"].Value = ds.Tables[0].Rows[i]["SafetyDevice_EmployeeID"].ToString();
                    dgvSafetyDevice.Rows[i].Cells["SafetyDevice_Name"].Value = ds.Tables[0].Rows[i]["SafetyDevice_Name"].ToString();
                    // A NULL date gives an empty cell. Otherwise the value is written as
                    // zero-padded day/month/four-digit-year text, so the cell holds a string, not
                    // a DateTime.
                    if (ds.Tables[0].Rows[i]["SafetyDevice_Date"] != DBNull.Value)
                        dgvSafetyDevice.Rows[i].Cells["SafetyDevice_Date"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["SafetyDevice_Date"]).ToString("dd/MM/yyyy");
                    else
                        dgvSafetyDevice.Rows[i].Cells["SafetyDevice_Date"].Value = "";
                    // These text fields are copied with ToString() without a DBNull check, which
                    // is harmless because DBNull.ToString() returns an empty string.
                    dgvSafetyDevice.Rows[i].Cells["SafetyDevice_Type"].Value = ds.Tables[0].Rows[i]["SafetyDevice_Type"].ToString();
                    dgvSafetyDevice.Rows[i].Cells["SafetyDevice_No"].Value = ds.Tables[0].Rows[i]["SafetyDevice_No"].ToString();
                    
                    dgvSafetyDevice.Rows[i].Cells["SafetyDevice_Status"].Value = ds.Tables[0].Rows[i]["SafetyDevice_Status"].ToString();
                }
            }
            catch (Exception ex)
            {
                // The message is the localized "loi" string, a colon and line break, the exception
                // text, then the localized "ghiloi" string on its own line. Every loader in this
                // file uses the same pattern.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion
        #region Visa
        /// <summary>
        /// Defines the six dgvVisa columns. The names given here are the cell keys LoadVisa writes
        /// to. Nothing ties the two together, so renaming a column on one side only makes LoadVisa
        /// throw on that cell and fall into its error message.
        /// </summary>
        private void AddColumnVisa()
        {
            // Both id columns get tiny widths (1 and 10), false for the first flag and fixed
            // Vietnamese headers instead of localized ones. The data columns get localized headers
            // and true for both flags.
            UISetting.AddColumn(ref dgvVisa, "Visa_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvVisa, "Visa_EmployeeID", "Mã Nhân viên", "", 10, false, true);
            UISetting.AddColumn(ref dgvVisa, "Visa_No", UpdateUI.GetString("sovisa"), "", 150, true, true);
            // Date columns pass "C" as the third argument and text columns pass an empty string.
            // The same convention appears in the leave-record columns.
            UISetting.AddColumn(ref dgvVisa, "Visa_IssueDate", UpdateUI.GetString("ngaycap"), "C", 110, true, true);
            UISetting.AddColumn(ref dgvVisa, "Visa_ExpireDate", UpdateUI.GetString("ngayhethan"), "C", 110, true, true);
            UISetting.AddColumn(ref dgvVisa, "Visa_AuthorIssue", UpdateUI.GetString("noicap"), "", 160, true, true);
        }
        /// <summary>
        /// Works like LoadSafetyDevice, for visas. Issue and expiry dates are tested for DBNull
        /// separately, so either can be blank while the other is filled.
        /// </summary>
        private void LoadVisa(int EmployeeID)
        {
            try
            {
                // A new client is requested from Service for each load, as in the other loaders.
                VisaClient Job = Service.Visa();
            
                DataSet ds = Job.Visa_GetWithEmployee(EmployeeID);
                dgvVisa.Rows.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvVisa.Rows.Insert(i, 1);
                    dgvVisa.Rows[i].Cells["Visa_ID"].Value = ds.Tables[0].Rows[i]["Visa_ID"].ToString();
                    dgvVisa.Rows[i].Cells["Visa_EmployeeID"].Value = ds.Tables[0].Rows[i]["Visa_EmployeeID"].ToString();
                    dgvVisa.Rows[i].Cells["Visa_No"].Value = ds.Tables[0].Rows[i]["Visa_No"].ToString();
                    if (ds.Tables[0].Rows[i]["Visa_IssueDate"] != DBNull.Value)
                        dgvVisa.Rows[i].Cells["Visa_IssueDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Visa_IssueDate"]).ToString("dd/MM/yyyy");
                    else
                        dgvVisa.Rows[i].Cells["Visa_IssueDate"].Value = "";
                    if (ds.Tables[0].Rows[i]["Visa_ExpireDate"] != DBNull.Value)
                        dgvVisa.Rows[i].Cells["Visa_ExpireDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Visa_ExpireDate"]).ToString("dd/MM/yyyy");
                    else
                        dgvVisa.Rows[i].Cells["Visa_ExpireDate"].Value = "";
                    dgvVisa.Rows[i].Cells["Visa_AuthorIssue"].Value = ds.Tables[0].Rows[i]["Visa_AuthorIssue"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion
        #region Leave Record
        /// <summary>
        /// Defines dgvLeaveRecord's columns: two id columns, two date columns passing "C", and four
        /// day-count columns passing "R" with widths between 130 and 160.
        /// </summary>
        private void AddColumnLeaveRecord()
        {
            UISetting.AddColumn(ref dgvLeaveRecord, "LeaveRecord_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvLeaveRecord, "LeaveRecord_EmployeeID", "Mã Nhân viên", "", 10, false, true);
            UISetting.AddColumn(ref dgvLeaveRecord, "LeaveRecord_FromDate", UpdateUI.GetString("tungay"), "C", 95, true, true);
            UISetting.AddColumn(ref dgvLeaveRecord, "LeaveRecord_ToDate", UpdateUI.GetString("denngay"), "C", 95, true, true);
            UISetting.AddColumn(ref dgvLeaveRecord, "LeaveRecord_ALDays", UpdateUI.GetString("ngayAL"), "R", 130, true, true);
            UISetting.AddColumn(ref dgvLeaveRecord, "LeaveRecord_CODays", UpdateUI.GetString("ngayCO"), "R", 130, true, true);
            UISetting.AddColumn(ref dgvLeaveRecord, "LeaveRecord_ALBefore", UpdateUI.GetString("ngayALB"), "R", 160, true, true);
            UISetting.AddColumn(ref dgvLeaveRecord, "LeaveRecord_COBefore", UpdateUI.GetString("ngayCOB"), "R", 145, true, true);
        }
        /// <summary>
        /// Clears and refills dgvLeaveRecord for one employee. The edit and delete handlers below
        /// call it again after a change, so it is the single place where this grid is rebuilt.
        /// </summary>
        private void LoadLeaveRecord(int EmployeeID)
        {
            try
            {
                LeaveRecordClient Job = Service.LeaveRecord();
            
                DataSet ds = Job.LeaveRecord_GetWithEmployee(EmployeeID);
                dgvLeaveRecord.Rows.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvLeaveRecord.Rows.Insert(i, 1);
                    // The id is stored as text. The edit and delete handlers parse it back with
                    // Convert.ToInt32 from the current row, so this cell must hold the numeric
                    // key.
                    dgvLeaveRecord.Rows[i].Cells["LeaveRecord_ID"].Value = ds.Tables[0].Rows[i]["LeaveRecord_ID"].ToString();
                    dgvLeaveRecord.Rows[i].Cells["LeaveRecord_EmployeeID"].Value = ds.Tables[0].Rows[i]["LeaveRecord_EmployeeID"].ToString();
                    // From and to dates are each checked for DBNull independently, as in LoadVisa.
                    if (ds.Tables[0].Rows[i]["LeaveRecord_FromDate"] != DBNull.Value)
                        dgvLeaveRecord.Rows[i].Cells["LeaveRecord_FromDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["LeaveRecord_FromDate"]).ToString("dd/MM/yyyy");
                    else
                        dgvLeaveRecord.Rows[i].Cells["LeaveRecord_FromDate"].Value = "";
                    if (ds.Tables[0].Rows[i]["LeaveRecord_ToDate"] != DBNull.Value)
                        dgvLeaveRecord.Rows[i].Cells["LeaveRecord_ToDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["LeaveRecord_ToDate"]).ToString("dd/MM/yyyy");
                    else
                        dgvLeaveRecord.Rows[i].Cells["LeaveRecord_ToDate"].Value = "";
                    // The four day counts have no DBNull check. Convert.ToDecimal throws on
                    // DBNull, the catch shows the error, and the rows added before that point stay
                    // in the grid. The format "#,##0.0" always shows one decimal place, so 1234.5
                    // appears as 1,234.5 and 2 as 2.0, with the group and decimal marks taken from
                    // the current culture.
                    dgvLeaveRecord.Rows[i].Cells["LeaveRecord_ALDays"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LeaveRecord_ALDays"]).ToString("#,##0.0");
                    dgvLeaveRecord.Rows[i].Cells["LeaveRecord_CODays"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LeaveRecord_CODays"]).ToString("#,##0.0");
                    dgvLeaveRecord.Rows[i].Cells["LeaveRecord_ALBefore"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LeaveRecord_ALBefore"]).ToString("#,##0.0");
                    dgvLeaveRecord.Rows[i].Cells["LeaveRecord_COBefore"].Value = Convert.ToDecimal(ds.Tables[0].Rows[i]["LeaveRecord_COBefore"]).ToString("#,##0.0");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        
        /// <summary>
        /// A double-click on any cell runs the edit handler with null arguments, which it does not
        /// read. The edit handler's own selection and permission checks still apply, so nothing
        /// opens while no row is selected.
        /// </summary>
        private void dgvLeaveRecord_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnLeaveRecord_Edit_Click(null, null);
        }
        /// <summary>
        /// The Create right is checked first. Then the employee must have a nonzero ID; otherwise a
        /// warning asks the user to save the employee, so the dialog is only ever given an existing
        /// owner id.
        /// </summary>
        private void btnLeaveRecord_New_Click(object sender, EventArgs e)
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
            // Passing 0 as the record id opens the dialog for a new record. The owner comes from
            // _employeeInfo.ID, while the reload after OK uses _employeeID. Cancel leaves the grid
            // untouched.
            Form frm = new frmLeaveRecord(0, _employeeInfo.ID, _listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadLeaveRecord(_employeeID);
        }
        private void btnLeaveRecord_Edit_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected row. Either the Update or the View right is
            // enough to open the dialog, which receives _listRole along with the ids.
            if (dgvLeaveRecord.SelectedRows.Count > 0)
            {
                if (!(_listRole.Update || _listRole.View))
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The record id is read from CurrentRow, not from SelectedRows, so it is the row
                // holding the current cell that gets opened.
                Form frm = new frmLeaveRecord(Convert.ToInt32(dgvLeaveRecord.CurrentRow.Cells["LeaveRecord_ID"].Value), _employeeID, _listRole);
                if (frm.ShowDialog(this) == DialogResult.OK)
                    LoadLeaveRecord(_employeeID);
            }
        }
        /// <summary>
        /// Checks run in this order: a row must be selected, the user must have the Delete right,
        /// and the user must answer Yes in the confirmation box.
        /// </summary>
        private void btnLeaveRecord_Del_Click(object sender, EventArgs e)
        {
            if (dgvLeaveRecord.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    LeaveRecordClient Job = Service.LeaveRecord();
                    // The service returns a bool. True shows a short taskbar notification using
                    // the UIParamater timings and then reloads the grid. False shows a warning and
                    // leaves the grid as it was.
                    if (Job.LeaveRecord_Delete(Convert.ToInt32(dgvLeaveRecord.CurrentRow.Cells["LeaveRecord_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadLeaveRecord(_employeeID);
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region Family personal information
        /// <summary>
        /// Family records use the same add, edit and delete flow as leave records, with
        /// frmFamilyInfo, dgvFamily, the Family_ID cell and LoadFamily.
        /// </summary>
        private void btnNewFamily_Click(object sender, EventArgs e)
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
            // Id 0 means a new family record owned by the saved employee. LoadFamily runs only
            // when the dialog returns OK.
            Form frm = new frmFamilyInfo(0, _employeeInfo.ID, _listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadFamily(_employeeID);
        }
        private void btnEditFamily_Click(object sender, EventArgs e)
        {
            if (dgvFamily.SelectedRows.Count > 0)
            {
                if (!(_listRole.Update || _listRole.View))
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Family_ID must exist as a grid column and hold an integer string, because
                // Convert.ToInt32 parses it before the dialog opens.
                Form frm = new frmFamilyInfo(Convert.ToInt32(dgvFamily.CurrentRow.Cells["Family_ID"].Value), _employeeID, _listRole);
                if (frm.ShowDialog(this) == DialogResult.OK)
                    LoadFamily(_employeeID);
            }
        }
        private void btnDelFamily_Click(object sender, EventArgs e)
        {
            if (dgvFamily.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FamilyClient Job = Service.Family();
                    // The Family_ID of the current row is passed to Family_Delete, and success
                    // triggers the notification and LoadFamily.
                    if (Job.Family_Delete(Convert.ToInt32(dgvFamily.CurrentRow.Cells["Family_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadFamily(_employeeID);
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region Certificate Information
        /// <summary>
        /// Certificates follow the same pattern, with frmCertificateInfo, dgvCertificate, the
        /// Certificate_ID cell and LoadCertificate.
        /// </summary>
        private void btnNewCertificate_Click(object sender, EventArgs e)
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
            Form frm = new frmCertificateInfo(0, _employeeInfo.ID, _listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadCertificate(_employeeID);
        }
        private void btnEditCertificate_Click(object sender, EventArgs e)
        {
            if (dgvCertificate.SelectedRows.Count > 0)
            {
                if (!(_listRole.Update || _listRole.View))
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The existing certificate id comes from the current row's Certificate_ID cell,
                // and the owner is _employeeID.
                Form frm = new frmCertificateInfo(Convert.ToInt32(dgvCertificate.CurrentRow.Cells["Certificate_ID"].Value), _employeeID, _listRole);
                if (frm.ShowDialog(this) == DialogResult.OK)
                    LoadCertificate(_employeeID);
            }
        }
        private void btnDelCertificate_Click(object sender, EventArgs e)
        {
            if (dgvCertificate.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CertificateClient Job = Service.Certificate();
                    // A true result from Certificate_Delete refreshes the grid, and false only
                    // warns.
                    if (Job.Certificate_Delete(Convert.ToInt32(dgvCertificate.CurrentRow.Cells["Certificate_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadCertificate(_employeeID);
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region Working Background Information
        /// <summary>
        /// Working-background records follow the same pattern, with frmWorkingBachgroundInfo,
        /// dgvBackGround, the WB_ID cell and LoadWbackground.
        /// </summary>
        private void btnNewWBackground_Click(object sender, EventArgs e)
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
            Form frm = new frmWorkingBachgroundInfo(0, _employeeInfo.ID, _listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadWbackground(_employeeID);
        }
        private void btnEditWBackground_Click(object sender, EventArgs e)
        {
            if (dgvBackGround.SelectedRows.Count > 0)
            {
                if (!(_listRole.Update || _listRole.View))
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // WB_ID is the key column for this grid. It is used both to open the record here
                // and to delete it below.
                Form frm = new frmWorkingBachgroundInfo(Convert.ToInt32(dgvBackGround.CurrentRow.Cells["WB_ID"].Value), _employeeID, _listRole);
                if (frm.ShowDialog(this) == DialogResult.OK)
                    LoadWbackground(_employeeID);
            }
        }
        private void btnDelWBackground_Click(object sender, EventArgs e)
        {
            if (dgvBackGround.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // This delete goes through the object returned by
                    // WorkingBackground_Controller.Instance() rather than a Service client. Its
                    // bool result is handled the same way as in the other delete handlers.
                    WorkingBackground_Controller HolidayJob = WorkingBackground_Controller.Instance();
                    if (HolidayJob.WorkingBackground_Delete(Convert.ToInt32(dgvBackGround.CurrentRow.Cells["WB_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadWbackground(_employeeID);
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region Position Detail Information
        /// <summary>
        /// This add handler only requires a saved employee. It opens frmPositionDetailsInfo with id
        /// 0 and _employeeInfo.ID, and after OK it reloads with that same id.
        /// </summary>
        private void btnNewPositionDetail_Click(object sender, EventArgs e)
        {
            if (_employeeInfo.ID == 0)
            {
                MessageBox.Show("Bạn cần phải lưu thông tin nhân viên này trước!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmPositionDetailsInfo frm = new frmPositionDetailsInfo(0, _employeeInfo.ID, _listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                LoadPositionDetail(_employeeInfo.ID);
                // Besides reloading, a successful add sets the form-level _dlgResult to OK.
                _dlgResult = DialogResult.OK;
                //Nếu là nhân viên mới, tạo Code cho nhân viên này luôn
                if (_employeeInfo.Code.Trim().Length == 0)
                {
                    // The dialog's EmployeeCode is read after ShowDialog returns and is put into
                    // the textbox first. The textbox text is what Employee_UpdateEmployeeCode
                    // stores, so the displayed and stored codes are the same string, saved
                    // immediately without saving the main form.
                    txtEmployee_Code.Text = frm.EmployeeCode;
                    _wcfEployee.Employee_UpdateEmployeeCode(_employeeInfo.ID, txtEmployee_Code.Text);
                }
            }
        }
        private void btnEditPositionDetail_Click(object sender, EventArgs e)
        {
            if (dgvPosition.SelectedRows.Count > 0)
            {
                if (!(_listRole.Update || _listRole.View))
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The PD_ID of the current row selects the position record to open. The owner
                // passed is _employeeID.
                Form frm = new frmPositionDetailsInfo(Convert.ToInt32(dgvPosition.CurrentRow.Cells["PD_ID"].Value), _employeeID, _listRole);
                if (frm.ShowDialog(this) == DialogResult.OK)
                    LoadPositionDetail(_employeeID);
            }
        }
        private void btnDelPositionDetail_Click(object sender, EventArgs e)
        {
            // This guard runs before the selection and permission checks. Deletion is refused when
            // the grid has exactly one row, or when the current row's PD_IsActive value converts
            // to true; a null cell converts to false. For example, with an active row A and an
            // inactive row B, deleting A is refused and deleting B continues. The warning tells
            // the user the default salary/department record cannot be deleted and suggests
            // updating it or adding another record.
            if ((dgvPosition.RowCount == 1) || (dgvPosition.CurrentRow != null && Convert.ToBoolean(dgvPosition.CurrentRow.Cells["PD_IsActive"].Value)))
            {
                MessageBox.Show("Bạn không thể xóa thông tin lương/phòng ban mặc định, bạn có thể cập nhật thông tin hoặc tạo thêm bản ghi khác", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dgvPosition.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PositionDetailClient Job = Service.PositionDetail();
                    // Only after the guard, the Delete right and a Yes answer is
                    // PositionDetail_Delete called with the current row's PD_ID.
                    if (Job.PositionDetail_Delete(Convert.ToInt32(dgvPosition.CurrentRow.Cells["PD_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        // Load PositionDetail nếu xóa thành công
                        LoadPositionDetail(_employeeID); 
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region Comment

        /// <summary>
        /// Comments follow the same add, edit and delete pattern, with frmCommentInfo, dgvComment,
        /// the Comment_ID cell and LoadComment.
        /// </summary>
        private void btnNewComment_Click(object sender, EventArgs e)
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
            Form frm = new frmCommentInfo(0, _employeeInfo.ID, _listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadComment(_employeeID);
        }
        private void btnEditComment_Click(object sender, EventArgs e)
        {
            if (dgvComment.SelectedRows.Count > 0)
            {
                if (!(_listRole.Update || _listRole.View))
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Comment_ID is parsed from the current row. Either the Update or the View right
                // is enough to open it.
                Form frm = new frmCommentInfo(Convert.ToInt32(dgvComment.CurrentRow.Cells["Comment_ID"].Value), _employeeID, _listRole);
                if (frm.ShowDialog(this) == DialogResult.OK)
                    LoadComment(_employeeID);
            }
        }
        private void btnDelComment_Click(object sender, EventArgs e)
        {
            if (dgvComment.SelectedRows.Count > 0)
            {
                if (!_listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CommentClient Job = Service.Comment();
                    // A true result from Comment_Delete refreshes the comment grid, and false
                    // leaves it and shows a warning.
                    if (Job.Comment_Delete(Convert.ToInt32(dgvComment.CurrentRow.Cells["Comment_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadComment(_employeeID);
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region Reward And Discipline
        /// <summary>
        /// Requires the Create right and a saved employee, both checked against _employeeInfo. The
        /// frmAwardInfo dialog is opened with id 0 and _employeeID only, without the role list, and
        /// LoadAward refreshes the grid after OK.
        /// </summary>
        private void btnNewReward_Click(object sender, EventArgs e)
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
            Form frm = new frmAwardInfo(0, _employeeID);
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadAward(_employeeID);
        }
        #endregion
    }
}
