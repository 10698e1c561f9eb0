/*
 * Drives three sections of a candidate record form: a family-member grid, a language grid saved
 * through a remote service, and three interview rounds. Each section keeps one shared info object
 * (_CFamilyInfo, _CLanguageInfo, _CInterviewInfo). An "In" method copies the input controls into
 * that object, and an "Out" method copies the object back into the controls. Grid clicks and
 * selection changes read the current row into the object and then call "Out". Saves call "In",
 * check the user's role, call the service to insert or update, and then reload the grid or
 * remember the new interview id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using HRM;
using HRM.HRMServiceProxy;
using HRM.Common;

namespace HRM
{
    public partial class frmCR : Form
    {
        #region Grid Family
        /// <summary>
        /// Loads the clicked row into the family editor. It takes the row id from the hidden id
        /// cell and reads the other cells into _CFamilyInfo. Unlike the selection handler, it does
        /// not require a positive id.
        /// </summary>
        private void dgvCFamily_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCFamily.SelectedRows.Count > 0)
            {
                // Convert.ToInt32 on a null cell value yields 0, so an empty id cell gives an id
                // of 0 rather than an error.
                int _ID = Convert.ToInt32(dgvCFamily.CurrentRow.Cells["CFamily_ID"].Value);
                _CFamilyInfo.ID = _ID;
                ReadFromdgvCFamily();
                CFamilyOut();
            }
        }

        /// <summary>
        /// Copies the visible cells of the current family row into _CFamilyInfo. It needs a current
        /// row, and every cell except the date, age and dependent flag must be non-null, because
        /// ToString is called on each value directly.
        /// </summary>
        private void ReadFromdgvCFamily()
        {
            _CFamilyInfo.Name = dgvCFamily.CurrentRow.Cells["CFamily_Name"].Value.ToString();
            _CFamilyInfo.DOB = Convert.ToDateTime(dgvCFamily.CurrentRow.Cells["CFamily_DOB"].Value);    
            _CFamilyInfo.Relationship = dgvCFamily.CurrentRow.Cells["CFamily_Relationship"].Value.ToString(); 
            _CFamilyInfo.Age = Convert.ToInt32(dgvCFamily.CurrentRow.Cells["CFamily_Age"].Value);   
            _CFamilyInfo.Employment = dgvCFamily.CurrentRow.Cells["CFamily_Employment"].Value.ToString(); 
            _CFamilyInfo.Address = dgvCFamily.CurrentRow.Cells["CFamily_Address"].Value.ToString();
            _CFamilyInfo.IsDependent = Convert.ToBoolean(dgvCFamily.CurrentRow.Cells["CFamily_IsDependent"].Value);
        }

        /// <summary>
        /// Keeps the family editor in step with the grid. A selected row with a positive id is
        /// loaded. When nothing is selected, the object is reset to empty values. In both cases the
        /// inputs are refreshed afterwards.
        /// </summary>
        private void dgvCFamily_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCFamily.SelectedRows.Count > 0)
            {
                int _ID = Convert.ToInt32(dgvCFamily.CurrentRow.Cells["CFamily_ID"].Value);
                // A row whose id is 0 or missing leaves _CFamilyInfo unchanged, so CFamilyOut
                // below shows the previously loaded values again.
                if (_ID > 0)
                {
                    _CFamilyInfo.ID = _ID;
                    ReadFromdgvCFamily();
                }
            }
            else
            {
                // DateTime.MinValue marks "no date"; CFamilyOut renders it as an empty date box.
                _CFamilyInfo.ID = 0;
                _CFamilyInfo.Name = "";
                _CFamilyInfo.DOB = DateTime.MinValue ;    
                _CFamilyInfo.Relationship = ""; 
                _CFamilyInfo.Age = 0;   
                _CFamilyInfo.Employment = ""; 
                _CFamilyInfo.Address = "";
                _CFamilyInfo.IsDependent = false ;
            }
            // Runs on every path, so the inputs always mirror whatever _CFamilyInfo now holds.
            CFamilyOut();
        }

        /// <summary>
        /// Copies the family inputs into _CFamilyInfo and links the record to the current candidate
        /// through _CandidateInfo.ID. The record id is not touched here, so it keeps whatever the
        /// last grid selection set.
        /// </summary>
        private void CFamilyIn()
        {
            _CFamilyInfo.CandidateID = _CandidateInfo.ID;
            _CFamilyInfo.Name = txtCFamily_Name.Text;
            // Elsewhere in this code a GetDate result of DateTime.MinValue is treated as an
            // unreadable date.
            _CFamilyInfo.DOB = UISetting.GetDate(mtxCFamily_DOB.Text);
            _CFamilyInfo.Relationship = txtCFamily_Relationship.Text;
            _CFamilyInfo.Age = UISetting.GetIntNo(txtCFamily_Age.Text);
            _CFamilyInfo.Employment = txtCFamily_Employment.Text;
            _CFamilyInfo.Address = txtCFamily_Address.Text;
            // Only the "yes" radio button is read; an unchecked "yes" means not dependent.
            _CFamilyInfo.IsDependent = rdnCFamily_IsDependentY.Checked;
        }

        /// <summary>
        /// Shows _CFamilyInfo in the inputs. Age is always shown as a number, so an empty record
        /// shows "0".
        /// </summary>
        private void CFamilyOut()
        {
            txtCFamily_Name.Text = _CFamilyInfo.Name; 
            // The date box expects day/month/year order, and the same order is used when the text
            // is parsed back.
            mtxCFamily_DOB.Text = _CFamilyInfo.DOB == DateTime.MinValue ? "" : Convert.ToDateTime(_CFamilyInfo.DOB).ToString("dd/MM/yyyy");
            txtCFamily_Relationship.Text = _CFamilyInfo.Relationship; 
            txtCFamily_Age.Text = _CFamilyInfo.Age.ToString();
            txtCFamily_Employment.Text = _CFamilyInfo.Employment; 
            txtCFamily_Address.Text = _CFamilyInfo.Address;
            rdnCFamily_IsDependentY.Checked = _CFamilyInfo.IsDependent;
            // Setting "no" to the opposite of "yes" leaves exactly one of the two buttons checked.
            rdnCFamily_IsDependentN.Checked = !rdnCFamily_IsDependentY.Checked;
        }

        /// <summary>
        /// Derives age from the date of birth when leaving the date box. A readable date fills the
        /// age and locks the box; an unreadable one clears the age to "0" and unlocks it for manual
        /// entry.
        /// </summary>
        private void mtxCFamily_DOB_Leave(object sender, EventArgs e)
        {
            if (UISetting.GetDate(mtxCFamily_DOB.Text) != DateTime.MinValue)
            {
                txtCFamily_Age.ReadOnly = true;
                Int32 yearofmaster;
                Int32 thisyear;
                yearofmaster = UISetting.GetDate(mtxCFamily_DOB.Text).Year;
                thisyear = DateTime.Now.Year;
                // Only the years are subtracted, so a birth year 30 years before the current year
                // gives 30, whether or not the birthday has passed yet this year.
                txtCFamily_Age.Text = (thisyear - yearofmaster).ToString();
                txtCFamily_Age.ReadOnly = true;
                // Matching the tab page colour makes the locked box look disabled; the else branch
                // restores white when it is editable again.
                txtCFamily_Age.BackColor = this.tabPage1.BackColor;
            }
            else
            {
                txtCFamily_Age.Text = "0";
                txtCFamily_Age.ReadOnly = false;
                txtCFamily_Age.BackColor = Color.White;
            }
        }
        #endregion

        #region Grid Language
        /// <summary>
        /// Fetches one page of the candidate's languages from the service and rebuilds the grid
        /// from the first table of the result. The total count is written into itemCount_CLanguage
        /// through the out parameter.
        /// </summary>
        private void LoadData_CLanguage()
        {
            try
            {
                // The page number and page size select which slice is returned. If this call
                // throws, the grid is not cleared and keeps its old rows.
                DataSet dstemp = _wcfCLanguage.CLanguage_GetList(out itemCount_CLanguage, _CandidateInfo.ID, currPage_CLanguage, pageSize);

                // Clearing first ensures rows from an earlier page or load do not stay alongside
                // the new ones.
                dgvCLanguage.Rows.Clear();
                for (int i = 0; i < dstemp.Tables[0].Rows.Count; i++)
                {
                    // Rows are inserted at index i in order, so grid row i matches data row i. Ids
                    // are stored as text, which the click handlers convert back with
                    // Convert.ToInt32.
                    dgvCLanguage.Rows.Insert(i, 1);
                    dgvCLanguage.Rows[i].Cells["CLanguage_ID"].Value = dstemp.Tables[0].Rows[i]["CLanguage_ID"].ToString();
                    dgvCLanguage.Rows[i].Cells["CLanguage_RowNumber"].Value = dstemp.Tables[0].Rows[i]["RowNumber"].ToString();
                    dgvCLanguage.Rows[i].Cells["CLanguage_Name"].Value = dstemp.Tables[0].Rows[i]["CLanguage_Name"].ToString();
                    dgvCLanguage.Rows[i].Cells["Clanguage_SelfRating"].Value = dstemp.Tables[0].Rows[i]["Clanguage_SelfRating"].ToString();

                    dgvCLanguage.Rows[i].Cells["Clanguage_CommentsOfInterview"].Value = dstemp.Tables[0].Rows[i]["Clanguage_CommentsOfInterview"].ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported in a message box instead of being
                // rethrown, so the form stays open.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Guards a language save. It returns false and warns if the candidate has not been saved
        /// yet (id 0) or if the language name is blank after trimming.
        /// </summary>
        private bool CheckValidCLanguage()
        {
            // A language row needs a candidate id to attach to, so the personal details must be
            // stored before any language.
            if (_CandidateInfo.ID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("chualuuthongtincanhan"),
                    UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtCLanguage_Name.Text.Trim().Length == 0)
            {
                // Focus is moved before the message box so the cursor sits in the empty field once
                // the box is closed.
                txtCLanguage_Name.Focus();
                MessageBox.Show(UpdateUI.GetString("ngonngukhongduocdetrong"),
                    UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the editor for a new language. Setting the id to 0 makes the next save take the
        /// insert path instead of updating the last selected row.
        /// </summary>
        private void btnCLanguageNew_Click(object sender, EventArgs e)
        {
            _CLanguageInfo.ID = 0;
            txtCLanguage_Name.Text = "";
            // An empty SelectedValue clears the rating choices in the editor.
            mcbCLanguage_SelfRating.SelectedValue = "";
            mcbCLanguage_CommentsOfInterview.SelectedValue = "";

            txtCLanguage_Name.Focus();
        }

        /// <summary>
        /// Saves the language in the editor. An id above 0 updates that record; otherwise a new one
        /// is inserted. Both paths check the role and reject duplicates through CLanguage_Exist
        /// before calling the service. Every error is caught and shown instead of being rethrown.
        /// </summary>
        private void btnCLanguageSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckValidCLanguage() == true)
                {
                    // Copies the inputs into _CLanguageInfo first, so the id and candidate id used
                    // below are current.
                    CLanguageIn();

                    if (_CLanguageInfo.ID > 0)
                    {
                        #region Phan Update
                        // The role check runs after the inputs have been copied, so a refused save
                        // still leaves _CLanguageInfo holding the edited values.
                        if (listRole.Update == false)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"),
                                    UpdateUI.GetString("thongbao"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The current id, the candidate id and the trimmed name are passed along;
                        // a true result stops the save with a "already exists" warning.
                        if (_wcfCLanguage.CLanguage_Exist(this._CLanguageInfo.ID, this._CLanguageInfo.CandidateID, this.txtCLanguage_Name.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (_wcfCLanguage.CLanguage_Update(_CLanguageInfo))
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                    UpdateUI.GetString("capnhatthanhcong"),
                                    UIParamater.TIME_MOVE_UP,
                                    UIParamater.TIME_SHOW,
                                    UIParamater.TIME_MOVE_DOWN);
                            // The grid is reloaded only after a successful update, so it shows the
                            // stored values.
                            LoadData_CLanguage();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"),
                                UpdateUI.GetString("thongbao"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion
                    }

                    else
                    {
                        #region Phan Insert
                        // Creating a language needs the Create permission rather than the Update
                        // permission.
                        if (listRole.Create == false)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // At this point the id is 0, because the insert path is only reached when
                        // the id is not above 0.
                        if (_wcfCLanguage.CLanguage_Exist(this._CLanguageInfo.ID, this._CLanguageInfo.CandidateID,this.txtCLanguage_Name.Text.Trim()))
                        {
                            MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The service returns the new id. A positive value means success and also
                        // switches later saves of this entry to the update path.
                        _CLanguageInfo.ID = _wcfCLanguage.CLanguage_Insert(_CLanguageInfo);
                        if (_CLanguageInfo.ID > 0)
                        {
                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                    UpdateUI.GetString("themmoithanhcong"),
                                    UIParamater.TIME_MOVE_UP,
                                    UIParamater.TIME_SHOW,
                                    UIParamater.TIME_MOVE_DOWN);
                            LoadData_CLanguage();
                        }
                        else
                        {
                            MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion
                    }
                    // Re-reads the current grid row into the editor after the reload. Null
                    // arguments are acceptable because that handler uses neither sender nor e.
                    dgvCLanguage_CellClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Deletes a language when a cell in the command column is clicked, after a permission
        /// check and a yes/no confirmation. Clicks on the header row or on any other column are
        /// ignored.
        /// </summary>
        private void dgvCLanguage1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below 0 is the header row. The column is matched by its index in
            // dgvCLanguage, the grid the rest of this handler works on.
            if (e.RowIndex < 0 || e.ColumnIndex != dgvCLanguage.Columns["CLanguage_Command"].Index)
                return;
            if (listRole.Delete == false)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The id comes from the grid's current row, not from e.RowIndex, so the current row is
            // assumed to be the clicked one.
            int _ID = Convert.ToInt32(dgvCLanguage.CurrentRow.Cells["CLanguage_ID"].Value);
            // Answering No skips the delete but still refreshes the editor below.
            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject,
           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_wcfCLanguage.CLanguage_Delete(_ID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject,
                            UpdateUI.GetString("xoathanhcong"),
                            UIParamater.TIME_MOVE_UP,
                            UIParamater.TIME_SHOW,
                            UIParamater.TIME_MOVE_DOWN);
                    LoadData_CLanguage();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Reloads the editor from whichever row is current after the delete and reload, so
            // deleted values do not stay in the inputs.
            dgvCLanguage_CellClick(null, null);
        }

        /// <summary>
        /// Loads the current language row into _CLanguageInfo and the inputs. It is also called
        /// directly with null arguments after a save or delete to refresh the editor.
        /// </summary>
        private void dgvCLanguage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCLanguage.SelectedRows.Count > 0)
            {
                int _ID = Convert.ToInt32(dgvCLanguage.CurrentRow.Cells["CLanguage_ID"].Value);
                _CLanguageInfo.ID = _ID;
                ReadFromdgvCLanguage();
                CLanguageOut();
            }
        }

        /// <summary>
        /// Copies the three visible language cells into _CLanguageInfo. A null cell value would
        /// fail on ToString, and the load fills every cell with text from the data row.
        /// </summary>
        private void ReadFromdgvCLanguage()
        {
            _CLanguageInfo.Name = dgvCLanguage.CurrentRow.Cells["CLanguage_Name"].Value.ToString();
            _CLanguageInfo.SelfRating = dgvCLanguage.CurrentRow.Cells["Clanguage_SelfRating"].Value.ToString();
            _CLanguageInfo.CommentsOfInterview = dgvCLanguage.CurrentRow.Cells["Clanguage_CommentsOfInterview"].Value.ToString();
        }

        /// <summary>
        /// Mirrors the family selection handler. A selected row with a positive id is loaded, no
        /// selection resets the editor to empty values with id 0, and the inputs are refreshed
        /// either way.
        /// </summary>
        private void dgvCLanguage_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCLanguage.SelectedRows.Count > 0)
            {
                int _ID = Convert.ToInt32(dgvCLanguage.CurrentRow.Cells["CLanguage_ID"].Value);
                if (_ID > 0)
                {
                    _CLanguageInfo.ID = _ID;
                    ReadFromdgvCLanguage();
                }
            }
            else
            {
                // An id of 0 makes the next save insert a new language instead of updating.
                _CLanguageInfo.ID = 0;
                _CLanguageInfo.Name = "";
                _CLanguageInfo.SelfRating = "" ;
                _CLanguageInfo.CommentsOfInterview = ""; 
            }
            // Runs on both paths; with a row whose id is 0, the previously loaded values are shown
            // again.
            CLanguageOut();
        }

        /// <summary>
        /// Copies the language inputs into _CLanguageInfo and ties the record to the current
        /// candidate; the id is left as set by the selection or by the New button.
        /// </summary>
        private void CLanguageIn()
        {
            _CLanguageInfo.CandidateID = _CandidateInfo.ID;
            _CLanguageInfo.Name = txtCLanguage_Name.Text;
            _CLanguageInfo.SelfRating = mcbCLanguage_SelfRating.SelectedValue.ToString();
            _CLanguageInfo.CommentsOfInterview = mcbCLanguage_CommentsOfInterview.SelectedValue.ToString();
        }

        /// <summary>
        /// Shows _CLanguageInfo in the editor. The ratings are applied as SelectedValue, so they
        /// must match the values in the combo boxes' lists to be selected.
        /// </summary>
        private void CLanguageOut()
        {
            txtCLanguage_Name.Text = _CLanguageInfo.Name;
            mcbCLanguage_SelfRating.SelectedValue = _CLanguageInfo.SelfRating;
            mcbCLanguage_CommentsOfInterview.SelectedValue = _CLanguageInfo.CommentsOfInterview;
        }

        #endregion

        #region CInterview Overall 1
        /// <summary>
        /// Fills the shared _CInterviewInfo for the first interview round. Ordinal 1 marks the
        /// round, the department offer is fixed at 0, and the position offer comes from the
        /// candidate position box.
        /// </summary>
        private void Overall1In()
        {
            _CInterviewInfo.CandidateID = _CandidateInfo.ID;
            _CInterviewInfo.Date = UISetting.GetDate(mtxCInterview1_Date.Text);
            // Round 1 stores no department offer; only round 2 reads one from the form.
            _CInterviewInfo.DepartmentOffer = 0;
            _CInterviewInfo.Interviewer = txtCInterview1_Interviewer.Text;
            _CInterviewInfo.InterviewerPosition = Convert.ToInt32(cboCInterview1_Position.SelectedValue);
            // The ordinal tells the three rounds apart, because all of them are stored through the
            // same CInterview service calls.
            _CInterviewInfo.Ordinal = 1;
            _CInterviewInfo.OverallComments = txtCInterview1_OverallComments.Text ;
            // SelectedValue is converted with Convert.ToInt32, so a null selection becomes 0
            // instead of throwing.
            _CInterviewInfo.PositionOffer = Convert.ToInt32(cboPositionCandidate.SelectedValue);
            _CInterviewInfo.Status = Convert.ToInt32(cboDuyet1.SelectedValue);
            _CInterviewInfo.RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue);
            // Only round 1 sets Represent. Rounds 2 and 3 leave it holding whatever value the
            // shared object last had.
            _CInterviewInfo.Represent = txtRepresent.Text;

        }

        /// <summary>
        /// Shows _CInterviewInfo in the round 1 controls. A DateTime.MinValue date is shown as
        /// empty. The recruitment and department fields are not written back here.
        /// </summary>
        private void Overall1Out()
        {
            mtxCInterview1_Date.Text = _CInterviewInfo.Date == DateTime.MinValue ? "" : Convert.ToDateTime(_CInterviewInfo.Date).ToString("dd/MM/yyyy");
            txtCInterview1_Interviewer.Text = _CInterviewInfo.Interviewer ;
            cboCInterview1_Position.SelectedValue = _CInterviewInfo.InterviewerPosition;
            cboPositionCandidate.SelectedValue = _CInterviewInfo.PositionOffer;
            txtCInterview1_OverallComments.Text =  _CInterviewInfo.OverallComments ;
            cboDuyet1.SelectedValue = _CInterviewInfo.Status ;
            txtRepresent.Text = _CInterviewInfo.Represent;

        }

        /// <summary>
        /// Saves interview round 1. _InterviewID1 above 0 means the round already exists and is
        /// updated; otherwise it is inserted and the new id is kept in _InterviewID1. Errors are
        /// caught and shown in a message box.
        /// </summary>
        private void CInterview1_Save()
        {
            try
            {
                // Must run first: the shared _CInterviewInfo may still hold another round's
                // values, and this call overwrites them with round 1's inputs.
                Overall1In();

                // The round's id is kept in _InterviewID1 rather than in _CInterviewInfo, because
                // the shared object's id changes with whichever round was filled last.
                if (_InterviewID1 > 0)
                {
                    _CInterviewInfo.ID = _InterviewID1;
                    #region Phan Update
                    // As with languages, an update needs the Update permission and an insert needs
                    // the Create permission.
                    if (listRole.Update == false)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"),
                                UpdateUI.GetString("thongbao"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (_wcfCInterview.CInterview_Update(_CInterviewInfo))
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                UpdateUI.GetString("capnhatthanhcong"),
                                UIParamater.TIME_MOVE_UP,
                                UIParamater.TIME_SHOW,
                                UIParamater.TIME_MOVE_DOWN);
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"),
                            UpdateUI.GetString("thongbao"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                }
                else
                {
                    #region Phan Insert
                    if (listRole.Create == false)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The service returns the new record id, and a value above 0 counts as
                    // success.
                    _CInterviewInfo.ID = _wcfCInterview.CInterview_Insert(_CInterviewInfo);
                    if (_CInterviewInfo.ID > 0)
                    {
                        // Storing the id makes the next save of round 1 take the update path
                        // instead of inserting a second record.
                        _InterviewID1 = _CInterviewInfo.ID;
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                    UpdateUI.GetString("themmoithanhcong"),
                                    UIParamater.TIME_MOVE_UP,
                                    UIParamater.TIME_SHOW,
                                    UIParamater.TIME_MOVE_DOWN);
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                } 
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        #endregion

        #region CInterview Overall 2

        /// <summary>
        /// Fills _CInterviewInfo for round 2 with ordinal 2. This is the only round that reads a
        /// department offer and a separate position offer from its own combo boxes.
        /// </summary>
        private void Overall2In()
        {
            _CInterviewInfo.CandidateID = _CandidateInfo.ID;
            _CInterviewInfo.Date = UISetting.GetDate(mtxCInterview2_Date.Text);
            // Convert.ToInt32 turns a null combo selection into 0.
            _CInterviewInfo.DepartmentOffer = Convert.ToInt32(cboCInterview2_DepartmentOffer.SelectedValue);
            _CInterviewInfo.Interviewer = txtCInterview2_Interviewer.Text;
            _CInterviewInfo.InterviewerPosition = Convert.ToInt32(cboCInterview2_Position.SelectedValue); 
            _CInterviewInfo.Ordinal = 2;
            _CInterviewInfo.OverallComments = txtCInterview2_OverallComments.Text ;
            // Round 2 takes the offered position from its own box, whereas round 1 uses the
            // candidate position box.
            _CInterviewInfo.PositionOffer = Convert.ToInt32(cboCInterview2_PositionOffer.SelectedValue);
            _CInterviewInfo.Status = Convert.ToInt32(cboDuyet2.SelectedValue);
            _CInterviewInfo.RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue);
        }

        /// <summary>
        /// Shows _CInterviewInfo in the round 2 controls, with an empty date box for
        /// DateTime.MinValue.
        /// </summary>
        private void Overall2Out()
        {
            mtxCInterview2_Date.Text = _CInterviewInfo.Date == DateTime.MinValue ? "" : Convert.ToDateTime(_CInterviewInfo.Date).ToString("dd/MM/yyyy");
            txtCInterview2_Interviewer.Text = _CInterviewInfo.Interviewer ;
            cboCInterview2_DepartmentOffer.SelectedValue = _CInterviewInfo.DepartmentOffer;
            cboCInterview2_Position.SelectedValue = _CInterviewInfo.InterviewerPosition;
            txtCInterview2_OverallComments.Text =  _CInterviewInfo.OverallComments ;
            cboCInterview2_PositionOffer.SelectedValue = _CInterviewInfo.PositionOffer;
            cboDuyet2.SelectedValue = _CInterviewInfo.Status ;
        }

        /// <summary>
        /// Same insert-or-update flow as round 1, keyed on _InterviewID2. A successful insert
        /// stores the new id there so later saves update the record.
        /// </summary>
        private void CInterview2_Save()
        {
            try
            {
                Overall2In();

                // A positive stored id selects the update path and is copied into the shared
                // object before the service call.
                if (_InterviewID2 > 0)
                {
                    _CInterviewInfo.ID = _InterviewID2;

                    #region Phan Update

                    if (listRole.Update == false)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"),
                                UpdateUI.GetString("thongbao"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (_wcfCInterview.CInterview_Update(_CInterviewInfo))
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                UpdateUI.GetString("capnhatthanhcong"),
                                UIParamater.TIME_MOVE_UP,
                                UIParamater.TIME_SHOW,
                                UIParamater.TIME_MOVE_DOWN);
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"),
                            UpdateUI.GetString("thongbao"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                }

                else
                {
                    #region Phan Insert
                    if (listRole.Create == false)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // A returned id above 0 is kept in _InterviewID2; any other result leaves it
                    // unchanged, so the next save tries to insert again.
                    _CInterviewInfo.ID = _wcfCInterview.CInterview_Insert(_CInterviewInfo);
                     if (_CInterviewInfo.ID > 0)
                    {
                        _InterviewID2 = _CInterviewInfo.ID; 
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                UpdateUI.GetString("themmoithanhcong"),
                                UIParamater.TIME_MOVE_UP,
                                UIParamater.TIME_SHOW,
                                UIParamater.TIME_MOVE_DOWN);
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        #endregion

        #region CInterview Overall 3
        /// <summary>
        /// Fills _CInterviewInfo for round 3 with ordinal 3. Both the department offer and the
        /// position offer are fixed at 0 for this round.
        /// </summary>
        private void Overall3In()
        {
            _CInterviewInfo.CandidateID = _CandidateInfo.ID;
            _CInterviewInfo.Date = UISetting.GetDate(mtxCInterview3_Date.Text);
            // Round 3 records no offers, so both offer fields are forced to 0 instead of keeping
            // values from an earlier round.
            _CInterviewInfo.DepartmentOffer = 0;
            _CInterviewInfo.Interviewer = txtCInterview3_Interviewer.Text ;
            _CInterviewInfo.InterviewerPosition = Convert.ToInt32(cboCInterview3_Position.SelectedValue);
            _CInterviewInfo.Ordinal = 3;
            _CInterviewInfo.OverallComments = txtCInterview3_OverallComments.Text ;
            _CInterviewInfo.PositionOffer = 0;
            _CInterviewInfo.Status = Convert.ToInt32(cboDuyet3.SelectedValue);
            _CInterviewInfo.RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue);
        }

        /// <summary>
        /// Shows _CInterviewInfo in the round 3 controls. There are no offer boxes to fill for this
        /// round.
        /// </summary>
        private void Overall3Out()
        {
            mtxCInterview3_Date.Text = _CInterviewInfo.Date == DateTime.MinValue ? "" : Convert.ToDateTime(_CInterviewInfo.Date).ToString("dd/MM/yyyy");
            txtCInterview3_Interviewer.Text = _CInterviewInfo.Interviewer; 
            cboCInterview3_Position.SelectedValue = _CInterviewInfo.InterviewerPosition;
            txtCInterview3_OverallComments.Text = _CInterviewInfo.OverallComments; 
            cboDuyet3.SelectedValue = _CInterviewInfo.Status;
        }

        /// <summary>
        /// Insert-or-update flow for round 3, keyed on _InterviewID3, with the same permission
        /// checks and error handling as the other rounds.
        /// </summary>
        private void CInterview3_Save()
        {
            try
            {
                Overall3In();

                if (_InterviewID3 > 0)
                {
                    _CInterviewInfo.ID = _InterviewID3;
                    #region Phan Update
                    if (listRole.Update == false)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"),
                                UpdateUI.GetString("thongbao"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (_wcfCInterview.CInterview_Update(_CInterviewInfo))
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                UpdateUI.GetString("capnhatthanhcong"),
                                UIParamater.TIME_MOVE_UP,
                                UIParamater.TIME_SHOW,
                                UIParamater.TIME_MOVE_DOWN);
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"),
                            UpdateUI.GetString("thongbao"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                }

                else
                {
                    #region Phan Insert
                    if (listRole.Create == false)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The returned id is copied into _InterviewID3 before it is checked. A result
                    // of 0 or less is therefore stored as well, and the next save takes the insert
                    // path again.
                    _CInterviewInfo.ID = _wcfCInterview.CInterview_Insert(_CInterviewInfo);
                    _InterviewID3 = _CInterviewInfo.ID;
                    if (_CInterviewInfo.ID > 0)
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"),
                                    UpdateUI.GetString("themmoithanhcong"),
                                    UIParamater.TIME_MOVE_UP,
                                    UIParamater.TIME_SHOW,
                                    UIParamater.TIME_MOVE_DOWN);
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion

    }
}
