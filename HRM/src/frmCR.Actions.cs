/*
 * Drives the recruitment-application dialog. btnSave_Click stores the applicant and the
 * application through the candidate, application and interview service clients. btnOk_Click turns
 * a saved application at status 6 into an employee with a position, work history, family and
 * certificate rows. Both run CheckValidPersonal, CRIn and PersonalIn before any service call, and
 * both catch every exception and show it in a message box. The three Duyet combo handlers move
 * cboStatus through values 1 to 7 as each round is judged, and dlgResult carries success to
 * frmCR_FormClosing, which closes every service client and hands that result to the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using HRM.BusinessLogic;

namespace HRM
{
    public partial class frmCR : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the applicant and the application in one of three ways, chosen by _CRInfo.ID and
        /// _CRInfo.CandidateID: update both, insert the application for an existing applicant, or
        /// insert both. On success dlgResult becomes OK, so closing the form reports OK to the
        /// caller.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Nothing is read or saved unless CheckValidPersonal returns true. The branches
                // below test _CRInfo and _CandidateInfo as CRIn and PersonalIn leave them.
                if (CheckValidPersonal())
                {
                    CRIn();
                    PersonalIn();
                    // A positive ID means the application already exists and is updated; otherwise
                    // it is inserted.
                    if (_CRInfo.ID > 0)
                    {
                        if (_CRInfo.CandidateID > 0)
                        {
                            // A true result from Candidate_Exist for this applicant ID and the
                            // trimmed code stops the save with a warning before anything is
                            // written.
                            if ((_wcfCandidate.Candidate_Exist(_CandidateInfo.ID, txtCode.Text.Trim())))
                            {
                                MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // The criteria and the three interviews' rows are saved before the
                                // applicant update, and their results are not checked. They stay
                                // saved even if Candidate_Update or CR_Update then fails.
                                CRounds_Save();
                                // The applicant is updated before the duplicate-application check,
                                // so a duplicate still leaves the new applicant data saved.
                                if ((_wcfCandidate.Candidate_Update(_CandidateInfo)))
                                {
                                    // Convert.ToInt32 gives 0 for a null SelectedValue or a null
                                    // txtCode.Tag, so CR_Exist then gets 0 for that argument.
                                    int recruitmentID = System.Convert.ToInt32(cboRecruitment.SelectedValue);
                                    // A true result means this applicant already has an
                                    // application in the chosen recruitment. The notice appends
                                    // cboRecruitment.Text and the application itself is not
                                    // written.
                                    if ((_wcfCR.CR_Exist(_CRInfo.ID, System.Convert.ToInt32(txtCode.Tag), recruitmentID)))
                                    {
                                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("datontaiungviennaytrong") + cboRecruitment.Text, UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                                    }
                                    else
                                    {
                                        // Only a true result from CR_Update counts as success and
                                        // sets dlgResult.
                                        if ((_wcfCR.CR_Update(_CRInfo)))
                                        {
                                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                                            dlgResult = DialogResult.OK;
                                        }
                                        else
                                        {
                                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                    else
                    {
                        // An applicant that already has an ID gets a new application. This path
                        // runs the same code check, rounds save and applicant update as the update
                        // path, then an insert instead of CR_Update.
                        if (_CRInfo.CandidateID > 0)
                        {
                            if ((_wcfCandidate.Candidate_Exist(_CandidateInfo.ID, txtCode.Text.Trim())))
                            {
                                MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                CRounds_Save();
                                if ((_wcfCandidate.Candidate_Update(_CandidateInfo)))
                                {
                                    int recruitmentID = System.Convert.ToInt32(cboRecruitment.SelectedValue);
                                    if ((_wcfCR.CR_Exist(_CRInfo.ID, System.Convert.ToInt32(txtCode.Tag), recruitmentID)))
                                    {
                                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("datontaiungviennaytrong") + cboRecruitment.Text, UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                                    }
                                    else
                                    {
                                        // The application is linked to _CandidateInfo.ID, and the
                                        // ID returned by CR_Insert replaces _CRInfo.ID; 0 or less
                                        // is taken as failure.
                                        _CRInfo.CandidateID = _CandidateInfo.ID;
                                        _CRInfo.ID = _wcfCR.CR_Insert(_CRInfo);
                                        if ((_CRInfo.ID > 0))
                                        {
                                            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                                            dlgResult = DialogResult.OK;
                                        }
                                        else
                                        {
                                            MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            // For a brand-new applicant, Candidate_Exist is called with the
                            // application's CandidateID, which is 0 or less here, together with
                            // the trimmed code.
                            if (_wcfCandidate.Candidate_Exist(_CRInfo.CandidateID, txtCode.Text.Trim()))
                            {
                                MessageBox.Show(UpdateUI.GetString("datontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // The new applicant's ID from Candidate_Insert replaces
                                // _CandidateInfo.ID. A value of 0 or less means the insert failed
                                // and nothing else is written.
                                _CandidateInfo.ID = _wcfCandidate.Candidate_Insert(_CandidateInfo);
                                if (_CandidateInfo.ID > 0)
                                {
                                    // For each round 1 to 3, an interview row already stored for
                                    // this applicant and recruitment has its ID copied into
                                    // _InterviewID1, _InterviewID2 or _InterviewID3. A null result
                                    // leaves that field as it was, and _CInterviewInfo keeps the
                                    // last row found.
                                    if (_wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 1) != null)
                                    {
                                        _CInterviewInfo = _wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 1);
                                        _InterviewID1 = _CInterviewInfo.ID;
                                    }
                                    if (_wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 2) != null)
                                    {
                                        _CInterviewInfo = _wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 2);
                                        _InterviewID2 = _CInterviewInfo.ID;
                                    }
                                    if (_wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 3) != null)
                                    {
                                        _CInterviewInfo = _wcfCInterview.CInterview_GetInfo(_CandidateInfo.ID, _CRInfo.RecruitmentID, 3);
                                        _InterviewID3 = _CInterviewInfo.ID;
                                    }
                                    _CRInfo.CandidateID = _CandidateInfo.ID;
                                    // Unlike the two paths above, here the rounds are saved only
                                    // after the application insert returns a positive ID. A failed
                                    // insert therefore leaves no criteria or interview rows.
                                    _CRInfo.ID = _wcfCR.CR_Insert(_CRInfo);
                                    if ((_CRInfo.ID > 0))
                                    {
                                        CRounds_Save();
                                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                                        dlgResult = DialogResult.OK;
                                    }
                                    else
                                    {
                                        MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception from a service call or a conversion ends the save here. Writes
                // that already succeeded are not undone.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + exp.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>The criteria and the three interviews of the application, as btnSave_Click saves them.</summary>
        private void CRounds_Save()
        {
            // Criteria come first, then interviews 1, 2 and 3 in order. No result is checked, so
            // each call runs in turn.
            CCriteria_Save();
            CInterview1_Save();
            CInterview2_Save();
            CInterview3_Save();
        }

        /// <summary>
        /// Converts a saved application into an employee record. It needs _CRInfo.ID above 0, the
        /// Update right, status 6 and a valid form. It then writes the applicant, the status, the
        /// employee, a position detail and the copied grid rows, and opens the new employee in
        /// frmEmployeeInfo.
        /// </summary>
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Read once here and passed to frmEmployeeInfo at the end.
                var employeeRights = UIParamater.Quyen_HoSoCanBo;
                if (_CRInfo.ID > 0)
                {
                    if (listRole.Update == false)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Only status 6 allows the conversion; 6 is the value
                    // cboDuyet3_SelectedIndexChanged puts in cboStatus for choice 1. Any other
                    // status shows a warning and nothing is written.
                    if (_CRInfo.Status != 6)
                    {
                        MessageBox.Show(UpdateUI.GetString("nguoinaychuadatphongvanlan3khongduocchuyen"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (CheckValidPersonal())
                        {
                            CRIn();
                            PersonalIn();
                            if (_CRInfo.CandidateID > 0)
                            {
                                // The result of Candidate_Update is not checked, and the
                                // conversion goes on either way.
                                _wcfCandidate.Candidate_Update(_CandidateInfo);
                                // EmployeeIn parses the birthday strictly as dd/MM/yyyy. An
                                // empty or bad date throws and lands in the catch below, before
                                // the status is changed.
                                EmployeeIn();
                                // Status 8 is written through CR_CandidateMatriculate before the
                                // employee exists. If the employee insert fails, the status is set
                                // back to 6. If a later insert fails, the application stays at 8
                                // with only part of an employee.
                                _CRInfo.Status = 8;
                                // Only a true result lets the employee be inserted. False shows a
                                // warning and changes nothing else.
                                if ((_wcfCR.CR_CandidateMatriculate(_CRInfo.ID, _CRInfo.CandidateID, _CRInfo.Status)))
                                {
                                    // The employee must exist first, because PositionDetailIn and
                                    // the three Read methods below copy _EmployeeInfo.ID into
                                    // every row they build.
                                    _EmployeeInfo.ID = _wcfEmployee.Employee_Insert(_EmployeeInfo);
                                    if ((_EmployeeInfo.ID > 0))
                                    {
                                        PositionDetailIn();
                                        // If the position detail insert returns 0 or less, only a
                                        // warning is shown. The employee stays inserted and no
                                        // grid rows are copied.
                                        _PositionDetailInfo.ID = _wcfPositionDetail.PositionDetail_Insert(_PositionDetailInfo);
                                        if ((_PositionDetailInfo.ID > 0))
                                        {
                                            //Insert Working Background
                                            WorkingBackground_Controller wbController = WorkingBackground_Controller.Instance();
                                            // Each group below inserts its rows in grid order. The
                                            // first -1 result shows one warning and stops that
                                            // group, but the next group is still tried. Results
                                            // other than -1 are not treated as failure.
                                            WorkingBackgroundInfo[] wbInfo = ReadWB();
                                            int i;
                                            if ((wbInfo.Length > 0))
                                            {
                                                for (i = 0; i <= wbInfo.Length - 1; i++)
                                                {
                                                    if (wbController.WorkingBackground_Insert(wbInfo[i]) == -1)
                                                    {
                                                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        break;
                                                    }
                                                }
                                            }

                                            //Insert Family
                                            FamilyClient wcfFamily = Service.Family();
                                            FamilyInfo[] fmInfo = ReadFamily();
                                            if ((fmInfo.Length > 0))
                                            {
                                                for (i = 0; i <= fmInfo.Length - 1; i++)
                                                {
                                                    if (wcfFamily.Family_Insert(fmInfo[i]) == -1)
                                                    {
                                                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        break;
                                                    }
                                                }
                                            }

                                            CertificateClient wcfCer = Service.Certificate();
                                            CertificateInfo[] cerInfo = ReadCertificate();
                                            if ((cerInfo.Length > 0))
                                            {
                                                for (i = 0; i <= cerInfo.Length - 1; i++)
                                                {
                                                    if (wcfCer.Certificate_Insert(cerInfo[i]) == -1)
                                                    {
                                                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        break;
                                                    }
                                                }
                                            }

                                            this.Close();
                                            // The new employee opens with the Employee_Active flag
                                            // and the rights read at the start. dlgResult becomes
                                            // OK only if that dialog returns OK.
                                            Form frm = new frmEmployeeInfo(_EmployeeInfo.ID, 0, 0, UIParamater.Employee_Active, employeeRights);
                                            if ((frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK))
                                            {
                                                dlgResult = DialogResult.OK;
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    else
                                    {
                                        // The rollback call's own result is not checked.
                                        _CRInfo.Status = 6;
                                        _wcfCR.CR_CandidateMatriculate(_CRInfo.ID, _CRInfo.CandidateID, _CRInfo.Status);
                                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                                }
                                else
                                {
                                    MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // An application with ID 0 or less cannot be converted; it must be saved
                    // through btnSave_Click first.
                    MessageBox.Show(UpdateUI.GetString("canphailuuthongtincuaungvientruoc"), UpdateUI.GetString("thongbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + exp.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Resets the personal tab for another applicant, guarded by the Create right. Of the held
        /// objects only _CandidateInfo.ID is cleared; _CRInfo is not touched here, and the four
        /// grids are emptied.
        /// </summary>
        private void btnNew_Click(System.Object sender, System.EventArgs e)
        {
            if (listRole.Create == false)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _CandidateInfo.ID = 0;
            // The new code is the No member of what the service's Candidate_AutoCreateCode
            // returns.
            txtCode.Text = _wcfCandidate.Candidate_AutoCreateCode().No;
            txtFirstName.Text = "";
            txtLastName.Text = "";
            txtAlias.Text = "";
            mtxBirthday.Text = "";
            txtBirthPlace.Text = "";
            txtAddress.Text = "";
            txtPhone.Text = "";
            // Unchecking both radios fires their CheckedChanged handlers, but those act only when
            // a button becomes checked. The course and acquaintance boxes therefore keep their
            // current ReadOnly state.
            rdnMale.Checked = false;
            rdnFemale.Checked = false;
            // Combos return to their first entry. Each must hold at least one item, or setting
            // SelectedIndex to 0 throws.
            cboMaritalStatus.SelectedIndex = 0;
            cboEthlic.SelectedIndex = 0;
            cboReligion.SelectedIndex = 0;
            txtIDCardNo.Text = "";
            mtxIDCardIssueDate.Text = "";
            txtIDCardIssueAuthority.Text = "";
            mtxDate.Text = "";
            rdnResidentYes.Checked = false;
            rdnResidentNo.Checked = false;
            cboTransport.Text = "";
            txtDescription.Text = "";
            cboLocate.SelectedIndex = 0;
            cboPosition.SelectedIndex = 0;
            mtxWhenAvailable.Text = "";
            txtMinSalaryExpected.Text = "0";
            rdnWorkOnShiftYes.Checked = false;
            rdnWorkOnShiftNo.Checked = false;
            chkSpecialSkill1.Checked = false;
            chkSpecialSkill2.Checked = false;
            chkSpecialSkill3.Checked = false;
            chkSpecialSkill4.Checked = false;
            rdnAcquaintanceY.Checked = false;
            rdnAcquaintanceN.Checked = false;
            txtAcquaintanceName.Text = "";
            rdnPartimeCourseY.Checked = false;
            rdnPartimeCourseN.Checked = false;
            txtCourseName.Text = "";
            txtCourseTime.Text = "0";
            txtFinancialController.Text = "";
            mtxSalaryDate.Text = "";
            mtxProbationStartDate.Text = "";
            txtProbationPeriod.Text = "0";
            txtProbationSalary.Text = "0";
            txtTraningSalary.Text = "0";
            txtConfomationSalary.Text = "0";
            txtOthers.Text = "";

            // Only the rows are cleared; the column headers set in frmCR_Load stay.
            dgvCC.Rows.Clear();
            dgvCWB.Rows.Clear();
            dgvCFamily.Rows.Clear();
            dgvCLanguage.Rows.Clear();
        }

        /// <summary>
        /// Localizes the form. The title comes from the resource key held in Tag, when Tag is set;
        /// then the tool strip, the tab control and four panels are passed by reference to
        /// UpdateUI.
        /// </summary>
        private void LoadLanguage()
        {
            if ((this.Tag != null))
            {
                this.Text = UpdateUI.GetString(this.Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_TabControl(ref tabCandidate);
            UpdateUI.Load_Panel(ref panel1);
            UpdateUI.Load_Panel(ref panel2);
            UpdateUI.Load_Panel(ref panel5);
            UpdateUI.Load_Panel(ref panel6);
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on each Close call, including Cancel, Escape and the close in btnOk_Click. It
        /// closes every service client and then sets DialogResult from dlgResult, so the caller
        /// sees whatever a save or conversion path left there.
        /// </summary>
        private void frmCR_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            _wcfCandidate.Close();
            _wcfCC.Close();
            _wcfCCriteria.Close();
            _wcfCFamily.Close();
            _wcfCInterview.Close();
            _wcfCLanguage.Close();
            _wcfCR.Close();
            _wcfCWB.Close();
            _wcfEmployee.Close();
            _wcfPositionDetail.Close();
            _wcfRecruitment.Close();
            this.DialogResult = dlgResult;
        }

        /// <summary>
        /// Escape closes the form and F2 starts a new applicant. F3 and F4 run Save and OK only
        /// while those buttons are enabled. The handlers are called with null sender and args,
        /// which they don't read.
        /// </summary>
        private void frmCR_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        this.Close();
                        break;
                    }
                case Keys.F2:
                    {
                        btnNew_Click(null, null);
                        break;
                    }
                case Keys.F3:
                    {
                        if (btnSave.Enabled == true)
                            btnSave_Click(null, null);
                        break;
                    }
                case Keys.F4:
                    {
                        if (btnOk.Enabled == true)
                            btnOk_Click(null, null);
                        break;
                    }
                // Enter moves focus like Tab, backwards when Shift is held, unless Alt or Control
                // is down. The key is then marked handled.
                case Keys.Return:
                    {
                        if (!(e.Alt || e.Control))
                        {
                            this.ProcessTabKey(!(e.Shift));
                            e.Handled = true;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Choosing No for the part-time course clears both course boxes and makes them read-only
        /// with the tab page's background. Choosing Yes also clears them but makes them editable on
        /// white, so any switch wipes what was typed.
        /// </summary>
        private void rdnPartimeCourseN_CheckedChanged(object sender, EventArgs e)
        {
            if (rdnPartimeCourseN.Checked)
            {
                this.txtCourseTime.Text = "";
                this.txtCourseTime.BackColor = this.tabPage1.BackColor;
                this.txtCourseTime.ReadOnly = true;
                this.txtCourseName.Text = "";
                this.txtCourseName.BackColor = this.tabPage1.BackColor;
                this.txtCourseName.ReadOnly = true;
            }
        }

        private void rdnPartimeCourseY_CheckedChanged(object sender, EventArgs e)
        {
            if (rdnPartimeCourseY.Checked)
            {
                this.txtCourseTime.Text = "";
                this.txtCourseTime.BackColor = System.Drawing.Color.White;
                this.txtCourseTime.ReadOnly = false;
                this.txtCourseName.Text = "";
                this.txtCourseName.BackColor = System.Drawing.Color.White;
                this.txtCourseName.ReadOnly = false;
            }
        }

        /// <summary>
        /// The acquaintance name follows the same pattern. No clears it and locks it with the tab
        /// page's background; Yes clears it and unlocks it on white.
        /// </summary>
        private void rdnAcquaintanceN_CheckedChanged(object sender, EventArgs e)
        {
            if (rdnAcquaintanceN.Checked)
            {
                this.txtAcquaintanceName.Text = "";
                this.txtAcquaintanceName.BackColor = this.tabPage1.BackColor;
                this.txtAcquaintanceName.ReadOnly = true;
            }
        }

        private void rdnAcquaintanceY_CheckedChanged(object sender, EventArgs e)
        {
            if (rdnAcquaintanceY.Checked)
            {
                this.txtAcquaintanceName.Text = "";
                this.txtAcquaintanceName.BackColor = System.Drawing.Color.White;
                this.txtAcquaintanceName.ReadOnly = false;
            }
        }

        /// <summary>
        /// Lets the user pick an existing applicant from frmCandidateList opened with true. A
        /// Candidate_ID of 0 or less changes nothing. Otherwise the applicant is fetched, shown
        /// through PersonalOut, and the four grids reload.
        /// </summary>
        private void btnSelectCandidate_Click(System.Object sender, System.EventArgs e)
        {
            Form frm = new frmCandidateList(true);
            frm.ShowDialog(this);
            if ((((frmCandidateList)frm).Candidate_ID > 0))
            {
                _CandidateInfo = _wcfCandidate.Candidate_GetInfo(((frmCandidateList)frm).Candidate_ID);
                PersonalOut();
                // The picked ID is written back after PersonalOut, so _CandidateInfo.ID holds it
                // whatever Candidate_GetInfo returned in that field.
                _CandidateInfo.ID = ((frmCandidateList)frm).Candidate_ID;
                LoadData_CC();
                LoadData_CWB();
                LoadData_CFamily();
                LoadData_CLanguage();
                txtCode.Focus();
            }
            // The list form is disposed on both paths, since a form shown with ShowDialog is not
            // disposed when it closes.
            frm.Dispose();
        }

        /// <summary>
        /// Maps the first round's choice to cboStatus: 0 gives 1, 1 gives 2 and 2 gives 3. A null
        /// SelectedValue converts to 0 and so sets 1; any other value leaves cboStatus alone.
        /// </summary>
        private void cboDuyet1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (System.Convert.ToInt32(cboDuyet1.SelectedValue))
            {
                case 0:
                    {
                        cboStatus.SelectedValue = 1;
                        break;
                    }
                case 1:
                    {
                        cboStatus.SelectedValue = 2;
                        break;
                    }
                case 2:
                    {
                        cboStatus.SelectedValue = 3;
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps the second round's choice: 0 gives 2, 1 gives 4 and 2 gives 5. Choice 0 restores
        /// the status that the first round's choice 1 sets.
        /// </summary>
        private void cboDuyet2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (System.Convert.ToInt32(cboDuyet2.SelectedValue))
            {
                case 0:
                    {
                        cboStatus.SelectedValue = 2;
                        break;
                    }
                case 1:
                    {
                        cboStatus.SelectedValue = 4;
                        break;
                    }
                case 2:
                    {
                        cboStatus.SelectedValue = 5;
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps the third round's choice: 0 gives 4, 1 gives 6 and 2 gives 7. For example, choosing
        /// 1 in all three combos in turn moves cboStatus through 2, 4 and 6, the status btnOk_Click
        /// requires.
        /// </summary>
        private void cboDuyet3_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (System.Convert.ToInt32(cboDuyet3.SelectedValue))
            {
                case 0:
                    {
                        cboStatus.SelectedValue = 4;
                        break;
                    }
                case 1:
                    {
                        cboStatus.SelectedValue = 6;
                        break;
                    }
                case 2:
                    {
                        cboStatus.SelectedValue = 7;
                        break;
                    }
            }
        }

        /// <summary>
        /// Fills _EmployeeInfo from the personal tab for btnOk_Click. Fields the form has no box
        /// for get empty strings or DateTime.MinValue, and BranchID comes from Program.intBranchID.
        /// </summary>
        private void EmployeeIn()
        {
            // The code is NV- plus a 12-digit local timestamp, two digits each for year, month,
            // day, hour, minute and second. Two codes built within the same second are therefore
            // equal.
            _EmployeeInfo.Code = "NV-" + DateTime.Now.ToString("yyMMddHHmmss");
            _EmployeeInfo.CardNo = "";
            _EmployeeInfo.FirstName = txtFirstName.Text.Trim();
            _EmployeeInfo.LastName = txtLastName.Text.Trim();
            _EmployeeInfo.Alias = txtAlias.Text.Trim();
            _EmployeeInfo.Education = System.Convert.ToInt32(cboStandard.SelectedValue);
            // With a null provider the current culture applies, and the slash in the pattern
            // stands for that culture's date separator. Text that doesn't match exactly throws
            // FormatException.
            _EmployeeInfo.DateOfBirth = System.DateTime.ParseExact(mtxBirthday.Text, "dd/MM/yyyy", null);
            // Neither radio checked gives false, the same as Female.
            _EmployeeInfo.Sex = rdnMale.Checked;
            _EmployeeInfo.MaterialStatusID = System.Convert.ToInt32(cboMaritalStatus.SelectedValue);
            _EmployeeInfo.ReligionID = System.Convert.ToInt32(cboReligion.SelectedValue);
            _EmployeeInfo.EthlicID = System.Convert.ToInt32(cboEthlic.SelectedValue);
            _EmployeeInfo.PlaceOfBirth = txtBirthPlace.Text;
            _EmployeeInfo.Address = txtAddress.Text;
            _EmployeeInfo.Phone = txtPhone.Text;
            _EmployeeInfo.IDCardNo = txtIDCardNo.Text;
            _EmployeeInfo.IDCardIssueDate = UISetting.GetDate(mtxIDCardIssueDate.Text);
            _EmployeeInfo.IDCardIssueAuthority = txtIDCardIssueAuthority.Text;
            _EmployeeInfo.SIBookNo = "";
            _EmployeeInfo.SIBookIssueDate = System.DateTime.MinValue;
            _EmployeeInfo.SIBookIssueAuthority = "";
            _EmployeeInfo.BankName = "";
            _EmployeeInfo.BankAccountNo = "";
            _EmployeeInfo.Description = txtDescription.Text;
            _EmployeeInfo.StartDate = UISetting.GetDate(mtxProbationStartDate.Text);
            _EmployeeInfo.EndDate = System.DateTime.MinValue;
            _EmployeeInfo.PassportNo = "";
            _EmployeeInfo.PassportIssueDate = System.DateTime.MinValue;
            _EmployeeInfo.PassportExpireDate = System.DateTime.MinValue;
            _EmployeeInfo.Nationality =2;
            _EmployeeInfo.MedicalNo = "";
            _EmployeeInfo.MedicalDate = System.DateTime.MinValue;
            _EmployeeInfo.MedicalPlace = "";
            _EmployeeInfo.BranchID = Program.intBranchID;
        }

        /// <summary>
        /// Builds the first position row for the new employee. It starts on the probation start
        /// date, has no end, takes the department from cboLocate and the position from cboPosition,
        /// and has zero allowance and basic salary.
        /// </summary>
        private void PositionDetailIn()
        {
            _PositionDetailInfo.BeginDate = UISetting.GetDate(mtxProbationStartDate.Text);
            _PositionDetailInfo.EndDate = System.DateTime.MinValue;
            _PositionDetailInfo.EmployeeID = _EmployeeInfo.ID;
            _PositionDetailInfo.DepartmentID = System.Convert.ToInt32(cboLocate.SelectedValue);
            _PositionDetailInfo.PositionID = System.Convert.ToInt32(cboPosition.SelectedValue);
            _PositionDetailInfo.GradeID = 1;
            _PositionDetailInfo.PositionAllowance = System.Convert.ToDecimal(0);
            _PositionDetailInfo.BasicSalary = System.Convert.ToDecimal(0);
            _PositionDetailInfo.IsActive = true;
            _PositionDetailInfo.Description = "";
        }

        /// <summary>
        /// Copies every row of dgvCWB into work-history records for the new employee, with WB_ID 0
        /// and WB_EmployeeID taken from _EmployeeInfo.ID. It returns null when _CandidateInfo.ID is
        /// 0 or less, and an empty array for an empty grid.
        /// </summary>
        private WorkingBackgroundInfo[] ReadWB()
        {
            if (_CandidateInfo.ID > 0)
            {
                int cnt = dgvCWB.Rows.Count;
                WorkingBackgroundInfo[] resultArr = new WorkingBackgroundInfo[cnt];
                for (int i = 0; i <= cnt - 1; i++)
                {
                    resultArr[i] = new WorkingBackgroundInfo();
                    resultArr[i].WB_ID = 0;
                    resultArr[i].WB_EmployeeID = _EmployeeInfo.ID;
                    // Calling ToString on a cell whose Value is null throws, so each cell read
                    // this way must hold a value, even an empty string.
                    resultArr[i].WB_CompanyName = dgvCWB.Rows[i].Cells["CWB_CompanyName"].Value.ToString();
                    resultArr[i].WB_Position = dgvCWB.Rows[i].Cells["CWB_Position"].Value.ToString();
                    // An empty date cell becomes DateTime.MinValue. Any other value goes through
                    // Convert.ToDateTime, which throws on text it can't parse.
                    if ((dgvCWB.Rows[i].Cells["CWB_StartDate"].Value.ToString() == ""))
                    {
                        resultArr[i].WB_StartDate = System.DateTime.MinValue;
                    }
                    else
                    {

                        resultArr[i].WB_StartDate = System.Convert.ToDateTime(dgvCWB.Rows[i].Cells["CWB_StartDate"].Value);
                    }
                    if ((dgvCWB.Rows[i].Cells["CWB_EndDate"].Value.ToString() == ""))
                    {
                        resultArr[i].WB_EndDate = System.DateTime.MinValue;
                    }
                    else
                    {

                        resultArr[i].WB_EndDate = System.Convert.ToDateTime(dgvCWB.Rows[i].Cells["CWB_EndDate"].Value);
                    }
                    resultArr[i].WB_Description = dgvCWB.Rows[i].Cells["CWB_City"].Value.ToString();
                }
                return resultArr;
            }
            return null;
        }

        /// <summary>
        /// Same shape as ReadWB, for dgvCFamily. Convert.ToString turns a null birth year into an
        /// empty string and Convert.ToBoolean turns a null dependent flag into false; the other
        /// cells still need a value.
        /// </summary>
        private FamilyInfo[] ReadFamily()
        {
            if (_CandidateInfo.ID > 0)
            {
                int cnt = dgvCFamily.Rows.Count;

                FamilyInfo[] Info = new FamilyInfo[cnt];

                for (int i = 0; i <= cnt - 1; i++)
                {
                    Info[i] = new FamilyInfo();
                    Info[i].ID = 0;
                    Info[i].EmployeeID = _EmployeeInfo.ID;
                    Info[i].Name = dgvCFamily.Rows[i].Cells["CFamily_Name"].Value.ToString();
                    Info[i].BirthYear = System.Convert.ToString(dgvCFamily.Rows[i].Cells["CFamily_DOB"].Value);
                    Info[i].Relationship = dgvCFamily.Rows[i].Cells["CFamily_Relationship"].Value.ToString();
                    Info[i].Address = dgvCFamily.Rows[i].Cells["CFamily_Address"].Value.ToString();
                    Info[i].Occupation = dgvCFamily.Rows[i].Cells["CFamily_Employment"].Value.ToString();
                    Info[i].IsDependent = System.Convert.ToBoolean(dgvCFamily.Rows[i].Cells["CFamily_IsDependent"].Value);
                    Info[i].Description = "";
                }
                return Info;
            }
            return null;
        }

        /// <summary>
        /// Same shape for the dgvCC certificates. A non-empty issue date goes through
        /// UISetting.GetDate on the cell's text rather than Convert.ToDateTime.
        /// </summary>
        private CertificateInfo[] ReadCertificate()
        {
            if (_CandidateInfo.ID > 0)
            {
                int cnt = dgvCC.Rows.Count;

                CertificateInfo[] Info = new CertificateInfo[cnt];

                for (int i = 0; i <= cnt - 1; i++)
                {
                    Info[i] = new CertificateInfo();
                    Info[i].ID = 0;
                    Info[i].EmployeeID = _EmployeeInfo.ID;
                    Info[i].Name = dgvCC.Rows[i].Cells["CC_Name"].Value.ToString();
                    Info[i].AuthorityIssue = dgvCC.Rows[i].Cells["CC_AuthorityIssue"].Value.ToString();
                    if ((dgvCC.Rows[i].Cells["CC_IssueDate"].Value.ToString() == ""))
                    {
                        Info[i].IssueDate = System.DateTime.MinValue;
                    }
                    else
                    {
                        Info[i].IssueDate = UISetting.GetDate(dgvCC.Rows[i].Cells["CC_IssueDate"].Value.ToString());
                    }
                    Info[i].Grade = dgvCC.Rows[i].Cells["CC_Grade"].Value.ToString();
                    Info[i].Speciality = dgvCC.Rows[i].Cells["CC_Speciality"].Value.ToString();
                    Info[i].Description = "";
                }
                return Info;
            }
            return null;
        }

        /// <summary>
        /// Reloads cboRecruitment with the recruitments of the chosen year, so the list that
        /// btnSave_Click reads follows the year combo.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            UISetting.LoadRecruitment(ref cboRecruitment, System.Convert.ToInt32(cboYear.SelectedValue));
        }

        /// <summary>
        /// Sets localized headers for three columns in each of the four grids, looked up by column
        /// name. A grid with no columns is skipped.
        /// </summary>
        private void frmCR_Load(System.Object sender, System.EventArgs e)
        {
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
    }
}
