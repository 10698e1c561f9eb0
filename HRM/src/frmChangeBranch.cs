/*
 * Shows a paged list of branches in a read-only grid and lets the user open the branch dialog to
 * add or edit a branch, delete one, and move between pages. The constructor builds the grid
 * columns, then loads page 0. LoadData asks the branch service for one page, refreshes the page
 * label, refills the grid and reapplies the last header sort. The navigation, dialog and delete
 * handlers only change currPage or the stored sort and call LoadData again, so currPage, itemCount
 * and pageSize are the state they share. Rights in listRole decide whether create, edit/view and
 * delete go ahead, and the service client is closed when the form closes.
 */
namespace HRM
{
    #region Using Namespaces
    using System;
    using System.Data;
    using System.Windows.Forms;
    using HRM.Common;
    using WeifenLuo.WinFormsUI.Docking;
    #endregion

    public partial class frmChangeBranch : DockContent
    {
        #region variable
        /// <summary>
        /// Rows per page, read once when the form is built; later changes to UIParamater.pageSize
        /// do not reach an open form.
        /// </summary>
        private int pageSize = UIParamater.pageSize;
        /// <summary>
        /// Zero-based page index sent to the service; the label shows it plus one.
        /// </summary>
        private int currPage;
        /// <summary>
        /// Total row count the service reports through its out parameter on each load; the page
        /// count is derived from it, not from the rows shown.
        /// </summary>
        private int itemCount;
        private int totalPage;
        /// <summary>
        /// Name of the grid column last sorted from the header; empty means no sort is reapplied
        /// after a load.
        /// </summary>
        private string _OrderBy = "";
        private string _OrderDirection = "";
        /// <summary>
        /// Branch filter passed to the service on each load, set fresh inside LoadData.
        /// </summary>
        private string _BranchCode = "";
        /// <summary>
        /// Id of the row last opened for edit or delete, read from the current row's hidden
        /// Branch_ID cell.
        /// </summary>
        int BranchID;
        private HRM.HRMServiceProxy.BranchClient wcfBranch;
        /// <summary>
        /// Rights for the branch list, checked before creating, viewing or editing, and deleting.
        /// </summary>
        HRM.HRMServiceProxy.RoleRightInfo listRole;
        #endregion

        #region"Kh?i t?o"
        public frmChangeBranch()
        {
            // Must run first so dgvList and the toolstrip exist before columns are added and data
            // is loaded.
            InitializeComponent();
            wcfBranch = Service.Branch();
            listRole = UIParamater.Quyen_ChiNhanh;
            // Columns are created before LoadData because LoadData writes cells by column name and
            // would fail on a grid without them.
            this.BuildVoucherGrid();
            this.LoadData();
            this.KeyPreview = true;
        }

