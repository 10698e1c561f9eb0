/*
 * Edits one employee record in a Windows Forms HR client and saves it through service proxies.
 * Form2Info copies the controls into _employeeInfo and reads any chosen photo into _Image.
 * CheckValid must pass before btnSave_Click inserts (when _employeeID is 0) or updates, then
 * stores or clears the photo and refreshes the branch employee table cached in LocalDB. The fields
 * isChange and _dlgResult carry state from the save, change and button handlers to
 * frmEmployeeInfo_FormClosing, which decides whether to prompt and what DialogResult the caller
 * sees. Lookup combos and the labour contract grid are filled from their own service clients.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using HRM;
using System.Globalization;
namespace HRM
{
    public partial class frmEmployeeInfo : Form
    {
      

        #region "Form Function"

        /// <summary>
        /// Copies every input control into _employeeInfo, field by field, so btnSave_Click can send
        /// it to the service. Some fields get fixed values instead of input: CardNo, PassportNo and
        /// Description are blank and both passport dates are DateTime.MinValue. Any exception is
        /// shown in a message box and swallowed, so the caller goes on with whatever fields were
        /// assigned before the failure.
        /// </summary>
        private void Form2Info()
        {
            try
            {
                // The ID comes from _employeeID, so a new record is sent with 0 and an edited one
                // with its loaded id.
                _employeeInfo.ID = _employeeID;
                _employeeInfo.CardNo = "";
                _employeeInfo.Code = txtEmployee_Code.Text;
                _employeeInfo.FirstName = txtEmployee_FisrtName.Text.Trim();
                _employeeInfo.LastName = txtEmployee_LastName.Text.Trim();
            
                _employeeInfo.Alias = txtEmployee_Alias.Text;
                // Convert.ToInt32 on a null SelectedValue gives 0, so a combo with nothing
                // selected stores 0 rather than throwing.
                _employeeInfo.Education = Convert.ToInt32(cboStandard.SelectedValue);
                // Date text goes through UISetting.GetDate, and CheckValid treats a
                // DateTime.MinValue result for the birthday as invalid.
                _employeeInfo.DateOfBirth = UISetting.GetDate(txtEmployee_Birthday.Text);
                _employeeInfo.PlaceOfBirth = txtEmployee_PlaceOfBirth.Text;
                _employeeInfo.Address = txtEmployee_Address.Text;
                _employeeInfo.NativeCountry = txtEmployee_NativeCountry.Text;
                _employeeInfo.Phone = txtEmployee_Phone.Text;
                _employeeInfo.Nationality = Convert.ToInt32(cboNational.SelectedValue);
                _employeeInfo.Specialist = txtSpecialist.Text;
                _employeeInfo.PassportNo = "";
                _employeeInfo.PassportIssueDate = DateTime.MinValue;
                _employeeInfo.PassportExpireDate = DateTime.MinValue;
                _employeeInfo.MedicalNo = txtMedicalNo.Text;
                _employeeInfo.MedicalDate = UISetting.GetDate(mtxMedicalDate.Text);
                _employeeInfo.MedicalPlace = txtMedicalPlace.Text;
                _employeeInfo.MedicalRegionCode = txtEmployee_HospitalRegionCode.Text;
                _employeeInfo.IDCardNo = txtEmployee_IDCardNo.Text;
                _employeeInfo.IDCardIssueDate = UISetting.GetDate(txtEmployee_IDcardDate.Text);
                _employeeInfo.IDCardIssueAuthority = txtEmployee_IDCardPlace.Text;
                _employeeInfo.SIBookNo = txtEmployee_BookNo.Text;
                _employeeInfo.SIBookIssueDate = UISetting.GetDate(txtEmployee_BookDate.Text);
                _employeeInfo.SIBookIssueAuthority = txtEmployee_BookPlace.Text;
                _employeeInfo.EthlicID = Convert.ToInt32(cboEmployee_Ethnic.SelectedValue);
                _employeeInfo.MaterialStatusID = Convert.ToInt32(cboEmployee_MaritalStatus.SelectedValue);
                _employeeInfo.ReligionID = Convert.ToInt32(cboEmployee_Religion.SelectedValue);
                _employeeInfo.BankName = txtEmployee_BankName.Text;
                _employeeInfo.BankAccountNo = txtEmployee_BankNo.Text;
                 _employeeInfo.StartDate =  UISetting.GetDate(txtEmployee_StartDate.Text);
                 _employeeInfo.EndDate = UISetting.GetDate(txtEmployee_EndDate.Text);
                _employeeInfo.Description = "";
                // Sex is true for male. CheckValid requires one of the two sex radios, so false
                // here means radFemale is checked.
                _employeeInfo.Sex = radMale.Checked;
                // rdnYes and rdnNo are required by CheckValid, so IsOfficer follows rdnYes.
                _employeeInfo.IsOfficer = rdnYes.Checked;
                _employeeInfo.IsQuit = chkResign.Checked;
                // Type is true only when radNormal is checked.
                _employeeInfo.Type = radNormal.Checked;
                _employeeInfo.LeaveWorkID = Convert.ToInt32(cboTypeOfLeaveWork.SelectedValue);
                _employeeInfo.UnemployIns = chkUnemployIns.Checked;
                _employeeInfo.UnemployInsDate = UISetting.GetDate(txtUnemployInsDate.Text);
                _employeeInfo.Culture = txtCulture.Text;
                _employeeInfo.PartyDate = UISetting.GetDate(txtPartyDate.Text);
                _employeeInfo.ArmyFromDate = UISetting.GetDate(txtArmyFromDate.Text);
                _employeeInfo.ArmyToDate = UISetting.GetDate(txtArmyToDate.Text);
                _employeeInfo.ArmyPosition = txtArmyPosition.Text;
                // The branch is Program.intBranchID, the same branch used by the code and
                // duplicate checks and by the cache refresh in btnSave_Click.
                _employeeInfo.BranchID = Program.intBranchID;
                _employeeInfo.UnOverFactor = cboUnOverFactor.Checked;
                _employeeInfo.UnJobFactor = cboUnJobFactor.Checked;
                // When no picture file has been chosen, ImageLocation is null and this method
                // leaves _Image as it was.
                if (picEmployee.ImageLocation!=null)
                {
                    // FileMode.Open throws when the file is missing. The exception lands in the
                    // catch below, and _Image keeps its previous value.
                    using (System.IO.FileStream fs = new System.IO.FileStream(picEmployee.ImageLocation, System.IO.FileMode.Open))
                    {
                        _Image = new byte[fs.Length];
                        // The whole file is read into _Image, which SaveImage later sends to
                        // Employee_UpdateImage.
                        fs.Read(_Image, 0, (int)fs.Length);
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. On failure it usually
        /// focuses the offending control, shows a warning and returns false, so only one problem is
        /// reported per save attempt. Order: names, sex, birthday, native country, ID card number,
        /// SI book number, medical place, the three optional dates, then the officer choice. The
        /// medical place check calls the hospital service, so every save attempt needs that service
        /// reachable.
        /// </summary>
        private bool CheckValid()
        {
            // Either name being blank fails the check, and focus always goes to the last name box.
            if (txtEmployee_LastName.Text.Trim().Length == 0 || txtEmployee_FisrtName.Text.Trim().Length == 0)
            {
                txtEmployee_LastName.Focus();
                MessageBox.Show(UpdateUI.GetString("chuanhapho"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (radMale.Checked == false && radFemale.Checked == false)
            {
                MessageBox.Show(UpdateUI.GetString("chuachongioitinh"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The birthday is required: a text that GetDate turns into DateTime.MinValue is
            // rejected.
            if (UISetting.GetDate(txtEmployee_Birthday.Text)==DateTime.MinValue)
            {
                txtEmployee_Birthday.Focus();
                MessageBox.Show(UpdateUI.GetString("ngaysinhkhonghople"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 return false;
            }
            if (txtEmployee_NativeCountry.Text.Trim().Length==0)
            {
                txtEmployee_NativeCountry.Focus();
                MessageBox.Show("Chưa nhập hộ khẩu thường trú", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtEmployee_IDCardNo.Text.Trim().Length == 0)
            {
                txtEmployee_IDCardNo.Focus();
                MessageBox.Show("Chưa nhập số Chứng minh thư nhân dân", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // After trimming, the ID card number must be 9 or 12 characters. For example,
            // "0123456789" (10 characters) stops here.
            if (txtEmployee_IDCardNo.Text.Trim().Length != 9 && txtEmployee_IDCardNo.Text.Trim().Length != 12)
            {
                txtEmployee_IDCardNo.Focus();
                MessageBox.Show("Số Chứng minh thư nhân dân phải đủ 9 hoặc 12 ký tự", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // TryParse leaves 0 on failure, so text that is not a number, such as "12345678A", is
            // rejected. An all-zero number is rejected too. "001234567" parses to 1234567 and
            // passes.
            long lngCardNo = 0;
            long.TryParse(txtEmployee_IDCardNo.Text.Trim(), out lngCardNo);
            if (lngCardNo == 0)
            {
                MessageBox.Show("Số Chứng minh thư nhân dân phải đủ 9 hoặc 12 ký tự và đúng định dạng số", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The SI book number is optional. When it is given, it must be exactly 10 characters
            // after trimming.
            if (txtEmployee_BookNo.Text.Trim().Length>0)
            {
                if (txtEmployee_BookNo.Text.Trim().Length != 10)
                {
                    MessageBox.Show("Số sổ BHXH phải đủ 10 ký tự");
                    txtEmployee_BookNo.Focus();
                    return false;
                }
                // Tag holds the book number as loaded or as returned after insert. Only when the
                // typed value differs from it, ignoring case, must the new value parse as a
                // non-zero long. Example: changing Tag "TMP1234567" to "0123456789" passes, while
                // changing it to "ABC1234567" is refused. An unchanged value, or a null Tag, skips
                // this test.
                if (txtEmployee_BookNo.Tag != null && txtEmployee_BookNo.Tag.ToString().ToUpper() != txtEmployee_BookNo.Text.Trim().ToUpper())
                {
                    long lngBook = 0;
                    long.TryParse(txtEmployee_BookNo.Text.ToString(), out lngBook);
                    if (lngBook == 0)
                    {
                        MessageBox.Show("Số sổ tạm chỉ được thay đổi bằng số sổ thật");
                        txtEmployee_BookNo.Focus();
                        return false;
                    }
                }
            }
            
            // The region code is checked without trimming, and the focus goes to the medical place
            // box rather than the region code box.
            if (txtEmployee_HospitalRegionCode.Text.Length == 0)
            {
                txtMedicalPlace.Focus();
                MessageBox.Show("Chưa nhập nơi khám chữa bệnh", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtMedicalPlace.Text.Trim().Length == 0)
            {
                txtMedicalPlace.Focus();
                MessageBox.Show("Chưa nhập nơi khám chữa bệnh", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            // The place text and region code are checked together against the hospital service. An
            // exception from the proxy is not caught in this method.
            if (!_wcfHospital.Hospital_CheckExist(txtMedicalPlace.Text.Trim(),txtEmployee_HospitalRegionCode.Text))
            {
                txtMedicalPlace.Focus();
                MessageBox.Show("Nơi khám chữa bệnh không hợp lệ", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // tmp is only the out target for the parse checks below; the parsed dates are not
            // used.
            DateTime tmp = new DateTime();
            // An empty ID card date is allowed. Otherwise it must match dd/MM/yyyy exactly, so
            // "5/3/2020" fails and "05/03/2020" passes. With a null provider, the '/' in the
            // format means the current culture's date separator.
            if (txtEmployee_IDcardDate.Text.Length==0)
            {
                txtEmployee_IDcardDate.Text = "";
            }
            else
            {
                if (DateTime.TryParseExact(txtEmployee_IDcardDate.Text, "dd/MM/yyyy", null, DateTimeStyles.None, out tmp) == false)
                {
                    txtEmployee_IDcardDate.Focus();
                    MessageBox.Show(UpdateUI.GetString("ngaycapCMNDkhonghople"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // The SI book date follows the same rule: empty, or exactly dd/MM/yyyy.
            if (txtEmployee_BookDate.Text.Length == 0)
            {
                txtEmployee_BookDate.Text = "";
            }
            else
            {
                if (DateTime.TryParseExact(txtEmployee_BookDate.Text, "dd/MM/yyyy", null, DateTimeStyles.None, out tmp) == false)
                {
                    txtEmployee_BookDate.Focus();
                    MessageBox.Show(UpdateUI.GetString("ngaycapsobhkhonghople"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // The end date follows the same rule. The birthday and start dates are not
            // format-checked here.
            if (txtEmployee_EndDate.Text.Length == 0)
            {
                txtEmployee_EndDate.Text = "";
            }
            else
            {
                if (DateTime.TryParseExact(txtEmployee_EndDate.Text, "dd/MM/yyyy", null, DateTimeStyles.None, out tmp) == false)
                {
                    txtEmployee_EndDate.Focus();
                    MessageBox.Show(UpdateUI.GetString("ngaythoivieckhonghople"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // One of the two officer radios must be chosen; this value feeds IsOfficer in
            // Form2Info.
            if (!rdnYes.Checked && !rdnNo.Checked)
            {
                MessageBox.Show(UpdateUI.GetString("chuachonkieugiolam"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;

            }          
            
            
            return true;
        }
        #endregion
        #region "Event"
        /// <summary>
        /// Requires the Create right. Clears the form for a new employee, but only when the current
        /// record has already been saved.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!_listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An ID of 0 means the record on screen has not been saved yet, so the handler refuses
            // to start another new record.
            if (_employeeInfo.ID==0)
            {
                MessageBox.Show("Bạn muốn lưu trước khi tạo mới");
                return;
            }

            // Both ids are reset so the next btnSave_Click takes the insert branch.
            _employeeInfo.ID = 0;
            _employeeID = 0;
            radMale.Checked = false;
            radFemale.Checked = false;
            rdnNo.Checked = false;
            // A new record defaults to officer = yes, which satisfies the officer check in
            // CheckValid.
            rdnYes.Checked = true;
            txtEmployee_Code.Text = "";
            txtEmployee_FisrtName.Text = "";
            txtEmployee_LastName.Text = "";

            txtEmployee_Address.Text = "";
            txtEmployee_Alias.Text = "";
            txtEmployee_BankName.Text = "";
            txtEmployee_BankNo.Text = "";
            txtEmployee_BookNo.Text = "";
            txtEmployee_BookPlace.Text = "";
            txtEmployee_Birthday.Text = "";
            txtEmployee_BookDate.Text = "";
            txtEmployee_PlaceOfBirth.Text = "";
            txtEmployee_NativeCountry.Text = "";
            txtEmployee_StartDate.Text = "";
            txtEmployee_EndDate.Text = "";
            txtEmployee_IDcardDate.Text = "";
            txtEmployee_IDCardNo.Text = "";
            txtEmployee_Phone.Text = "";
            txtEmployee_IDCardPlace.Text = "";
            txtEmployee_Birthday.Text = "";
            txtEmployee_BookDate.Text = "";
            txtEmployee_IDcardDate.Text = "";
            txtUserName.Text = "";
            // Reuses the delete-image handler with the same arguments to clear the picture.
            btnDelImage_Click(sender, e);
            LoadPremium();

            // Each detail tab is reloaded for id 0, the id a new unsaved employee has.
            LoadPositionDetail(_employeeID);
            LoadLabourContract(_employeeID);
            LoadFamily(_employeeID);
            LoadCertificate(_employeeID);
            LoadWbackground(_employeeID);
            LoadComment(_employeeID);
            LoadAward(_employeeID);
            LoadVisa(_employeeID);
            LoadEducation(_employeeID);
            LoadSafetyDevice(_employeeID);
            LoadLeaveRecord(_employeeID);
        }

        /// <summary>
        /// Stores the chosen photo for the employee. False, once the user has been told why, when
        /// the service refuses it or the call fails (a photo too large for the message).
        /// </summary>
        private bool SaveImage()
        {
            try
            {
                // Callers reach this only with _Image non-null. The service's boolean result
                // decides success.
                if (_wcfEployee.Employee_UpdateImage(_employeeInfo.ID, _Image))
                    return true;
                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
                MessageBox.Show(UpdateUI.GetString("dungluonganhqualon"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return false;
        }

        /// <summary>
        /// Validates, then updates when _employeeID &gt; 0 and inserts otherwise. Permission is
        /// checked inside each branch, after validation. isChange and _dlgResult are left so that
        /// FormClosing knows whether unsaved edits remain; FormClosing also calls this method with
        /// null arguments.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckValid())
            {
                 // Marks the form dirty, so closing will offer to save again.
                 isChange=true; 
                return;
            }
            Service.PositionDetail();
            if (_employeeID>0)
            {
                if (!_listRole.Update)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Form2Info must run first, because the checks below read _employeeInfo.SIBookNo.
                Form2Info();
                // _SIBookNo holds the book number as loaded. Only a changed number is checked for
                // existing records under Program.strBranchCode.
                if (_SIBookNo!= _employeeInfo.SIBookNo)
                {
                    if (_wcfDetail.Detail_CheckExistSIBookNo(_employeeInfo.SIBookNo, Program.strBranchCode))
                    {
                        MessageBox.Show("Số sổ này đã có phát sinh, bạn phải sử dụng chức năng đổi sổ BHXH!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtEmployee_BookNo.Focus();
                        txtEmployee_BookNo.SelectAll();
                        return;
                    }
                }
                // The code check passes the current id and branch, and any positive result blocks
                // the update. The insert branch below uses Employee_CodeExist without a branch
                // instead.
                if (txtEmployee_Code.Text.Trim().Length>0)
                    if(_wcfEployee.Employee_CheckExist(_employeeID, txtEmployee_Code.Text.Trim(),Program.intBranchID)>0)
                {
                    txtEmployee_Code.Focus();
                    MessageBox.Show(UpdateUI.GetString("datontaimanhanvien"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                // After the row is updated, the photo is synced: a non-null _Image is stored, and
                // a null one leads to Employee_UpdateImageNull. So _Image must hold the current
                // photo for it to be kept.
                if (_wcfEployee.Employee_Update(_employeeInfo))
                {
                    if (_Image != null)
                    {
                        if (!SaveImage())
                        {
                             // The employee row is already updated at this point, but the result
                             // stays Cancel and the form stays dirty.
                             isChange=true;_dlgResult=DialogResult.Cancel;
                            return;
                        }
                    }
                    else
                    {
                        if (!_wcfEployee.Employee_UpdateImageNull(_employeeInfo.ID))
                        {
                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            isChange=true;_dlgResult=DialogResult.Cancel;
                            return;
                        }
                    }
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                     // Success clears the dirty flag and makes OK the result applied by
                     // FormClosing. The branch employee table is then reloaded into
                     // LocalDB.dtTableEmployee.
                     isChange=false;_dlgResult=DialogResult.OK;
                    LocalDB.dtTableEmployee = _wcfEployee.Employee_GetAllWithBranch(Program.intBranchID).Tables[0];
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                if (!_listRole.Create)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Form2Info();
                if (txtEmployee_Code.Text.Trim().Length > 0)
                {
                    if (_wcfEployee.Employee_CodeExist(_employeeID, txtEmployee_Code.Text.Trim()) > 0)
                    {
                        txtEmployee_Code.Focus();
                        MessageBox.Show(UpdateUI.GetString("datontaimanhanvien"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // FullName, Address and Telephone are set before the duplicate check, so they
                // change even when that check stops the insert.
                FullName =  _employeeInfo.LastName + " " + _employeeInfo.FirstName;
                Address = _employeeInfo.Address;
                Telephone = _employeeInfo.Phone;
                // Rejects an employee whose birth date, ID card number and SI book number match an
                // existing one in this branch.
                if (_wcfEployee.Employee_CheckExist2(Program.intBranchID, _employeeInfo.DateOfBirth, _employeeInfo.IDCardNo, _employeeInfo.SIBookNo) > 0)
                {
                    MessageBox.Show("Đã tồn tại nhân viên này trong hệ thống, hãy kiểm tra lại");
                    return;
                }
                // Employee_Insert returns the new id; a value of 0 or less is treated as failure
                // below.
                _employeeInfo.ID =_wcfEployee.Employee_Insert(_employeeInfo);
                _employeeID = _employeeInfo.ID;
                if (_employeeID > 0)
                {
                    // _employeeID is already set at this point. If the photo save fails, the next
                    // save takes the update branch rather than inserting the employee again.
                    if (_Image != null && !SaveImage())
                    {
                        isChange=true;
                        return;
                    }
                    // The record is reloaded from the service, and its SI book number is shown. It
                    // also becomes the Tag that CheckValid compares later edits against.
                    _employeeInfo = _wcfEployee.Employee_GetInfo(_employeeID);
                    EmployeeID = Nhanvien();
                    string s = _employeeInfo.SIBookNo;
                    txtEmployee_BookNo.Text = s;
                    this.txtEmployee_BookNo.Tag = s;
                    
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                     isChange=false;_dlgResult=DialogResult.OK;
                    LocalDB.dtTableEmployee = _wcfEployee.Employee_GetAllWithBranch(Program.intBranchID).Tables[0];
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     // A failed insert leaves the form dirty so closing offers to save again.
                     isChange=true;
                }
            }

        }


        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the binding uses them
        /// immediately. Form2Info later reads SelectedValue as the id column. LoadEthnic,
        /// LoadReligion and LoadNational follow the same pattern for their combos, and each shows a
        /// load failure in a message box without stopping the form.
        /// </summary>
        private void LoadMaritalStatus()
        {
            try
            {
                MaritalStatusClient wcfMaritalStatus = Service.MaritalStatus();
                this.cboEmployee_MaritalStatus.DisplayMember = "MaritalStatus_Name";
                this.cboEmployee_MaritalStatus.ValueMember = "MaritalStatus_ID";
                this.cboEmployee_MaritalStatus.DataSource = wcfMaritalStatus.MaritalStatus_GetAll().Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        private void LoadEthnic()
        {
            try
            {
                EthnicClient wcfEthnic = Service.Ethnic();
                this.cboEmployee_Ethnic.DisplayMember = "Ethnic_Name";
                this.cboEmployee_Ethnic.ValueMember = "Ethnic_ID";
                this.cboEmployee_Ethnic.DataSource = wcfEthnic.Ethnic_GetAll().Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        private void LoadReligion()
        {
            try
            {
                ReligionClient wcfReligion = Service.Religion();
                this.cboEmployee_Religion.DisplayMember = "Religion_Name";
                this.cboEmployee_Religion.ValueMember = "Religion_ID";
                this.cboEmployee_Religion.DataSource = wcfReligion.Religion_GetAll().Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        private void LoadNational()
        {
            try
            {
                NationalClient wcfNational = Service.National();
                this.cboNational.DisplayMember = "National_Name";
                this.cboNational.ValueMember = "National_ID";
                this.cboNational.DataSource = wcfNational.National_GetAll().Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Close raises frmEmployeeInfo_FormClosing, which may cancel it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A never-saved record (ID 0) closes without any prompt. A saved employee with no position
        /// rows gets a warning: OK keeps the form open on the position tab and starts adding a
        /// position, and Cancel lets the form close. Otherwise, unsaved changes trigger a save
        /// prompt.
        /// </summary>
        private void frmEmployeeInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_employeeInfo.ID == 0)
            {
                return;
            }
            if (dgvPosition.Rows.Count == 0)
            {
                if (MessageBox.Show(UpdateUI.GetString("nhanvienkhongthuocbophan"), UIParamater.TitleProject, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    e.Cancel = true;
                    tab_info.SelectedTab = tbpPositionDetail;
                    this.btnNewPositionDetail_Click(null, null);

                }
            }
            else
            {
                if (isChange&&MessageBox.Show(UpdateUI.GetString("bandathaydoidulieu")+"\n"+UpdateUI.GetString("coluutruockhithoatkhong"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A Yes runs the full save. The form stays open only if the save left isChange
                    // true, for example after a failed validation.
                    this.btnSave_Click(null, null);
                    if (isChange)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
            // Whatever the path after the first return, the caller sees the result recorded by the
            // last save attempt.
            this.DialogResult =_dlgResult;
        }

        /// <summary>
        /// Shared change handler. Any edit marks the form dirty so closing will offer to save.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            isChange=true;
        }

        /// <summary>
        /// Keyboard shortcuts: Escape closes, F3 saves, and Home, PageUp, PageDown and End call the
        /// navigation button handlers.
        /// </summary>
        private void frmEmployeeInfo_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    break;
                case Keys.F3:
                    this.btnSave_Click(null, null);
                    break;
                case Keys.Return:
                    // Plain Return moves focus like Tab, and Shift+Return moves it backwards.
                    // Return combined with Alt or Control is left alone.
                    if (e.Alt == false && e.Control == false)
                    {
                        this.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;                     
                case Keys.Home:
                    this.btnFirst_Click(null, null);
                    break;               
                case Keys.PageUp:
                    this.btnBack_Click(null, null);
                    break;
                case Keys.PageDown:
                    this.btnNext_Click(null, null);
                    break;
                case Keys.End:
                    this.btnLast_Click(null, null);
                    break;
                
            }
        }

        #region Hợp đồng lao động
        /// <summary>
        /// Adding a contract needs the Create right and a saved employee, since the contract dialog
        /// is given _employeeID. Passing 0 as the first argument opens the dialog for a new
        /// contract, and the grid is reloaded only when it returns OK.
        /// </summary>
        private void btnLabourContractAdd_Click(object sender, EventArgs e)
        {
            if (!_listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if(_employeeInfo.ID==0)
            {
                MessageBox.Show("Bạn cần phải lưu thông tin nhân viên này trước!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Form fLaborContractInfo = new frmLabourContractInfo(0, _employeeID, _listRole);
            if (fLaborContractInfo.ShowDialog(this) == DialogResult.OK)
            {
                LoadLabourContract(_employeeID);
            }

        }

        private void btnLabourContractEdit_Click(object sender, EventArgs e)
        {
            if (dgvLabourContract.SelectedRows.Count > 0)
            {
                // Either the Update or the View right opens the dialog. The id is read from
                // CurrentRow, and _listRole is passed on to the dialog.
                if (_listRole.Update || _listRole.View)
                {
                    Form fLabourContractInfo = new frmLabourContractInfo(Convert.ToInt32(dgvLabourContract.CurrentRow.Cells["LC_ID"].Value), _employeeID, _listRole);
                    if (fLabourContractInfo.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadLabourContract(_employeeID);
                    }
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }                
            }
        }

        private void btnLabourContractDelete_Click(object sender, EventArgs e)
        {
            if (dgvLabourContract.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    HRM.HRMServiceProxy.LabourContractClient wcfLabourContract = Service.LabourContract();
                    // Deletion is by the LC_ID of the current row after a Yes confirmation. The
                    // grid is reloaded only when the service reports success.
                    if (wcfLabourContract.LabourContract_Delete(Convert.ToInt32(dgvLabourContract.CurrentRow.Cells["LC_ID"].Value)))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadLabourContract(_employeeID);
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
        }
        /// <summary>
        /// Defines the contract grid columns by data property name, so the names must match the
        /// columns of the table bound to dgvLabourContract. LC_ID must stay, since the edit and
        /// delete handlers read CurrentRow.Cells["LC_ID"].
        /// </summary>
        private void AddColumnLabourContract()
        {
            UISetting.AddColumn(ref dgvLabourContract, "LC_ID", "Mã chính", "C", 1, false, true);
            UISetting.AddColumn(ref dgvLabourContract, "LC_EmployeeID", "Mã Nhân viên", "C", 10, false, true);
            UISetting.AddColumn(ref dgvLabourContract, "LC_IsActive", "", "C", 10, false, true);
            UISetting.AddColumn(ref dgvLabourContract, "LC_No", UpdateUI.GetString("sohopdong"), "C", 100, true, true);
            UISetting.AddColumn(ref dgvLabourContract, "LC_Date", UpdateUI.GetString("ngayky"), "C", 120, true, true);
            UISetting.AddColumn(ref dgvLabourContract, "ContractType_Name", UpdateUI.GetString("loaihopdong"), "", 120, true, true);
            UISetting.AddColumn(ref dgvLabourContract, "LC_BeginDate", UpdateUI.GetString("ngaybatdau"), "C", 100, true, true);
            UISetting.AddColumn(ref dgvLabourContract, "LC_FinishDate", UpdateUI.GetString("ngayketthuc"), "C", 100, true, true);
            UISetting.AddColumn(ref dgvLabourContract, "LC_Salary", UpdateUI.GetString("mucluong"), "R", 100, true, true);
            UISetting.AddColumn(ref dgvLabourContract, "ContractType_Insurance", UpdateUI.GetString("bhxh"), "R", 100, true, true);
            UISetting.AddColumn(ref dgvLabourContract, "ContractType_Probation", UpdateUI.GetString("tyleluong"), "R", 130, true, true);
            
            
        }
        #endregion

        #endregion   
    }
}
