/*
 * Lists employee records with MACV codes and month ranges for the current branch, filtered by year
 * and by a department picked from an autocomplete list, and lets the user tick rows to edit or
 * delete them. LoadData fetches the raw records and folds rows that share SOBHXH and MACV into one
 * row whose RowId lists the underlying Detail_Id values. It then calls AcceptChanges, so any row
 * the user ticks afterwards is the only kind of change left on the table. The update and delete
 * buttons read those ticks back through GetChanges, pass them to an edit dialog or delete each
 * listed Detail_Id, and then reload. Both grids are bound to the same merged table, and the
 * selected tab sets the type passed to the fetch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using HRM.BusinessLogic;
using System.Diagnostics;

namespace HRM
{
    public partial class frmMauEpChucDanh : FormBase
    {
        private int pageSize = UIParamater.pageSize;
        private int currPage;
        private int itemCount;
        private int totalPage;

        private int branch_ID;
        /// <summary>
        /// Department filter for LoadData, parsed with int.Parse. "0" is the start value and is
        /// restored whenever the department box is emptied or matches nothing. Otherwise it holds
        /// the Department_Id text stored on the chosen suggestion.
        /// </summary>
        private string department_Id = "0";
        private bool cboMonthFirstLoad = true;
        /// <summary>
        /// Fetch type passed to Employee_DSChuDanh: 1 while the first tab is selected, 0 for the
        /// other tab. btnDelete_Click acts only when it is above 0.
        /// </summary>
        private int type = 1;

        private HRMServiceProxy.RoleRightInfo listRole;
        /// <summary>
        /// Merged rows keyed by SOBHXH and MACV and bound to both grids. Its Chon column carries
        /// the user's ticks, and after LoadData's AcceptChanges its row states tell the buttons
        /// which rows were touched.
        /// </summary>
        public DataTable dtNhanSu;
        /// <summary>
        /// Returned by FormGlobals.Grid_Init and used to map a clicked grid row index back to its
        /// DataRow.
        /// </summary>
        private DataGridHandle m_GridHandle;
        private DataGridHandle m_GridHandle_History;
        /// <summary>
        /// Raw rows as returned by the fetch, one per Detail_Id, before merging.
        /// </summary>
        private DataTable dtChucDanh;

        public frmMauEpChucDanh()
        {
            // Must run first so the controls exist before Init_Control fills them and loads data
            // into them.
            InitializeComponent();
            listRole = UIParamater.Quyen_CanhBaoSapSinhNhat;
            KeyPreview = true;
            Init_Control();
        }
        protected override void Init_Control()
        {
            LoadLanguage();
            // Order matters: the grids get their columns and handlers before any load binds data
            // to them.
            Init_Grid();

            cboYear.ComboBox.DisplayMember = "Text";
            cboYear.ComboBox.ValueMember = "Value";
            // The first entry, with value 0, stands for all years. The loop then adds the current
            // year down to 2008 inclusive, newest first.
            ComboboxItem cbo = new ComboboxItem("Tất cả", 0);
            cboYear.ComboBox.Items.Add(cbo);
            for (int i = DateTime.Now.Year; i >= 2008; i--)
            {
                cbo = new ComboboxItem(i.ToString(), i);
                cboYear.ComboBox.Items.Add(cbo);
            }

            // Selecting index 0 fires cboMonth_SelectedIndexChanged, which already runs LoadData
            // for all years. This must happen before any LoadData, because LoadData reads Value
            // from SelectedItem and fails when nothing is selected.
            cboYear.SelectedIndex = 0;

            cboMonthFirstLoad = false;
            // The department suggestion list starts hidden. TextChanged shows it only when matches
            // exist.
            FormGlobals.Control_SetVisible(false, lstEmployee);


            // Loads again with the initial type 1 and department "0".
            LoadData(type);
        }
        public override void Show_Form()
        {

            this.Show();
        }
        private void LoadLanguage()
        {
            // Applies localized texts to the toolbar items. It is also re-run on each activation.
            UpdateUI.Load_ToolStrip(ref toolStrip1);
        }
        protected void Init_Grid()
        {
            // Only dgvList is cleared first. dgvHistory gets the same eight columns in the same
            // order, which dgvHistory_CellClick depends on because it looks up the Chon index on
            // dgvList.
            dgvList.Columns.Clear();
            dgvList.Columns.AddRange(new DataGridViewColumn[] {
                FormGlobals.Grid_NewColumn<DataGridViewCheckBoxColumn>("Chọn","Chon",90),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Họ và tên", "HOTEN", 150),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Số sổ BHXH", "SOBHXH", 100),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Ngày sinh", "NGAYSINH", 90,Globals.CS_DISPLAY_DATE_FORMAT),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Mã C/vụ", "MACV", 300),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Từ tháng", "TUTHANG", 80,Globals.CS_EDIT_MONTHYEAR_FORMAT),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Đến tháng", "DENTHANG", 80,Globals.CS_EDIT_MONTHYEAR_FORMAT),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Mã phòng ban", "MAPB",160)
            });

            m_GridHandle = FormGlobals.Grid_Init(dgvList);

            dgvHistory.Columns.AddRange(new DataGridViewColumn[] {
                FormGlobals.Grid_NewColumn<DataGridViewCheckBoxColumn>("Chọn","Chon",90),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Họ và tên", "HOTEN", 150),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Số sổ BHXH", "SOBHXH", 100),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Ngày sinh", "NGAYSINH", 90,Globals.CS_DISPLAY_DATE_FORMAT),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Mã C/vụ", "MACV", 300),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Từ tháng", "TUTHANG", 80,Globals.CS_EDIT_MONTHYEAR_FORMAT),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Đến tháng", "DENTHANG", 80,Globals.CS_EDIT_MONTHYEAR_FORMAT),
                FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Mã phòng ban", "MAPB",160)
            });
            m_GridHandle_History = FormGlobals.Grid_Init(dgvHistory);
            
            // Handlers are attached here rather than in the designer, so Init_Grid must run once
            // per form. A second call would attach each handler again; for example, one click
            // would then toggle Chon twice and leave it unchanged.
            dgvList.CellClick += dgvList_CellClick;
            dgvHistory.CellClick += dgvHistory_CellClick;
            txtDepartment_Code.TextChanged += txtDepartment_Code_TextChanged;
            txtDepartment_Code.KeyDown += txtDepartment_Code_KeyDown;
            txtDepartment_Code.Enter += txtDepartment_Code_Enter;
            lstEmployee.MouseDoubleClick += lstEmployee_MouseDoubleClick;
            lstEmployee.KeyDown += lstEmployee_KeyDown;
            btnUpdate.Click += btnUpdate_Click;
            btnDelete.Click += btnDelete_Click;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // type is 1 only on the first tab, so rows shown under the second tab cannot be
                // deleted.
                if (type > 0)
                {
                    // Because LoadData accepts all changes, this returns only rows whose Chon was
                    // toggled since the last load, or null when none was. With null, the handler
                    // ends without a message.
                    DataTable dt = dtNhanSu.GetChanges(DataRowState.Modified);
                    if (dt!=null)
                    {
                        // Counts rows still ticked. A row ticked and then unticked stays Modified
                        // but holds 0, so it is skipped both here and in the loop.
                        int count = int.Parse(dt.Compute("COUNT(Chon)", "Chon=1").ToString());
                        if (count > 0)
                        {
                            // The deletions run as one action under App_ProgressSave, and the
                            // table is reloaded afterwards so the grids reflect them.
                            MethodInvoker action = () =>
                            {
                                foreach (DataRow row in dt.Rows)
                                {
                                    if (int.Parse(row["Chon"].ToString()) > 0)
                                    {
                                        // Deletes every Detail_Id listed in RowId for the
                                        // merged row.
                                        foreach (string id in row["RowId"].ToString().Split(','))
                                        {
                                            // Example: RowId "5,9" gives two calls, first with 5
                                            // and then with 9.
                                            Employee_Controller.Instance().Employee_DeleteChucDanh(int.Parse(id));
                                        }
                                    }
                                }
                            };
                            FormGlobals.App_ProgressSave(action);
                            LoadData(type);

                        }
                        else
                        {
                            FormGlobals.Message_Warning("Chưa tích chọn dòng nào");
                        }
                    }
                }
                else
                {
                    FormGlobals.Message_Warning("Chỉ được xóa với chức danh mới");
                }
            }
            catch (Exception ex)
            {
                FormGlobals.Message_Error(ex);
            }
            
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {            
            // Unlike delete, this works on either tab. The dialog receives every row modified
            // since the last load, including rows ticked and then unticked.
            DataTable dt = dtNhanSu.GetChanges(DataRowState.Modified);
            if (dt != null)
            {
                int count = int.Parse(dt.Compute("COUNT(Chon)", "Chon=1").ToString());
                if (count > 0)
                {
                    frmMauepChucDanh_Edit fm = new frmMauepChucDanh_Edit();
                    // Reloads only when the dialog returns OK; otherwise the ticks stay on the
                    // table.
                    if (fm.Show_Form(dt) == DialogResult.OK)
                    {
                        LoadData(type);
                    }
                }
                else
                {
                    FormGlobals.Message_Warning("Chưa tích chọn dòng nào");
                }
            }
            else
            {
                // GetChanges returns null when no row has been toggled since the last load.
                FormGlobals.Message_Warning("Chưa tích chọn dòng nào");
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is read-only, so the checkbox cell cannot be edited directly. The click
            // flips Chon on the bound DataRow instead, which marks that row Modified for
            // GetChanges.
            if (e.ColumnIndex == dgvList.Columns["Chon"].Index)
            {
                DataRow row = m_GridHandle.GetRowData(e.RowIndex);
                if (row != null)
                {
                    // Chon is parsed as an integer, so a ticked row must hold a positive number.
                    // Example: a row holding 1 is set to false here, and the next click sets it
                    // back to true.
                    if (int.Parse(row["Chon"].ToString())>0)
                    {
                        row["Chon"] = false;
                    }
                    else
                    {
                        row["Chon"] = true;
                    }
                }
                    
            }
        }
        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses dgvList's Chon index, which matches because Init_Grid gives both grids the same
            // columns in the same order.
            if (e.ColumnIndex == dgvList.Columns["Chon"].Index)
            {
                DataRow row = m_GridHandle_History.GetRowData(e.RowIndex);
                if (row != null)
                {
                    if (int.Parse(row["Chon"].ToString()) > 0)
                    {
                        row["Chon"] = false;
                    }
                    else
                    {
                        row["Chon"] = true;
                    }
                }

            }
        }




        #region Department List Component
        private void txtDepartment_Code_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry lets typing replace the whole previous entry.
            this.txtDepartment_Code.SelectAll();
        }
        private void txtDepartment_Code_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus into the suggestion list and copies the selected match. Since the
            // box has lost focus by then, the Text change does not rerun the search.
            if (e.KeyCode == Keys.Down)
            {
                if (lstEmployee.Items.Count > 0)
                {
                    this.lstEmployee.Focus();
                    for (int i = 0; i < lstEmployee.Items.Count; i++)
                    {
                        if (lstEmployee.Items[i].Selected == true)
                        {
                            txtDepartment_Code.Text = lstEmployee.Items[i].SubItems[1].Text;
                            // Reads the first subitem's Name, which holds the Department_Id set as
                            // the item's Name in AutoCompleteEmployee.
                            department_Id = lstEmployee.Items[i].SubItems[0].Name;
                        }
                    }
                }
                return;
            }
            if (e.KeyCode == Keys.Right)
            {
                // Right at the end of the text, or with all text selected, moves focus to the next
                // control instead of moving the caret. Left at the start does the same backwards.
                if (txtDepartment_Code.SelectionLength == txtDepartment_Code.Text.Length || txtDepartment_Code.SelectionStart == txtDepartment_Code.Text.Length)
                {
                    ProcessTabKey(true);
                    ((ToolStripTextBox)sender).SelectAll();
                    e.Handled = true;
                }
            }
            if (e.KeyCode == Keys.Left)
            {
                if (txtDepartment_Code.SelectionLength == txtDepartment_Code.Text.Length || txtDepartment_Code.SelectionStart == 0)
                {
                    ProcessTabKey(false);
                    ((ToolStripTextBox)sender).SelectAll();
                    e.Handled = true;
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter accepts a match only when exactly one suggestion is shown.
                if (lstEmployee.Items.Count == 1 && lstEmployee.Visible == true)
                {
                    txtDepartment_Code.Text = lstEmployee.Items[0].SubItems[1].Text;
                    department_Id = lstEmployee.Items[0].SubItems[0].Name;
                    txtDepartment_Code.SelectAll();
                    // The list is hidden after the Text assignment because that assignment reruns
                    // the search on the focused box and can make the list visible again.
                    lstEmployee.Visible = false;
                }
            }
        }
        private void lstEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lstEmployee.Items.Count > 0)
                {
                    for (int i = 0; i < lstEmployee.Items.Count; i++)
                    {
                        if (lstEmployee.Items[i].Selected == true)
                        {
                            // Highlights the chosen item before the list is hidden.
                            lstEmployee.Items[i].BackColor = System.Drawing.Color.Yellow;
                            txtDepartment_Code.Text = lstEmployee.Items[i].SubItems[1].Text;
                            department_Id = lstEmployee.Items[i].SubItems[0].Name;
                        }
                    }
                }
                lstEmployee.SendToBack();
                txtDepartment_Code.Focus();
                lstEmployee.Visible = false;
                // Convert.ToString turns a null Tag into an empty string. The four focus moves
                // therefore happen only when Tag holds a non-empty value that differs from the
                // chosen name.
                if (txtDepartment_Code.Text != Convert.ToString(txtDepartment_Code.Tag) && Convert.ToString(txtDepartment_Code.Tag) != "")
                {
                    ProcessTabKey(true);
                    ProcessTabKey(true);
                    ProcessTabKey(true);
                    ProcessTabKey(true);
                }
            }
        }
        private void lstEmployee_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < lstEmployee.Items.Count; i++)
            {
                if (lstEmployee.Items[i].Selected == true)
                {
                    txtDepartment_Code.Text = lstEmployee.Items[i].SubItems[1].Text;
                    department_Id = lstEmployee.Items[i].SubItems[0].Name;
                }
            }
            lstEmployee.SendToBack();
            txtDepartment_Code.Focus();
            lstEmployee.Visible = false;
        }
        private void AutoCompleteEmployee(string Parameter)
        {
            // Suggestions are rebuilt from scratch on every search.
            lstEmployee.Items.Clear();
            DataTable dtB = LocalDB.Department_GetListByParameter(Parameter);
            if (dtB != null)
            {
                ListViewItem it;
                for (int i = 0; i < dtB.Rows.Count; i++)
                {
                    it = new ListViewItem(dtB.Rows[i]["Department_Code"].ToString());
                    it.SubItems.Add(dtB.Rows[i]["Department_Name"].ToString());
                    it.Name = dtB.Rows[i]["Department_Id"].ToString();
                    // Only departments whose branch equals Program.intBranchID are listed; other
                    // rows are read but dropped.
                    if (Convert.ToInt32(dtB.Rows[i]["Department_BranchID"]) == Program.intBranchID)
                    {
                        lstEmployee.Items.Add(it);

                    }
                }
            }

        }
        private void txtDepartment_Code_TextChanged(object sender, EventArgs e)
        {

            // Only text typed into the focused box triggers a search. Text set in code while the
            // list holds focus is ignored.
            if (txtDepartment_Code.Focused == true)
            {
                if (txtDepartment_Code.Text.Length > 0)
                {
                    AutoCompleteEmployee(txtDepartment_Code.Text);
                    if (lstEmployee.Items.Count > 0)
                    {
                        lstEmployee.Visible = true;
                        lstEmployee.HeaderStyle = ColumnHeaderStyle.None;
                        lstEmployee.BringToFront();
                        // Preselects the first match so that Down or Enter has an item to take.
                        lstEmployee.Items[0].Selected = true;
                    }
                    else
                    {
                        lstEmployee.Visible = false;
                        // With no match, the filter goes back to "0" even though the box still
                        // shows the typed text.
                        department_Id = "0";
                    }
                }
                else
                {
                    lstEmployee.Visible = false;
                    department_Id = "0";
                }
            }
        }
        #endregion

        private void LoadData(int type)
        {
            try
            {
                // Year value from the combo, where 0 is the all-years entry.
                int _year = (int)((ComboboxItem)cboYear.ComboBox.SelectedItem).Value;
                
                FormGlobals.App_ProgressShow(() =>
                {
                    dtChucDanh = Employee_Controller.Instance().Employee_DSChuDanh(Program.strBranchCode, int.Parse(department_Id), "", _year, type);
                    // RowId is added to the raw table before cloning so that the clone carries it
                    // too. In the clone it collects the Detail_Id values folded into each merged
                    // row.
                    dtChucDanh.Columns.Add(new DataColumn("RowId", typeof(string)));
                    dtNhanSu = dtChucDanh.Clone();
                    // This composite key is what folds the rows: each SOBHXH gets one row per
                    // MACV.
                    dtNhanSu.PrimaryKey = new DataColumn[] { dtNhanSu.Columns["SOBHXH"], dtNhanSu.Columns["MACV"] };                    
                    DataRow dtRow;
                    string _MaCV;
                    DataRow findRow;
                    foreach (DataRow row in dtChucDanh.Rows)
                    {
                        // A null MACV becomes "Chưa xác định", so records without a code fold
                        // together under that value. Find and the stored key both use the
                        // substituted value.
                        _MaCV = Globals.DB_GetValue<string>(row["MACV"],"Chưa xác định");
                        findRow = dtNhanSu.Rows.Find(new string[] { row["SOBHXH"].ToString(), _MaCV });
                        if (findRow == null)
                        {
                            dtRow = dtNhanSu.NewRow();
                            foreach (DataColumn column in dtNhanSu.Columns)
                            {
                                // Copies every column by name, including the still-empty RowId,
                                // which is set next.
                                dtRow[column.ColumnName] = row[column.ColumnName];
                            }
                            dtRow["RowId"] = row["Detail_Id"];
                            dtRow["MACV"] = _MaCV;
                            dtNhanSu.Rows.Add(dtRow);
                        }
                        else
                        {
                            // A later record for the same key extends the span: TUTHANG stays from
                            // the first record and DENTHANG is taken from this one, so the result
                            // assumes rows arrive in time order. Example: records with Detail_Id 5
                            // and then 9 give one row with RowId "5,9" and the second record's
                            // DENTHANG.
                            findRow["DENTHANG"] = row["DENTHANG"];
                            findRow["RowId"] = findRow["RowId"].ToString() + "," + row["Detail_Id"].ToString();
                        }
                    }
                    // Accepting changes leaves every row Unchanged, so the only Modified rows
                    // later are those whose Chon the user toggles. Both buttons rely on this.
                    dtChucDanh.AcceptChanges();
                    dtNhanSu.AcceptChanges();
                }, "Lấy danh sách chức danh", "Hoàn thành!");
                // Both grids show the same table, so a tick made on one tab also appears on the
                // other.
                dgvList.DataSource = dtNhanSu;
                dgvHistory.DataSource = dtNhanSu;
            }
            catch (Exception ex)
            {

                FormGlobals.Message_Error(ex);
            }
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
        private void btnWarning_Click(object sender, EventArgs e)
        {
            currPage = 0;
            LoadData(type);
        }



        /// <summary>
        /// Wired to cboYear. Reloads with the newly selected year and the current tab's type.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            currPage = 0;
            LoadData(type);
        }

        private void frmBirthDayList_Activated(object sender, EventArgs e)
        {
            // Reapplies the toolbar texts each time the form is activated.
            LoadLanguage();
        }

        private void frmBirthDayList_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            string tenFile = "MauEpChucDanh.xls";
            try
            {
                // Exports all merged rows, whether or not they are ticked.
                if (dtNhanSu.Rows.Count > 0)
                {
                    DataTable dt = dtNhanSu.Copy();
                    // Remove throws if a column is absent. Any exception in this block ends in the
                    // outer catch, which shows the file-in-use message.
                    dt.Columns.Remove("ISNEW");
                    dt.Columns.Remove("Detail_Id");
                    dt.Columns.Remove("RowId");
                    // Converts text in the copy to TCVN3 in place before writing; dtNhanSu itself
                    // is left as it is.
                    UnicodeConvert.UnicodeToTCVN3(ref dt);
                    ReadExcelFile.exportDataToExcel(dt, Path.GetTempPath() + "\\" + tenFile);
                    try
                    {
                        // Opens the file with the application registered for .xls. If that fails,
                        // only the path is reported.
                        Process.Start(Path.GetTempPath() + "\\" + tenFile);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Không mở được File \n" + Path.GetTempPath() + "\\" + tenFile, UpdateUI.GetString("thongbao"));
                    }
                }
                else
                {
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), "Không có dữ liệu!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("File " + Path.GetTempPath() + "\\" + tenFile + " đang được mở bằng một ứng dụng khác.\nHãy chọn file khác!", UpdateUI.GetString("thongbao"));
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData(type);
        }

        private void tabChucDanh_TabIndexChanged(object sender, EventArgs e)
        {
            // Bound to both SelectedIndexChanged and TabIndexChanged, so switching tabs always
            // reloads with the new type.
            if (tabChucDanh.SelectedTab==tbpChucDanh_New)
            {
                type = 1;
            }
            else
            {
                type = 0;
            }
            LoadData(type);
        }

        private void ckbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets Chon on every merged row. Unticking everything leaves each changed row Modified
            // but not ticked, so the buttons then find nothing selected.
            bool check = false;
            if (ckbCheckAll.Checked)
            {
                check = true;
            }
            foreach (DataRow row in dtNhanSu.Rows)
            {
                row["Chon"] = check;
            }
        }
    }
}
