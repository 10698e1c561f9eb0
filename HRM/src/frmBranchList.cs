/*
 * Shows branches one page at a time in a read-only grid, with toolbar buttons for new, edit,
 * delete and paging. The constructor applies the branch rights from UIParamater.Quyen_ChiNhanh,
 * builds the columns and loads the first page. LoadData is the single refresh path. It asks the
 * branch service for page currPage of size pageSize, gets the total row count back in itemCount,
 * updates the page label, refills the grid and re-applies the last header sort. Paging, new, edit,
 * delete and header-click handlers change currPage or the sort fields, then call LoadData. The
 * service client lives as long as the form and is closed in FormClosing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using HRM.HRMServiceProxy;
using HRM.Common;

namespace HRM
{
    public partial class frmBranchList : FormBase
    {
        #region Khai báo biến
        /// <summary>
        /// The order matters: the service client and listRole must exist before LoadData runs, and
        /// BuildVoucherGrid must come before LoadData because LoadData writes cells by column name.
        /// currPage is still 0 here, so the first page is loaded.
        /// </summary>
        public frmBranchList()
        {
            InitializeComponent();
            wcfBranch = Service.Branch();
            listRole = UIParamater.Quyen_ChiNhanh;

            // The New button's visibility follows _create, but btnNew_Click checks Create, so F2
            // and the context menu still go through that check.
            if (!listRole._create)
            {
                btnNew.Visible = false;
                toolStripSeparator1.Visible = false;
            }
            if (!listRole._delete)
            {
                btnDel.Enabled = false;
            }
            // Without the update right, the Edit button is relabelled and given another image;
            // btnEdit_Click still opens the detail form when View is true.
            if (!listRole.Update)
            {
                btnEdit.Image = Properties.Resources.app;
                btnEdit.Text = "xem";
            }
            BuildVoucherGrid();
            LoadData();
            this.KeyPreview = true;
        }
        /// <summary>
        /// Zero-based page index; the label shows currPage + 1.
        /// </summary>
        int currPage;
        int pageSize = UIParamater.pageSize; // Số dòng một trang
        /// <summary>
        /// Total row count, set by the out parameter of Branch_GetList on each load; the paging
        /// buttons derive totalPage from it.
        /// </summary>
        int itemCount;
        int totalPage;
        int BranchID;
        /// <summary>
        /// Name of the column last sorted from a header; empty means no sort is re-applied.
        /// _OrderDirection holds "ASC" or "DESC".
        /// </summary>
        string _OrderBy = ""; //sắp xếp tăng dần hoặc giảm dần
        string _OrderDirection = "";
        /// <summary>
        /// Branch code filter sent to the service, recomputed on every LoadData.
        /// </summary>
        string _BranchCode = "";
        private BranchClient wcfBranch;
        private RoleRightInfo listRole;
        #endregion

        #region Thiết lập các phương thức hiển thị Form nhập liệu
        public override void Show_Form()
        {
            base.Show();
        }
        #endregion

        #region Thiết lập các phương thức khởi tạo giao diện

        /// <summary>
        /// Sets the caption and tab text from the string keyed by the form's Tag, then passes the
        /// toolbar and context menu to UpdateUI for their texts.
        /// </summary>
        private void LoadLanguge()
        {
            if (this.Tag != null)
            {
                this.Text = this.TabText = UpdateUI.GetString(this.Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_ContextMenuStrip(ref mnuPopUp);
        }
        //khởi tạo cấu trúc cho lưới dữ liệu
        private void BuildVoucherGrid()
        {
            // These column names must match those used in LoadData and in frmBranchList_Activated.
            // Header texts are left empty here and filled on activation. Branch_ID carries the key
            // used by edit and delete and gets width 1.
            UISetting.AddColumn(ref dgvList, "Branch_ID", "", "", 1, false, true); 
            UISetting.AddColumn(ref dgvList, "Branch_Code", "", "", 80, true, true); 
            UISetting.AddColumn(ref dgvList, "Branch_BHXH", "", "", 100, true, true); 
            UISetting.AddColumn(ref dgvList, "Branch_Name", "", "", 200, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_Address", "", "", 250, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_Phone", "", "", 100, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_Fax", "", "", 100, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_RepName", "", "", 140, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_RepPos", "", "", 100, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_Description", "", "", 200, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_MedicalInsurancePercent", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_SocialInsurancePercent", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_MedicalInsurancePercentLabour", "", "", 200, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_SocialInsurancePercentLabour", "", "", 200, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_MinBasicSalary", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_ManagementLevel", "", "", 200, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_FamilySalary", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_CloseBook", "", "", 150, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_Joining", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_TradeUnion", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_UnemployedInsCompany", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_UnemployedIns", "", "", 120, true, true);
            UISetting.AddColumn(ref dgvList, "Branch_TotalDateWork", "", "", 150, true, true);
        }

        #endregion
        #region
        /// <summary>
        ///  load dữ liệu đổ vào grdview_desktop
        /// </summary>
        private void LoadData()
        {
            // Admins send an empty code; other users send their own branch code as the filter.
            if (Program.isAdmin)
            {
                _BranchCode = "";
            }
            else
            {
                _BranchCode = Program.strBranchCode;
            }
            // PageIndex must run after this call because it reads the itemCount the call has just
            // set.
            DataSet data = wcfBranch.Branch_GetList(out itemCount, currPage, pageSize, _BranchCode);
            PageIndex();
            // Rows are cleared and then inserted one at a time at index i, so grid row i mirrors
            // table row i.
            dgvList.Rows.Clear();
            for (int i = 0; i < data.Tables[0].Rows.Count; i++)
            {
                dgvList.Rows.Insert(i, 1);
                dgvList.Rows[i].Cells["Branch_ID"].Value = data.Tables[0].Rows[i]["Branch_ID"].ToString();
                dgvList.Rows[i].Cells["Branch_Code"].Value = data.Tables[0].Rows[i]["Branch_Code"].ToString();
                dgvList.Rows[i].Cells["Branch_BHXH"].Value = data.Tables[0].Rows[i]["Branch_BHXH"].ToString();
                dgvList.Rows[i].Cells["Branch_Name"].Value = data.Tables[0].Rows[i]["Branch_Name"].ToString();
                dgvList.Rows[i].Cells["Branch_Address"].Value = data.Tables[0].Rows[i]["Branch_Address"].ToString();
                dgvList.Rows[i].Cells["Branch_Phone"].Value = data.Tables[0].Rows[i]["Branch_Phone"].ToString();
                dgvList.Rows[i].Cells["Branch_Fax"].Value = data.Tables[0].Rows[i]["Branch_Fax"].ToString();
                dgvList.Rows[i].Cells["Branch_RepName"].Value = data.Tables[0].Rows[i]["Branch_RepName"].ToString();
                dgvList.Rows[i].Cells["Branch_RepPos"].Value = data.Tables[0].Rows[i]["Branch_RepPos"].ToString();
                // The percent columns go through Convert.ToDecimal, so a DBNull in any of them
                // throws here instead of showing an empty cell; they are formatted with Cham2So.
                dgvList.Rows[i].Cells["Branch_MedicalInsurancePercent"].Value = Convert.ToDecimal(data.Tables[0].Rows[i]["Branch_MedicalInsurancePercent"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_SocialInsurancePercent"].Value = Convert.ToDecimal(data.Tables[0].Rows[i]["Branch_SocialInsurancePercent"]).ToString(UIParamater.Cham2So); 
                dgvList.Rows[i].Cells["Branch_MedicalInsurancePercentLabour"].Value = Convert.ToDecimal(data.Tables[0].Rows[i]["Branch_MedicalInsurancePercentLabour"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_SocialInsurancePercentLabour"].Value = Convert.ToDecimal(data.Tables[0].Rows[i]["Branch_SocialInsurancePercentLabour"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_MinBasicSalary"].Value = data.Tables[0].Rows[i]["Branch_MinBasicSalary"].ToString();
                dgvList.Rows[i].Cells["Branch_ManagementLevel"].Value = data.Tables[0].Rows[i]["Branch_ManagementLevel"].ToString();
                // Branch_FamilySalary is the only column formatted with Phay2So instead of
                // Cham2So.
                dgvList.Rows[i].Cells["Branch_FamilySalary"].Value = Convert.ToDecimal(data.Tables[0].Rows[i]["Branch_FamilySalary"]).ToString(UIParamater.Phay2So);
                dgvList.Rows[i].Cells["Branch_CloseBook"].Value = data.Tables[0].Rows[i]["Branch_CloseBook"].ToString();
                dgvList.Rows[i].Cells["Branch_Joining"].Value = data.Tables[0].Rows[i]["Branch_Joining"].ToString();
                dgvList.Rows[i].Cells["Branch_TradeUnion"].Value = Convert.ToDecimal(data.Tables[0].Rows[i]["Branch_TradeUnion"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_UnemployedInsCompany"].Value = Convert.ToDecimal(data.Tables[0].Rows[i]["Branch_UnemployedInsCompany"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_UnemployedIns"].Value = Convert.ToDecimal(data.Tables[0].Rows[i]["Branch_UnemployedIns"]).ToString(UIParamater.Cham2So);
                dgvList.Rows[i].Cells["Branch_TotalDateWork"].Value = data.Tables[0].Rows[i]["Branch_TotalDateWork"].ToString();
                dgvList.Rows[i].Cells["Branch_Description"].Value = data.Tables[0].Rows[i]["Branch_Description"].ToString();

            }
            // The service takes no sort, so the rows it returns are sorted here by the column and
            // direction last chosen in the header.
            if (_OrderBy != "")
                dgvList.Sort(dgvList.Columns[_OrderBy], _OrderDirection == "DESC" ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
        }
        #region Hàm chung cho các nút di chuyển
        /// <summary>
        /// Thiết lập số trang hiển thị lên giao diện
        /// </summary>
        private void PageIndex()
        {
            // Ceiling division: itemCount 45 and pageSize 20 gives 45 % 20 = 5 > 0, so 2 + 1 = 3
            // pages; itemCount 40 gives exactly 2.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;

            // With no rows the label reads "0/0" and not "1/0".
            if (totalPage == 0)
            {
                lblPageIndex.Text = "0/" + totalPage.ToString();
            }
            else
            {
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();
            }
        }
        #endregion

        private void btnNew_Click(object sender, EventArgs e)
        {
            // On OK the form goes back to page 0 before reloading; on any other result nothing is
            // refreshed.
            if (!listRole.Create)
            {
                UISetting.MesNotRightNew();
                return;
            }
            Form frm = new frmBranchInfo(0, listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                currPage = 0;
                LoadData();
            }
        }
        #region Thiết lập tên các nút bấm
        /// <summary>
        /// Method dùng để sửa hiển thị data lên GridView
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected row. The key is read from CurrentRow, and the whole
            // row is selected because of FullRowSelect.
            if (dgvList.SelectedRows.Count > 0)
            {
                if (listRole.Update || listRole.View)
                {
                    // Parses the Branch_ID cell, which LoadData stored as a string.
                    BranchID = Convert.ToInt32(dgvList.CurrentRow.Cells["Branch_ID"].Value);
                    Form frm = new frmBranchInfo(BranchID, listRole);
                    // listRole is passed on so the detail form works with the same rights; the
                    // list reloads only when that form returns OK.
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadData();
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
            // Jumps to page 0 and reloads.
            currPage = 0;
            LoadData();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stays on the last page: with 3 pages and currPage 2, currPage stays 2. The reload
            // still runs, which refreshes the current page.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            if (totalPage > 0)
            {
                if (currPage != totalPage - 1)//kiểm tra nếu trang hiện tại là cuối thì không tăng lên nữa
                {
                    currPage++;
                }
            }
            LoadData();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // At page 0 the index stays 0 and the page is reloaded.
            if (currPage != 0)//kiểm tra nếu trang hiện tại là đầu thì không giảm
            {
                currPage--;
            }
            LoadData();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // The last index is totalPage - 1; with 0 pages currPage is left as it is.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            if (totalPage != 0)
            {
                currPage = totalPage - 1;
            }
            LoadData();
        }
        #endregion

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, so only data rows open the edit form.
            if (e.RowIndex >= 0)
            {
                btnEdit_Click(null, null);
            }
        }
        private void frmBranchList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape closes and then disposes the form. F2 and F3 call the toolbar handlers,
                // so their rights checks still apply. KeyPreview lets the form see these keys
                // before the grid does.
                case Keys.Escape:
                    this.Close();
                    this.Dispose();
                    break;
                case Keys.F2:
                    btnNew_Click(null, null);
                    break;
                case Keys.F3:
                    btnEdit_Click(null, null);
                    break;
            }
        }
        #region các sự kiện chuột kích hoạt menupopup
        private void dgvList_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu and its items start disabled from the designer. They are enabled here on a
            // right-click only when a row is selected, and nothing here disables them again.
            if(e.Button == MouseButtons.Right)
            {
                if(dgvList.SelectedRows.Count > 0)
                {
                    mnuPopUp.Enabled = true;
                    btnNewBranch.Enabled = true;
                    btnEditBranch.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Both menu items reuse the toolbar handlers, so the same rights checks and reload rules
        /// apply.
        /// </summary>
        private void btnNewBranch_Click(object sender, EventArgs e)
        {
            btnNew_Click(null, null);
        }
        private void btnEditBranch_Click(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }
        #endregion
        private void frmBranchList_Activated(object sender, EventArgs e)
        {
            // Header texts are written again on every activation. The column check avoids indexing
            // names before BuildVoucherGrid has added them.
            if (dgvList.Columns.Count > 0)
            {
                dgvList.Columns["Branch_Code"].HeaderText =  "Mã";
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
            // Closes the service client created in the constructor.
            wcfBranch.Close();
        }

       

        private void btnDel_Click(object sender, EventArgs e)
        {
            // A row must be selected and the Delete right held before the user is asked to
            // confirm. Branch_Delete reports success as a bool. On success a notifier is shown and
            // the current page is reloaded; on failure a warning is shown and the grid is left as
            // it is.
            if (dgvList.SelectedRows.Count > 0)
            {
                if (!listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                BranchID = Convert.ToInt32(dgvList.CurrentRow.Cells["Branch_ID"].Value);
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                      if (wcfBranch.Branch_Delete(BranchID))
                        {
                            Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), 
                                UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                            LoadData();
                        }
                      else
                      {
                          MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject,
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                      }
                }
            }
        }

        /// <summary>
        /// Stores the grid's current sorted column and order, then reloads, so LoadData re-applies
        /// the same sort after refilling the rows. A SortOrder other than Ascending or Descending
        /// leaves _OrderDirection unchanged.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Thiết lập sắp xếp dữ liệu khi click vào tiêu đề cột
            _OrderBy = dgvList.SortedColumn.Name;
            switch (dgvList.SortOrder.ToString())
            {
                case "Ascending":
                    _OrderDirection = "ASC";
                    break;
                case "Descending":
                    _OrderDirection = "DESC";
                    break;
            }
            LoadData();
        }
#endregion
    }
}