        /// <summary>Load languge to form</summary>
        /// <returns>void</returns>
        private void LoadLanguge()
        {
            // The form's Tag is used as the key for the translated title, which goes into both the
            // window text and the dock tab text.
            if (this.Tag != null)
            {
                this.Text = this.TabText = UpdateUI.GetString(Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_ContextMenuStrip(ref mnuPopUp);   
        }

        /// <summary>Creates the column.</summary>
        /// <returns>void</returns>
        private void BuildVoucherGrid()
        {
            // Each column name here must match the names LoadData and frmBranchList_Activated use,
            // since both look up cells and columns by these strings.
            UISetting.AddColumn(ref dgvList, "Branch_ID", "", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_Code", "", "", 80, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_Name", "", "", 200, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_BHXH", "", "", 100, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_Address", "", "", 250, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_Phone", "", "", 100, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_Fax", "", "", 100, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_RepName", "", "", 140, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_RepPos", "", "", 100, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_Description", "", "", 200, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_MedicalInsurancePercent", "", "", 120, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_SocialInsurancePercent", "", "", 120, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_MedicalInsurancePercentLabour", "", "", 200, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_SocialInsurancePercentLabour", "", "", 200, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_MinBasicSalary", "", "", 120, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_ManagementLevel", "", "", 200, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_FamilySalary", "", "", 120, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_CloseBook", "", "", 150, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_Joining", "", "", 120, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_TradeUnion", "", "", 120, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_UnemployedInsCompany", "", "", 120, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_UnemployedIns", "", "", 120, false, true);
            UISetting.AddColumn(ref dgvList, "Branch_TotalDateWork", "", "", 150, false, true);
        }

        private void LoadData()
        {
            // Non-admin users pass their own branch code so the service call is scoped to it;
            // admins pass an empty string.
            if (Program.isAdmin)
                _BranchCode = "";
            else
                _BranchCode = Program.strBranchCode;
            // Fetches only the current page; itemCount is overwritten by the service's total
            // before PageIndex reads it.
            DataSet dsBranch = wcfBranch.Branch_GetList(out itemCount, currPage, pageSize, _BranchCode);
            this.PageIndex();
            // Rows are cleared and rebuilt on every load, so any row selection or manual sort is
            // lost and only the stored header sort comes back below.
            dgvList.Rows.Clear();
            for (int i = 0; i < dsBranch.Tables[0].Rows.Count; i++)
            {
                // Inserts one empty row at position i; because the grid was just cleared this adds
                // rows in the service's order.
                dgvList.Rows.Insert(i,1);
                dgvList.Rows[i].Cells["Branch_ID"].Value = dsBranch.Tables[0].Rows[i]["Branch_ID"].ToString();
                dgvList.Rows[i].Cells["Branch_Code"].Value = dsBranch.Tables[0].Rows[i]["Branch_Code"].ToString();
                dgvList.Rows[i].Cells["Branch_BHXH"].Value = dsBranch.Tables[0].Rows[i]["Branch_BHXH"].ToString();
                dgvList.Rows[i].Cells["Branch_Name"].Value = dsBranch.Tables[0].Rows[i]["Branch_Name"].ToString();
                dgvList.Rows[i].Cells["Branch_Address"].Value = dsBranch.Tables[0].Rows[i]["Branch_Address"].ToString();
                dgvList.Rows[i].Cells["Branch_Phone"].Value = dsBranch.Tables[0].Rows[i]["Branch_Phone"].ToString();
                dgvList.Rows[i].Cells["Branch_Fax"].Value = dsBranch.Tables[0].Rows[i]["Branch_Fax"].ToString();
                dgvList.Rows[i].Cells["Branch_RepName"].Value = dsBranch.Tables[0].Rows[i]["Branch_RepName"].ToString();
                dgvList.Rows[i].Cells["Branch_RepPos"].Value = dsBranch.Tables[0].Rows[i]["Branch_RepPos"].ToString();
                // Percentage and fee columns are parsed as decimals and formatted with the Cham2So
                // format; Branch_FamilySalary below uses Phay2So instead.
                dgvList.Rows[i].Cells["Branch_MedicalInsurancePercent"].Value = Convert.ToDecimal(dsBranch.Tables[0].Rows[i]["Branch_MedicalInsurancePercent"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_SocialInsurancePercent"].Value = Convert.ToDecimal(dsBranch.Tables[0].Rows[i]["Branch_SocialInsurancePercent"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_MedicalInsurancePercentLabour"].Value = Convert.ToDecimal(dsBranch.Tables[0].Rows[i]["Branch_MedicalInsurancePercentLabour"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_SocialInsurancePercentLabour"].Value = Convert.ToDecimal(dsBranch.Tables[0].Rows[i]["Branch_SocialInsurancePercentLabour"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_MinBasicSalary"].Value = dsBranch.Tables[0].Rows[i]["Branch_MinBasicSalary"].ToString();
                dgvList.Rows[i].Cells["Branch_ManagementLevel"].Value = dsBranch.Tables[0].Rows[i]["Branch_ManagementLevel"].ToString();
                dgvList.Rows[i].Cells["Branch_FamilySalary"].Value = Convert.ToDecimal(dsBranch.Tables[0].Rows[i]["Branch_FamilySalary"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["Branch_CloseBook"].Value = dsBranch.Tables[0].Rows[i]["Branch_CloseBook"].ToString();
                dgvList.Rows[i].Cells["Branch_Joining"].Value = dsBranch.Tables[0].Rows[i]["Branch_Joining"].ToString();
                dgvList.Rows[i].Cells["Branch_TradeUnion"].Value = Convert.ToDecimal(dsBranch.Tables[0].Rows[i]["Branch_TradeUnion"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_UnemployedInsCompany"].Value = Convert.ToDecimal(dsBranch.Tables[0].Rows[i]["Branch_UnemployedInsCompany"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_UnemployedIns"].Value = Convert.ToDecimal(dsBranch.Tables[0].Rows[i]["Branch_UnemployedIns"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_TotalDateWork"].Value = dsBranch.Tables[0].Rows[i]["Branch_TotalDateWork"].ToString();
                dgvList.Rows[i].Cells["Branch_Description"].Value = dsBranch.Tables[0].Rows[i]["Branch_Description"].ToString();
            }
            // The service takes no sort, so the rows it returns are sorted here by the column and
            // direction last chosen in the header.
            if (_OrderBy != "")
                dgvList.Sort(dgvList.Columns[_OrderBy], _OrderDirection == "DESC" ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
        }
        /// <summary>
        /// Rounds the page count up. For example itemCount 45 and pageSize 20 give 45 % 20 = 5, so
        /// 2 + 1 = 3 pages and the label reads 1/3 on page 0; itemCount 40 gives exactly 2.
        /// </summary>
        private void PageIndex()
        {
            totalPage = ((itemCount % pageSize) > 0) ? (itemCount / pageSize) + 1 : itemCount / pageSize;
            // With no rows the label reads 0/0 instead of 1/0.
            if (totalPage == 0)
                lblPageIndex.Text = "0" + "/" + totalPage.ToString();
            else
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();
        }
        #endregion

        #region"Buttion"
        /// <summary>
        /// Opens the branch dialog with id 0; after the dialog returns OK the list goes back to the
        /// first page and reloads.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Without the create right a message is shown and no dialog opens.
            if (!listRole.Create)
            {
                UISetting.MesNotRightNew();
                return;
            }
            Form f = new frmBranchInfo(0, listRole);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                currPage = 0;
                LoadData();
            }
        }

        /// <summary>
        /// Does nothing when no row is selected; otherwise the update right or the view right is
        /// enough to open the dialog.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                if (listRole.Update || listRole.View)
                {
                    // Reads the id from CurrentRow, the row holding the focused cell, not from
                    // SelectedRows.
                    BranchID = Convert.ToInt32(dgvList.CurrentRow.Cells["Branch_ID"].Value);
                    Form f = new frmBranchInfo(BranchID, listRole);
                    // Reloads the same page only when the dialog returns OK; cancelling leaves the
                    // grid as it was.
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        this.LoadData();
                    }
                }
                else
                {
                    UISetting.MesNotRightView();
                }
            }
        }

        private void btnFisrt_Click(object sender, EventArgs e)
        {
            currPage = 0;
            this.LoadData();
        }

        /// <summary>
        /// The page count is worked out again from the itemCount of the last load. On the last
        /// page, for example currPage 2 of 3, currPage stays at 2 and the same page is reloaded.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            totalPage = ((itemCount % pageSize) > 0) ? (itemCount / pageSize) + 1 : itemCount / pageSize;
            if (totalPage > 0)
                if (currPage != totalPage - 1)
                    currPage += 1;
            this.LoadData();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Stops at page 0; the page is reloaded either way.
            if (currPage != 0)
                currPage -= 1;
            this.LoadData();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            totalPage = ((itemCount % pageSize) > 0) ? (itemCount / pageSize) + 1 : itemCount / pageSize;
            // With zero pages currPage is left as it is instead of becoming -1.
            if (totalPage != 0)
                currPage = totalPage - 1;
            this.LoadData();
        }
        #endregion

        #region "Events"
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not open the
            // dialog.
            if(e.RowIndex >= 0)
                btnEdit_Click(null, null);
        }

        #region"Selection"
        private void frmBranchList_KeyUp(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so these keys reach this handler even while the grid
            // has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape closes the form and then disposes it; closing raises FormClosing,
                    // which closes the service client.
                    Close();
                    Dispose();
                    break;
                case Keys.F2:
                    // F2 and F3 run the same rights checks as the add and edit handlers.
                    this.btnNew_Click(null, null);
                    break;
                case Keys.F3:
                    this.btnEdit_Click(null, null);
                    break;
            }
        }

        private void dgvList_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click enables the context menu and both its items only when a row is
            // selected; this handler does not turn them off again.
            if (e.Button == MouseButtons.Right)
            {
                if (dgvList.SelectedRows.Count > 0)
                {
                    mnuPopUp.Enabled = true;
                    btnNewBranch.Enabled = true;
                    btnEditBranch.Enabled = true;
                }
            }
        }

        private void btnNewBranch_Click(object sender, EventArgs e)
        {
            this.btnNew_Click(null, null);
        }

        private void btnEditBranch_Click(object sender, EventArgs e)
        {
            this.btnEdit_Click(null, null);
        }
        #endregion

        private void frmBranchList_Activated(object sender, EventArgs e)
        {
            // Header texts are set on each activation, once the columns exist; Branch_ID is given
            // no header text here.
            if (dgvList.Columns.Count > 0)
            {
                dgvList.Columns["Branch_Code"].HeaderText = "Mã";
                dgvList.Columns["Branch_BHXH"].HeaderText = "Mã BHXH";
                dgvList.Columns["Branch_Name"].HeaderText = "Tên";
                dgvList.Columns["Branch_Address"].HeaderText = "Địa chỉ";
                dgvList.Columns["Branch_Phone"].HeaderText = "Điện thoại";
                dgvList.Columns["Branch_Fax"].HeaderText = "Fax";
                dgvList.Columns["Branch_RepName"].HeaderText = "Người phụ trách";
                dgvList.Columns["Branch_RepPos"].HeaderText = "Chức vụ";
                dgvList.Columns["Branch_MedicalInsurancePercent"].HeaderText = "BHYT Cty";
                dgvList.Columns["Branch_SocialInsurancePercent"].HeaderText = "BHXH Cty";
                dgvList.Columns["Branch_MedicalInsurancePercentLabour"].HeaderText = "BHYT NLĐ";
                dgvList.Columns["Branch_SocialInsurancePercentLabour"].HeaderText = "BHXH NLĐ";
                dgvList.Columns["Branch_MinBasicSalary"].HeaderText = "Lương tối thiểu";
                dgvList.Columns["Branch_ManagementLevel"].HeaderText = "Cấp quản lý";
                dgvList.Columns["Branch_FamilySalary"].HeaderText = "Giảm trừ gia cảnh";
                dgvList.Columns["Branch_CloseBook"].HeaderText = "Ngày chốt sổ lương";
                dgvList.Columns["Branch_Joining"].HeaderText = "Ngày tính lương";
                dgvList.Columns["Branch_TradeUnion"].HeaderText = "Phí công đoàn ";
                dgvList.Columns["Branch_UnemployedInsCompany"].HeaderText = "BHTN Cty";
                dgvList.Columns["Branch_UnemployedIns"].HeaderText = "BHTN NLĐ";
                dgvList.Columns["Branch_TotalDateWork"].HeaderText = "Số ngày làm việc ";
                dgvList.Columns["Branch_Description"].HeaderText = "Ghi chú";
            }
        }

        private void frmBranchList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the branch service client opened in the constructor when the form closes.
            wcfBranch.Close();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Needs a selected row; the delete right is checked before the id is read or the user
            // is asked.
            if (dgvList.SelectedRows.Count > 0)
            {
                if (!listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                BranchID = Convert.ToInt32(dgvList.CurrentRow.Cells["Branch_ID"].Value);
                // The service is called only after the user answers Yes to the confirmation
                // prompt.
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // On success a taskbar notice is shown and the current page reloads; on
                    // failure a warning is shown and the grid is left as it is.
                    if (wcfBranch.Branch_Delete(BranchID))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        this.LoadData();
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reads the column and direction the grid has recorded as sorted and stores them so
            // LoadData can apply them again after rebuilding the rows.
            _OrderBy = dgvList.SortedColumn.Name;
            // SortOrder can also be None; that case matches neither branch and keeps the previous
            // direction.
            switch (dgvList.SortOrder.ToString())
            {
                case "Ascending":
                    _OrderDirection = "ASC";
                    break;
                case "Descending":
                    _OrderDirection = "DESC";
                    break;
            }
            // The reload clears the rows and refills the same page, and the stored sort is applied
            // again at the end of LoadData.
            LoadData();
        }
        #endregion
    }
}
