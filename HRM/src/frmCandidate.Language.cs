/*
 * Manages the language-skill part of the candidate form and the form-wide behaviour around it. A
 * paged language list for the current candidate is fetched from a service client into
 * dgvCLanguage, and a single shared _CLanguageInfo object carries the selected row between the
 * grid, the edit controls and the service. CLanguageIn copies the controls into that object before
 * a save, and CLanguageOut or ReadFromdgvCLanguage copy the other way after a selection. After
 * each save or delete, LoadData_CLanguage reloads the grid and dgvCLanguage_CellClick re-syncs the
 * controls. The rest handles localized captions, shortcut keys, radio-driven locking of fields and
 * closing of every service client when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmCandidate : Form
    {
        #region Action
        /// <summary>
        /// Fills the family member's age when focus leaves the date-of-birth box. Only the year
        /// parts are subtracted, so month and day have no effect: a birth date in 1990 gives "34"
        /// in any month of 2024. An unparsable date (GetDate returns DateTime.MinValue) resets the
        /// age to "0" and makes it editable by hand.
        /// </summary>
        private void mtxCFamily_DOB_Leave(object sender, EventArgs e)
        {
            if (UISetting.GetDate(mtxCFamily_DOB.Text) != DateTime.MinValue)
            {
                txtCFamily_Age.ReadOnly = true;
                int year;
                int now;
                DateTime bYear = UISetting.GetDate(mtxCFamily_DOB.Text);

                year = bYear.Year;
                now = DateTime.Now.Year;

                txtCFamily_Age.Text = (now - year).ToString();
                txtCFamily_Age.ReadOnly = true;
                // The tab's background colour marks the box as locked, matching the other
                // read-only fields on this form.
                txtCFamily_Age.BackColor = tpgPersonal.BackColor;
            }
            else
            {
                txtCFamily_Age.Text = "0";
                txtCFamily_Age.ReadOnly = false;
                txtCFamily_Age.BackColor = Color.White;
            }
        }
        #endregion

        #region Functions support
        private void LoadData_CLanguage()
        {
            try
            {
                // The service fills itemCount_CLanguage through the out parameter and returns only
                // the page selected by currPage_CLanguage and pageSize for this candidate. Only
                // the first table of the DataSet is read.
                DataSet listClanguage = _wcfCLanguage.CLanguage_GetList(out itemCount_CLanguage, _CandidateInfo.ID, currPage_CLanguage, pageSize);
                // Rows are cleared first, so the grid never mixes a previous page or candidate
                // with the new one.
                dgvCLanguage.Rows.Clear();
                for (int i = 0; i < listClanguage.Tables[0].Rows.Count; i++)
                {
                    // Inserting one empty row at index i keeps grid rows in the same order as the
                    // data rows, so Rows[i] below addresses the row just added.
                    dgvCLanguage.Rows.Insert(i, 1);
                    dgvCLanguage.Rows[i].Cells["CLanguage_ID"].Value = listClanguage.Tables[0].Rows[i]["CLanguage_ID"].ToString();
                    dgvCLanguage.Rows[i].Cells["CLanguage_RowNumber"].Value = listClanguage.Tables[0].Rows[i]["RowNumber"].ToString();
                    dgvCLanguage.Rows[i].Cells["CLanguage_Name"].Value = listClanguage.Tables[0].Rows[i]["CLanguage_Name"].ToString();
                    dgvCLanguage.Rows[i].Cells["Clanguage_SelfRating"].Value = listClanguage.Tables[0].Rows[i]["Clanguage_SelfRating"].ToString();
                    dgvCLanguage.Rows[i].Cells["Clanguage_CommentsOfInterview"].Value = listClanguage.Tables[0].Rows[i]["Clanguage_CommentsOfInterview"].ToString();
                }
            }
            catch (Exception e)
            {
                // Any failure, including a missing column name in the returned table, is reported
                // in a message box instead of being thrown to the caller.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + e.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Despite its name, this validates the candidate's personal fields, not the language
        /// entry. Checks run in a fixed order and stop at the first failure, which switches to the
        /// personal tab, focuses the field and returns false.
        /// </summary>
        private bool CheckValidCLanguage()
        {
            if (txtCode.Text.Trim().Length == 0)
            {
                tabCandidate.SelectedTab = tpgPersonal;
                txtCode.Focus();
                MessageBox.Show(UpdateUI.GetString("masokhongduoctrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (txtLastName.Text.Trim().Length == 0)
            {
                tabCandidate.SelectedTab = tpgPersonal;
                txtLastName.Focus();
                MessageBox.Show(UpdateUI.GetString("hotrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (txtFirstName.Text.Trim().Length == 0)
            {
                tabCandidate.SelectedTab = tpgPersonal;
                txtFirstName.Focus();
                MessageBox.Show(UpdateUI.GetString("tentrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (!rdnMale.Checked && !rdnFemale.Checked)
            {
                tabCandidate.SelectedTab = tpgPersonal;
                MessageBox.Show(UpdateUI.GetString("chuachongioitinh"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (UISetting.GetDate(mtxBirthday.Text) == DateTime.MinValue)
            {
                tabCandidate.SelectedTab = tpgPersonal;
                mtxBirthday.Focus();
                MessageBox.Show(UpdateUI.GetString("ngaysinhkhonghople"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The ID-card issue date is optional: it is compared only when it parses, and it must
            // fall strictly after the birthday; an equal date gives Compare 0 and is rejected.
            if (UISetting.GetDate(mtxIDCardIssueDate.Text) != DateTime.MinValue && DateTime.Compare(UISetting.GetDate(mtxBirthday.Text), UISetting.GetDate(mtxIDCardIssueDate.Text)) >= 0)
            {
                tabCandidate.SelectedTab = tpgPersonal;
                mtxIDCardIssueDate.Focus();
                MessageBox.Show(UpdateUI.GetString("ngaycapphaimuonhonnaysinh"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (UISetting.GetDate(mtxDate.Text) == DateTime.MinValue)
            {
                tabCandidate.SelectedTab = tpgPersonal;
                mtxDate.Focus();
                MessageBox.Show(UpdateUI.GetString("ngaynophosokhonghople"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (DateTime.Compare(UISetting.GetDate(mtxBirthday.Text), UISetting.GetDate(mtxDate.Text)) >= 0)
            {
                tabCandidate.SelectedTab = tpgPersonal;
                mtxDate.Focus();
                MessageBox.Show(UpdateUI.GetString("ngaynopphaimuonhongaysinh"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #endregion

        #region CLanguage Event
        /// <summary>
        /// Setting ID to 0 is what makes the next save take the insert branch instead of updating
        /// the previously selected entry.
        /// </summary>
        private void btnCLanguageNew_Click(object sender, EventArgs e)
        {
            _CLanguageInfo.ID = 0;
            txtCLanguage_Name.Text = "";
            mcbCLanguage_SelfRating.SelectedValue = "";
            mcbCLanguage_CommentsOfInterview.SelectedValue = "";
            txtCLanguage_Name.Focus();
        }

        /// <summary>
        /// Saves the edited language entry: validate, copy controls into _CLanguageInfo, then
        /// update when ID is above 0 or insert when it is 0. Each branch checks the role permission
        /// and the duplicate-name test before calling the service.
        /// </summary>
        private void btnCLanguageSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckValidCLanguage())
                {
                    // Must run before the ID test and the service calls so that CandidateID and
                    // the field values sent are the current ones. A null SelectedValue in either
                    // combo makes ToString throw here, which the outer catch reports.
                    CLanguageIn();
                    if (_CLanguageInfo.ID > 0)
                    {
                        if (!listRole.Update)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The current ID is passed along with the candidate and trimmed name; the
                        // service result decides whether the name counts as already present.
                        if (_wcfCLanguage.CLanguage_Exist(_CLanguageInfo.ID, _CLanguageInfo.CandidateID, txtCLanguage_Name.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (_wcfCLanguage.CLanguage_Update(_CLanguageInfo))
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            LoadData_CLanguage();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        if (!listRole.Create)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (_wcfCLanguage.CLanguage_Exist(_CLanguageInfo.ID, _CLanguageInfo.CandidateID, txtCLanguage_Name.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The returned ID is stored back, so a value above 0 both signals success
                        // and makes a following save update this entry instead of inserting it
                        // again.
                        _CLanguageInfo.ID = _wcfCLanguage.CLanguage_Insert(_CLanguageInfo);
                        if (_CLanguageInfo.ID > 0)
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            LoadData_CLanguage();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // The event arguments are null because the handler reads only the grid's
                    // current row; this reloads the edit controls from whatever row is current
                    // after the reload.
                    dgvCLanguage_CellClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        private void dgvCLanguage1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The Delete permission is checked once the click is on the command column, so other
            // clicks on this grid show no warning.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvCLanguage.Columns["CLanguage_Command"].Index)
            {
                if (!listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The ID comes from CurrentRow, not from e.RowIndex, so it relies on the clicked
                // row having become current. Convert.ToInt32 of a null cell value yields 0.
                int ID = Convert.ToInt32(dgvCLanguage.CurrentRow.Cells["CLanguage_ID"].Value);
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (_wcfCLanguage.CLanguage_Delete(ID))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadData_CLanguage();
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Runs whether or not the user confirmed, re-syncing the edit controls with the
                // grid's current row.
                dgvCLanguage_CellClick(null, null);
            }
        }

        /// <summary>
        /// Ignores its arguments, so other handlers call it with nulls. Nothing happens when no row
        /// is selected, leaving _CLanguageInfo as it was.
        /// </summary>
        private void dgvCLanguage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCLanguage.SelectedRows.Count > 0)
            {
                int id = Convert.ToInt32(dgvCLanguage.CurrentRow.Cells["CLanguage_ID"].Value);
                _CLanguageInfo.ID = id;
                ReadFromdgvCLanguage();
                CLanguageOut();
            }
        }

        /// <summary>
        /// Copies the current row's visible fields into _CLanguageInfo; ID is set by the caller. A
        /// null cell value makes ToString throw here.
        /// </summary>
        private void ReadFromdgvCLanguage()
        {
            _CLanguageInfo.Name = dgvCLanguage.CurrentRow.Cells["CLanguage_Name"].Value.ToString();
            _CLanguageInfo.SelfRating = dgvCLanguage.CurrentRow.Cells["Clanguage_SelfRating"].Value.ToString();
            _CLanguageInfo.CommentsOfInterview = dgvCLanguage.CurrentRow.Cells["Clanguage_CommentsOfInterview"].Value.ToString();
        }

        private void dgvCLanguage_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCLanguage.SelectedRows.Count > 0)
            {
                // A row with no ID value is treated as ID 0.
                int id = dgvCLanguage.CurrentRow.Cells["CLanguage_ID"].Value == null ? 0 : Convert.ToInt32(dgvCLanguage.CurrentRow.Cells["CLanguage_ID"].Value);

                // A row with ID 0 leaves _CLanguageInfo untouched, so the controls keep showing
                // the previous entry's values.
                if (id > 0)
                {
                    _CLanguageInfo.ID = id;
                    ReadFromdgvCLanguage();
                }
            }
            else
            {
                // With no selection the shared object is reset, so CLanguageOut blanks the
                // controls and a save would insert.
                _CLanguageInfo.ID = 0;
                _CLanguageInfo.Name = "";
                _CLanguageInfo.SelfRating = "";
                _CLanguageInfo.CommentsOfInterview = "";
            }
            // Runs on both paths so the controls always reflect _CLanguageInfo after the selection
            // changes.
            CLanguageOut();
        }

        /// <summary>
        /// CandidateID is taken from the loaded candidate at save time, tying each new language
        /// entry to the candidate currently shown.
        /// </summary>
        private void CLanguageIn()
        {
            _CLanguageInfo.CandidateID = _CandidateInfo.ID;
            _CLanguageInfo.Name = txtCLanguage_Name.Text;
            _CLanguageInfo.SelfRating = mcbCLanguage_SelfRating.SelectedValue.ToString();
            _CLanguageInfo.CommentsOfInterview = mcbCLanguage_CommentsOfInterview.SelectedValue.ToString();
        }

        /// <summary>
        /// The reverse of CLanguageIn for the three edited fields; ID and CandidateID are not shown
        /// in any control.
        /// </summary>
        private void CLanguageOut()
        {
            txtCLanguage_Name.Text = _CLanguageInfo.Name;
            mcbCLanguage_SelfRating.SelectedValue = _CLanguageInfo.SelfRating;
            mcbCLanguage_CommentsOfInterview.SelectedValue = _CLanguageInfo.CommentsOfInterview;
        }
        #endregion

        #region Common
        private void LoadLanguage()
        {
            // The form's Tag, when set, is used as the resource key for its localized title.
            if (Tag != null)
            {
                Text = UpdateUI.GetString(Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_TabControl1(ref tabCandidate);
            UpdateUI.Load_Panel(ref panel1);
            UpdateUI.Load_Panel(ref panel5);
            UpdateUI.Load_Panel(ref panel6);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// Closes all seven service clients on every close path, including Escape and the Cancel
        /// button, then hands dlgResult back as the dialog result.
        /// </summary>
        private void frmCandidate_FormClosing(object sender, FormClosingEventArgs e)
        {
            _wcfCandidate.Close();
            _wcfCC.Close();
            _wcfCCriteria.Close();
            _wcfCFamily.Close();
            _wcfCInterview.Close();
            _wcfCLanguage.Close();
            _wcfCWB.Close();

            DialogResult = dlgResult;
        }

        private void frmCandidate_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Esc goes through Close, so FormClosing still closes the service clients.
                case Keys.Escape:
                    Close();
                    break;

                case Keys.F2:
                    btnNew_Click(null, null);
                    break;

                case Keys.F3:
                    // F3 saves only while the Save button is enabled, so the shortcut cannot
                    // bypass a disabled button.
                    if (btnSave.Enabled)
                        btnSave_Click(null, null);
                    break;
                case Keys.Enter:
                    // Plain Enter moves focus to the next control and Shift+Enter to the previous
                    // one; marking it handled stops the key reaching the focused control. Alt or
                    // Ctrl with Enter passes through unchanged.
                    if (!e.Alt && !e.Control)
                    {
                        ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void rdnPartimeCourseN_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when a radio is checked and when it is unchecked, so each
            // of these handlers acts only for the button that became checked.
            if (rdnPartimeCourseN.Checked)
            {
                // Both the "no" and "yes" handlers clear the course fields, so switching the
                // choice in either direction discards text already typed.
                txtCourseTime.Text = "";
                txtCourseTime.BackColor = tpgPersonal.BackColor;
                txtCourseTime.ReadOnly = true;

                txtCourseName.Text = "";
                txtCourseName.BackColor = tpgPersonal.BackColor;
                txtCourseName.ReadOnly = true;
            }
        }

        private void rdnPartimeCourseY_CheckedChanged(object sender, EventArgs e)
        {
            if (rdnPartimeCourseY.Checked)
            {
                txtCourseTime.Text = "";
                txtCourseTime.BackColor = Color.White;
                txtCourseTime.ReadOnly = false;

                txtCourseName.Text = "";
                txtCourseName.BackColor = Color.White;
                txtCourseName.ReadOnly = false;
            }
        }

        private void rdnAcquaintanceN_CheckedChanged(object sender, EventArgs e)
        {
            if (rdnAcquaintanceN.Checked)
            {
                txtAcquaintanceName.Text = "";
                txtAcquaintanceName.BackColor = tpgPersonal.BackColor;
                txtAcquaintanceName.ReadOnly = true;
            }
        }

        private void rdnAcquaintanceY_CheckedChanged(object sender, EventArgs e)
        {
            if (rdnAcquaintanceY.Checked)
            {
                txtAcquaintanceName.Text = "";
                txtAcquaintanceName.BackColor = Color.White;
                txtAcquaintanceName.ReadOnly = false;
            }
        }

        private void frmCandidate_Load(object sender, EventArgs e)
        {
            // Headers are set only when the grid already has columns, since Columns["name"]
            // returns null otherwise and setting HeaderText on it would throw.
            if (dgvCC.Columns.Count > 0)
            {
                dgvCC.Columns["CC_RowNumber"].HeaderText = UpdateUI.GetString("stt");
                dgvCC.Columns["CC_AuthorityIssue"].HeaderText = UpdateUI.GetString("tentruong");
                dgvCC.Columns["CC_Command"].HeaderText = UpdateUI.GetString("lenh");
            }
            if (dgvCWB.Columns.Count > 0)
            {
                dgvCWB.Columns["CWB_RowNumber"].HeaderText = UpdateUI.GetString("stt");
                dgvCWB.Columns["CWB_CompanyName"].HeaderText = UpdateUI.GetString("congty");
                dgvCWB.Columns["CWB_Command"].HeaderText = UpdateUI.GetString("lenh");
            }
            if (dgvCFamily.Columns.Count > 0)
            {
                dgvCFamily.Columns["CFamily_RowNumber"].HeaderText = UpdateUI.GetString("stt");
                dgvCFamily.Columns["CFamily_Name"].HeaderText = UpdateUI.GetString("hovaten");
                dgvCFamily.Columns["CFamily_Command"].HeaderText = UpdateUI.GetString("lenh");
            }
            if (dgvCLanguage.Columns.Count > 0)
            {
                dgvCLanguage.Columns["CLanguage_RowNumber"].HeaderText = UpdateUI.GetString("stt");
                dgvCLanguage.Columns["CLanguage_Name"].HeaderText = UpdateUI.GetString("ngonngu");
                dgvCLanguage.Columns["CLanguage_Command"].HeaderText = UpdateUI.GetString("lenh");
            }
        }
        #endregion
    }
}
