using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace HRM
{
    public partial class frmCandidate : Form
    {
        private void dgvCC1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgvCC.Columns["CC_Command"].Index) return;
            if (!listRole.Delete)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int intCCID = Convert.ToInt32(dgvCC.CurrentRow.Cells["CC_ID"].Value);
            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_wcfCC.CC_Delete(intCCID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    LoadData_CC();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            dgvCC_CellClick(null, null);
        }
        private void dgvCC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCC.SelectedRows.Count > 0)
            {
                int intCCID = Convert.ToInt32(dgvCC.CurrentRow.Cells["CC_ID"].Value);
                _CCInfo.ID = intCCID;
                ReadFromdgvCC();
                AccdemicOut();
            }
        }
        private void ReadFromdgvCC()
        {
            _CCInfo.AuthorityIssue = dgvCC.CurrentRow.Cells["CC_AuthorityIssue"].Value.ToString();
            _CCInfo.Grade = dgvCC.CurrentRow.Cells["CC_Grade"].Value.ToString();
            _CCInfo.IssueDate = dgvCC.CurrentRow.Cells["CC_IssueDate"].Value == DBNull.Value ? DateTime.MinValue : UISetting.GetDate(dgvCC.CurrentRow.Cells["CC_IssueDate"].Value.ToString());
            _CCInfo.FromDate = dgvCC.CurrentRow.Cells["CC_FromDate"].Value == DBNull.Value ? DateTime.MinValue : UISetting.GetDate(dgvCC.CurrentRow.Cells["CC_FromDate"].Value.ToString());
            _CCInfo.ToDate = dgvCC.CurrentRow.Cells["CC_ToDate"].Value == DBNull.Value ? DateTime.MinValue : UISetting.GetDate(dgvCC.CurrentRow.Cells["CC_ToDate"].Value.ToString());
            _CCInfo.Name = dgvCC.CurrentRow.Cells["CC_Name"].Value.ToString();
            _CCInfo.Speciality = dgvCC.CurrentRow.Cells["CC_Speciality"].Value.ToString();
        }
        private void dgvCC_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCC.SelectedRows.Count > 0)
            {
                int intCCID = dgvCC.CurrentRow.Cells["CC_ID"].Value == null ? 0 : Convert.ToInt32(dgvCC.CurrentRow.Cells["CC_ID"].Value);
                if (intCCID > 0)
                {
                    _CCInfo.ID = intCCID;
                    ReadFromdgvCC();
                }
            }
            else
            {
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
        private void LoadData_CWB()
        {
            try
            {
                System.Data.DataSet dst = _wcfCWB.CWB_GetList(out itemCount_CWB, _CandidateInfo.ID, currPage_CWB, pageSize);
                dgvCWB.Rows.Clear();
                for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
                {
                    dgvCWB.Rows.Insert(i, 1);
                    dgvCWB.Rows[i].Cells["CWB_ID"].Value = dst.Tables[0].Rows[i]["CWB_ID"].ToString();
                    dgvCWB.Rows[i].Cells["CWB_RowNumber"].Value = dst.Tables[0].Rows[i]["RowNumber"].ToString();
                    dgvCWB.Rows[i].Cells["CWB_CompanyName"].Value = dst.Tables[0].Rows[i]["CWB_CompanyName"].ToString();
                    dgvCWB.Rows[i].Cells["CWB_City"].Value = dst.Tables[0].Rows[i]["CWB_City"].ToString();
                    if (dst.Tables[0].Rows[i]["CWB_StartDate"] != DBNull.Value)
                    {
                        dgvCWB.Rows[i].Cells["CWB_StartDate"].Value = Convert.ToDateTime(dst.Tables[0].Rows[i]["CWB_StartDate"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dgvCWB.Rows[i].Cells["CWB_StartDate"].Value = DateTime.MinValue;
                    }
                    if (dst.Tables[0].Rows[i]["CWB_EndDate"] != DBNull.Value)
                    {
                        dgvCWB.Rows[i].Cells["CWB_EndDate"].Value = Convert.ToDateTime(dst.Tables[0].Rows[i]["CWB_EndDate"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dgvCWB.Rows[i].Cells["CWB_EndDate"].Value = DateTime.MinValue;
                    }
                    dgvCWB.Rows[i].Cells["CWB_Position"].Value = dst.Tables[0].Rows[i]["CWB_Position"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        private bool CheckValidCWB()
        {
            if (_CandidateInfo.ID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("chualuuthongtincanhan"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (UISetting.GetDate(mtxCWB_StartDate.Text) == DateTime.MinValue)
            {
                mtxCWB_StartDate.Focus();
                MessageBox.Show(UpdateUI.GetString("ngaybatdaukhonghople"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (DateTime.Compare(UISetting.GetDate(mtxCWB_StartDate.Text), UISetting.GetDate(mtxCWB_EndDate.Text)) >= 0)
            {
                mtxCWB_EndDate.Focus();
                MessageBox.Show(UpdateUI.GetString("ngayketthucphaimuonhonngaybatdau"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtCWBCompanyName.Text.Trim().Length == 0)
            {
                txtCWBCompanyName.Focus();
                MessageBox.Show(UpdateUI.GetString("tencongtykhongduocdetrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtCWBCity.Text.Trim().Length == 0)
            {
                txtCWBCity.Focus();
                MessageBox.Show(UpdateUI.GetString("tenthanhphokhongduocdetrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtCWBPosition.Text.Trim().Length == 0)
            {
                txtCWBPosition.Focus();
                MessageBox.Show(UpdateUI.GetString("chuvukhongduocdetrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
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
        private void btnCWBSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckValidCWB())
                {
                    CWBIn();
                    if (_CWBInfo.ID > 0)		// cap nhat
                    {
                        if (!listRole.Update)
                        {
                            MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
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
                            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else				// them moi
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
                    dgvCWB_CellClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        private void dgvCWB1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgvCWB.Columns["CWB_Command"].Index) return;
            if (!listRole.Delete)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int intCWBID = Convert.ToInt32(dgvCWB.CurrentRow.Cells["CWB_ID"].Value);
            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_wcfCWB.CWB_Delete(intCWBID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    LoadData_CWB();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            dgvCWB_CellClick(null, null);
        }
        private void dgvCWB_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCWB.SelectedRows.Count > 0)
            {
                int intCWBID = Convert.ToInt32(dgvCWB.CurrentRow.Cells["CWB_ID"].Value);
                _CWBInfo.ID = intCWBID;
                ReadFromdgvCWB();
                CWBOut();
            }
        }
        private void ReadFromdgvCWB()
        {
            _CWBInfo.CompanyName = dgvCWB.CurrentRow.Cells["CWB_CompanyName"].Value.ToString();
            _CWBInfo.Position = dgvCWB.CurrentRow.Cells["CWB_Position"].Value.ToString();
            _CWBInfo.StartDate = dgvCWB.CurrentRow.Cells["CWB_StartDate"].Value == DBNull.Value ? DateTime.MinValue : UISetting.GetDate(dgvCWB.CurrentRow.Cells["CWB_StartDate"].Value.ToString());
            _CWBInfo.EndDate = dgvCWB.CurrentRow.Cells["CWB_EndDate"].Value == DBNull.Value ? DateTime.MinValue : UISetting.GetDate(dgvCWB.CurrentRow.Cells["CWB_EndDate"].Value.ToString());
            _CWBInfo.City = dgvCWB.CurrentRow.Cells["CWB_City"].Value.ToString();
        }
        private void dgvCWB_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCWB.SelectedRows.Count > 0)
            {
                int intCWBID = dgvCWB.CurrentRow.Cells["CWB_ID"].Value == null ? 0 : Convert.ToInt32(dgvCWB.CurrentRow.Cells["CWB_ID"].Value);
                if (intCWBID > 0)
                {
                    _CWBInfo.ID = intCWBID;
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
        private void CWBIn()
        {
            _CWBInfo.CandidateID = _CandidateInfo.ID;

            _CWBInfo.CompanyName = txtCWBCompanyName.Text;
            _CWBInfo.Position = txtCWBPosition.Text;
            _CWBInfo.StartDate = UISetting.GetDate(mtxCWB_StartDate.Text);
            _CWBInfo.EndDate = UISetting.GetDate(mtxCWB_EndDate.Text);
            _CWBInfo.City = txtCWBCity.Text;
        }
        private void CWBOut()
        {
            txtCWBCompanyName.Text = _CWBInfo.CompanyName;
            txtCWBPosition.Text = _CWBInfo.Position;
            mtxCWB_StartDate.Text = _CWBInfo.StartDate == DateTime.MinValue ? "" : Convert.ToDateTime(_CWBInfo.StartDate).ToString("dd/MM/yyyy");
            mtxCWB_EndDate.Text = _CWBInfo.EndDate == DateTime.MinValue ? "" : Convert.ToDateTime(_CWBInfo.EndDate).ToString("dd/MM/yyyy");
            txtCWBCity.Text = _CWBInfo.City;
        }

        private void LoadData_CFamily()
        {
            System.Data.DataSet dst = _wcfCFamily.CFamily_GetList(out itemCount_CFamily, _CandidateInfo.ID, currPage_CFamily, pageSize);
            dgvCFamily.Rows.Clear();
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                dgvCFamily.Rows.Insert(i, 1);
                dgvCFamily.Rows[i].Cells["CFamily_ID"].Value = dst.Tables[0].Rows[i]["CFamily_ID"].ToString();
                dgvCFamily.Rows[i].Cells["CFamily_RowNumber"].Value = dst.Tables[0].Rows[i]["RowNumber"].ToString();
                dgvCFamily.Rows[i].Cells["CFamily_Name"].Value = dst.Tables[0].Rows[i]["CFamily_Name"].ToString();
                if (dst.Tables[0].Rows[i]["CFamily_DOB"] != DBNull.Value)
                {
                    dgvCFamily.Rows[i].Cells["CFamily_DOB"].Value = Convert.ToDateTime(dst.Tables[0].Rows[i]["CFamily_DOB"]).ToString("dd/MM/yyyy");
                }
                else
                {
                    dgvCFamily.Rows[i].Cells["CFamily_DOB"].Value = DateTime.MinValue;
                }
                dgvCFamily.Rows[i].Cells["CFamily_Relationship"].Value = dst.Tables[0].Rows[i]["CFamily_Relationship"].ToString();
                dgvCFamily.Rows[i].Cells["CFamily_Age"].Value = dst.Tables[0].Rows[i]["CFamily_Age"].ToString();
                dgvCFamily.Rows[i].Cells["CFamily_Employment"].Value = dst.Tables[0].Rows[i]["CFamily_Employment"].ToString();
                dgvCFamily.Rows[i].Cells["CFamily_Address"].Value = dst.Tables[0].Rows[i]["CFamily_Address"].ToString();
                if (dst.Tables[0].Rows[i]["CFamily_IsDependent"] != DBNull.Value)
                {
                    dgvCFamily.Rows[i].Cells["CFamily_IsDependent"].Value = Convert.ToBoolean(dst.Tables[0].Rows[i]["CFamily_IsDependent"]);
                }
                else
                {
                    dgvCFamily.Rows[i].Cells["CFamily_IsDependent"].Value = false;
                }
            }
        }
        private bool CheckValidCFamily()
        {
            if (_CandidateInfo.ID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("chualuuthongtincanhan"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txtCFamily_Name.Text.Trim().Length == 0)
            {
                txtCFamily_Name.Focus();
                MessageBox.Show(UpdateUI.GetString("tenkhongduocdetrong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (UISetting.GetIntNo(txtCFamily_Age.Text) == 0)
            {
                txtCFamily_Age.Focus();
                MessageBox.Show(UpdateUI.GetString("tuoikhonghople"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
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
        private void btnCFamilySave_Click(object sender, EventArgs e)
        {
            if (CheckValidCFamily())
            {
                CFamilyIn();
                if (_CFamilyInfo.ID > 0)		// cap nhat
                {
                    if (!listRole.Update)
                    {
                        MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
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
                        MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else				// them moi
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
                dgvCFamily_CellClick(null, null);
            }
        }
        private void dgvCFamily1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dgvCFamily.Columns["CFamily_Command"].Index) return;
            if (!listRole.Delete)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int intCFamilyID = Convert.ToInt32(dgvCFamily.CurrentRow.Cells["CFamily_ID"].Value);
            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_wcfCFamily.CFamily_Delete(intCFamilyID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    LoadData_CFamily();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            dgvCFamily_CellClick(null, null);
        }
        private void dgvCFamily_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCFamily.SelectedRows.Count > 0)
            {
                int intCFamilyID = Convert.ToInt32(dgvCFamily.CurrentRow.Cells["CFamily_ID"].Value);
                _CFamilyInfo.ID = intCFamilyID;
                ReadFromdgvCFamily();
                CFamilyOut();
            }
        }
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
        private void dgvCFamily_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCFamily.SelectedRows.Count > 0)
            {
                int intCFamilyID = dgvCFamily.CurrentRow.Cells["CFamily_ID"].Value == null ? 0 : Convert.ToInt32(dgvCFamily.CurrentRow.Cells["CFamily_ID"].Value);
                if (intCFamilyID > 0)
                {
                    _CFamilyInfo.ID = intCFamilyID;
                    ReadFromdgvCFamily();
                }
            }
            else
            {
                _CFamilyInfo.ID = 0;
                _CFamilyInfo.Name = "";
                _CFamilyInfo.DOB = DateTime.MinValue;
                _CFamilyInfo.Relationship = "";
                _CFamilyInfo.Age = 0;
                _CFamilyInfo.Employment = "";
                _CFamilyInfo.Address = "";
                _CFamilyInfo.IsDependent = false;
            }
            CFamilyOut();
        }
        private void CFamilyIn()
        {
            _CFamilyInfo.CandidateID = _CandidateInfo.ID;

            _CFamilyInfo.Name = txtCFamily_Name.Text;
            _CFamilyInfo.DOB = UISetting.GetDate(mtxCFamily_DOB.Text);
            _CFamilyInfo.Relationship = txtCFamily_Relationship.Text;
            _CFamilyInfo.Age = UISetting.GetIntNo(txtCFamily_Age.Text);
            _CFamilyInfo.Employment = txtCFamily_Employment.Text;
            _CFamilyInfo.Address = txtCFamily_Address.Text;
            _CFamilyInfo.IsDependent = rdnCFamily_IsDependentY.Checked;
        }
        private void CFamilyOut()
        {
            txtCFamily_Name.Text = _CFamilyInfo.Name;
            mtxCFamily_DOB.Text = _CFamilyInfo.DOB == DateTime.MinValue ? "" : Convert.ToDateTime(_CFamilyInfo.DOB).ToString("dd/MM/yyyy");
            txtCFamily_Relationship.Text = _CFamilyInfo.Relationship;
            txtCFamily_Age.Text = _CFamilyInfo.Age.ToString();
            txtCFamily_Employment.Text = _CFamilyInfo.Employment;
            txtCFamily_Address.Text = _CFamilyInfo.Address;
            rdnCFamily_IsDependentY.Checked = _CFamilyInfo.IsDependent;
            rdnCFamily_IsDependentN.Checked = !rdnCFamily_IsDependentY.Checked;
        }
    }
}
