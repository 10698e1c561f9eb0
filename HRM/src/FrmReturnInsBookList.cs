/*
 * Lists employees by the state of their health-card return for a branch or department picked in a
 * tree, and moves checked rows through that state. The status combo chooses the source: None lists
 * the insured employees of the user's branch through Detail_Controller.DSThamGiaBH, while Pending
 * and Approved list return entries through ReturnInsBook_Controller. Buttons shown for each status
 * act on the ticked rows: None rows are queued as Pending, and Pending rows are approved, deleted,
 * printed or exported to Excel. The tree selection, page, sort order and ticked ids live in fields
 * that BindData reads on each reload, which runs through App_ProgressShow unless IsLoading is set.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.Common;
using HRM.HRMServiceProxy;
using HRM.Properties;

#endregion

namespace HRM
{
    /// <summary>
    /// Init_Control is overridden to build the grid and load the first page, and IsLoading from the
    /// base class gates every reload started by a handler.
    /// </summary>
    public class FrmReturnInsBookList : FormBase
    {
        #region Constructors & Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmReturnInsBookList()
        {
            // Runs first because every later line reads controls it creates.
            InitializeComponent();
            _isFirstLoad = true;
            // The DoiSo and Employee clients are created once and kept for the form's lifetime;
            // the first serves BtnCapsoClick, the second reloads LocalDB's employee table after
            // approvals.
            _wcfDoiSo = Service.DoiSo();
            // Only the Create right of this role set is read, to enable printing.
            _listRole = UIParamater.Quyen_DeNghiCapSoBH;
            _wcfEmpl = Service.Employee();
            // The tree's nodes carry ids in Tag, which TvBranchAfterSelect reads: a branch id at
            // level 1 and a department id deeper.
            UISetting.LoadTreeView3(ref tvBranch);
            // Printing needs both this enabled flag and the visibility that ShowHideCommandButton
            // gives for Pending.
            btnPrint.Enabled = _listRole.Create;
            // Has to run before the status reads below, which need the combo's data source and
            // selection.
            FillComBoBoxReturnInsBookStatus();
            if (cbReturnInsBookStatus.ComboBox != null)
            {
                // The combo was just filled with index 0 selected, so this reads the None code on
                // first load.
                int status = Convert.ToInt32(cbReturnInsBookStatus.ComboBox.SelectedValue);
                var returnInsBookStatus = new ReturnInsBookStatus();

                btnPending.Visible = status == returnInsBookStatus.None;
                BtnApproval.Visible = status == returnInsBookStatus.Pending && Program.isChuyenQuan;
            }
            // Runs after the checks above and overrides their visibility with the status rules.
            ShowHideCommandButton();
            // BindData sends pager.PageSize with the page index to the server, so a new size
            // changes how many rows each query returns.
            pager.AllowChangePageSize = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Variables

        /// <summary>
        /// 0 means no branch is chosen. Only the Pending and Approved queries and the printed
        /// report use it; the None list uses Program.strBranchCode instead.
        /// </summary>
        private int _branchId = 0;
        /// <summary>
        /// 0 means every department. Only the None list filters by it.
        /// </summary>
        private int _departmentId = 0;
        readonly HRMServiceProxy.DoiSoClient _wcfDoiSo;
        readonly HRMServiceProxy.EmployeeClient _wcfEmpl;
        readonly HRMServiceProxy.RoleRightInfo _listRole;
        /// <summary>
        /// Starts as a lone comma so the first id appended yields ",12,"; several handlers later
        /// reset it to "".
        /// </summary>
        private string _selectedId = ",";
        private bool _isFirstLoad;
        /// <summary>
        /// Passed as the sort order to both list queries. While it is empty, DSThamGiaBH orders by
        /// Employee_SiBookNo.
        /// </summary>
        string PageOrderBy = "";

        private IContainer components;
        private SplitContainer splitContainer1;
        private tvUser tvBranch;
        private ToolStrip toolStrip1;
        private ToolStripLabel lblKeyWord;
        private ToolStripTextBox txtKeyWord;
        private ToolStripButton btnFind;
        private DataGridView dtgData;
        private ToolStripLabel lblLoaiDoiSo;
        /// <summary>
        /// Its SelectedValue is read as the status code in the constructor, BindData,
        /// ShowHideCommandButton and the index-change handler.
        /// </summary>
        private ToolStripComboBox cbReturnInsBookStatus;
        /// <summary>
        /// Wired to Click in InitializeComponent, not to Checked_Changed.
        /// </summary>
        private CheckboxToolStripMenuItem chkAll;
        /// <summary>
        /// Each change of this box reruns the search from the first page, with the ticked ids
        /// cleared.
        /// </summary>
        private CheckboxToolStripMenuItem chkBaoGiam;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem inHồSơToolStripMenuItem;
        private ToolStripMenuItem inMẫuTK01ToolStripMenuItem;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnDel;
        private Button btnPrint;
        private Button btnPending;
        private Button BtnApproval;
        private Button btnCapso;
        private Button BtnEpThuHoiThe;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private PagerToolStripItem pager;
        #endregion

        #region Overrides
        /// <summary>
        /// Shows the form modeless through the base Show.
        /// </summary>
        public override void Show_Form()
        {
            base.Show();
        }

        /// <summary>
        /// Init Controls when form loads
        /// </summary>
        protected override void Init_Control()
        {
            // InitGrid clears and rebuilds the columns, so it runs before the first bind.
            InitGrid();
            BindData();
        }

        #endregion

        #region Methods

        private void FillComBoBoxReturnInsBookStatus()
        {
            // These columns get no type, so they hold strings. The Convert.ToInt32 calls on
            // SelectedValue parse them back; for example Pending is stored as "1" and read as 1.
            DataTable dt = new DataTable();
            dt.Columns.Add("Ma");
            dt.Columns.Add("Ten");

            ReturnInsBookStatus returnInsBookStatus = new ReturnInsBookStatus();
            dt.Rows.Add(returnInsBookStatus.None, "Chưa trả thẻ");
            dt.Rows.Add(returnInsBookStatus.Pending, "Đang chờ trả thẻ");
            dt.Rows.Add(returnInsBookStatus.Approved, "Đã trả thẻ");
            if (cbReturnInsBookStatus.ComboBox != null)
            {
                // The display and value members are set before DataSource so the first binding
                // already uses them.
                cbReturnInsBookStatus.ComboBox.DisplayMember = "Ten";
                cbReturnInsBookStatus.ComboBox.ValueMember = "Ma";
                cbReturnInsBookStatus.ComboBox.DataSource = dt;
                // Selecting index 0 raises SelectedIndexChanged, which reloads the grid unless
                // IsLoading is set.
                cbReturnInsBookStatus.ComboBox.SelectedIndex = 0;
            }
        }
        private void InitGrid()
        {
            // Clearing first lets InitGrid run again without adding duplicate columns.
            dtgData.Columns.Clear();

            // The Check column has no data property, so its ticks belong to the grid rows. Every
            // handler reads them by the cell name "Check".
            var chkCol = new DataGridViewCheckBoxColumn
            {
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter },
                Name = "Check",
                HeaderText = HrmResources.COLUMN_HEADERTEXT_SELECT,
                Width = 50
            };

            chkCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtgData.Columns.Add(chkCol);
            chkCol.Visible = true;

            // RN is the row number the queries compute over the whole result before cutting out a
            // page, so STT keeps counting across pages. With a page size of 20, page index 1 shows
            // 21 to 40.
            var dataColumns = new List<DataGridViewColumn>
            {
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("STT", "RN", 50)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Số sổ BH", "Employee_SiBookNo", 80)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Số thẻ", "Employee_CardNo", 100)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Họ và tên", "Employee_FullName", 120)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Ngày sinh", "Employee_DateOfBirth", 120)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Phòng ban", "Department_Name", 120)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Chức vụ", "Position_Name", 120)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("PA cuối", "Detail_InsTypeCode", 40)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Ngày trả thẻ", "ReturnInsBook_Date", 120)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Employee_Id", "Employee_Id", 0, "",false)},
                {FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("ReturnInsBook_Id", "ReturnInsBook_Id", 0)}
            };
            // The id columns are given width 0 so the grid can read them per row without showing
            // them.
            FormGlobals.Grid_Init(dtgData, dataColumns, "", 1);
        }

        /// <summary>
        /// Bind data to GridView
        /// </summary>
        private void BindData()
        {

            // Hidden before every load and shown again only by the Pending branch below.
            BtnEpThuHoiThe.Visible= false;
            chkAll.Checked = false;
            chkAll.Visible = true;
            if (cbReturnInsBookStatus.ComboBox != null)
            {
                // The status value drives which query runs: None lists insured employees, Pending
                // and Approved list return entries.
                var status = Convert.ToInt32(cbReturnInsBookStatus.ComboBox.SelectedValue.ToString());
                DataTable dt = null;
                ReturnInsBookStatus returnInsBookStatus = new ReturnInsBookStatus();
                if (status.Equals(returnInsBookStatus.None))
                {
                    // None filters by the user's branch code and the selected department; "G"
                    // limits the list when the decrease box is ticked, and an empty string applies
                    // no such filter.
                    dt = Detail_Controller.Instance().DSThamGiaBH(
                        Program.strBranchCode, chkBaoGiam.Checked ? "G" : "",
                        _departmentId, pager.PageIndex, pager.PageSize, PageOrderBy);
                }
                else if (status.Equals(returnInsBookStatus.Pending) ||
                    status.Equals(returnInsBookStatus.Approved))
                {
                    // Unlike the None list, this query uses the tree's _branchId and ignores the
                    // department.
                    dt = ReturnInsBook_Controller.Instance().ReturnInsBook_GetAll(
                        _branchId, status, pager.PageIndex, pager.PageSize, PageOrderBy);
                }

                // A null table or one named with ERROR leaves the grid and pager as they were.
                if (dt == null)
                {
                    return;
                }
                if (dt.TableName.Contains("ERROR"))
                {
                    return;
                }

                // TotalCount is read from the first row, so every row of a page carries the
                // overall total; an empty page sets the total to 0.
                pager.TotalRow = dt.Rows.Count > 0 ? Globals.Object_GetValue<int>(dt.Rows[0]["TotalCount"]) : 0;
            // The visibility checks below use the page's row count before the keyword filter is
            // applied.
            int RowCount = dt.Rows.Count;
                    if ( RowCount> 0)
                    {
                        // Sets a default only for rows added to the table later; rows already
                        // present keep the values they came with.
                        if (dt.Columns.Contains("Check")) dt.Columns["Check"].DefaultValue = false;

                        // The revocation export is offered only for a non-empty Pending list.
                        BtnEpThuHoiThe.Visible = status == returnInsBookStatus.Pending;
                    }
                    if(RowCount > 1)
                    {
                        chkAll.Visible = true;
                    }
                    // The keyword filter is applied client-side on the returned page only, so
                    // matches on other pages are not shown.
                    if (txtKeyWord.Text != "")
                    {
                        var keyWord = EscapeRowFilterLike(txtKeyWord.Text);
                        dt.DefaultView.RowFilter = "Employee_SiBookNo Like '%" + keyWord + "%' OR Employee_FullName Like '%" + keyWord + "%'";
                    }
                    // The grid shows dt through its DefaultView, so the RowFilter above applies.
                    // BtnEpThuHoiThe_Click later reads this same table back from DataSource.
                    dtgData.DataSource = dt;
                }
        }

        /// <summary>
        /// Escapes text for a DataView LIKE pattern: a quote is doubled and [, ], * and % are
        /// bracketed so they match literally. Example: 50%'s becomes 50[%]''s.
        /// </summary>
        private static string EscapeRowFilterLike(string value)
        {
            // The capacity is only a starting size; every escaped character makes the result
            // longer.
            var sb = new StringBuilder(value.Length);
            foreach (var ch in value)
            {
                // A quote is doubled rather than bracketed because a single quote would end the
                // string literal in the filter expression.
                if (ch == '\'')
                    sb.Append("''");
                else if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// _selectedId keeps ids as a comma-wrapped list such as ",12,45,", so a lookup of ",12,"
        /// cannot match inside ",112,". Unchecked rows are removed by replacing their token with a
        /// single comma.
        /// </summary>
        private void GetSelectedId()
        {
            // Only the rows on the current page are visited, so ids ticked on other pages stay in
            // the list while ids on this page are added or removed.
            foreach (DataGridViewRow row in dtgData.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Check"].Value))
                {
                    // With ",12," and row 45 ticked, this appends "45," to give ",12,45,".
                    if (!_selectedId.Contains("," + row.Cells["Employee_ID"].Value + ","))
                    {
                        _selectedId += row.Cells["Employee_ID"].Value + ",";
                    }
                }
                else
                {
                    var subS = "," + row.Cells["Employee_ID"].Value + ",";
                    if (_selectedId.Contains(subS))
                    {
                        // Unticking 12 in ",12,45," gives ",45,".
                        _selectedId = _selectedId.Replace(subS, ",");
                    }
                }
            }
        }

        /// <summary>
        /// Level 0 resets both ids only for admins or view-all users; others stay on their own
        /// branch and keep the current department. Level 1 picks a branch, deeper levels pick a
        /// department under its parent branch.
        /// </summary>
        private void TvBranchAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clears the keyword so the previous node's filter is not applied to the new list.
            txtKeyWord.Text = "";
            if (e.Node.Level == 0)
            {
                if (Program.isAdmin || Program.isViewAll)
                {
                    _branchId = 0;
                    _departmentId = 0;
                }
                else _branchId = Program.intBranchID;
            }
            else if (e.Node.Level == 1)
            {
                // A branch node's Tag holds the branch id; choosing a branch also drops any
                // department.
                _branchId = Convert.ToInt32(e.Node.Tag);
                _departmentId = 0;
            }
            else if (e.Node.Level >= 2)
            {
                _departmentId = Convert.ToInt32(e.Node.Tag);
                // The parent node's Tag is read as the branch id.
                _branchId = Convert.ToInt32(e.Node.Parent.Tag);
            }
            // Paging restarts at the first page for the new node.
            pager.PageIndex = 0;
            // Selecting the root never reloads the grid by itself.
            if (!IsLoading && e.Node.Level > 0)
            FormGlobals.App_ProgressShow(delegate { BindData(); });
        }

        #endregion

        #region Event Handlers

        private void BtnFindClick()
        {
            pager.PageIndex = 0;
            // Clearing the selection here drops the leading comma, which GetSelectedId then adds
            // back only after the first id appended, so the list may start without a comma.
            _selectedId = "";
            // Skipped while the form is loading, so the load itself decides the first bind.
            if (!IsLoading) BindData();
        }

        private void ChkCheckAllCheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                for (int i = 0; i < dtgData.Rows.Count; i++)
                {
                    // Setting cells in code does not need EndEdit; GetSelectedId then reads these
                    // values straight away.
                    dtgData.Rows[i].Cells["Check"].Value = true;
                }
                // Adds this page's ids to _selectedId, keeping ids already collected from other
                // pages.
                GetSelectedId();
            }
            else
            {
                for (int i = 0; i < dtgData.Rows.Count; i++)
                {
                    dtgData.Rows[i].Cells["Check"].Value = false;
                }
                _selectedId = "";
            }
        }

        private void CbReturnInsBookStatusSelectedIndexChanged(object sender, EventArgs e)
        {
            var returnInsBookStatus = new ReturnInsBookStatus();
            // Only the None list is single-select; the Pending and Approved lists allow selecting
            // many rows.
            if (cbReturnInsBookStatus.ComboBox != null &&
                cbReturnInsBookStatus.ComboBox.SelectedValue.ToString().Equals(returnInsBookStatus.None.ToString(CultureInfo.CurrentCulture)))
                dtgData.MultiSelect = false;
            else
                dtgData.MultiSelect = true;
            // Runs before the reload so the buttons match the new status even when IsLoading skips
            // the reload.
            ShowHideCommandButton();
            pager.PageIndex = 0;
            if (!IsLoading)
            FormGlobals.App_ProgressShow(delegate { BindData(); });
        }

        private void BtnPendingClick(object sender, EventArgs e)
        {
            // Commits a tick that is still being edited, so the Check values read below include
            // it.
            dtgData.EndEdit();
            var rows = dtgData.Rows;
            var returnInsBookStatus = new ReturnInsBookStatus();
            // All stops at the first insert returning 0 or less, so later checked rows are not
            // queued and the grid is not refreshed; rows already inserted stay inserted.
            var result = rows.Cast<DataGridViewRow>().Where(row =>
                Convert.ToBoolean(row.Cells["Check"].Value))
                .Select(row => new ReturnInsBookInfo
                {
                    ReturnInsBook_BranchId = Program.intBranchID,
                    ReturnInsBook_EmployeeId = Globals.Object_GetValue<int>(row.Cells["Employee_Id"].Value),
                    ReturnInsBook_FullName = Globals.Object_GetValue<string>(row.Cells["Employee_FullName"].Value),
                    ReturnInsBook_SiBookNo = Globals.Object_GetValue<string>(row.Cells["Employee_SiBookNo"].Value),
                    ReturnInsBook_CardNo = Globals.Object_GetValue<string>(row.Cells["Employee_CardNo"].Value),
                    ReturnInsBook_Type = returnInsBookStatus.Pending
                })
                .All(infor => ReturnInsBook_Controller.Instance().ReturnInsBook_Insert(infor) > 0);

            // The list reloads from the first page only when every insert reported a new id above
            // 0.
            if (result)
            {
                pager.PageIndex = 0;
                if (!IsLoading)
                FormGlobals.App_ProgressShow(delegate { BindData(); });
            }
        }

        private void BtnApprovalClick(object sender, EventArgs e)
        {
            // Commits a pending edit so the last tick is counted.
            dtgData.EndEdit();
            var rows = dtgData.Rows;
            var returnInsBookStatus = new ReturnInsBookStatus();

            // Each checked row becomes an update to Approved keyed by ReturnInsBook_Id; the grid
            // only has that id in the Pending and Approved lists.
            var result = rows.Cast<DataGridViewRow>().Where(row =>
                Convert.ToBoolean(row.Cells["Check"].Value))
                .Select(row => new ReturnInsBookInfo
                {
                    ReturnInsBook_Id = Globals.Object_GetValue<int>(row.Cells["ReturnInsBook_Id"].Value),
                    ReturnInsBook_Type = returnInsBookStatus.Approved
                })
                .All(infor => ReturnInsBook_Controller.Instance().ReturnInsBook_Update(infor));

            // The grid reloads only when every update returned true and the form is not loading.
            if (result && !IsLoading)
                FormGlobals.App_ProgressShow(delegate { BindData(); });
            // The cached employee table is reloaded after every approval attempt, even when the
            // grid was not refreshed.
            LocalDB.dtTableEmployee = _wcfEmpl.Employee_GetAllWithBranch(Program.intBranchID).Tables[0];
        }

        private void BtnDelClick(object sender, EventArgs e)
        {
            // Commits a pending edit before the ticks are read.
            dtgData.EndEdit();
            var rows = dtgData.Rows;
            // Deletes run row by row with no result check, then the list always reloads from the
            // first page.
            foreach (DataGridViewRow row in rows)
            {
                if (Convert.ToBoolean(row.Cells["Check"].Value))
                {
                    ReturnInsBook_Controller.Instance().ReturnInsBook_Delete(
                        Globals.Object_GetValue<int>(row.Cells["ReturnInsBook_Id"].Value));
                }

            }

            pager.PageIndex = 0;
            if (!IsLoading)
                FormGlobals.App_ProgressShow(delegate { BindData(); });
        }

        /// <summary>
        /// Every button is hidden first so a status change never leaves a button from the previous
        /// status visible; btnCapso and BtnEpThuHoiThe are never shown here.
        /// </summary>
        private void ShowHideCommandButton()
        {
            btnDel.Visible = false;
            btnPending.Visible = false;
            BtnApproval.Visible = false;
            btnCapso.Visible = false;
            btnPrint.Visible = false;
            if (cbReturnInsBookStatus.ComboBox == null) return;
                // The selected code decides which buttons appear: None shows the queue button,
                // Pending shows delete, approve and print, and Approved shows only delete.
                var status = Convert.ToInt32(cbReturnInsBookStatus.ComboBox.SelectedValue);
            var returnInsBookStatus = new ReturnInsBookStatus();
            if (status.Equals(returnInsBookStatus.None))
            {
                btnPending.Visible = true;
            }
            else if (status.Equals(returnInsBookStatus.Pending))
            {
                btnDel.Visible = true;
                BtnApproval.Visible = true;
                btnPrint.Visible = true;
            }
            else if (status.Equals(returnInsBookStatus.Approved))
            {
                btnDel.Visible = true;
            }
        }

        private void BtnCapsoClick(object sender, EventArgs e)
        {
            // Starting from "" limits the request to the rows ticked on the current page; ticks
            // kept from other pages are dropped.
            _selectedId = "";
            // From "", ticked rows 12 and 45 give "12," and then "12,45,", which does not start
            // with a comma and is sent as it is.
            GetSelectedId();
            // Both "," and "" mean nothing is selected, since GetSelectedId may leave either form.
            if (_selectedId == "," || _selectedId == "")
            {
                MessageBox.Show(HrmResources.YOU_HAVE_NO_SELECTED_EMPLOYEES, HrmResources.NOTIFY, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The server gets the id list with its leading comma stripped, for example "12,45,".
            _wcfDoiSo.HRM_Doiso_CapNhatDeNghiCapSo(Program.intBranchID, "C", _selectedId.StartsWith(",") ? _selectedId.Substring(1) : _selectedId, "", DateTime.Now);
            _selectedId = "";
            if (!IsLoading)
                FormGlobals.App_ProgressShow(delegate { BindData(); });
        }

        private void BtnFindClick1(object sender, EventArgs e)
        {
            // Runs the search under the progress display with its message.
            FormGlobals.App_ProgressShow(delegate { BtnFindClick(); }, @"Đang lấy dữ liệu");
        }

        private void MnuPrintPendingClick(object sender, EventArgs e)
        {
            // The nested ReturnInsBookStatus is meant here and wherever the form names that class,
            // because a nested type is found before the class of the same name imported from
            // HRM.BusinessLogic.
            var returnInsBookStatus = new ReturnInsBookStatus();
            // The report is given the tree branch id and the Pending code, so it prints all
            // pending entries of that branch regardless of the keyword or page.
            var frmReport = new frmPreviewReport("InDanhSachChoTraThe",
                new[] { _branchId.ToString(CultureInfo.CurrentCulture), Convert.ToString(returnInsBookStatus.Pending) });
            // The report window is shown modeless and owned by this form.
            frmReport.Show(this);
        }

        #endregion

        /// <summary>
        /// ReturnInsBook Status
        /// </summary>
        protected class ReturnInsBookStatus
        {
            /// <summary>
            /// These values match the Ma codes put into the combo, which every status comparison in
            /// the form relies on.
            /// </summary>
            public readonly int None = 0;
            public readonly int Pending = 1;
            public readonly int Approved = 2;
        }

        private void TxtKeyWordKeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search directly, without the progress display that the Find button
            // uses.
            if (e.KeyCode == Keys.Return)
            {
                BtnFindClick();
            }
        }

        private void FrmReturnInsBookList_Load(object sender, EventArgs e)
        {

        }

        private void BtnEpThuHoiThe_Click(object sender, EventArgs e)
        {
            
            // The grid's source is the DataTable bound in BindData; the two decrease columns are
            // added to it once and stay empty, so the export always carries the headers with no
            // values from this screen.
            DataTable LogTable = (DataTable)dtgData.DataSource;
            // The existence checks let the button be clicked again on the same bound table without
            // adding the columns twice.
            if(!LogTable.Columns.Contains("NGAYGIAM"))
            {
                LogTable.Columns.Add("NGAYGIAM", typeof(DateTime));
            }
            if (!LogTable.Columns.Contains("MAGIAM"))
            {
                LogTable.Columns.Add("MAGIAM", typeof(string));
            }

                var dataView = LogTable.DefaultView;
            // Each ExcelColumn names a field of the exported table, the header written above it, a
            // format and a width, and the five are added in the order they appear in the sheet.
            ExcelColumn column = null;
            List<ExcelColumn> _exCol = new List<ExcelColumn>();

            column = new ExcelColumn
            {
                FieldName = "Employee_SIBookNo",
                HeaderText = "SOBHXH",
                DataFormat = "",
                Width = 100f
            };
            _exCol.Add(column);
            column = new ExcelColumn
            {
                FieldName = "Employee_CardNo",
                HeaderText = "SOTHE",
                DataFormat = "",
                Width = 100f
            };
            _exCol.Add(column);
            column = new ExcelColumn
            {
                FieldName = "Employee_FullName",
                HeaderText = "HOTEN",
                DataFormat = "",
                Width = 100f
            };
            _exCol.Add(column);
            column = new ExcelColumn
            {
                FieldName = "NGAYGIAM",
                HeaderText = "NGAYGIAM",
                DataFormat = "dd/MM/yyyy",
                Width = 100f
            };
            _exCol.Add(column);
            column = new ExcelColumn
            {
                FieldName = "MAGIAM",
                HeaderText = "MAGIAM",
                DataFormat = "",
                Width = 100f
            };
            _exCol.Add(column);

            // ToTable copies the current DefaultView, so the keyword RowFilter applies and only
            // the rows on screen are exported; the TCVN3 rewrite below changes this copy, not the
            // bound table.
            var dt = dataView.ToTable();
            // Check exists only in tables that came back with it; Remove throws when the column is
            // absent, so this depends on the Pending query returning a Check column.
            dt.Columns.Remove("Check");

                // Column names are converted too, so ExcelColumn.FieldName values must still match
                // after conversion; the plain ASCII names used above convert unchanged.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    dt.Columns[i].ColumnName = UnicodeConvert.UnicodeToTCVN3(dt.Columns[i].ColumnName);
                }
                // Only string columns are rewritten; dates and numbers keep their types so the
                // dd/MM/yyyy format still applies to NGAYGIAM.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (dt.Columns[j].DataType == typeof(string))
                        {
                            // A DBNull cell becomes an empty string here, because ToString on
                            // DBNull gives "".
                            dt.Rows[i][j] = UnicodeConvert.UnicodeToTCVN3(dt.Rows[i][j].ToString());
                        }
                    }
                }

            // An empty or null path is treated as a cancelled or failed export and ends the click
            // without a message.
            string filePath = ExcelHelper.Excel_Export(dt.DefaultView, _exCol);
            // Excel_Export returns the path of the written file; Process.Start is given that path
            // to open it.
            if (string.IsNullOrEmpty(filePath)) return;
            try
            {
                // Opens the file with its associated program; any failure, such as no program
                // registered for the extension, is shown as a message instead of escaping the
                // handler.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception)
            {
                // The message includes the path, so the user can still find the file.
                MessageBox.Show(string.Format(HrmResources.CAN_NOT_OPEN_FILE, filePath), HrmResources.NOTIFY);
            }

            
        }

        private void chkBaoGiam_Checked_Changed(object sender, EventArgs e)
        {
            // BtnFindClick resets the page and the ticked ids before reloading with the new
            // decrease filter.
            FormGlobals.App_ProgressShow(delegate { BtnFindClick(); }, @"Đang lấy dữ liệu");
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Shows or hides the tree panel and swaps the arrow so it points the way the next
            // click moves the split: right while collapsed, left while open.
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
            toolStripButton1.Image = splitContainer1.Panel1Collapsed ? Resources.right16 : Resources.left16;
        }

        /// <summary>
        /// The new index is not used here; BindData reads pager.PageIndex itself.
        /// </summary>
        private void pager_PageIndex_Changed(int Idx)
        {
            if (!IsLoading)
            {
                FormGlobals.App_ProgressShow(delegate { BindData(); });
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls and attaches the form's event handlers. The combo's
        /// SelectedIndexChanged is attached here, before the constructor fills the combo, so that
        /// fill already raises it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmReturnInsBookList));
            splitContainer1 = new SplitContainer();
            tvBranch = new tvUser();
            dtgData = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnDel = new Button();
            btnPrint = new Button();
            btnPending = new Button();
            BtnApproval = new Button();
            btnCapso = new Button();
            BtnEpThuHoiThe = new Button();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            lblLoaiDoiSo = new ToolStripLabel();
            cbReturnInsBookStatus = new ToolStripComboBox();
            lblKeyWord = new ToolStripLabel();
            txtKeyWord = new ToolStripTextBox();
            btnFind = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            chkBaoGiam = new CheckboxToolStripMenuItem();
            chkAll = new CheckboxToolStripMenuItem();
            pager = new PagerToolStripItem();
            contextMenuStrip1 = new ContextMenuStrip(components);
            inHồSơToolStripMenuItem = new ToolStripMenuItem();
            inMẫuTK01ToolStripMenuItem = new ToolStripMenuItem();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)dtgData).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(tvBranch);
            splitContainer1.Panel2.Controls.Add(dtgData);
            splitContainer1.Panel2.Controls.Add(flowLayoutPanel1);
            splitContainer1.Panel2.Controls.Add(toolStrip1);
            splitContainer1.Size = new Size(1017, 566);
            splitContainer1.SplitterDistance = 235;
            splitContainer1.TabIndex = 20;
            // 
            // tvBranch
            // 
            tvBranch.BackColor = SystemColors.GradientActiveCaption;
            tvBranch.Dock = DockStyle.Fill;
            tvBranch.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tvBranch.ImageIndex = 0;
            tvBranch.Location = new Point(0, 0);
            tvBranch.Name = "tvBranch";
            tvBranch.SelectedImageIndex = 0;
            tvBranch.ShowLines = false;
            tvBranch.Size = new Size(235, 566);
            tvBranch.TabIndex = 0;
            tvBranch.AfterSelect += TvBranchAfterSelect;
            // 
            // dtgData
            // 
            dtgData.AllowUserToAddRows = false;
            dtgData.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            dtgData.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dtgData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dtgData.BackgroundColor = SystemColors.Window;
            dtgData.BorderStyle = BorderStyle.None;
            dtgData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgData.Dock = DockStyle.Fill;
            dtgData.Location = new Point(0, 79);
            dtgData.MultiSelect = false;
            dtgData.Name = "dtgData";
            dtgData.RowHeadersVisible = false;
            dtgData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dtgData.Size = new Size(778, 487);
            dtgData.TabIndex = 34;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = SystemColors.ButtonFace;
            flowLayoutPanel1.Controls.Add(btnDel);
            flowLayoutPanel1.Controls.Add(btnPrint);
            flowLayoutPanel1.Controls.Add(btnPending);
            flowLayoutPanel1.Controls.Add(BtnApproval);
            flowLayoutPanel1.Controls.Add(btnCapso);
            flowLayoutPanel1.Controls.Add(BtnEpThuHoiThe);
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.Location = new Point(0, 41);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(778, 38);
            flowLayoutPanel1.TabIndex = 36;
            // 
            // btnDel
            // 
            btnDel.Image = Resources.delete16;
            btnDel.ImageAlign = ContentAlignment.MiddleLeft;
            btnDel.Location = new Point(3, 3);
            btnDel.Name = "btnDel";
            btnDel.Size = new Size(75, 31);
            btnDel.TabIndex = 1;
            btnDel.Text = "Xóa";
            btnDel.UseVisualStyleBackColor = true;
            btnDel.Click += BtnDelClick;
            // 
            // btnPrint
            // 
            btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            btnPrint.Location = new Point(84, 3);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(75, 31);
            btnPrint.TabIndex = 1;
            btnPrint.Text = "In DS";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += MnuPrintPendingClick;
            // 
            // btnPending
            // 
            btnPending.Image = Resources.send16;
            btnPending.ImageAlign = ContentAlignment.MiddleLeft;
            btnPending.Location = new Point(165, 3);
            btnPending.Name = "btnPending";
            btnPending.Size = new Size(107, 31);
            btnPending.TabIndex = 1;
            btnPending.Text = "Chờ trả thẻ";
            btnPending.UseVisualStyleBackColor = true;
            btnPending.Click += BtnPendingClick;
            // 
            // BtnApproval
            // 
            BtnApproval.Image = Resources.send16;
            BtnApproval.ImageAlign = ContentAlignment.MiddleLeft;
            BtnApproval.Location = new Point(278, 3);
            BtnApproval.Name = "BtnApproval";
            BtnApproval.Size = new Size(107, 31);
            BtnApproval.TabIndex = 1;
            BtnApproval.Text = "Trả thẻ";
            BtnApproval.UseVisualStyleBackColor = true;
            BtnApproval.Click += BtnApprovalClick;
            // 
            // btnCapso
            // 
            btnCapso.Image = Resources.send16;
            btnCapso.ImageAlign = ContentAlignment.MiddleLeft;
            btnCapso.Location = new Point(391, 3);
            btnCapso.Name = "btnCapso";
            btnCapso.Size = new Size(107, 31);
            btnCapso.TabIndex = 1;
            btnCapso.Text = "Duyệt cấp sổ";
            btnCapso.UseVisualStyleBackColor = true;
            btnCapso.Click += BtnCapsoClick;
            // 
            // BtnEpThuHoiThe
            // 
            BtnEpThuHoiThe.Image = Resources.excel16;
            BtnEpThuHoiThe.ImageAlign = ContentAlignment.MiddleLeft;
            BtnEpThuHoiThe.Location = new Point(504, 3);
            BtnEpThuHoiThe.Name = "BtnEpThuHoiThe";
            BtnEpThuHoiThe.Size = new Size(122, 31);
            BtnEpThuHoiThe.TabIndex = 1;
            BtnEpThuHoiThe.Text = "Ép thu hồi thẻ";
            BtnEpThuHoiThe.UseVisualStyleBackColor = true;
            BtnEpThuHoiThe.Click += BtnEpThuHoiThe_Click;
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = SystemColors.Control;
            toolStrip1.Font = new Font("Tahoma", 8.25F);
            toolStrip1.GripMargin = new Padding(0);
            toolStrip1.ImageScalingSize = new Size(18, 18);
            toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                toolStripButton1,
                toolStripSeparator2,
                lblLoaiDoiSo,
                cbReturnInsBookStatus,
                lblKeyWord,
                txtKeyWord,
                btnFind,
                toolStripSeparator1,
                chkBaoGiam,
                chkAll,
                pager
            });
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(0, 5, 1, 5);
            toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            toolStrip1.Size = new Size(778, 41);
            toolStrip1.TabIndex = 20;
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = Resources.left16;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(23, 28);
            toolStripButton1.Text = "toolStripButton1";
            toolStripButton1.ToolTipText = "Đóng/Mở rộng danh sách";
            toolStripButton1.Click += toolStripButton1_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 31);
            // 
            // lblLoaiDoiSo
            // 
            lblLoaiDoiSo.Name = "lblLoaiDoiSo";
            lblLoaiDoiSo.Size = new Size(56, 28);
            lblLoaiDoiSo.Text = "Trạng thái";
            // 
            // cbReturnInsBookStatus
            // 
            cbReturnInsBookStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbReturnInsBookStatus.Name = "cbReturnInsBookStatus";
            cbReturnInsBookStatus.Size = new Size(120, 31);
            cbReturnInsBookStatus.SelectedIndexChanged += CbReturnInsBookStatusSelectedIndexChanged;
            // 
            // lblKeyWord
            // 
            lblKeyWord.Name = "lblKeyWord";
            lblKeyWord.Size = new Size(46, 28);
            lblKeyWord.Tag = "tukhoa";
            lblKeyWord.Text = "Từ khóa";
            // 
            // txtKeyWord
            // 
            txtKeyWord.AutoSize = false;
            txtKeyWord.Name = "txtKeyWord";
            txtKeyWord.Size = new Size(100, 21);
            txtKeyWord.KeyDown += TxtKeyWordKeyDown;
            // 
            // btnFind
            // 
            btnFind.Image = Resources.search16;
            btnFind.ImageTransparentColor = Color.Magenta;
            btnFind.Name = "btnFind";
            btnFind.Padding = new Padding(5, 0, 5, 0);
            btnFind.Size = new Size(55, 28);
            btnFind.Tag = "timkiem";
            btnFind.Text = "Tìm";
            btnFind.Click += BtnFindClick1;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 31);
            // 
            // chkBaoGiam
            // 
            chkBaoGiam.BackColor = Color.Transparent;
            chkBaoGiam.Name = "chkBaoGiam";
            chkBaoGiam.Padding = new Padding(5, 0, 5, 0);
            chkBaoGiam.Size = new Size(96, 28);
            chkBaoGiam.Text = "Đã báo giảm";
            chkBaoGiam.Checked_Changed += new CheckboxToolStripMenuItem.Checked_ChangedEventHandler(chkBaoGiam_Checked_Changed);
            // 
            // chkAll
            // 
            chkAll.BackColor = Color.Transparent;
            chkAll.Name = "chkAll";
            chkAll.Size = new Size(68, 28);
            chkAll.Text = "Chọn tất";
            chkAll.Click += ChkCheckAllCheckedChanged;
            // 
            // pager
            // 
            pager.Alignment = ToolStripItemAlignment.Right;
            pager.BackColor = Color.Transparent;
            pager.Name = "pager";
            pager.Size = new Size(253, 28);
            pager.Text = "pagerToolStripItem1";
            pager.PageIndex_Changed += new PagerToolStripItem.PageIndex_ChangedEventHandler(pager_PageIndex_Changed);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                inHồSơToolStripMenuItem,
                inMẫuTK01ToolStripMenuItem
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(141, 48);
            // 
            // inHồSơToolStripMenuItem
            // 
            inHồSơToolStripMenuItem.Name = "inHồSơToolStripMenuItem";
            inHồSơToolStripMenuItem.Size = new Size(140, 22);
            inHồSơToolStripMenuItem.Text = "In hồ sơ";
            // 
            // inMẫuTK01ToolStripMenuItem
            // 
            inMẫuTK01ToolStripMenuItem.Name = "inMẫuTK01ToolStripMenuItem";
            inMẫuTK01ToolStripMenuItem.Size = new Size(140, 22);
            inMẫuTK01ToolStripMenuItem.Text = "In mẫu TK01";
            // 
            // FrmReturnInsBookList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1017, 566);
            Controls.Add(splitContainer1);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(163)));
            KeyPreview = true;
            Name = "FrmReturnInsBookList";
            ShowIcon = false;
            ShowInTaskbar = false;
            TabText = "";
            Tag = "";
            Text = "Danh sách đề nghị trả thẻ";
            Load += FrmReturnInsBookList_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)dtgData).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
