/*
 * Shows one page of book number change entries for the chosen month, year, branch, department and
 * status. It also lets the user add, edit and delete entries, export a date range to a
 * spreadsheet, and copy each checked entry's replacement number onto the employee. All filter
 * state lives in fields: tree, combo and paging handlers change branch_ID, department_ID,
 * currPage, _month or _year and then call LoadData. LoadData reads the combos again, asks the
 * service for the page and refills the grid row by row. Check boxes in the grid drive both delete
 * and apply, and GetSelectedID mirrors them into _selectedID. The constructor must build the grid
 * columns before the first LoadData, because LoadData writes cells by column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HRM.HRMServiceProxy;
using System.ServiceModel;
 
namespace HRM
{
    /// <summary>
    /// Lists temporary book numbers with their replacement numbers. It filters by branch,
    /// department, month, year and status, and pages through results 300 rows at a time. It adds,
    /// edits, deletes, exports, and writes the replacement numbers into employee records.
    /// </summary>
    public class frmDoiSoList : DockContent
    {
        /// <summary>
        /// Service proxies, created once in the constructor and reused by every load and action.
        /// </summary>
        HRM.HRMServiceProxy.BranchClient wcfBranch;
        HRM.HRMServiceProxy.DepartmentClient wcfDepartment;
        HRM.HRMServiceProxy.DoiSoClient wcfDoiSo;
        HRM.HRMServiceProxy.MainServiceClient wcfMain;

        /// <summary>
        /// Used only when applying replacement numbers in btnDoiso_Click.
        /// </summary>
        HRM.HRMServiceProxy.EmployeeClient wcfEployee;
        /// <summary>
        /// Rows requested per server page.
        /// </summary>
        int currPage, pageSize = 300;
        /// <summary>
        /// itemCount is the service's total for all pages; PageIndex derives totalPage from it, and
        /// the Next and Last buttons rely on that value from the previous load.
        /// </summary>
        int itemCount, totalPage;
        /// <summary>
        /// Shared scratch ID: btnEdit_Click and btnDel_Click each set it right before using it.
        /// </summary>
        int doiso_ID = 0;
        /// <summary>
        /// Tree filters sent with every list call. branch_ID starts at the user's own branch and
        /// becomes 0 for admins at the root; department_ID 0 means no department is chosen.
        /// </summary>
        int branch_ID = Program.intBranchID, department_ID = 0;
        /// <summary>
        /// Rights for this screen, read once in the constructor; buttons are enabled from them and
        /// most handlers check them again.
        /// </summary>
        HRM.HRMServiceProxy.RoleRightInfo listRole;
        /// <summary>
        /// These start at the current month and year, but LoadData overwrites them from the combos
        /// on every call; _month 0 stands for all months.
        /// </summary>
        int _month = DateTime.Now.Month;
        int _year = DateTime.Now.Year;
        /// <summary>
        /// Stays false until the first LoadData finishes. Filling the combos in the constructor
        /// raises their change events, and this flag keeps those events from loading before the
        /// filters are ready.
        /// </summary>
        bool _loadedData = false;
        /// <summary>
        /// Holds employee IDs with a comma on both sides, e.g. ",12,34,". A lone "," means nothing
        /// is selected. The wrapping commas make Contains match whole IDs only, so ",1," is not
        /// found inside ",12,".
        /// </summary>
        string _selectedID = ",";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip mnuPopUp;
        private System.Windows.Forms.ToolStripMenuItem btnNewPopUp;
        private System.Windows.Forms.ToolStripMenuItem btnEditPopUp;
        private System.Windows.Forms.ToolStripMenuItem btnDelPopUp;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private tvUser tvBranch;
        private dgvUser dgvList;
        private System.Windows.Forms.ToolStrip btbprint;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripLabel lblPageIndex;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripButton btnFisrt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cboMonth;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cboYear;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.CheckBox ChkCheckAll;
        private System.Windows.Forms.ToolStripButton btnDoiso;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox ddlLoaiDoiSo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        public frmDoiSoList()
        {
            InitializeComponent();
            // LoadLanguage reads this.Tag, so it must come after InitializeComponent has set it.
            LoadLanguage();
            // The clients must exist before the LoadData call at the end of the constructor, which
            // needs wcfDoiSo.
            wcfBranch = Service.Branch();
            wcfEployee = Service.Employee();
            wcfDepartment = Service.Department();
            wcfDoiSo = Service.DoiSo();
            wcfMain = Service.MainService();

            listRole = UIParamater.Quyen_DieuChinhSoBH;
            // Columns must exist before LoadData, since rows are filled by column name.
            this.BuildVoucherGrid();
            // Without the Update right, the edit button shows the view icon and is tagged "xem".
            if (!listRole.Update)
            {
                btnEdit.Image = global::HRM.Properties.Resources.app;
                btnEdit.Tag = "xem";
            }

            UISetting.LoadMonths(ref cboMonth, true);
            // The month combo starts on the entry whose value is 0; LoadData later reads the
            // combo's text, not this value.
            cboMonth.ComboBox.SelectedValue = 0;
            LayDanhSachLoaiDoiSo();
            UISetting.LoadYears(ref cboYear);
            // The branch tree panel starts collapsed. Filtering therefore starts from the user's
            // branch set in branch_ID.
            splitContainer1.Panel1Collapsed = true;
            // Overrides the designer's read-only grid so the Check column can be ticked.
            dgvList.ReadOnly = false;

            // Toolbar buttons mirror the rights; the context menu calls the same handlers, which
            // therefore check the rights again.
            btnNew.Enabled = listRole.Create;
            btnEdit.Enabled = listRole.Update;
            btnDel.Enabled = listRole.Delete;

            toolStripButton1.Enabled = listRole.Create;
            // Applying depends on Program.isChuyenQuan, not on listRole.
            btnDoiso.Enabled = Program.isChuyenQuan;
            // The first load uses currPage 0, the user's branch and the T status filter.
            this.LoadData();
        }

        /// <summary>
        /// Builds the status filter. The codes "T" and "C" are read back only in LoadData's
        /// client-side filter.
        /// </summary>
        private void LayDanhSachLoaiDoiSo()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("MaLoaiDoiSo");
            dt.Columns.Add("TenLoaiDoiSo");
            // The empty code means every status, which LoadData tests for with "".
            dt.Rows.Add(new object[] { "", "Tất cả" });
            dt.Rows.Add(new object[] { "T", "Chưa được đổi" });
            dt.Rows.Add(new object[] { "C", "Đã được đổi sổ" });
            // Display and value members are set before DataSource, so the bound combo shows names
            // and returns codes from the start.
            this.ddlLoaiDoiSo.ComboBox.DisplayMember = "TenLoaiDoiSo";
            this.ddlLoaiDoiSo.ComboBox.ValueMember = "MaLoaiDoiSo";
            this.ddlLoaiDoiSo.ComboBox.DataSource = dt;
            // The list opens showing only entries whose number has not been changed yet.
            this.ddlLoaiDoiSo.ComboBox.SelectedValue = "T";
        }

        private void LoadLanguage()
        {
            // Both the dock tab and the window caption get the translated text for the key stored
            // in Tag.
            this.TabText = this.Text = UpdateUI.GetString(this.Tag.ToString());
            UpdateUI.Load_ToolStrip(ref btbprint);
        }

        private void BuildVoucherGrid()
        {
            // Clearing first lets the grid be rebuilt from scratch. LoadData, the handlers and
            // GetSelectedID address cells by these names, so a renamed column must be renamed
            // there too.
            dgvList.Columns.Clear();
            // The check column is unbound and added first, so it is the leftmost column.
            DataGridViewCheckBoxColumn Check = new DataGridViewCheckBoxColumn();
            Check.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Check.Name = "Check";
            Check.HeaderText = "Chọn";
            Check.Width = 50;
            Check.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvList.Columns.Add(Check);            
            Check.Visible = true;

            // The three ID columns carry the values that btnEdit_Click, btnDel_Click and
            // GetSelectedID read back from each row.
            UISetting.AddColumn(ref dgvList, "doiso_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "doiso_branchID", "Chi nhánh ID", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "doiso_employeeID", "Nhân viên ID", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "Employee_FullName", "Họ tên", "", 160, true, true);
            UISetting.AddColumn(ref dgvList, "Employee_DateOfBirth", "Ngày sinh", "", 100, true, true);
            UISetting.AddColumn(ref dgvList, "Employee_IDCardNo", "Số CMT", "", 100, true, true);
            UISetting.AddColumn(ref dgvList, "Department_Name", "Phòng ban", "", 150, true, true);
            // doiso_sosotam and doiso_sosodoi are sent by btnDoiso_Click; doiso_sosodoi is also
            // compared in LoadData with the employee's current number.
            UISetting.AddColumn(ref dgvList, "doiso_sosotam", "Số sổ tạm", "", 80, true, true);
            UISetting.AddColumn(ref dgvList, "doiso_sosodoi", "Số sổ BHXH", "", 80, true, true);
            UISetting.AddColumn(ref dgvList, "doiso_loai", "Loại đổi sổ", "", 80, false, true);
            UISetting.AddColumn(ref dgvList, "doiso_ngaynhap", "Ngày nhập", "", 100, true, true);
        }

        /// <summary>
        /// Rebuilds the grid from the current filters and page. Status filtering and the
        /// highlighting of applied rows happen here, not on the server.
        /// </summary>
        private void LoadData()
        {
            // The text "Tất cả" maps to month 0, meaning every month. Any other text must parse as
            // an integer or Convert throws.
            _month = cboMonth.Text == "Tất cả" ? 0 : Convert.ToInt32(cboMonth.Text);
            int year;
            // If the year text does not parse, the previous _year is kept.
            if (int.TryParse(cboYear.Text, out year))
            {
                _year = year;
            }

            // currPage is zero-based, and itemCount receives the total row count from the service.
            DataSet ds = wcfDoiSo.HRM_Doiso_GetList(out itemCount, _month, _year, branch_ID, department_ID, currPage, pageSize);
            // n counts the rows of the server page before the status filter, so it can be larger
            // than the number of rows shown.
            int n = ds.Tables[0].Rows.Count;
            // Must run after the service call, because that call fills itemCount.
            PageIndex();
            // The grid is emptied and refilled on every load, so check marks and yellow rows are
            // rebuilt from scratch while _selectedID keeps its IDs.
            dgvList.Rows.Clear();
            for (int i = 0; i < n; i++)
            {
                // A row counts as already changed when its replacement number equals the
                // employee's current book number. Both are compared as strings, so "123" and
                // "0123" do not match.
                bool checkSoBHXH = ds.Tables[0].Rows[i]["doiso_sosodoi"].ToString() == ds.Tables[0].Rows[i]["Employee_SIBookno"].ToString();

                // The status filter runs on the client after the server has returned one page. A
                // page can therefore show fewer than pageSize rows, and itemCount and the page
                // label still count rows of every status.
                if (ddlLoaiDoiSo.ComboBox.SelectedValue.ToString() == "" || (ddlLoaiDoiSo.ComboBox.SelectedValue.ToString() == "C" && checkSoBHXH == true) || (ddlLoaiDoiSo.ComboBox.SelectedValue.ToString() == "T" && checkSoBHXH == false))
                {
                    int r = dgvList.Rows.Count;
                    // Inserting at Count appends the row at the end.
                    dgvList.Rows.Insert(r, 1);

                    // Every cell holds a string, so the handlers convert IDs back with
                    // Convert.ToInt32.
                    dgvList.Rows[r].Cells["doiso_ID"].Value = ds.Tables[0].Rows[i]["doiso_ID"].ToString();
                    dgvList.Rows[r].Cells["doiso_branchID"].Value = ds.Tables[0].Rows[i]["doiso_branchID"].ToString();
                    dgvList.Rows[r].Cells["doiso_employeeID"].Value = ds.Tables[0].Rows[i]["doiso_employeeID"].ToString();
                    dgvList.Rows[r].Cells["Employee_FullName"].Value = ds.Tables[0].Rows[i]["Employee_FullName"].ToString();
                    // Convert.ToDateTime throws on DBNull, so a row without a birth date stops the
                    // load.
                    dgvList.Rows[r].Cells["Employee_DateOfBirth"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Employee_DateOfBirth"]).ToString("dd/MM/yyyy");
                    dgvList.Rows[r].Cells["Employee_IDCardNo"].Value = ds.Tables[0].Rows[i]["Employee_IDCardNo"].ToString();
                    dgvList.Rows[r].Cells["Department_Name"].Value = ds.Tables[0].Rows[i]["Department_Name"].ToString();
                    // The entry date goes through the same DateTime conversion and dd/MM/yyyy
                    // format as the birth date.
                    dgvList.Rows[r].Cells["doiso_ngaynhap"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["doiso_ngaynhap"]).ToString("dd/MM/yyyy");
                    dgvList.Rows[r].Cells["doiso_sosotam"].Value = ds.Tables[0].Rows[i]["doiso_sosotam"].ToString();
                    dgvList.Rows[r].Cells["doiso_sosodoi"].Value = ds.Tables[0].Rows[i]["doiso_sosodoi"].ToString();
                    dgvList.Rows[r].Cells["doiso_loai"].Value = ds.Tables[0].Rows[i]["doiso_loai"].ToString();

                    // checkSoBHXH decides both the status filter above and the styling here, so a
                    // row's colour always matches the status it was filtered by.
                    if (checkSoBHXH)
                    {
                        // Setting SelectionBackColor as well keeps an applied row yellow while it
                        // is selected.
                        dgvList.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        dgvList.Rows[r].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
                        // Applied rows get a read-only check cell, so "check all" skips them and
                        // they cannot be queued for another apply.
                        dgvList.Rows[r].Cells["Check"].ReadOnly = true;
                    }
                }
            }
            _loadedData = true;
        }

        private void PageIndex()
        {
            // Rounds the page count up. With pageSize 300, itemCount 650 gives 3 pages, 600 gives
            // 2, and 0 gives 0, which shows "0/0".
            totalPage = Convert.ToInt32(itemCount % pageSize > 0 ? (itemCount / pageSize) + 1 : itemCount / pageSize);
            if (totalPage == 0)
            {
                // With no rows the label reads 0/0, whatever currPage holds.
                lblPageIndex.Text = "0/" + (totalPage).ToString();
            }
            else
            {
                // currPage is zero-based, so the first page shows as 1, e.g. 1/3.
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + (totalPage).ToString();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The right is checked again here because the context menu reaches this handler
            // regardless of the toolbar button's enabled state.
            if (!listRole.Create)
            {                
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The ID 0 is passed where btnEdit_Click passes the selected row's ID.
            HRM.frmDoiSo f = new frmDoiSo(0, listRole, 0);
            // The form can also reload the list through afterSave. That is in addition to the
            // reload on an OK result, so both may run.
            f.afterSave += new HRM.frmDoiSo.AfterSave(LoadData);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no selected cell, e.g. on an empty grid, nothing happens.
            if (dgvList.SelectedCells.Count > 0)
            {
                // The View right alone is enough to open the entry form. The form receives
                // listRole to decide what can be changed.
                if (this.listRole.Update || this.listRole.View)
                {
                    // Opens only the row of SelectedCells[0], even when cells in several rows are
                    // selected.
                    doiso_ID = Convert.ToInt32(dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["doiso_ID"].Value);

                    Form f = new frmDoiSo(doiso_ID, listRole, 0);
                    // No afterSave handler is attached here, so the list reloads only on an OK
                    // result.
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadData();
                    }
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit so the Check values read below are current.
            dgvList.EndEdit();
            if (dgvList.SelectedCells != null)
            {
                if (!listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A single confirmation covers every checked row.
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bool bFlag = true;
                    // Deletes every checked row, not just the selected cell. A failed delete does
                    // not stop the rest, but it clears bFlag, and the grid then is not reloaded.
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        // Parsed for every row, checked or not, so an empty ID cell throws here.
                        doiso_ID = Convert.ToInt32(row.Cells["doiso_ID"].Value.ToString());
                        // Unchecked rows are skipped; only checked ones reach the service.
                        if (Convert.ToBoolean(row.Cells["Check"].Value))
                        {
                            // Each checked row is deleted in its own service call, in grid order.
                            if (!wcfDoiSo.HRM_Doiso_Delete(doiso_ID))
                            {
                                bFlag = false;
                            }
                        }
                    }
                    if (bFlag == true)
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);

                        // After a full success the grid is reloaded, which also clears every check
                        // mark.
                        LoadData();
                    }
                    else
                    {
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void btnFisrt_Click(object sender, EventArgs e)
        {
            // Goes to page 0 and reloads, even when already there.
            currPage = 0;
            LoadData();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Clamped at the first page. The list is reloaded even when the page does not change.
            if (currPage > 0)
            {
                currPage--;
            }
            LoadData();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Advances only while a later page exists. With zero pages, currPage stays put.
            if (totalPage > 0 && currPage < (totalPage - 1))
            {
                currPage++;
            }
            // Reloads even when already on the last page.
            LoadData();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // With zero pages, currPage is left as is instead of becoming -1.
            if (totalPage > 0)
            {
                currPage = totalPage - 1;
            }
            LoadData();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored; on a data row the edit path
            // opens the row of the selected cell.
            if (e.RowIndex >= 0)
            {
                this.btnEdit_Click(null, null);
            }
        }

        private void frmEditBookList_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form, F2 adds, F3 edits, and Delete runs the checked-row delete
            // after its confirmation.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    Close();
                    break;
                case Keys.F2:
                    this.btnNew_Click(null, null);
                    break;

                case Keys.F3:
                    this.btnEdit_Click(null, null);
                    break;

                case Keys.Delete:
                    this.btnDel_Click(null, null);
                    break;
            }
        }

        private void btnNewPopUp_Click(object sender, EventArgs e)
        {
            // The context menu items reuse the toolbar handlers, so the same rights checks and
            // confirmations apply.
            this.btnNew_Click(null, null);
        }

        private void btnEditPopUp_Click(object sender, EventArgs e)
        {
            this.btnEdit_Click(null, null);
        }

        private void btnDelPopUp_Click(object sender, EventArgs e)
        {
            this.btnDel_Click(null, null);
        }

        private void tvBranch_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // At the root, admins and users with view-all see every branch. Everyone else is
            // pinned to their own branch, keeping the current department and page.
            if (e.Node.Level == 0)
            {
                if (Program.isAdmin || Program.isViewAll)
                {
                    branch_ID = 0;
                    department_ID = 0;
                }
                else
                {
                    branch_ID = Program.intBranchID;
                }
                LoadData();
            }
            else if (e.Node.Level == 1)
            {
                // Branch node Tags hold branch IDs and department node Tags hold department IDs,
                // both read with Convert.ToInt32.
                branch_ID = Convert.ToInt32(e.Node.Tag);
                // Choosing a branch clears any department filter and restarts at page 0.
                department_ID = 0;
                currPage = 0;
                LoadData();
            }
            else if (e.Node.Level >= 2)
            {
                department_ID = Convert.ToInt32(e.Node.Tag);
                // A department node takes its branch from its parent node's Tag.
                branch_ID = Convert.ToInt32(e.Node.Parent.Tag);
                // A department selection restarts at page 0, like a branch selection.
                currPage = 0;
                LoadData();
            }

        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loadedData)
            {
                // Any filter change restarts at page 0, because the old page may be past the new
                // end.
                currPage = 0;
                this.LoadData();
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard and page reset as the month filter.
            if (_loadedData)
            {
                currPage = 0;
                this.LoadData();
            }
        }

        private void frmEditBookList_Activated(object sender, EventArgs e)
        {
            // Reapplies translated captions each time the handler runs.
            LoadLanguage();
            if (dgvList.Columns.Count > 0)
            {
                dgvList.Columns["FullName"].HeaderText = UpdateUI.GetString("hovaten");
                dgvList.Columns["Grant_Name"].HeaderText = UpdateUI.GetString("denghi");
                dgvList.Columns["SubGrant_Name"].HeaderText = UpdateUI.GetString("noidung");
                dgvList.Columns["EditInsBook_Amount"].HeaderText = UpdateUI.GetString("sotien");
                dgvList.Columns["EditInsBook_Date"].HeaderText = UpdateUI.GetString("ngay");
                dgvList.Columns["EditInsBook_Description"].HeaderText = UpdateUI.GetString("ghichu");
            }
        }

        private void frmEditBookList_FormClosing(object sender, FormClosingEventArgs e)
        {
            wcfBranch.Close();
            wcfDepartment.Close();
            wcfDoiSo.Close();
        }

        private void dgvList_MouseDown(object sender, MouseEventArgs e)
        {
            // The designer starts the context menu and its items disabled. A right-click with a
            // cell selected enables them, and nothing disables them again, so the handlers' own
            // rights checks are what limits them.
            if (dgvList.SelectedCells.Count > 0 && e.Button == MouseButtons.Right)
            {
                mnuPopUp.Enabled = true;
                btnNewPopUp.Enabled = true;
                btnEditPopUp.Enabled = true;
                btnDelPopUp.Enabled = true;
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs only the View right.
            if (listRole.View)
            {
                // The report gets a title and the selected month and year values as strings, and
                // opens modeless with this form as owner.
                frmPreviewReport f = new frmPreviewReport("DieuChinhHS_BHXH_BHYT", new string[] { "Đề nghị điều chỉnh HS BHYT, BHXH", cboMonth.ComboBox.SelectedValue.ToString(), cboYear.ComboBox.SelectedValue.ToString() });
                f.Show(this);
            }
            else
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // frmTime supplies the FromDate and ToDate used for the export.
            frmTime frmTime_reci = new frmTime(1);
            // A fixed file name, overwritten by each export.
            string _fileName = "DoiSoTam.xls";
            DataTable dt = new DataTable();
            if (frmTime_reci.ShowDialog(this) == DialogResult.OK)
            {
                // The export uses the date range from frmTime and the user's own branch, not the
                // tree or combo filters.
                dt = wcfDoiSo.HRM_Doiso_Excel(frmTime_reci.FromDate, frmTime_reci.ToDate, Program.intBranchID).Tables[0];
                try
                {
                    // An empty result shows a notice instead of writing a file.
                    if (dt.Rows.Count > 0)
                    {
                        // The file has a fixed name in the temp folder. If the file is open
                        // elsewhere, writing it throws and the outer catch reports that.
                        ExportData2Excel(dt, Path.GetTempPath() + "\\" + _fileName);
                        try
                        {
                            // Opens the file with the program the system associates with .xls; a
                            // failure to open is reported separately from a failure to write.
                            Process.Start(Path.GetTempPath() + "\\" + _fileName);
                        }
                        catch (System.Exception)
                        {
                            MessageBox.Show("Không mở được File " + "\n" + Path.GetTempPath() + "\\" + _fileName, "Thông báo");
                        }
                    }
                    else
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), "Không có dữ liệu!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    }
                }
                catch (System.Exception)
                {
                    MessageBox.Show("File " + Path.GetTempPath() + "\\" + _fileName + " đang được mở bằng một ứng dụng khác." + "\n" + "Hãy chọn file khác!", "Thông báo");
                }
            }
        }

        /// <summary>
        /// Changes only the Caption of the two number columns, leaving ColumnName as it is, then
        /// hands the table to ReadExcelFile.exportDataToExcel.
        /// </summary>
        private void ExportData2Excel(DataTable dt, string _FileName)
        {
            // Only columns that exist are renamed; a table without them is exported unchanged.
            if (dt.Columns.Contains("doiso_sosotam"))
                dt.Columns["doiso_sosotam"].Caption = "SOTAM";
            if (dt.Columns.Contains("doiso_sosodoi"))
                dt.Columns["doiso_sosodoi"].Caption = "SOBHXH";

            ReadExcelFile.exportDataToExcel(dt, _FileName);
        }

        private void ChkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCheckAll.Checked)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Read-only rows, which are already applied, keep their check state in both
                    // directions.
                    if (dgvList.Rows[i].Cells["Check"].ReadOnly == false)
                    {
                        dgvList.Rows[i].Cells["Check"].Value = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (dgvList.Rows[i].Cells["Check"].ReadOnly == false)
                    {
                        dgvList.Rows[i].Cells["Check"].Value = false;
                    }
                }
            }

            // Refreshes _selectedID from the new check states right away.
            GetSelectedID();
        }

        /// <summary>
        /// Syncs _selectedID with the check boxes in the rows now in the grid. IDs from rows no
        /// longer shown stay as they are.
        /// </summary>
        private void GetSelectedID()
        {
            // Commits a checkbox still in edit, so the loop reads its new value.
            dgvList.EndEdit();
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                // Checked rows add their employee ID and unchecked rows remove it, so unticking
                // one of two rows for the same employee removes that employee.
                if (Convert.ToBoolean(row.Cells["Check"].Value))
                {
                    // Duplicates are skipped, so an employee appears once however many of their
                    // rows are checked.
                    if (this._selectedID.Contains("," + row.Cells["doiso_employeeID"].Value.ToString() + ",") == false)
                    {
                        // Appending the ID and one comma keeps the wrapped form: ",12," with 34
                        // becomes ",12,34,".
                        this._selectedID += row.Cells["doiso_employeeID"].Value.ToString() + ",";
                    }
                }
                else
                {
                    // cap is the wrapped ID, used both to find the entry and to remove it.
                    string cap = "," + row.Cells["doiso_employeeID"].Value.ToString() + ",";
                    if (this._selectedID.Contains(cap))
                    {
                        // Replacing ",12," with "," keeps the comma shared with the neighbouring
                        // ID, e.g. ",12,34," becomes ",34,".
                        this._selectedID = this._selectedID.Replace(cap, ",");
                    }
                }
            }
        }

        private void btnDoiso_Click(object sender, EventArgs e)
        {
            // Refreshed first, so ticks made since the last sync count.
            GetSelectedID();

            // This test uses _selectedID, which can hold IDs from rows no longer shown, while the
            // loop below sends only rows checked in the current grid.
            if (this._selectedID == ",")
            {
                MessageBox.Show("Bạn chưa chọn nhân viên cần đổi số sổ!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Applying needs the View right here, and the button itself is enabled only when
            // Program.isChuyenQuan is set.
            if (listRole.View)
            {
                // The loop runs over the grid, not over _selectedID, so an employee with two
                // checked rows gets two calls.
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Check"].Value))
                    {
                        // The employee update is keyed by the temporary number and sets the
                        // replacement number. Only checked rows are sent, one call per row.
                        wcfEployee.Employee_UpdateSIBookNo(row.Cells["doiso_sosotam"].Value.ToString(), row.Cells["doiso_sosodoi"].Value.ToString());
                    }
                }
                // The reload compares each replacement number with Employee_SIBookno again, so
                // rows whose numbers now match turn yellow and read-only, or leave the list under
                // the T filter.
                LoadData();
            }
            else
            {
                MessageBox.Show("Bạn không có quyền đổi số sổ!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ddlLoaiDoiSo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The status filter works on the client only, yet the page still restarts at 0.
            if (_loadedData)
            {
                currPage = 0;
                this.LoadData();
            }
        }

        /// <summary>
        /// Disposes the designer's container, which owns the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Cleans up the container only when disposing is true; base.Dispose runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the branch tree sits in the split container's left panel, and the
        /// toolbar, grid and check-all box in the right one. The grid starts read-only and the
        /// context menu and its items start disabled; the constructor and dgvList_MouseDown change
        /// those.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mnuPopUp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnNewPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvBranch = new tvUser();
            this.ChkCheckAll = new System.Windows.Forms.CheckBox();
            this.dgvList = new dgvUser();
            this.btbprint = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.lblPageIndex = new System.Windows.Forms.ToolStripLabel();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnFisrt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.ddlLoaiDoiSo = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboYear = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnDoiso = new System.Windows.Forms.ToolStripButton();
            this.mnuPopUp.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.btbprint.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuPopUp
            // 
            this.mnuPopUp.Enabled = false;
            this.mnuPopUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewPopUp,
            this.btnEditPopUp,
            this.btnDelPopUp});
            this.mnuPopUp.Name = "contextMenuStrip1";
            this.mnuPopUp.Size = new System.Drawing.Size(130, 70);
            this.mnuPopUp.Text = "Thêm mới";
            // 
            // btnNewPopUp
            // 
            this.btnNewPopUp.Enabled = false;
            this.btnNewPopUp.Image = global::HRM.Properties.Resources._new;
            this.btnNewPopUp.Name = "btnNewPopUp";
            this.btnNewPopUp.Size = new System.Drawing.Size(129, 22);
            this.btnNewPopUp.Text = "Thêm mới";
            this.btnNewPopUp.Click += new System.EventHandler(this.btnNewPopUp_Click);
            // 
            // btnEditPopUp
            // 
            this.btnEditPopUp.Enabled = false;
            this.btnEditPopUp.Image = global::HRM.Properties.Resources.edit;
            this.btnEditPopUp.Name = "btnEditPopUp";
            this.btnEditPopUp.Size = new System.Drawing.Size(129, 22);
            this.btnEditPopUp.Text = "Sửa";
            this.btnEditPopUp.Click += new System.EventHandler(this.btnEditPopUp_Click);
            // 
            // btnDelPopUp
            // 
            this.btnDelPopUp.Enabled = false;
            this.btnDelPopUp.Image = global::HRM.Properties.Resources.Delete;
            this.btnDelPopUp.Name = "btnDelPopUp";
            this.btnDelPopUp.Size = new System.Drawing.Size(129, 22);
            this.btnDelPopUp.Text = "Xoá";
            this.btnDelPopUp.Click += new System.EventHandler(this.btnDelPopUp_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvBranch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ChkCheckAll);
            this.splitContainer1.Panel2.Controls.Add(this.dgvList);
            this.splitContainer1.Panel2.Controls.Add(this.btbprint);
            this.splitContainer1.Size = new System.Drawing.Size(1071, 566);
            this.splitContainer1.SplitterDistance = 245;
            this.splitContainer1.TabIndex = 24;
            // 
            // tvBranch
            // 
            this.tvBranch.BackColor = System.Drawing.Color.FromArgb(210, 234, 246);
            this.tvBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvBranch.ImageIndex = 0;
            this.tvBranch.Location = new System.Drawing.Point(0, 0);
            this.tvBranch.Name = "tvBranch";
            this.tvBranch.SelectedImageIndex = 0;
            this.tvBranch.Size = new System.Drawing.Size(245, 566);
            this.tvBranch.TabIndex = 0;
            this.tvBranch.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBranch_AfterSelect);
            // 
            // ChkCheckAll
            // 
            this.ChkCheckAll.AutoSize = true;
            this.ChkCheckAll.Location = new System.Drawing.Point(586, 4);
            this.ChkCheckAll.Name = "ChkCheckAll";
            this.ChkCheckAll.Size = new System.Drawing.Size(81, 17);
            this.ChkCheckAll.TabIndex = 34;
            this.ChkCheckAll.Text = "Chọn tất cả";
            this.ChkCheckAll.UseVisualStyleBackColor = true;
            this.ChkCheckAll.CheckedChanged += new System.EventHandler(this.ChkCheckAll_CheckedChanged);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.ContextMenuStrip = this.mnuPopUp;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(210, 234, 246);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 25);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 22;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(822, 541);
            this.dgvList.TabIndex = 0;
            this.dgvList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvList_MouseDown);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            // 
            // btbprint
            // 
            this.btbprint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btbprint.GripMargin = new System.Windows.Forms.Padding(0);
            this.btbprint.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.btbprint.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.btbprint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnDel,
            this.btnLast,
            this.btnNext,
            this.lblPageIndex,
            this.btnPrevious,
            this.btnFisrt,
            this.toolStripSeparator3,
            this.toolStripLabel3,
            this.ddlLoaiDoiSo,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.cboMonth,
            this.toolStripLabel2,
            this.cboYear,
            this.toolStripButton1,
            this.btnDoiso});
            this.btbprint.Location = new System.Drawing.Point(0, 0);
            this.btbprint.Name = "btbprint";
            this.btbprint.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.btbprint.Size = new System.Drawing.Size(822, 25);
            this.btbprint.TabIndex = 24;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::HRM.Properties.Resources._new;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(58, 22);
            this.btnNew.Tag = "taomoi";
            this.btnNew.Text = "Thê&m ";
            this.btnNew.ToolTipText = "(F2)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::HRM.Properties.Resources.edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(51, 22);
            this.btnEdit.Tag = "sua";
            this.btnEdit.Text = "&Sửa ";
            this.btnEdit.ToolTipText = "(F3)";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDel
            // 
            this.btnDel.Image = global::HRM.Properties.Resources.Delete;
            this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(50, 22);
            this.btnDel.Tag = "xoa";
            this.btnDel.Text = "&Xóa ";
            this.btnDel.ToolTipText = "(Delete)";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnLast
            // 
            this.btnLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::HRM.Properties.Resources.play_forward;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Tag = "trangcuoi";
            this.btnLast.Text = "Trang cuối";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::HRM.Properties.Resources.play;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Tag = "trangtiep";
            this.btnNext.Text = "Trang tiếp";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblPageIndex
            // 
            this.lblPageIndex.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblPageIndex.Name = "lblPageIndex";
            this.lblPageIndex.Size = new System.Drawing.Size(23, 22);
            this.lblPageIndex.Text = "1/1";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = global::HRM.Properties.Resources.play_back;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(23, 22);
            this.btnPrevious.Tag = "trangtruoc";
            this.btnPrevious.Text = "Trang trước";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnFisrt
            // 
            this.btnFisrt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFisrt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFisrt.Image = global::HRM.Properties.Resources.play_first;
            this.btnFisrt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFisrt.Name = "btnFisrt";
            this.btnFisrt.Size = new System.Drawing.Size(23, 22);
            this.btnFisrt.Tag = "trangdau";
            this.btnFisrt.Text = "Trang đầu";
            this.btnFisrt.Click += new System.EventHandler(this.btnFisrt_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(26, 22);
            this.toolStripLabel3.Tag = "";
            this.toolStripLabel3.Text = "Loại";
            // 
            // ddlLoaiDoiSo
            // 
            this.ddlLoaiDoiSo.AutoSize = false;
            this.ddlLoaiDoiSo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLoaiDoiSo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.ddlLoaiDoiSo.Name = "ddlLoaiDoiSo";
            this.ddlLoaiDoiSo.Size = new System.Drawing.Size(80, 23);
            this.ddlLoaiDoiSo.SelectedIndexChanged += new System.EventHandler(this.ddlLoaiDoiSo_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(37, 22);
            this.toolStripLabel1.Tag = "thang";
            this.toolStripLabel1.Text = "Tháng";
            // 
            // cboMonth
            // 
            this.cboMonth.AutoSize = false;
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(50, 23);
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(28, 22);
            this.toolStripLabel2.Tag = "nam";
            this.toolStripLabel2.Text = "Năm";
            // 
            // cboYear
            // 
            this.cboYear.AutoSize = false;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(55, 23);
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::HRM.Properties.Resources.excel;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton1.Text = "Excel";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnDoiso
            // 
            this.btnDoiso.Image = global::HRM.Properties.Resources.Active;
            this.btnDoiso.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDoiso.Name = "btnDoiso";
            this.btnDoiso.Size = new System.Drawing.Size(59, 22);
            this.btnDoiso.Text = "Đổi sổ";
            this.btnDoiso.Click += new System.EventHandler(this.btnDoiso_Click);
            // 
            // frmDoiSoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1071, 566);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmDoiSoList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TabText = "Đổi sổ BHXH";
            this.Tag = "denghidieuchinhcapsobaohiemthebaohiem";
            this.Text = "Đổi sổ BHXH";
            this.mnuPopUp.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.btbprint.ResumeLayout(false);
            this.btbprint.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
