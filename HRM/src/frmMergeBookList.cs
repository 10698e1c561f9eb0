/*
 * Shows a paged list of DoiSo records for the chosen month, year, branch and department, and lets
 * the user add, edit, delete, export and apply book-number changes to them. LoadData is the hub:
 * it reads the month and year combos, asks the DoiSo service for page currPage of pageSize rows,
 * stores the total in itemCount, rebuilds the grid and refreshes the page label through PageIndex.
 * The paging buttons, the tree and the combos only change currPage, branch_ID or department_ID and
 * then call LoadData again. Checked rows are tracked in the grid's Check column and mirrored into
 * the comma-delimited _selectedID string by GetSelectedID, which btnDoiso_Click uses before it
 * pushes book numbers to the employee service.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

#endregion

namespace HRM
{
    public partial class frmMergeBookList : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Service clients are created once in the constructor and shared by every handler;
        /// FormClosing closes the branch, department and DoiSo clients.
        /// </summary>
        private readonly HRMServiceProxy.BranchClient wcfBranch;
        private readonly HRMServiceProxy.DepartmentClient wcfDepartment;
        private readonly HRMServiceProxy.DoiSoClient wcfDoiSo;
        private readonly HRMServiceProxy.MainServiceClient wcfMain;
        private readonly HRMServiceProxy.EmployeeClient wcfEployee;

        /// <summary>
        /// Starts at the logged-in program branch; tree selection can change it, and 0 is sent when
        /// the root node is picked by an admin or view-all user.
        /// </summary>
        private int branch_ID = Program.intBranchID;
        /// <summary>
        /// Zero-based page index sent to the service; the label shows it plus one.
        /// </summary>
        private int currPage;
        /// <summary>
        /// Filled through the out parameter of HRM_Doiso_GetList on every load; PageIndex turns it
        /// into totalPage.
        /// </summary>
        private int itemCount;
        private int pageSize = 300;
        private int totalPage;
        private int doiso_ID;
        private int department_ID;
        private RoleRightInfo listRole;
        /// <summary>
        /// Defaults only; LoadData overwrites both from the combos before each service call.
        /// </summary>
        private int _month = DateTime.Now.Month;
        private int _year = DateTime.Now.Year;
        /// <summary>
        /// Stays false until the first LoadData finishes, so the month and year combos filled in
        /// the constructor do not trigger extra loads.
        /// </summary>
        private bool _loadedData;
        /// <summary>
        /// Checked employee IDs, each wrapped in commas so matching is exact: in ",5,12," a search
        /// for ",2," fails while ",12," succeeds. No selection is exactly ",".
        /// </summary>
        private string _selectedID = ",";

        public frmMergeBookList()
        {
            // InitializeComponent must run first because LoadLanguage and everything after it use
            // the designer controls.
            InitializeComponent();
            LoadLanguage();
            wcfBranch = Service.Branch();
            wcfEployee = Service.Employee();
            wcfDepartment = Service.Department();
            wcfDoiSo = Service.DoiSo();
            wcfMain = Service.MainService();
            listRole = UIParamater.Quyen_DieuChinhSoBH;
            #region Get list right

            // Columns must exist before LoadData, which writes cells by column name.
            BuildVoucherGrid();

            // Without the update right the edit button becomes a view action: its icon changes and
            // its Tag becomes "xem"; Activated later passes the toolstrip to
            // UpdateUI.Load_ToolStrip again.
            if (!listRole.Update)
            {
                btnEdit.Image = Properties.Resources.app;
                btnEdit.Tag = "xem";
            }

            #endregion
            UISetting.LoadMonths(ref cboMonth);
            // The month must be set before LoadData, because LoadData converts cboMonth.Text to an
            // integer and an empty text would make Convert.ToInt32 throw.
            cboMonth.ComboBox.SelectedValue = Convert.ToUInt32(DateTime.Now.Month);
            UISetting.LoadYears(ref cboYear);
            // The branch tree panel is collapsed, so branch_ID normally stays at
            // Program.intBranchID.
            splitContainer1.Panel1Collapsed = true;
            // The designer marks the grid read-only; this lifts it so the Check column can be
            // ticked.
            dgvList.ReadOnly = false;
            btnNew.Enabled = listRole.Create;
            btnEdit.Enabled = listRole.Update;
            btnDel.Enabled = listRole.Delete;
            toolStripButton1.Enabled = listRole.Create;
            // The book-change button depends on Program.isChuyenQuan rather than on the role
            // rights used for the other buttons.
            btnDoiso.Enabled = Program.isChuyenQuan;
            LoadData();
        }

        private void LoadLanguage()
        {
            // The form's Tag is the lookup key for its localized title, applied to both the tab
            // and the window text.
            TabText = Text = UpdateUI.GetString(Tag.ToString());
            UpdateUI.Load_ToolStrip(ref btbprint);
        }

        /// <summary>
        /// Create columns
        /// </summary>
        private void BuildVoucherGrid()
        {
            // The checkbox column is added first, ahead of the columns LoadData fills by name.
            dgvList.Columns.Clear();
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            chk.Name = "Check";
            chk.HeaderText = "Chọn";
            chk.Width = 50;
            chk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvList.Columns.Add(chk);
            chk.Visible = true;
            UISetting.AddColumn(ref dgvList, "doiso_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "doiso_branchID", "Chi nhánh ID", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "doiso_employeeID", "Nhân viên ID", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "Employee_FullName", "Họ tên", "", 160, true, true);
            UISetting.AddColumn(ref dgvList, "Employee_DateOfBirth", "Ngày sinh", "", 100, true, true);
            UISetting.AddColumn(ref dgvList, "Employee_IDCardNo", "Số CMT", "", 100, true, true);
            UISetting.AddColumn(ref dgvList, "Department_Name", "Phòng ban", "", 150, true, true);
            UISetting.AddColumn(ref dgvList, "doiso_sosotam", "Số sổ tạm", "", 80, true, true);
            UISetting.AddColumn(ref dgvList, "doiso_sosodoi", "Số sổ BHXH", "", 80, true, true);
            UISetting.AddColumn(ref dgvList, "doiso_loai", "Loại đổi sổ", "", 80, false, true);
            UISetting.AddColumn(ref dgvList, "doiso_ngaynhap", "Ngày nhập", "", 100, true, true);
        }

        #region Load data

        private void LoadData()
        {
            // Year parsing falls back to the previous _year when the combo text is not a number,
            // while the month conversion has no such fallback.
            _month = Convert.ToInt32(cboMonth.Text);
            int tempyear;
            if (int.TryParse(cboYear.Text, out tempyear))
                _year = tempyear;
            // itemCount comes back as the total across all pages, not just the rows of this page.
            var dsDoiSo = wcfDoiSo.HRM_Doiso_GetList(out itemCount, _month, _year, branch_ID, department_ID, currPage,
                                                     pageSize);
            int count = dsDoiSo.Tables[0].Rows.Count;
            // Must follow the service call, since it reads the itemCount just returned.
            PageIndex();
            // The grid is cleared and rows are inserted one by one at index i, so row i always
            // mirrors table row i.
            dgvList.Rows.Clear();
            for (int i = 0; i < count; i++)
            {
                dgvList.Rows.Insert(i, 1);
                dgvList.Rows[i].Cells["doiso_ID"].Value = dsDoiSo.Tables[0].Rows[i]["doiso_ID"].ToString();
                dgvList.Rows[i].Cells["doiso_branchID"].Value = dsDoiSo.Tables[0].Rows[i]["doiso_branchID"].ToString();
                dgvList.Rows[i].Cells["doiso_employeeID"].Value = dsDoiSo.Tables[0].Rows[i]["doiso_employeeID"].ToString();
                dgvList.Rows[i].Cells["Employee_FullName"].Value = dsDoiSo.Tables[0].Rows[i]["Employee_FullName"].ToString();
                // Dates are shown as dd/MM/yyyy; a DBNull value here would make Convert.ToDateTime
                // throw.
                dgvList.Rows[i].Cells["Employee_DateOfBirth"].Value = Convert.ToDateTime(dsDoiSo.Tables[0].Rows[i]["Employee_DateOfBirth"]).ToString("dd/MM/yyyy");
                dgvList.Rows[i].Cells["Employee_IDCardNo"].Value = dsDoiSo.Tables[0].Rows[i]["Employee_IDCardNo"].ToString();
                dgvList.Rows[i].Cells["Department_Name"].Value = dsDoiSo.Tables[0].Rows[i]["Department_Name"].ToString();
                dgvList.Rows[i].Cells["doiso_ngaynhap"].Value = Convert.ToDateTime(dsDoiSo.Tables[0].Rows[i]["doiso_ngaynhap"]).ToString("dd/MM/yyyy");
                dgvList.Rows[i].Cells["doiso_sosotam"].Value = dsDoiSo.Tables[0].Rows[i]["doiso_sosotam"].ToString();
                dgvList.Rows[i].Cells["doiso_sosodoi"].Value = dsDoiSo.Tables[0].Rows[i]["doiso_sosodoi"].ToString();
                dgvList.Rows[i].Cells["doiso_loai"].Value = dsDoiSo.Tables[0].Rows[i]["doiso_loai"].ToString();
                // When the changed book number already equals the employee's Employee_SIBookno,
                // the row is painted yellow and its Check cell made read-only, so Check All skips
                // it and it cannot be ticked for another change.
                if (dsDoiSo.Tables[0].Rows[i]["doiso_sosodoi"].ToString() == dsDoiSo.Tables[0].Rows[i]["Employee_SIBookno"].ToString())
                {
                    this.dgvList.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                    this.dgvList.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
                    dgvList.Rows[i].Cells["Check"].ReadOnly = true;
                }
            }
            _loadedData = true;
        }

        private void PageIndex()
        {
            // Ceiling division: with pageSize 300, 601 items give 601/300 = 2 plus 1 for the
            // remainder, so 3 pages; 600 items give exactly 2.
            totalPage = itemCount%pageSize > 0 ? itemCount/pageSize + 1 : itemCount/pageSize;
            // With no items the label reads "0/0" instead of "1/0".
            if (totalPage == 0)
            {
                lblPageIndex.Text = "0/" + totalPage.ToString();
                return;
            }
            lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();
        }

        #endregion

        private void btnNew_Click(object sender, EventArgs e)
        {
            #region Kiếm tra quyền thêm mới

            // The right is checked again here because the F2 key and the pop-up menu call this
            // handler directly, bypassing the button's Enabled state.
            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #endregion
            var frm = new frmMergeBookInfo(0, listRole, 0);
            // The grid reloads both through the afterSave event and again when the dialog returns
            // OK.
            frm.afterSave += new frmMergeBookInfo.AfterSave(LoadData);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Only the row of the first selected cell is opened; with no selected cell nothing
            // happens and no message is shown.
            if (dgvList.SelectedCells.Count > 0)
                #region Kiểm tra quyền Sửa

                if (listRole.Update || listRole.View)

                #endregion
                {
                    // The record ID is read from the hidden doiso_ID column and kept in the field.
                    doiso_ID = Convert.ToInt32(dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["doiso_ID"].Value);
                    var frm = new frmMergeBookInfo(doiso_ID, listRole, 0);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadData();
                    }
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit so the Check values read below are current.
            dgvList.EndEdit();
            // SelectedCells is a collection object, so this test passes; which rows get deleted
            // depends only on the Check column.
            if (dgvList.SelectedCells != null)
            {
                #region Kiểm tra quyền Xóa

                if (!listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                #endregion
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Each checked row is deleted with its own service call; one failure clears
                    // the flag, but rows already deleted stay deleted and the grid is not reloaded
                    // on failure.
                    bool _isSuccess = true;
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        // The ID is converted for every row, checked or not.
                        doiso_ID = Convert.ToInt32(dr.Cells["doiso_ID"].Value.ToString());
                        if (Convert.ToBoolean(dr.Cells["Check"].Value))
                        {
                            if (!wcfDoiSo.HRM_Doiso_Delete(doiso_ID))
                                _isSuccess = false;
                        }
                    }

                    if (_isSuccess)
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"),
                                                     UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW,
                                                     UIParamater.TIME_MOVE_DOWN);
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

        private void btnFisrt_Click(object sender, EventArgs e)
        {
            // Every paging handler reloads from the service, even when the page index does not
            // change.
            currPage = 0;
            LoadData();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Clamped at zero, so Previous on the first page just reloads it.
            if (currPage > 0)
            {
                currPage--;
            }
            LoadData();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // totalPage comes from the last PageIndex call, so Next stops at the last known page.
            if (totalPage > 0 && currPage < (totalPage - 1))
            {
                currPage++;
            }
            LoadData();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (totalPage > 0)
            {
                // Last page index is totalPage minus one because currPage is zero-based.
                currPage = totalPage -1;
            }
            LoadData();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header reports row -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            btnEdit_Click(null, null);
        }

        private void frmEditBookList_KeyUp(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, which lets a form-level key handler see these keys
            // before the grid does.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape both disposes and closes the form.
                    Dispose();
                    Close();
                    break;
                case Keys.F2:
                    btnNew_Click(null, null);
                    break;
                case Keys.F3:
                    btnEdit_Click(null, null);
                    break;
                case Keys.Delete:
                    btnDel_Click(null, null);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The pop-up items reuse the toolbar handlers, including their permission checks.
        /// </summary>
        private void btnNewPopUp_Click(object sender, EventArgs e)
        {
            btnNew_Click(null, null);
        }

        private void btnEditPopUp_Click(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }

        private void btnDelPopUp_Click(object sender, EventArgs e)
        {
            btnDel_Click(null, null);
        }
        private void tvBranch_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tree levels: the root means all or own branch, level 1 nodes carry a branch ID in
            // Tag, and deeper nodes carry a department ID with the branch ID on their parent.
            if (e.Node.Level == 0)
            {
                if (Program.isAdmin || Program.isViewAll)
                {
                    branch_ID = 0;
                    department_ID = 0;
                }
                else branch_ID = Program.intBranchID;
                LoadData();
            }
            else if (e.Node.Level == 1)
            {
                branch_ID = Convert.ToInt32(e.Node.Tag);
                department_ID = 0;
                currPage = 0;
                LoadData();
            }
            else if (e.Node.Level >= 2)
            {
                department_ID = Convert.ToInt32(e.Node.Tag);
                branch_ID = Convert.ToInt32(e.Node.Parent.Tag);
                currPage = 0;
                LoadData();
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the period resets to the first page, since the old page index may not exist
            // for the new filter.
            if (_loadedData)
            {
                currPage = 0;
                LoadData();
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loadedData)
            {
                currPage = 0;
                LoadData();
            }
        }

        private void frmEditBookList_Activated(object sender, EventArgs e)
        {
            LoadLanguage();
            // Headers are relabeled only when all six named columns exist in the grid.
            if (dgvList.Columns.Contains("FullName") && dgvList.Columns.Contains("Grant_Name") && dgvList.Columns.Contains("SubGrant_Name")
                && dgvList.Columns.Contains("EditInsBook_Amount") && dgvList.Columns.Contains("EditInsBook_Date") && dgvList.Columns.Contains("EditInsBook_Description"))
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
            // Runs on form closing; the employee and main service clients are not closed here.
            wcfBranch.Close();
            wcfDepartment.Close();
            wcfDoiSo.Close();
        }

        private void dgvList_MouseDown(object sender, MouseEventArgs e)
        {
            // The pop-up items start disabled in the designer; a right-click with a selected cell
            // enables them, and they stay enabled afterwards.
            if (dgvList.SelectedCells.Count > 0)
                if (e.Button == MouseButtons.Right)
                {
                    mnuPopUp.Enabled = true;
                    btnNewPopUp.Enabled = true;
                    btnEditPopUp.Enabled = true;
                    btnDelPopUp.Enabled = true;
                }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!listRole.View)
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The report receives a title plus the SelectedValue of the month and year combos as
            // parameters.
            var frm = new frmPreviewReport("DieuChinhHS_BHXH_BHYT", new string[] { "Đề nghị điều chỉnh HS BHYT, BHXH", cboMonth.ComboBox.SelectedValue.ToString(), cboYear.ComboBox.SelectedValue.ToString() });
            frm.Show(this);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // frmTime supplies the From/To date range; the export is filtered by that range and by
            // Program.intBranchID, not by the tree or month/year filters.
            var _timer = new frmTime(1);//chon ngay
            string _fileName = "DoiSoTam.xls";
            DataTable dt = new DataTable();
            if (_timer.ShowDialog(this) == DialogResult.OK)//xem theo ngay
            {
                dt = wcfDoiSo.HRM_Doiso_Excel(_timer.FromDate, _timer.ToDate, Program.intBranchID).Tables[0];
                #region Xuat du lieu
                try
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The file is always written to the user's temp folder under a fixed name,
                        // so each export overwrites the previous one.
                        ExportData2Excel(dt, System.IO.Path.GetTempPath() + "\\" + _fileName);
                        // The inner catch covers only opening the file through the shell; a
                        // failure while writing it falls to the outer catch, which reports the
                        // file as being in use.
                        try
                        {
                            System.Diagnostics.Process.Start(System.IO.Path.GetTempPath() + "\\" + _fileName);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Không mở được File \n" + System.IO.Path.GetTempPath() + "\\" + _fileName, "Thông báo");
                        }
                    }
                    else Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), "Không có dữ liệu!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
                catch (Exception)
                {
                    MessageBox.Show("File " + System.IO.Path.GetTempPath() + "\\" + _fileName + " đang được mở bằng một ứng dụng khác." + "\n" + "Hãy chọn file khác!", "Thông báo");
                }

                #endregion
            }
        }
        private void ExportData2Excel(DataTable dt, string _FileName)
        {
            // Only column captions are changed; the column names and the data stay as returned by
            // the service.
            if (dt.Columns.Contains("doiso_sosotam"))
                dt.Columns["doiso_sosotam"].Caption = "SOTAM";
            if (dt.Columns.Contains("doiso_sosodoi"))
                dt.Columns["doiso_sosodoi"].Caption = "SOBHXH";
            ReadExcelFile.exportDataToExcel(dt, _FileName);
        }

        /// <summary>
        /// Both branches skip read-only Check cells, so rows already matching the employee's book
        /// number are never ticked; the selection string is then resynced.
        /// </summary>
        private void ChkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCheckAll.Checked)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (!dgvList.Rows[i].Cells["Check"].ReadOnly)
                        dgvList.Rows[i].Cells["Check"].Value = true;
                }
            }
            else
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (!dgvList.Rows[i].Cells["Check"].ReadOnly)
                        dgvList.Rows[i].Cells["Check"].Value = false;
                }
            }
            GetSelectedID();
        }

        private void GetSelectedID()
        {
            // Commits the current checkbox edit so its value is counted.
            dgvList.EndEdit();
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["Check"].Value))
                {
                    // Adding an ID appends it with a trailing comma, keeping the leading and
                    // trailing comma form: "," plus 7 becomes ",7,".
                    if (!_selectedID.Contains("," + dr.Cells["doiso_employeeID"].Value.ToString() + ","))
                        _selectedID += dr.Cells["doiso_employeeID"].Value.ToString() + ",";
                }
                else
                {
                    // Removal replaces ",id," with a single comma: unticking 5 in ",5,12," leaves
                    // ",12,". IDs of rows no longer in the grid are left as they are.
                    string _memberTemp = "," + dr.Cells["doiso_employeeID"].Value.ToString() + ",";
                    if (_selectedID.Contains(_memberTemp))
                        _selectedID = _selectedID.Replace(_memberTemp, ",");
                }
            }
        }

        private void btnDoiso_Click(object sender, EventArgs e)
        {
            GetSelectedID();
            // _selectedID is used here only as an emptiness test; the update loop below reads the
            // Check column directly.
            if (_selectedID == ",")
            {
                MessageBox.Show("Bạn chưa chọn nhân viên cần đổi số sổ!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!listRole.View)
            {
                MessageBox.Show("Bạn không có quyền đổi số sổ!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["Check"].Value))
                {
                    // Each ticked row sends its temporary book number and its new book number;
                    // after the reload, rows whose number now matches come back yellow and locked.
                    wcfEployee.Employee_UpdateSIBookNo(dr.Cells["doiso_sosotam"].Value.ToString(), dr.Cells["doiso_sosodoi"].Value.ToString());
                }
            }
            LoadData();
        }
    }
}
