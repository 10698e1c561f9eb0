/*
 * Handles three record lists belonging to the candidate on frmCR (CC, CWB and CFamily), each shown
 * in its own grid with edit boxes beside it. Input moves from the boxes through an In method into
 * a shared info object (_CCInfo, _CWBInfo, _CFamilyInfo) and then to the matching _wcf service for
 * insert, update or delete. After a successful write the grid is reloaded, and the cell-click
 * handler copies the current row back through the info object into the boxes with an Out method.
 * The info object's ID chooses between update (positive) and insert (0 or below); the grid
 * selection handlers and the New buttons set that ID. CheckValidCWB and CheckValidCFamily stop
 * while _CandidateInfo.ID is 0, and each write is gated by the matching listRole flag.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevAge.Drawing;
using DevAge.Windows.Forms;
using HRM.Common;

namespace HRM
{
    public partial class frmCR : Form
    {
        #region CC
        /// <summary>
        /// Saves the CC edit boxes through _wcfCC. Validation runs first, then AccdemicIn copies
        /// the boxes into _CCInfo, and _CCInfo.ID picks the branch: a positive ID updates that
        /// record, and 0 or below inserts a new one. Each branch checks the matching listRole
        /// permission and then CC_Exist before writing, and returns with a warning if either check
        /// fails. Any exception from these steps is caught at the bottom and shown in a message
        /// box, so nothing propagates out of the handler.
        /// </summary>
        private void btnCCSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckValidCC())
                {
                    // This must run before the ID test and the service calls, because those read
                    // CandidateID and the other fields from _CCInfo, not from the boxes.
                    AccdemicIn();

                    // At this point _CCInfo.ID holds whatever the last grid sync set or the last
                    // insert returned.
                    if (_CCInfo.ID > 0)
                    {
                        if (!listRole.Update)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // CC_Exist receives the current record ID, the candidate and the trimmed
                        // AuthorityIssue text, and a true result ends the save with nothing
                        // written. The value AccdemicIn stored is the untrimmed text.
                        if (_wcfCC.CC_Exist(_CCInfo.ID, _CCInfo.CandidateID, txtCC_AuthorityIssue.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (_wcfCC.CC_Update(_CCInfo))
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            // The grid is refreshed only after a successful write; on failure it
                            // is left as it was.
                            LoadData_CC();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {

                        if (!listRole.Create)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // This is the same duplicate test as in the update branch, but here
                        // _CCInfo.ID is 0 or below.
                        if (_wcfCC.CC_Exist(_CCInfo.ID, _CCInfo.CandidateID, txtCC_AuthorityIssue.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The insert's return value overwrites ID. A positive number is the new
                        // record's ID, so a later save of the same boxes becomes an update. A
                        // value of 0 or below counts as failure and keeps the next save on the
                        // insert path.
                        _CCInfo.ID = _wcfCC.CC_Insert(_CCInfo);
                        if (_CCInfo.ID > 0)
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            LoadData_CC();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // It is called with null arguments, which works because the handler reads only
                    // the grid's selection and CurrentRow. It copies the current row back into
                    // _CCInfo and the boxes, so after a failed write the boxes show the stored row
                    // rather than the rejected input. With no row selected it does nothing, and
                    // the typed values stay.
                    dgvCC_CellClick(null,null);
                }
            }
            catch (Exception ex)
            {
                // The message is the localized error text, then ex.Message as is, then a second
                // localized line.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Delete handler for the CC grid. It acts only on clicks in the CC_Command column of a
        /// data row; a header click has RowIndex -1. The ID comes from CurrentRow, not from
        /// e.RowIndex. Delete permission and a Yes answer are both required; the reload and the
        /// final sync follow the same pattern as the save handler.
        /// </summary>
        private void dgvCC1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgvCC.Columns["CC_Command"].Index)
                return;

            if (!listRole.Delete)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int ID = Convert.ToInt32(dgvCC.CurrentRow.Cells["CC_ID"].Value);
            // Answering No skips the delete but still reaches the sync at the end.
            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_wcfCC.CC_Delete(ID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    LoadData_CC();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // This runs whether or not a delete happened, so the boxes follow whichever row is
            // current afterwards.
            dgvCC_CellClick(null, null);
        }

        /// <summary>
        /// Copies the selected row into _CCInfo and then into the boxes. Neither sender nor e is
        /// read, which is why the save and delete handlers can pass nulls. Unlike
        /// dgvCC_SelectionChanged, it clears nothing when no row is selected.
        /// </summary>
        private void dgvCC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCC.SelectedRows.Count > 0)
            {
                int ID = Convert.ToInt32(dgvCC.CurrentRow.Cells["CC_ID"].Value);
                // ID is set before ReadFromdgvCC so that every field comes from the same row. A
                // positive ID here makes the next save an update.
                _CCInfo.ID = ID;

                ReadFromdgvCC();
                AccdemicOut();
            }
        }

        /// <summary>
        /// Copies the text and date cells of CurrentRow into _CCInfo and leaves ID and CandidateID
        /// alone. Text cells go through ToString. A date cell holding DBNull becomes
        /// DateTime.MinValue, which AccdemicOut shows as an empty box; any other value goes through
        /// Convert.ToDateTime.
        /// </summary>
        private void ReadFromdgvCC()
        {
            _CCInfo.AuthorityIssue = dgvCC.CurrentRow.Cells["CC_AuthorityIssue"].Value.ToString();
            _CCInfo.Grade = dgvCC.CurrentRow.Cells["CC_Grade"].Value.ToString();
            _CCInfo.IssueDate = dgvCC.CurrentRow.Cells["CC_IssueDate"].Value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dgvCC.CurrentRow.Cells["CC_IssueDate"].Value);
            _CCInfo.FromDate = dgvCC.CurrentRow.Cells["CC_FromDate"].Value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dgvCC.CurrentRow.Cells["CC_FromDate"].Value);
            _CCInfo.ToDate = dgvCC.CurrentRow.Cells["CC_ToDate"].Value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dgvCC.CurrentRow.Cells["CC_ToDate"].Value);
            _CCInfo.Name = dgvCC.CurrentRow.Cells["CC_Name"].Value.ToString();
            _CCInfo.Speciality = dgvCC.CurrentRow.Cells["CC_Speciality"].Value.ToString();
        }

        /// <summary>
        /// Keeps _CCInfo and the boxes in step with the grid selection. If a row is selected and
        /// its CC_ID is positive, the row is read in; if the ID is 0 or below, _CCInfo is left
        /// unchanged. With no selection, every field is reset. AccdemicOut runs in every case.
        /// </summary>
        private void dgvCC_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCC.SelectedRows.Count > 0)
            {
                int ID = Convert.ToInt32(dgvCC.CurrentRow.Cells["CC_ID"].Value);
                if (ID > 0)
                {
                    _CCInfo.ID = ID;
                    ReadFromdgvCC();
                }
            }
            else
            {
                // Resetting ID to 0 sends the next btnCCSave_Click down the insert branch.
                // DateTime.MinValue is the no-date value that AccdemicOut turns into an empty box.
                _CCInfo.ID = 0;
                _CCInfo.AuthorityIssue = "";
                _CCInfo.Grade = "";
                _CCInfo.IssueDate = DateTime.MinValue;
                _CCInfo.FromDate = DateTime.MinValue;
                _CCInfo.ToDate = DateTime.MinValue;
                _CCInfo.Name = "";
                _CCInfo.Speciality = "";
            }
            AccdemicOut();
        }

        /// <summary>
        /// Copies the edit boxes into _CCInfo and takes CandidateID from _CandidateInfo, tying the
        /// record to the candidate on the form. Text is stored as typed, without trimming, and
        /// dates go through UISetting.GetDate. ID is not set here, so insert versus update depends
        /// on the value left by the last grid sync.
        /// </summary>
        private void AccdemicIn()
        {
            _CCInfo.CandidateID = _CandidateInfo.ID;
            _CCInfo.AuthorityIssue = txtCC_AuthorityIssue.Text;
            _CCInfo.Grade = txtCC_Grade.Text;
            _CCInfo.IssueDate = UISetting.GetDate(mtxCC_IssueDate.Text);
            _CCInfo.FromDate = UISetting.GetDate(mtxCC_FromDate.Text);
            _CCInfo.ToDate = UISetting.GetDate(mtxCC_ToDate.Text);
            _CCInfo.Name = txtCC_Name.Text;
            _CCInfo.Speciality = txtCC_Speciality.Text;
        }

        /// <summary>
        /// Does the reverse of AccdemicIn. A DateTime.MinValue date shows as an empty box, and any
        /// other date is written day first, so 5 March 2020 becomes "05/03/2020".
        /// </summary>
        private void AccdemicOut()
        {
            txtCC_AuthorityIssue.Text = _CCInfo.AuthorityIssue;
            txtCC_Grade.Text = _CCInfo.Grade;
            mtxCC_IssueDate.Text = _CCInfo.IssueDate == DateTime.MinValue ? "" : Convert.ToDateTime(_CCInfo.IssueDate).ToString("dd/MM/yyyy");
            mtxCC_FromDate.Text = _CCInfo.FromDate == DateTime.MinValue ? "" : Convert.ToDateTime(_CCInfo.FromDate).ToString("dd/MM/yyyy");
            mtxCC_ToDate.Text = _CCInfo.ToDate == DateTime.MinValue ? "" : Convert.ToDateTime(_CCInfo.ToDate).ToString("dd/MM/yyyy");
            txtCC_Name.Text = _CCInfo.Name;
            txtCC_Speciality.Text = _CCInfo.Speciality;
        }
        #endregion

        #region CWB
        /// <summary>
        /// Fetches one page of CWB rows for the current candidate. currPage_CWB and pageSize choose
        /// the page, and the service writes the total row count into itemCount_CWB. The grid is
        /// cleared and rebuilt from the DataSet's first table, one row per data row, with RowNumber
        /// taken from the query. Because the grid is cleared first, an exception partway through
        /// leaves only the rows already added and then shows the error.
        /// </summary>
        private void LoadData_CWB()
        {
            try
            {
                DataSet ds = _wcfCWB.CWB_GetList(out itemCount_CWB, _CandidateInfo.ID, currPage_CWB, pageSize);

                dgvCWB.Rows.Clear();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Inserts a single blank row at index i, which keeps grid row i aligned with
                    // data row i for the assignments below.
                    this.dgvCWB.Rows.Insert(i, 1);

                    dgvCWB.Rows[i].Cells["CWB_ID"].Value = ds.Tables[0].Rows[i]["CWB_ID"].ToString();
                    dgvCWB.Rows[i].Cells["CWB_RowNumber"].Value = ds.Tables[0].Rows[i]["RowNumber"].ToString();
                    dgvCWB.Rows[i].Cells["CWB_CompanyName"].Value = ds.Tables[0].Rows[i]["CWB_CompanyName"].ToString();
                    dgvCWB.Rows[i].Cells["CWB_City"].Value = ds.Tables[0].Rows[i]["CWB_City"].ToString();

                    // A non-null date is stored as a dd/MM/yyyy string, and a null one as
                    // DateTime.MinValue rather than DBNull. ReadFromdgvCWB converts either back to
                    // a DateTime, and CWBOut then shows MinValue as an empty box.
                    if (ds.Tables[0].Rows[i]["CWB_StartDate"] != DBNull.Value)
                    {
                        dgvCWB.Rows[i].Cells["CWB_StartDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["CWB_StartDate"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dgvCWB.Rows[i].Cells["CWB_StartDate"].Value = DateTime.MinValue;
                    }

                    if (ds.Tables[0].Rows[i]["CWB_EndDate"] != DBNull.Value)
                    {
                        dgvCWB.Rows[i].Cells["CWB_EndDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["CWB_EndDate"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dgvCWB.Rows[i].Cells["CWB_EndDate"].Value = DateTime.MinValue;
                    }
                    dgvCWB.Rows[i].Cells["CWB_Position"].Value = ds.Tables[0].Rows[i]["CWB_Position"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Checks the CWB inputs in a fixed order and stops at the first failure, moving focus to
        /// the failing box and showing a warning; true means every check passed. The candidate must
        /// already be saved, which the code reads as _CandidateInfo.ID not being 0.
        /// </summary>
        private Boolean CheckValidCWB()
        {
            if (_CandidateInfo.ID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("chualuuthongtincanhan"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //Kiểm tra là ngày hợp lệ
            if (UISetting.GetDate(mtxCWB_StartDate.Text) == DateTime.MinValue)
            {
                // This is reached when GetDate gives DateTime.MinValue for the start box, which
                // this check treats as an invalid date.
                mtxCWB_StartDate.Focus();
                MessageBox.Show(UpdateUI.GetString("ngaybatdaukhonghople"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //kiểm tra ngày bắt đầu<ngày kết thúc
            if (DateTime.Compare(UISetting.GetDate(mtxCWB_StartDate.Text), UISetting.GetDate(mtxCWB_EndDate.Text)) >= 0)
            {
                // This is reached when the start date is not strictly before the end date. The
                // same date in both boxes compares as 0 and fails. An end box that GetDate reads
                // as DateTime.MinValue is earlier than any valid start, so it lands here too.
                mtxCWB_EndDate.Focus();
                MessageBox.Show(UpdateUI.GetString("ngayketthucphaimuonhonngaybatdau"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Company name, city and position are all required. Because of Trim, a box holding
            // only spaces counts as empty.
            if (txtCWBCompanyName.Text.Trim().Length == 0)
            {
                txtCWBCompanyName.Focus();
                MessageBox.Show(UpdateUI.GetString("tencongtykhongduocdetrong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtCWBCity.Text.Trim().Length == 0)
            {
                txtCWBCity.Focus();
                MessageBox.Show(UpdateUI.GetString("tenthanhphokhongduocdetrong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //Kiểm tra đã nhập chức vụ
            if (txtCWBPosition.Text.Trim().Length == 0)
            {
                txtCWBPosition.Focus();
                MessageBox.Show(UpdateUI.GetString("chuvukhongduocdetrong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts a blank CWB entry: ID 0 sends the next save down the insert branch. Only ID is
        /// reset in _CWBInfo; CWBIn overwrites its other fields from the boxes at save time.
        /// </summary>
        private void btnCWBNew_Click(object sender, EventArgs e)
        {
            _CWBInfo.ID = 0;
            mtxCWB_StartDate.Text = "";
            mtxCWB_EndDate.Text = "";
            txtCWBCompanyName.Text = "";
            txtCWBCity.Text = "";
            txtCWBPosition.Text = "";
            mtxCWB_StartDate.Focus();
        }

        /// <summary>
        /// Follows the same flow as btnCCSave_Click for the CWB boxes: CheckValidCWB, then CWBIn,
        /// then an update for a positive _CWBInfo.ID or an insert otherwise. Each branch is gated
        /// by listRole and by CWB_Exist. Validation, permission and duplicate failures all return
        /// before the closing dgvCWB_CellClick sync.
        /// </summary>
        private void btnCWBSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckValidCWB())
                {
                    CWBIn();

                    if (_CWBInfo.ID > 0)
                    {
                        if (!listRole.Update)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The duplicate test uses the trimmed company name together with the
                        // record ID and CandidateID.
                        if (_wcfCWB.CWB_Exist(_CWBInfo.ID, _CWBInfo.CandidateID, txtCWBCompanyName.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (_wcfCWB.CWB_Update(_CWBInfo))
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            LoadData_CWB();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {

                        if (!listRole.Create)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (_wcfCWB.CWB_Exist(_CWBInfo.ID, _CWBInfo.CandidateID, txtCWBCompanyName.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // As with CC, the returned ID replaces _CWBInfo.ID, and a positive value
                        // makes later saves of this entry into updates.
                        _CWBInfo.ID = _wcfCWB.CWB_Insert(_CWBInfo);
                        if (_CWBInfo.ID > 0)
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            LoadData_CWB();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // Re-reads the current grid row into _CWBInfo and the boxes after the reload.
                    // When no row is selected, the boxes keep what was typed.
                    dgvCWB_CellClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Delete handler for the CWB grid, built like dgvCC1_CellClick. Only the CWB_Command
        /// column of a data row triggers it, and the ID comes from CurrentRow. Delete permission
        /// and a Yes answer are both required before CWB_Delete runs.
        /// </summary>
        private void dgvCWB1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgvCWB.Columns["CWB_Command"].Index)
                return;

            if (!listRole.Delete)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int ID = Convert.ToInt32(dgvCWB.CurrentRow.Cells["CWB_ID"].Value);
            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_wcfCWB.CWB_Delete(ID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    LoadData_CWB();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // This runs after a delete, a failed delete or a No answer alike.
            dgvCWB_CellClick(null, null);
        }

        /// <summary>
        /// Copies the selected row into _CWBInfo and then into the boxes, ignoring both arguments.
        /// It does nothing when no row is selected.
        /// </summary>
        private void dgvCWB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCWB.SelectedRows.Count > 0)
            {
                int ID = Convert.ToInt32(dgvCWB.CurrentRow.Cells["CWB_ID"].Value);
                _CWBInfo.ID = ID;

                ReadFromdgvCWB();
                CWBOut();
            }
        }

        /// <summary>
        /// Copies the company, position, dates and city of CurrentRow into _CWBInfo; the caller
        /// sets ID first. Date cells hold what LoadData_CWB put there, either a dd/MM/yyyy string
        /// or DateTime.MinValue. DBNull also maps to DateTime.MinValue.
        /// </summary>
        private void ReadFromdgvCWB()
        {
            _CWBInfo.CompanyName = dgvCWB.CurrentRow.Cells["CWB_CompanyName"].Value.ToString();
            _CWBInfo.Position = dgvCWB.CurrentRow.Cells["CWB_Position"].Value.ToString();
            _CWBInfo.StartDate = dgvCWB.CurrentRow.Cells["CWB_StartDate"].Value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dgvCWB.CurrentRow.Cells["CWB_StartDate"].Value);
            _CWBInfo.EndDate = dgvCWB.CurrentRow.Cells["CWB_EndDate"].Value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dgvCWB.CurrentRow.Cells["CWB_EndDate"].Value);
            _CWBInfo.City = dgvCWB.CurrentRow.Cells["CWB_City"].Value.ToString();
        }

        /// <summary>
        /// Uses the same rules as dgvCC_SelectionChanged. A selected row with a positive CWB_ID is
        /// read in, while one with an ID of 0 or below leaves _CWBInfo as it was. No selection
        /// resets every field, with ID set to 0 and dates to DateTime.MinValue. CWBOut always runs
        /// afterwards.
        /// </summary>
        private void dgvCWB_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCWB.SelectedRows.Count > 0)
            {
                int ID = Convert.ToInt32(dgvCWB.CurrentRow.Cells["CWB_ID"].Value);
                if (ID > 0)
                {
                    _CWBInfo.ID = ID;
                    ReadFromdgvCWB();
                }
            }
            else
            {
                _CWBInfo.ID = 0;
                _CWBInfo.CompanyName = "";
                _CWBInfo.Position = "";
                _CWBInfo.StartDate = DateTime.MinValue;
                _CWBInfo.EndDate = DateTime.MinValue;
                _CWBInfo.City = "";
            }
            CWBOut();
        }

        /// <summary>
        /// Copies the CWB boxes into _CWBInfo and ties the record to _CandidateInfo.ID. Text is
        /// stored untrimmed, while CWB_Exist receives the trimmed company name. ID is left to the
        /// grid sync or to btnCWBNew_Click.
        /// </summary>
        private void CWBIn()
        {
            _CWBInfo.CandidateID = _CandidateInfo.ID;
            _CWBInfo.CompanyName = txtCWBCompanyName.Text;
            _CWBInfo.Position = txtCWBPosition.Text;
            _CWBInfo.StartDate = UISetting.GetDate(mtxCWB_StartDate.Text);
            _CWBInfo.EndDate = UISetting.GetDate(mtxCWB_EndDate.Text);
            _CWBInfo.City = txtCWBCity.Text;
        }

        /// <summary>
        /// Shows _CWBInfo in the boxes. DateTime.MinValue dates become empty boxes, and other dates
        /// are written as dd/MM/yyyy.
        /// </summary>
        private void CWBOut()
        {
            txtCWBCompanyName.Text = _CWBInfo.CompanyName;
            txtCWBPosition.Text = _CWBInfo.Position;
            mtxCWB_StartDate.Text = _CWBInfo.StartDate == DateTime.MinValue ? "" : Convert.ToDateTime(_CWBInfo.StartDate).ToString("dd/MM/yyyy");
            mtxCWB_EndDate.Text = _CWBInfo.EndDate == DateTime.MinValue ? "" : Convert.ToDateTime(_CWBInfo.EndDate).ToString("dd/MM/yyyy");
            txtCWBCity.Text = _CWBInfo.City;
        }
        #endregion

        #region CFamily
        /// <summary>
        /// Loads one page of family rows for the current candidate into dgvCFamily, following the
        /// same pattern as LoadData_CWB. itemCount_CFamily receives the total count, the grid is
        /// cleared and refilled row by row, and errors end in a message box.
        /// </summary>
        private void LoadData_CFamily()
        {
            try
            {
                DataSet ds = _wcfCFamily.CFamily_GetList(out itemCount_CFamily, _CandidateInfo.ID, currPage_CFamily, pageSize);

                dgvCFamily.Rows.Clear();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    this.dgvCFamily.Rows.Insert(i, 1);

                    dgvCFamily.Rows[i].Cells["CFamily_ID"].Value = ds.Tables[0].Rows[i]["CFamily_ID"].ToString();
                    dgvCFamily.Rows[i].Cells["CFamily_RowNumber"].Value = ds.Tables[0].Rows[i]["RowNumber"].ToString();
                    dgvCFamily.Rows[i].Cells["CFamily_Name"].Value = ds.Tables[0].Rows[i]["CFamily_Name"].ToString();
                    // A null DOB becomes DateTime.MinValue in the cell, and a non-null one becomes
                    // a dd/MM/yyyy string.
                    if (ds.Tables[0].Rows[i]["CFamily_DOB"] != DBNull.Value)
                    {
                        dgvCFamily.Rows[i].Cells["CFamily_DOB"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["CFamily_DOB"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dgvCFamily.Rows[i].Cells["CFamily_DOB"].Value = DateTime.MinValue;
                    }

                    dgvCFamily.Rows[i].Cells["CFamily_Relationship"].Value = ds.Tables[0].Rows[i]["CFamily_Relationship"].ToString();
                    // Age is copied as text from its own column; it is not worked out from DOB.
                    dgvCFamily.Rows[i].Cells["CFamily_Age"].Value = ds.Tables[0].Rows[i]["CFamily_Age"].ToString();
                    dgvCFamily.Rows[i].Cells["CFamily_Employment"].Value = ds.Tables[0].Rows[i]["CFamily_Employment"].ToString();
                    dgvCFamily.Rows[i].Cells["CFamily_Address"].Value = ds.Tables[0].Rows[i]["CFamily_Address"].ToString();

                    // IsDependent is stored as a bool, and null counts as false.
                    if (ds.Tables[0].Rows[i]["CFamily_IsDependent"] != DBNull.Value)
                    {
                        dgvCFamily.Rows[i].Cells["CFamily_IsDependent"].Value = Convert.ToBoolean(ds.Tables[0].Rows[i]["CFamily_IsDependent"]);
                    }
                    else
                    {
                        dgvCFamily.Rows[i].Cells["CFamily_IsDependent"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Requires a saved candidate, a non-blank name and an age that UISetting.GetIntNo reads as
        /// non-zero. An age of 0 is rejected, along with any input GetIntNo maps to 0. DOB,
        /// relationship, employment and address are not checked.
        /// </summary>
        private Boolean CheckValidCFamily()
        {
            if (_CandidateInfo.ID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("chualuuthongtincanhan"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtCFamily_Name.Text.Trim().Length == 0)
            {
                txtCFamily_Name.Focus();
                MessageBox.Show(UpdateUI.GetString("tenkhongduocdetrong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (UISetting.GetIntNo(txtCFamily_Age.Text) == 0)
            {
                txtCFamily_Age.Focus();
                MessageBox.Show(UpdateUI.GetString("tuoikhonghople"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the family boxes for a new entry, and ID 0 makes the next save an insert. Both
        /// IsDependent radio buttons are unchecked, so neither answer is chosen until the user
        /// picks one.
        /// </summary>
        private void btnCFamilyNew_Click(object sender, EventArgs e)
        {
            _CFamilyInfo.ID = 0;
            txtCFamily_Name.Text = "";
            mtxCFamily_DOB.Text = "";
            txtCFamily_Relationship.Text = "";
            txtCFamily_Age.Text = "";
            txtCFamily_Employment.Text = "";
            txtCFamily_Address.Text = "";
            rdnCFamily_IsDependentY.Checked = false;
            rdnCFamily_IsDependentN.Checked = false;
            txtCFamily_Name.Focus();
        }

        /// <summary>
        /// Family version of the save flow: CheckValidCFamily, then CFamilyIn fills _CFamilyInfo,
        /// then an update or insert chosen by ID. Each branch is gated by listRole and
        /// CFamily_Exist, and any exception ends in a message box.
        /// </summary>
        private void btnCFamilySave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckValidCFamily())
                {
                    CFamilyIn();

                    if (_CFamilyInfo.ID > 0)
                    {
                        if (!listRole.Update)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Duplicates are judged on the trimmed name together with the record ID
                        // and CandidateID.
                        if (_wcfCFamily.CFamily_Exist(_CFamilyInfo.ID, _CFamilyInfo.CandidateID, txtCFamily_Name.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (_wcfCFamily.CFamily_Update(_CFamilyInfo))
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            LoadData_CFamily();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {

                        if (!listRole.Create)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (_wcfCFamily.CFamily_Exist(_CFamilyInfo.ID, _CFamilyInfo.CandidateID, txtCFamily_Name.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // A positive return value is the new ID. A value of 0 or below is treated
                        // as failure and keeps the form on the insert path.
                        _CFamilyInfo.ID = _wcfCFamily.CFamily_Insert(_CFamilyInfo);
                        if (_CFamilyInfo.ID > 0)
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            LoadData_CFamily();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // Syncs the current grid row back into the form after the reload, unless an
                    // early return above skipped it.
                    dgvCFamily_CellClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Delete handler for the family grid. Only a click in CFamily_Command on a data row goes
        /// further, and the rest matches dgvCC1_CellClick.
        /// </summary>
        private void dgvCFamily1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgvCFamily.Columns["CFamily_Command"].Index)
                return;

            if (!listRole.Delete)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The ID comes from CurrentRow, so the row deleted is the grid's current one.
            int ID = Convert.ToInt32(dgvCFamily.CurrentRow.Cells["CFamily_ID"].Value);
            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_wcfCFamily.CFamily_Delete(ID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    LoadData_CFamily();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // This runs whether or not anything was deleted.
            dgvCFamily_CellClick(null, null);
        }

        #endregion
    }
}
