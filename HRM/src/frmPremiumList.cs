/*
 * Shows a paged, keyword-searchable employee grid on the left and, for the selected employee,
 * premium records on the right-hand tabs. Selecting an employee stores _employeeID and _InsBookNo,
 * then LoadPremium fills dgvPremium for that book number and inserts highlighted rows for month
 * gaps. The two process tabs are filled lazily through Premium_QTBH with _opt 0 or 1, and their
 * loaded flags are cleared on every selection change. Create and edit open frmPremiumInfo and
 * reload the grid afterwards. Delete, Excel export and a report preview are also offered, each
 * gated by the rights in listRole.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HRM.Presentation;
using HRM.HRMServiceProxy;
using System.Data;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices;


namespace HRM
{
    public partial class frmPremiumList : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Rows per employee page; PageIndex divides itemCount by it, and LoadEmployeeData passes
        /// it to the service together with currPage.
        /// </summary>
        int pageSize = UIParamater.pageSize;
        /// <summary>
        /// Zero-based page index sent to Employee_GetList; the label shows it plus one, and the
        /// paging buttons keep it within 0 .. totalPage - 1.
        /// </summary>
        private int currPage;
        /// <summary>
        /// Total number of matching employees, written by the out parameter of Employee_GetList on
        /// every load and read by PageIndex.
        /// </summary>
        private int itemCount;
        /// <summary>
        /// Page count that PageIndex derives from itemCount; btnNext and btnLast use it as the
        /// upper bound for currPage.
        /// </summary>
        private int totalPage;
        /// <summary>
        /// Key of the employee last selected in dgvList; it stays 0 until a selection handler runs,
        /// and the process tabs only load when it is above 0.
        /// </summary>
        private int _employeeID;
        /// <summary>
        /// Premium key that edit and delete read from the selected dgvPremium row just before they
        /// use it.
        /// </summary>
        private int _PremiumID;
        /// <summary>
        /// Employee service client used by LoadEmployeeData and closed in the FormClosing handler;
        /// the public tab loaders replace it with a fresh instance.
        /// </summary>
        private EmployeeClient _wcfEmployee;
        /// <summary>
        /// Premium client used by delete and Excel export; the grid loaders create their own local
        /// PremiumClient instead.
        /// </summary>
        private PremiumClient _wcfPremium;
        /// <summary>
        /// Rights for this screen: Create, Update, Delete and View decide which buttons are
        /// enabled, and the handlers check them again.
        /// </summary>
        RoleRightInfo listRole;
        /// <summary>
        /// Kept false while dgvList is being refilled, so the SelectionChanged events raised by
        /// each inserted row do not load premiums. LoadEmployeeData sets it to true at the end and
        /// then runs the selection handler once itself.
        /// </summary>
        private bool _IsLoaded = false;

        private DockPanel docPanel;
        /// <summary>
        /// Book number of the selected employee. LoadPremium and both process-tab loaders query by
        /// it, and every reload after create, edit or delete reuses it.
        /// </summary>
        string _InsBookNo = "";
        /// <summary>
        /// Date handed to LoadfrmQuaTrinhBHXH or LoadfrmQuaTrinhBHTN, stored here as it arrives.
        /// </summary>
        DateTime _ViewDate = DateTime.MinValue;
        /// <summary>
        /// Option passed to Premium_QTBH; the tab handler sets it to 0 before loading the BHXH tab
        /// and to 1 before loading the BHTN tab.
        /// </summary>
        private int _opt;
        /// <summary>
        /// Set once a process tab has been filled, so switching back to it does not query again;
        /// selection changes and the refresh buttons clear both flags.
        /// </summary>
        private bool _TabQTBHXH_IsLoaded = false;
        private bool _TabQTBHTN_IsLoaded = false;

        /// <summary>
        /// Native uxtheme entry point, called only from the Load handler on OS version 5.1 to
        /// change the theming of tabControl1.
        /// </summary>
        [DllImport("uxtheme.dll")]
        public extern static int SetWindowTheme(
        [In] IntPtr hwnd,
        [In, MarshalAs(UnmanagedType.LPWStr)] string pszSubAppName,
        [In, MarshalAs(UnmanagedType.LPWStr)] string pszSubIdList);


        /// <summary>
        /// Builds the grids and loads the first employee page before the form is shown. The order
        /// matters: LoadEmployeeData ends by running the selection handler, which may call
        /// LoadPremium, and LoadPremium writes into dgvPremium columns that AddColumnPremium must
        /// already have created.
        /// </summary>
        public frmPremiumList()
        {
            // Must come first, because every control referenced below is created here.
            InitializeComponent();
            FormGlobals.ToolStrip_SetTextBoxWidth(this);
            _wcfEmployee = Service.Employee();
            _wcfPremium = Service.Premium();
            listRole = UIParamater.Quyen_PhatSinhBaoHiem;

            txtKeyWord.Focus();
            // Lets the form's KeyUp handler see the Ctrl shortcuts, Escape and F2 even while a
            // grid or the search box has focus.
            this.KeyPreview = true;
            // The print button on the first tab is hidden together with its separator; the same
            // report stays reachable from the toolbars of the other tabs.
            toolStripSeparator3.Visible = false;
            btnPrint.Visible = false;

            BuildEmployeeGrid();
            AddColumnPremium();
            LoadEmployeeData(); 

            // Without Create rights, both adding and Excel export are disabled. The keyboard
            // shortcuts check Enabled, so they are blocked as well.
            if (!listRole.Create)
            {
                btnNew.Enabled = false;
                btnExcel.Enabled = false;
            }
            // Disabled buttons also block Ctrl+E and Ctrl+Delete, because the KeyUp handler tests
            // Enabled before calling their handlers.
            if (!listRole.Update)
            {
                btnEdit.Enabled = false;
            }
            if (!listRole.Delete)
            {
                btnDel.Enabled = false;
            }
        }

        /// <summary>
        /// Opens frmPremiumInfo to add a record for the current employee and reloads dgvPremium
        /// when it finishes.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Checked again here because this handler can be reached without clicking the button.
            if (!listRole.Create)
            {
                UISetting.MesNotRightNew();
                return;
            }
            // A selected employee cell is required, but the employee passed on is _employeeID,
            // which the selection handlers set; it is not read from that cell here.
            if (dgvList.SelectedCells.Count > 0)
            {
                // Premium and detail ids are passed as 0 here, while edit passes the ids taken
                // from the selected row.
                Form frmCreate = new frmPremiumInfo(0, _employeeID, 0, listRole);
                ((frmPremiumInfo)frmCreate).AfterCreateEvent += new frmPremiumInfo.AfterCreateOrSaveItem(frmPremiumList_AfterCreateEvent);
                // The grid reloads both on an OK result and whenever the form raises
                // AfterCreateEvent, so one save can trigger more than one reload.
                if ((frmCreate as frmPremiumInfo).Show_Form() == DialogResult.OK)
                {
                    LoadPremium(_InsBookNo);
                }
            }
            else
            {
                MessageBox.Show("Hãy chọn 1 nhân viên trong danh sách!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #region Employee

        /// <summary>
        /// Xây dựng lưới nhân viên
        /// </summary>
        private void BuildEmployeeGrid()
        {
            // Adds the columns only when the grid has none, so a repeated call leaves the existing
            // layout intact. LoadEmployeeData fills cells by these column names.
            if (this.dgvList.ColumnCount <= 0)
            {
                // Employee_ID is the key that the selection handlers read into _employeeID;
                // Employee_SIBookNo below supplies _InsBookNo.
                HRM.Presentation.UISetting.AddColumn(ref dgvList, "Employee_ID", "Mã chính", "", 1, false, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvList, "RowNumber", UpdateUI.GetString("stt"), "C", 30, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvList, "Employee_Code", UpdateUI.GetString("maso"), "", 120, false, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvList, "Employee_FullName", UpdateUI.GetString("hovaten"), "", 130, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvList, "Employee_SIBookNo", "Số sổ BH", "L", 90, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvList, "Employee_Sex", "GT", "C", 40, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvList, "Employee_DateOfBirth", UpdateUI.GetString("ngaysinh"), "C", 80, true, true);
            }

        }

        /// <summary>
        /// Hiển thị dữ liệu nhân viên
        /// </summary>
        private void LoadEmployeeData()
        {
            // Fetches one page for the current branch and trimmed keyword; itemCount receives the
            // total used for paging.
            DataSet ds = _wcfEmployee.Employee_GetList(out itemCount, Program.intBranchID, 0, Presentation.UISetting.GetKeyWord(txtKeyWord.Text.Trim()), "", "", currPage, pageSize);
            int icount = ds.Tables[0].Rows.Count;

            // When the branch query returns no rows, the same page is requested again with 0 in
            // place of the branch id, and itemCount then comes from this second call.
            if (icount == 0)
            {
                ds = _wcfEmployee.Employee_GetList(out itemCount, 0, 0, Presentation.UISetting.GetKeyWord(txtKeyWord.Text.Trim()), "", "", currPage, pageSize);
                icount = ds.Tables[0].Rows.Count;
            }
            // _IsLoaded is false at this point on every path, so the selection events raised by
            // clearing and inserting rows skip LoadPremium.
            this.dgvList.Rows.Clear();

            // The label is refreshed from the itemCount just returned; when that count is 0 it
            // reads 0/0.
            PageIndex();
            for (int i = 0; i < icount; i++)
            {
                // One empty row is inserted at index i and then filled cell by cell. The insert
                // can raise SelectionChanged, which skips LoadPremium because _IsLoaded is still
                // false.
                dgvList.Rows.Insert(i, 1);
                // Freezing the name column keeps it and the columns to its left in view during
                // horizontal scrolling. It is set on every pass, with the same effect each time.
                this.dgvList.Columns["Employee_FullName"].Frozen = true;
                dgvList.Rows[i].Cells["RowNumber"].Value = ds.Tables[0].Rows[i]["RowNumber"].ToString();
                dgvList.Rows[i].Cells["Employee_ID"].Value = ds.Tables[0].Rows[i]["Employee_ID"].ToString();
                dgvList.Rows[i].Cells["Employee_Code"].Value = ds.Tables[0].Rows[i]["Employee_Code"].ToString();
                dgvList.Rows[i].Cells["Employee_FullName"].Value = ds.Tables[0].Rows[i]["Employee_FullName"].ToString();
                dgvList.Rows[i].Cells["Employee_SIBookNo"].Value = ds.Tables[0].Rows[i]["Employee_SIBookNo"].ToString();
                // A missing birth date becomes an empty cell; any other birth date is shown as
                // dd/MM/yyyy text.
                if (ds.Tables[0].Rows[i]["Employee_DateOfBirth"] != DBNull.Value)
                {
                    dgvList.Rows[i].Cells["Employee_DateOfBirth"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Employee_DateOfBirth"]).ToString("dd/MM/yyyy");
                }
                else
                {
                    dgvList.Rows[i].Cells["Employee_DateOfBirth"].Value = "";
                }

                dgvList.Rows[i].Cells["Employee_Sex"].Value = ds.Tables[0].Rows[i]["Employee_Sex"].ToString();
            }
            // Only now are selection events allowed to load premiums. The explicit call below
            // loads them for whichever row ended up selected.
            _IsLoaded = true;
            dgvList_SelectionChanged(null, null);
        }

        #endregion

        #region Premium

        /// <summary>
        /// Xây dựng lưới phát sinh past
        /// </summary>
        private void AddColumnPremium()
        {
            // Unlike the other column builders, this one has no ColumnCount guard, so it relies on
            // being called only once, from the constructor.
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_Date", "Ngày nhập", "C", 100, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_ID", "Mã chính", "", 1, false, true);
            // The two month columns get an MM/yyyy display format because LoadPremium stores real
            // DateTime values in them rather than text.
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_FromDate", "Từ tháng", "C", 80, true, true).DefaultCellStyle.Format = "MM/yyyy";
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_ToDate", "Đến tháng", "C", 90, true, true).DefaultCellStyle.Format = "MM/yyyy";
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_WorkUnit", UpdateUI.GetString("donvilamviec"), "", 150, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_Job", UpdateUI.GetString("nghenghiep"), "", 100, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_Salary", "ML", "R", 70, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_BasicFactor", "HSL", "R", 60, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_PositionFactor", "HS Cvụ", "R", 90, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_SeniorityFactorPercent", "% TNNghề", "R", 60, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_SeniorityFactor", "HS TNNghề", "R", 60, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_OverSeniorityFactorPercent", "% TNVK", "R", 60, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_OverSeniorityFactor", "HS TNVK", "R", 60, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_AreaFactor", "HS KV", "R", 100, false, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_MonthNo", "Số tháng", "R", 100, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_MonthNo", "Số tháng", "R", 100, true, true);
            // PA holds the Detail_InsTypeCode value as filtered in LoadPremium. Detail_ID, the
            // last column, is read by btnEdit together with Premium_ID.
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "PA", "PA", "R", 60, true, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Premium_Description", UpdateUI.GetString("ghichu"), "", 100, false, true);
            HRM.Presentation.UISetting.AddColumn(ref dgvPremium, "Detail_ID", "Detail_ID", "", 30, false, true);
        }

        /// <summary>
        /// Hàm tải nguồn phát sinh past của nhân viên
        /// </summary> 
        /// <param name="_SIBookNo"></param>
        private void LoadPremium(string _SIBookNo)
        {
            // Refills dgvPremium with the records for one book number, sorted by start month, then
            // inserts highlighted rows for the months missing between consecutive records. Any
            // exception, including a failed service call, is caught and shown in a message box.
            try
            {
                DataTable dt1 = new DataTable();
                // A local client is created on each call and hides the _wcfPremium field inside
                // this method.
                PremiumClient _wcfPremium = Service.Premium();
                dt1 = _wcfPremium.Premium_GetBySIBookNo(_SIBookNo,false).Tables[0];

                dgvPremium.Rows.Clear();
                // Sorting ascending by Premium_FromDate is required by the gap loop below, which
                // compares each record with the one before it. ToTable copies the rows into a new
                // table in that sorted order.
                dt1.DefaultView.Sort = "Premium_FromDate ASC";
                dt1 = dt1.DefaultView.ToTable();
                if (dt1 != null)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                     

                        dgvPremium.Rows.Insert(i, 1);
                            // Premium_Date is shown as dd/MM/yyyy unless it formats to the fixed
                            // string compared here, in which case the cell stays empty.
                            if (Convert.ToDateTime(dt1.Rows[i]["Premium_Date"]).ToString("dd/MM/yyyy") != "01/01/2000")
                            {
                          dgvPremium.Rows[i].Cells["Premium_Date"].Value = Convert.ToDateTime(dt1.Rows[i]["Premium_Date"]).ToString("dd/MM/yyyy");
                            }
                        dgvPremium.Rows[i].Cells["Premium_ID"].Value = dt1.Rows[i]["Premium_ID"].ToString();
                        // The dates are stored as DateTime, so the column format shows only month
                        // and year. The gap loop below writes DateTime values into these cells the
                        // same way.
                        dgvPremium.Rows[i].Cells["Premium_FromDate"].Value = Convert.ToDateTime(dt1.Rows[i]["Premium_FromDate"]);
                        dgvPremium.Rows[i].Cells["Premium_ToDate"].Value = Convert.ToDateTime(dt1.Rows[i]["Premium_ToDate"]);
                        dgvPremium.Rows[i].Cells["Premium_WorkUnit"].Value = dt1.Rows[i]["Premium_WorkUnit"].ToString();
                        dgvPremium.Rows[i].Cells["Premium_Job"].Value = dt1.Rows[i]["Premium_Job"].ToString();
                        // Null amounts and factors show as "0". The salary uses group separators,
                        // e.g. 1500000 becomes 1,500,000 under comma grouping. Factors keep one to
                        // three decimals, e.g. 3 becomes 3.0 and 2.345 stays 2.345.
                        dgvPremium.Rows[i].Cells["Premium_Salary"].Value = dt1.Rows[i]["Premium_Salary"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_Salary"]).ToString("#,##0");
                        dgvPremium.Rows[i].Cells["Premium_BasicFactor"].Value = dt1.Rows[i]["Premium_BasicFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_BasicFactor"]).ToString("#0.0##");
                        dgvPremium.Rows[i].Cells["Premium_PositionFactor"].Value = dt1.Rows[i]["Premium_PositionFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_PositionFactor"]).ToString("#0.0##");
                        dgvPremium.Rows[i].Cells["Premium_SeniorityFactor"].Value = dt1.Rows[i]["Premium_SeniorityFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_SeniorityFactor"]).ToString("#0.0##");
                        dgvPremium.Rows[i].Cells["Premium_OverSeniorityFactor"].Value = dt1.Rows[i]["Premium_OverSeniorityFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_OverSeniorityFactor"]).ToString("#0.0##");
                        dgvPremium.Rows[i].Cells["Premium_AreaFactor"].Value = dt1.Rows[i]["Premium_AreaFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_AreaFactor"]).ToString("#0.0##");
                        
                        #region Đã sửa số tháng
                       
                        // The month count is shown exactly as stored, whereas the process-tab
                        // loaders compute a value when the stored one is "0".
                        dgvPremium.Rows[i].Cells["Premium_MonthNo"].Value = dt1.Rows[i]["Premium_MonthNo"].ToString();
                        #endregion


                        // A code is kept only when IndexOf finds it in the list at a position
                        // above 0, e.g. TS (3) and OF (6). A code that is not part of the list
                        // gives -1 and leaves the cell blank.
                        string pa = dt1.Rows[i]["Detail_InsTypeCode"].ToString();
                        pa = "ON,TS,OF".IndexOf(pa) > 0 ? pa : "";
                        dgvPremium.Rows[i].Cells["PA"].Value = pa;
                        dgvPremium.Rows[i].Cells["Premium_Description"].Value = dt1.Rows[i]["Premium_Description"].ToString();
                        dgvPremium.Rows[i].Cells["Detail_ID"].Value = dt1.Rows[i]["Detail_ID"].ToString();

                        // The factors are parsed back from the text just written to the cells, so
                        // a null factor that became "0" counts as zero in the percentages below.
                        decimal basicFactor = UISetting.GetDecimalNo(dgvPremium.Rows[i].Cells["Premium_BasicFactor"].Value.ToString());
                        decimal positionFactor = UISetting.GetDecimalNo(dgvPremium.Rows[i].Cells["Premium_PositionFactor"].Value.ToString());
                        decimal overSeniorityFactor = UISetting.GetDecimalNo(dgvPremium.Rows[i].Cells["Premium_OverSeniorityFactor"].Value.ToString());
                        decimal seniorityFactor = UISetting.GetDecimalNo(dgvPremium.Rows[i].Cells["Premium_SeniorityFactor"].Value.ToString());

                        // Percent of the basic factor, rounded with Math.Round's default to-even
                        // rule: basic 2.34 and over-seniority 0.234 give 23.4 / 2.34 = 10. A zero
                        // basic factor with a non-zero over-seniority factor throws
                        // DivideByZeroException; the catch reports it, and the remaining rows stay
                        // unfilled.
                        if (overSeniorityFactor != 0)
                        {
                            decimal overSeniorityFactorPerCent = overSeniorityFactor * 100 / basicFactor;
                            dgvPremium.Rows[i].Cells["Premium_OverSeniorityFactorPercent"].Value = Math.Round(overSeniorityFactorPerCent).ToString();
                        }
                        // The seniority percent is taken over basic + position + over-seniority.
                        // With 2.34, 0.3 and 0.234 that base is 2.874, and a seniority factor of
                        // 0.1437 gives 14.37 / 2.874 = 5.
                        if (seniorityFactor != 0)
                        {
                            decimal seniorityFactorPerCent = seniorityFactor * 100 / (basicFactor + positionFactor + overSeniorityFactor);
                            dgvPremium.Rows[i].Cells["Premium_SeniorityFactorPercent"].Value = Math.Round(seniorityFactorPerCent).ToString();
                        }
                    }
                    // Walks consecutive records of the sorted table. nullMonth counts the gap rows
                    // already inserted, because each one shifts the later grid rows down by one.
                    DateTime _from, _to;
                    int nullMonth=0;
                    for (int j = 1; j < dt1.Rows.Count; j++)
                    {
                        // The direct casts need non-null dates. A DBNull here throws
                        // InvalidCastException, which ends the loop through the catch below.
                        _to = (DateTime)dt1.Rows[j - 1]["Premium_ToDate"];

                        _from = (DateTime)dt1.Rows[j]["Premium_FromDate"];
                        // Two records are contiguous only when the previous end plus exactly one
                        // month equals the next start, so the day of month must match too.
                        // Example: a previous end in month 3 and a next start in month 6, both on
                        // day 1, fail the test and yield a gap row from month 4 to month 5.
                        if (_to.AddMonths(1) != _from)
                        {
                            // Record j sits at grid index j + nullMonth, so inserting there places
                            // the gap row directly above it.
                            dgvPremium.Rows.Insert(j+ nullMonth, 1);
                            dgvPremium.Rows[j + nullMonth].Cells["Premium_FromDate"].Value = _to.AddMonths(1);
                            dgvPremium.Rows[j + nullMonth].Cells["Premium_ToDate"].Value = _from.AddMonths(-1);

                            // Gap rows carry no Premium_ID or Detail_ID; yellow colouring and
                            // ReadOnly set them apart from real records.
                            dgvPremium.Rows[j + nullMonth].Cells["Premium_WorkUnit"].Value = "Không tham gia";

                            dgvPremium.Rows[j + nullMonth].DefaultCellStyle.BackColor = Color.Yellow;
                            dgvPremium.Rows[j + nullMonth].ReadOnly = true;
                            nullMonth++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown with localized captions, and the grid keeps whatever rows
                // were filled before the failure.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        #endregion

        #region button phân trang

        private void PageIndex()
        {
            // Ceiling division: 45 employees with a page size of 20 give 45 / 20 = 2, plus one for
            // the remainder 5, so 3 pages; 40 employees give exactly 2.
            totalPage = itemCount % pageSize > 0 ? (itemCount / pageSize + 1) : (itemCount / pageSize);

            // An empty result shows 0/0 rather than 1/0.
            if (totalPage == 0)
            {
                lblPageIndex.Text = "0/" + totalPage.ToString();
            }
            else
            {
                // currPage is zero-based, so the first of three pages reads 1/3.
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();
            }
        }


        /// <summary>
        /// Nút sửa thông tin phát sinh past
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Acts on the row of the first selected premium cell; nothing happens when no cell is
            // selected.
            if (dgvPremium.SelectedCells.Count > 0)
            {
                int _DetailID = 0;
                // View rights alone are enough to open the form, and listRole is passed on so that
                // frmPremiumInfo receives the same rights.
                if (listRole.Update || listRole.View)
                {
                    // Convert.ToInt32 turns a null cell into 0, which is what a gap row inserted
                    // by LoadPremium yields, since those rows carry no ids.
                    _PremiumID = Convert.ToInt32(dgvPremium.Rows[dgvPremium.SelectedCells[0].RowIndex].Cells["Premium_ID"].Value);
                   _DetailID = Convert.ToInt32(dgvPremium.Rows[dgvPremium.SelectedCells[0].RowIndex].Cells["Detail_ID"].Value);
                    Form frmEdit = new frmPremiumInfo(_PremiumID, _employeeID, _DetailID, listRole);

                    ((frmPremiumInfo)frmEdit).AfterCreateEvent += new frmPremiumInfo.AfterCreateOrSaveItem(frmPremiumList_AfterCreateEvent);

                    // As with create, both the OK result and AfterCreateEvent reload the grid.
                    if ((frmEdit as frmPremiumInfo).Show_Form() == DialogResult.OK)
                    {
                        LoadPremium(_InsBookNo);
                    }

                }
                else
                {
                    UISetting.MesNotRightView();
                }
            }
        }

        /// <summary>
        /// Handler subscribed by the create and edit paths; it reloads premiums for the book number
        /// still held in _InsBookNo.
        /// </summary>
        void frmPremiumList_AfterCreateEvent()
        {
            LoadPremium(_InsBookNo);
        }

        /// <summary>
        /// Each paging handler clears _IsLoaded before reloading, so row inserts do not trigger a
        /// premium load per row; LoadEmployeeData sets it again at the end.
        /// </summary>
        private void btnFisrt_Click(object sender, EventArgs e)
        {
            currPage = 0;
            _IsLoaded = false;
            LoadEmployeeData();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // On the last page, currPage stays where it is, but the page is still fetched again.
            if (totalPage > 0)
            {
                if (currPage < totalPage - 1)
                {
                    currPage += 1;
                }
            }
            _IsLoaded = false;
            LoadEmployeeData();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (currPage > 0)
            {
                currPage -= 1;
            }
            _IsLoaded = false;
            LoadEmployeeData();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // With no pages, currPage is left as it is; otherwise it jumps to the last zero-based
            // index.
            if (totalPage > 0)
            {
                currPage = totalPage - 1;
            }
            _IsLoaded = false;
            LoadEmployeeData();
        }
        #endregion

        private void dgvPremiumList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored; edit checks rights and
            // selection itself.
            if (e.RowIndex >= 0)
            {
                btnEdit_Click(null, null);
            }
        }

        /// <summary>
        /// Receives keys first because KeyPreview is on. The Ctrl shortcuts and F2 depend on each
        /// button's Enabled state, which reflects the rights applied in the constructor; Escape
        /// always closes the form.
        /// </summary>
        private void frmPremiumList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.N:
                    if (e.Control && btnNew.Enabled)
                    {//Tạo mới
                        btnNew_Click(null, null);
                    }
                    break;
                case Keys.Delete:
                    if (e.Control && btnDel.Enabled)
                    {//Xóa
                        btnDel_Click(null, null);
                    }
                    break;
                case Keys.E:
                    if (e.Control && btnEdit.Enabled)
                    {//Sửa
                        btnEdit_Click(null, null);
                    }
                    break;
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    break;
                case Keys.F2:
                    if (btnExcel.Enabled)
                    {
                        btnExcel_Click(null, null);
                    }
                    break;

                default:
                    break;
            }
        }

        private void frmInsuranceList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the employee client is closed here.
            _wcfEmployee.Close();
        }

        /// <summary>
        /// Deletes the record behind the first selected premium cell after a rights check and a
        /// Yes/No confirmation.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvPremium.SelectedCells.Count > 0)
            {
                if (!listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Read before the confirmation, so _PremiumID changes even when the user answers
                // No.
                _PremiumID = Convert.ToInt32(dgvPremium.Rows[dgvPremium.SelectedCells[0].RowIndex].Cells["Premium_ID"].Value);

                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Premium_Delete reports success as a bool. On success a taskbar notice
                    // appears and the grid reloads; otherwise a message box is shown and nothing
                    // reloads.
                    if (_wcfPremium.Premium_Delete(_PremiumID))
                    {//Thực hiện xóa phát sinh
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadPremium(_InsBookNo);
                    }
                    else
                    {//Thông báo ko xóa được
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads premiums on every click, including a click on the row already selected, where
        /// SelectionChanged does not fire; it does not consult _IsLoaded.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvList.SelectedCells.Count > 0)
            {
                _employeeID = Convert.ToInt32(dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["Employee_ID"].Value);
                // Cell values were written with ToString during loading, so Value is not null for
                // rows that LoadEmployeeData filled.
                _InsBookNo = dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["Employee_SIBookNo"].Value.ToString();
                LoadPremium(_InsBookNo);
            }
        }

        /// <summary>
        /// Reached from the grid and directly from LoadEmployeeData. Premiums load only once the
        /// page is fully filled, but the process-tab flags are cleared on every call. The tab
        /// handler then runs, so the visible process tab reloads for the new employee while the
        /// other tab waits until it is selected.
        /// </summary>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.SelectedCells.Count > 0)
            {
                if (_IsLoaded)
                {
                    _employeeID = Convert.ToInt32(dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["Employee_ID"].Value);
                    _InsBookNo = dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["Employee_SIBookNo"].Value.ToString();
                    LoadPremium(_InsBookNo);
                }
                _TabQTBHXH_IsLoaded = false;
                _TabQTBHTN_IsLoaded = false;
                tabControl1_SelectedIndexChanged(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always restarts from the first page.
            currPage = 0;
            _IsLoaded = false;
            LoadEmployeeData();
        }

        private void txtKeyWord_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter in the keyword box runs the same search as the button.
                case Keys.Enter:
                    btnSearch_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Asks frmTime for a period, fetches the branch's premium records for that period, writes
        /// them to QTBHXH.xls in the temp folder and then opens that file.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            frmTime frm = new frmTime(1);
            String _FileName = "QTBHXH.xls";
            DataTable dt = new DataTable();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // FromDate and ToDate pass through Null.GetNull with Null.MIN_DATE and
                // DateTime.MaxValue as the fallbacks. This call sits outside the try blocks below.
                dt = _wcfPremium.Premium_GetByDate((DateTime)Null.GetNull(frm.FromDate, Null.MIN_DATE), (DateTime)Null.GetNull(frm.ToDate, DateTime.MaxValue), Program.strBranchCode, 1, "").Tables[0];
                try
                {
                    // An empty result only shows a notice, and no file is written.
                    if (dt.Rows.Count > 0)
                    {
                        ExportData2Excel(dt, Path.GetTempPath() + "\\" + _FileName);
                        try
                        {
                            // Opens the file with the application the shell associates with it; a
                            // failure here only shows a message with the path.
                            System.Diagnostics.Process.Start(Path.GetTempPath() + "\\" + _FileName);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Không mở được File \n" + Path.GetTempPath() + "\\" + _FileName, "Thông báo");
                        }
                    }
                    else
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), "Không có dữ liệu!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
                catch (Exception)
                {
                    // Any failure while writing the file ends here, and the message always
                    // attributes it to the file being open in another program.
                    MessageBox.Show("File " + Path.GetTempPath() + "\\" + _FileName + " đang được mở bằng một ứng dụng khác.\nHãy chọn file khác!", "Thông báo");
                }

            }
        }

        /// <summary>
        /// Copies the table into one whose columns are all strings, after giving known columns
        /// fixed header captions. The captions of the caller's table are changed in place.
        /// </summary>
        private void ExportData2Excel(DataTable dt, string _FileName)
        {
            DataTable dtexcel = new DataTable();
            // Each rename applies only when the column exists, so tables of other shapes keep
            // their own captions.
            if (dt.Columns.Contains("RowNumber"))
                dt.Columns["RowNumber"].Caption = "STT";

            if (dt.Columns.Contains("Premium_SIBookNo"))
                dt.Columns["Premium_SIBookNo"].Caption = "SOBHXH";

            if (dt.Columns.Contains("Employee_FullName"))
                dt.Columns["Employee_FullName"].Caption = "HOTEN";

            if (dt.Columns.Contains("Premium_WorkUnit"))
                dt.Columns["Premium_WorkUnit"].Caption = "MADVI";

            if (dt.Columns.Contains("Premium_WorkName"))
                dt.Columns["Premium_WorkName"].Caption = "TENDVI";

            if (dt.Columns.Contains("Premium_Job"))
                dt.Columns["Premium_Job"].Caption = "NGHENGHIEP";

            if (dt.Columns.Contains("MaNTe"))
                dt.Columns["MaNTe"].Caption = "MA_NTE";

            if (dt.Columns.Contains("Premium_FromDate"))
                dt.Columns["Premium_FromDate"].Caption = "TUTHANG";

            if (dt.Columns.Contains("Premium_ToDate"))
                dt.Columns["Premium_ToDate"].Caption = "DENTHANG";

            if (dt.Columns.Contains("Premium_Salary"))
                dt.Columns["Premium_Salary"].Caption = "ML";

            if (dt.Columns.Contains("Premium_BasicFactor"))
                dt.Columns["Premium_BasicFactor"].Caption = "HSL";

            if (dt.Columns.Contains("Premium_PositionFactor"))
                dt.Columns["Premium_PositionFactor"].Caption = "PC1";

            if (dt.Columns.Contains("Premium_OverSeniorityFactor"))
                dt.Columns["Premium_OverSeniorityFactor"].Caption = "PC2";

            if (dt.Columns.Contains("Premium_SeniorityFactor"))
                dt.Columns["Premium_SeniorityFactor"].Caption = "PC3";

            if (dt.Columns.Contains("Premium_AreaFactor"))
                dt.Columns["Premium_AreaFactor"].Caption = "PC4";

            if (dt.Columns.Contains("Premium_InsTypeCode"))
                dt.Columns["Premium_InsTypeCode"].Caption = "PA";

            // Same column names in the same order, typed as string, with the captions just set
            // carried over.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                DataColumn myCol = new DataColumn(dt.Columns[i].ColumnName, typeof(System.String));
                myCol.Caption = dt.Columns[i].Caption;
                dtexcel.Columns.Add(myCol);
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                DataRow dr = dtexcel.NewRow();
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    // The test is on the table, not on column c. When Employee_FullName exists,
                    // every cell of every row goes through UnicodeToTCVN3 as text; otherwise
                    // values are copied unchanged.
                    if (dt.Columns.Contains("Employee_FullName"))
                        dr[c] = UnicodeConvert.UnicodeToTCVN3(dt.Rows[r][c].ToString());
                    else
                        dr[c] = dt.Rows[r][c];
                }
                // Inserting at r keeps the source row order.
                dtexcel.Rows.InsertAt(dr, r);
            }
            ReadExcelFile.exportDataToExcel(dtexcel, _FileName);
        }

        /// <summary>
        /// Nút in mẫu past 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the report preview for the employee selected in dgvList. This button is hidden
            // in the constructor, and the process-tab toolbars have handlers with the same body.
            if (dgvList.SelectedCells.Count > 0)
            {
                if (listRole.Update || listRole.View)
                {
                    _employeeID = Convert.ToInt32(dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["Employee_ID"].Value);
                    string _SIBookNo = dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["EMPLOYEE_SIBOOKNO"].Value.ToString();
                    string _ReportName = "BHXHMau07";
                    // Report parameters are positional: the employee id goes first and the book
                    // number fourth, with the two middle slots left null.
                    string[] Parameter = { _employeeID.ToString(), null, null, _SIBookNo };
                     
                    // Shown modeless, with this form as its owner.
                    new frmPreviewReport(_ReportName, Parameter).Show(this);
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Public entry that replaces the service clients and rights, records the date and option,
        /// builds the BHXH tab columns once and fills them. The rows come from the _InsBookNo
        /// field, so the selection handlers must have set it first.
        /// </summary>
        public void LoadfrmQuaTrinhBHXH(Int32 EmployeeID, string InsBookNo, DateTime _DateVal, int opt)
        {
            _wcfEmployee = Service.Employee();
            _wcfPremium = Service.Premium();
            listRole = UIParamater.Quyen_PhatSinhBaoHiem;

            this.KeyPreview = true;
            _ViewDate = _DateVal;
            _opt = opt;
            TabQTBHXH_AddColumnPremium();
            TabQTBHXH_LoadPremium(_InsBookNo);
            // Marked as loaded, so the tab handler does not query again until a selection change
            // or the refresh button clears the flag.
            _TabQTBHXH_IsLoaded = true;
        }
        /// <summary>
        /// Same report preview as btnPrint, reached from the BHXH tab toolbar.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedCells.Count > 0)
            {
                if (listRole.Update || listRole.View)
                {
                    _employeeID = Convert.ToInt32(dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["Employee_ID"].Value);
                    string _SIBookNo = dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["EMPLOYEE_SIBOOKNO"].Value.ToString();
                    string _ReportName = "BHXHMau07";
                    string[] Parameter = { _employeeID.ToString(), null, null, _SIBookNo };

                    new frmPreviewReport(_ReportName, Parameter).Show(this);
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void TabQTBHXH_AddColumnPremium()
        {
            // Built only once. This grid has no id columns, and edit and delete act only on
            // dgvPremium.
            if (this.dgvPremium_QTBHXH.ColumnCount <= 0)
            {
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_WorkUnit", UpdateUI.GetString("donvilamviec"), "", 150, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_FromDate", "Từ tháng", "C", 80, true, true);
                // Premium_ToDate_Chuan and LoaiPs are read from the Premium_QTBH result, not from
                // the list used by LoadPremium.
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_ToDate_Chuan", "Đến tháng", "C", 80, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "LoaiPs", "Loại", "C", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_Job", UpdateUI.GetString("nghenghiep"), "", 100, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_Salary", "ML", "R", 70, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_BasicFactor", "HSL", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_PositionFactor", "HS Cvụ", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_SeniorityFactorPercent", "% TNNghề", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_SeniorityFactor", "HS TNNghề", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_OverSeniorityFactorPercent", "% TNVK", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_OverSeniorityFactor", "HS TNVK", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_AreaFactor", "HS KV", "R", 60, false, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_MonthNo", "Số tháng", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "PA", "PA", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHXH, "Premium_Description", UpdateUI.GetString("ghichu"), "", 100, false, true);
            }
        }

        /// <summary>
        /// Fills the BHXH tab grid from Premium_QTBH over the full date range, in the order the
        /// service returns. Unlike LoadPremium it neither sorts nor inserts gap rows; instead it
        /// highlights rows whose work unit is empty.
        /// </summary>
        private void TabQTBHXH_LoadPremium(string _SIBookNo)
        {
            try
            {
                DataTable dt1 = new DataTable();

                // A local client again hides the field inside this method.
                PremiumClient _wcfPremium = Service.Premium();
                // Passes the branch code, the book number, _opt (0 for this tab),
                // DateTime.MinValue to DateTime.MaxValue and 0; only the first table is read.
                dt1 = _wcfPremium.Premium_QTBH(Program.strBranchCode, _SIBookNo, _opt, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];

                dgvPremium_QTBHXH.Rows.Clear();

                if (dt1 != null)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {

                        dgvPremium_QTBHXH.Rows.Insert(i, 1);

                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_WorkUnit"].Value = dt1.Rows[i]["Premium_WorkUnit"].ToString();
                        // Months are stored here as MM/yyyy text, not as DateTime values as in
                        // dgvPremium.
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_FromDate"].Value = Convert.ToDateTime(dt1.Rows[i]["Premium_FromDate"]).ToString("MM/yyyy");
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_ToDate_Chuan"].Value = Convert.ToDateTime(dt1.Rows[i]["Premium_ToDate_Chuan"]).ToString("MM/yyyy");
                        dgvPremium_QTBHXH.Rows[i].Cells["LoaiPs"].Value = dt1.Rows[i]["LoaiPs"].ToString();
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_Job"].Value = dt1.Rows[i]["Premium_Job"].ToString();
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_Salary"].Value = dt1.Rows[i]["Premium_Salary"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_Salary"]).ToString("#,##0");
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_BasicFactor"].Value = dt1.Rows[i]["Premium_BasicFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_BasicFactor"]).ToString("#0.0##");
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_PositionFactor"].Value = dt1.Rows[i]["Premium_PositionFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_PositionFactor"]).ToString("#0.0##");
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_SeniorityFactor"].Value = dt1.Rows[i]["Premium_SeniorityFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_SeniorityFactor"]).ToString("#0.0##");
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_OverSeniorityFactor"].Value = dt1.Rows[i]["Premium_OverSeniorityFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_OverSeniorityFactor"]).ToString("#0.0##");
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_AreaFactor"].Value = dt1.Rows[i]["Premium_AreaFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_AreaFactor"]).ToString("#0.0##");
                        // A stored count of "0" is replaced by UISetting.GetMonth over the start
                        // and Premium_ToDate_Chuan, plus one; if GetMonth returns 2, the cell
                        // shows 3.
                        if (dt1.Rows[i]["Premium_MonthNo"].ToString() != "0")
                        {
                            dgvPremium_QTBHXH.Rows[i].Cells["Premium_MonthNo"].Value = dt1.Rows[i]["Premium_MonthNo"].ToString();
                        }
                        else
                        {
                            dgvPremium_QTBHXH.Rows[i].Cells["Premium_MonthNo"].Value =
                                (UISetting.GetMonth(Convert.ToDateTime(dt1.Rows[i]["Premium_FromDate"]), Convert.ToDateTime(dt1.Rows[i]["Premium_ToDate_Chuan"])) + 1).ToString();

                        }
                        // Same PA filter as LoadPremium: only codes found past index 0 of the list
                        // are shown.
                        string pa = dt1.Rows[i]["Detail_InsTypeCode"].ToString();
                        pa = "ON,TS,OF".IndexOf(pa) > 0 ? pa : "";
                        dgvPremium_QTBHXH.Rows[i].Cells["PA"].Value = pa;
                        dgvPremium_QTBHXH.Rows[i].Cells["Premium_Description"].Value = dt1.Rows[i]["Premium_Description"].ToString();

                        //Check hiển thị khoảng thời gian không tham gia
                        if (dgvPremium_QTBHXH.Rows[i].Cells["Premium_WorkUnit"].Value.ToString() == "")
                        {
                            dgvPremium_QTBHXH.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                            // The selection colour is also set to yellow, so a highlighted row
                            // keeps its colour when selected.
                            dgvPremium_QTBHXH.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Yellow;
                        }

                        // The percentages are derived exactly as in LoadPremium, with the same
                        // behaviour when the basic factor is zero.
                        decimal basicFactor = UISetting.GetDecimalNo(dgvPremium_QTBHXH.Rows[i].Cells["Premium_BasicFactor"].Value.ToString());
                        decimal positionFactor = UISetting.GetDecimalNo(dgvPremium_QTBHXH.Rows[i].Cells["Premium_PositionFactor"].Value.ToString());
                        decimal overSeniorityFactor = UISetting.GetDecimalNo(dgvPremium_QTBHXH.Rows[i].Cells["Premium_OverSeniorityFactor"].Value.ToString());
                        decimal seniorityFactor = UISetting.GetDecimalNo(dgvPremium_QTBHXH.Rows[i].Cells["Premium_SeniorityFactor"].Value.ToString());

                        if (overSeniorityFactor != 0)
                        {
                            decimal overSeniorityFactorPerCent = overSeniorityFactor * 100 / basicFactor;
                            dgvPremium_QTBHXH.Rows[i].Cells["Premium_OverSeniorityFactorPercent"].Value = Math.Round(overSeniorityFactorPerCent).ToString();
                        }
                        if (seniorityFactor != 0)
                        {
                            decimal seniorityFactorPerCent = seniorityFactor * 100 / (basicFactor + positionFactor + overSeniorityFactor);
                            dgvPremium_QTBHXH.Rows[i].Cells["Premium_SeniorityFactorPercent"].Value = Math.Round(seniorityFactorPerCent).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Counterpart of LoadfrmQuaTrinhBHXH for the BHTN tab; it also reads the book number from
        /// _InsBookNo and marks that tab as loaded.
        /// </summary>
        public void LoadfrmQuaTrinhBHTN(Int32 EmployeeID, string InsBookNo, DateTime _DateVal, int opt)
        {
            _wcfEmployee = Service.Employee();
            _wcfPremium = Service.Premium();
            listRole = UIParamater.Quyen_PhatSinhBaoHiem;

            this.KeyPreview = true;
            _ViewDate = _DateVal;
            _opt = opt;
            TabQTBHTN_AddColumnPremium();
            TabQTBHTN_LoadPremium(_InsBookNo);
            _TabQTBHTN_IsLoaded = true;
        }

        /// <summary>
        /// Same column set as the BHXH tab, built only once.
        /// </summary>
        private void TabQTBHTN_AddColumnPremium()
        {
            if (this.dgvPremium_QTBHTN.ColumnCount <= 0)
            {
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_WorkUnit", UpdateUI.GetString("donvilamviec"), "", 150, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_FromDate", "Từ tháng", "C", 80, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_ToDate_Chuan", "Đến tháng", "C", 80, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "LoaiPs", "Loại", "C", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_Job", UpdateUI.GetString("nghenghiep"), "", 100, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_Salary", "ML", "R", 70, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_BasicFactor", "HSL", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_PositionFactor", "HS Cvụ", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_SeniorityFactorPercent", "% TNNghề", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_SeniorityFactor", "HS TNNghề", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_OverSeniorityFactorPercent", "% TNVK", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_OverSeniorityFactor", "HS TNVK", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_AreaFactor", "HS KV", "R", 60, false, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_MonthNo", "Số tháng", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "PA", "PA", "R", 60, true, true);
                HRM.Presentation.UISetting.AddColumn(ref dgvPremium_QTBHTN, "Premium_Description", UpdateUI.GetString("ghichu"), "", 100, false, true);
            }
        }

        /// <summary>
        /// Same steps as TabQTBHXH_LoadPremium, writing into dgvPremium_QTBHTN, with _opt set to 1
        /// by the tab handler.
        /// </summary>
        private void TabQTBHTN_LoadPremium(string _SIBookNo)
        {
            try
            {
                DataTable dt1 = new DataTable();

                PremiumClient _wcfPremium = Service.Premium();
                dt1 = _wcfPremium.Premium_QTBH(Program.strBranchCode, _SIBookNo, _opt, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];

                dgvPremium_QTBHTN.Rows.Clear();

                if (dt1 != null)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {

                        dgvPremium_QTBHTN.Rows.Insert(i, 1);

                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_WorkUnit"].Value = dt1.Rows[i]["Premium_WorkUnit"].ToString();
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_FromDate"].Value = Convert.ToDateTime(dt1.Rows[i]["Premium_FromDate"]).ToString("MM/yyyy");
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_ToDate_Chuan"].Value = Convert.ToDateTime(dt1.Rows[i]["Premium_ToDate_Chuan"]).ToString("MM/yyyy");
                        dgvPremium_QTBHTN.Rows[i].Cells["LoaiPs"].Value = dt1.Rows[i]["LoaiPs"].ToString();
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_Job"].Value = dt1.Rows[i]["Premium_Job"].ToString();
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_Salary"].Value = dt1.Rows[i]["Premium_Salary"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_Salary"]).ToString("#,##0");
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_BasicFactor"].Value = dt1.Rows[i]["Premium_BasicFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_BasicFactor"]).ToString("#0.0##");
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_PositionFactor"].Value = dt1.Rows[i]["Premium_PositionFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_PositionFactor"]).ToString("#0.0##");
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_SeniorityFactor"].Value = dt1.Rows[i]["Premium_SeniorityFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_SeniorityFactor"]).ToString("#0.0##");
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_OverSeniorityFactor"].Value = dt1.Rows[i]["Premium_OverSeniorityFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_OverSeniorityFactor"]).ToString("#0.0##");
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_AreaFactor"].Value = dt1.Rows[i]["Premium_AreaFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dt1.Rows[i]["Premium_AreaFactor"]).ToString("#0.0##");
                        if (dt1.Rows[i]["Premium_MonthNo"].ToString() != "0")
                        {
                            dgvPremium_QTBHTN.Rows[i].Cells["Premium_MonthNo"].Value = dt1.Rows[i]["Premium_MonthNo"].ToString();
                        }
                        else
                        {
                            // Unlike the BHXH loader, the fallback month count here ends at
                            // Premium_ToDate rather than Premium_ToDate_Chuan, so that column must
                            // also be present in the Premium_QTBH result.
                            dgvPremium_QTBHTN.Rows[i].Cells["Premium_MonthNo"].Value =
                                (UISetting.GetMonth(Convert.ToDateTime(dt1.Rows[i]["Premium_FromDate"]), Convert.ToDateTime(dt1.Rows[i]["Premium_ToDate"])) + 1).ToString();

                        }
                        string pa = dt1.Rows[i]["Detail_InsTypeCode"].ToString();
                        pa = "ON,TS,OF".IndexOf(pa) > 0 ? pa : "";
                        dgvPremium_QTBHTN.Rows[i].Cells["PA"].Value = pa;
                        dgvPremium_QTBHTN.Rows[i].Cells["Premium_Description"].Value = dt1.Rows[i]["Premium_Description"].ToString();

                        //Check hiển thị khoảng thời gian không tham gia
                        if (dgvPremium_QTBHTN.Rows[i].Cells["Premium_WorkUnit"].Value.ToString() == "")
                        {
                            // Empty work units are highlighted in both the normal and the selected
                            // colour.
                            dgvPremium_QTBHTN.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                            dgvPremium_QTBHTN.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Yellow;
                        }

                        decimal basicFactor = UISetting.GetDecimalNo(dgvPremium_QTBHTN.Rows[i].Cells["Premium_BasicFactor"].Value.ToString());
                        decimal positionFactor = UISetting.GetDecimalNo(dgvPremium_QTBHTN.Rows[i].Cells["Premium_PositionFactor"].Value.ToString());
                        decimal overSeniorityFactor = UISetting.GetDecimalNo(dgvPremium_QTBHTN.Rows[i].Cells["Premium_OverSeniorityFactor"].Value.ToString());
                        decimal seniorityFactor = UISetting.GetDecimalNo(dgvPremium_QTBHTN.Rows[i].Cells["Premium_SeniorityFactor"].Value.ToString());

                        if (overSeniorityFactor != 0)
                        {
                            decimal overSeniorityFactorPerCent = overSeniorityFactor * 100 / basicFactor;
                            dgvPremium_QTBHTN.Rows[i].Cells["Premium_OverSeniorityFactorPercent"].Value = Math.Round(overSeniorityFactorPerCent).ToString();
                        }
                        if (seniorityFactor != 0)
                        {
                            decimal seniorityFactorPerCent = seniorityFactor * 100 / (basicFactor + positionFactor + overSeniorityFactor);
                            dgvPremium_QTBHTN.Rows[i].Cells["Premium_SeniorityFactorPercent"].Value = Math.Round(seniorityFactorPerCent).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Runs on user tab switches and is also called directly by the selection and refresh
        /// handlers. A process tab is filled only when it is the selected tab, its flag is clear
        /// and an employee has been selected; the other tabs load nothing here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "tabQuaTrinhBHXH" && !_TabQTBHXH_IsLoaded && _employeeID > 0)
            {
                SalaryFundClient _wcfSalaryFund = Service.SalaryFund();
                // The view date is parsed from the text of SALARYFUND_MONTH in the first row
                // returned for the branch, or set to today when there is no row. This local hides
                // the field and is handed to the loader.
                DataTable dtSalaryFund = _wcfSalaryFund.SalaryFund_GetDate(Program.strBranchCode).Tables[0];
                DateTime _ViewDate = DateTime.MinValue;
                if (dtSalaryFund.Rows.Count > 0)
                {
                    _ViewDate = Convert.ToDateTime(dtSalaryFund.Rows[0]["SALARYFUND_MONTH"].ToString());
                }
                else
                {
                    DateTime dtTam = DateTime.Now;
                    _ViewDate = dtTam.Date;
                }
                // _opt 0 is what Premium_QTBH receives for the BHXH tab; the BHTN branch below
                // uses 1.
                _opt = 0;
                LoadfrmQuaTrinhBHXH(_employeeID, _InsBookNo, _ViewDate, _opt);
            }

            // Same steps for the BHTN tab, with _opt set to 1.
            if (tabControl1.SelectedTab.Name == "tabQuaTrinhBHTN" && !_TabQTBHTN_IsLoaded && _employeeID > 0)
            {
                SalaryFundClient _wcfSalaryFund = Service.SalaryFund();
                DataTable dtSalaryFund = _wcfSalaryFund.SalaryFund_GetDate(Program.strBranchCode).Tables[0];
                DateTime _ViewDate = DateTime.MinValue;
                if (dtSalaryFund.Rows.Count > 0)
                {
                    _ViewDate = Convert.ToDateTime(dtSalaryFund.Rows[0]["SALARYFUND_MONTH"].ToString());
                }
                else
                {
                    _ViewDate = DateTime.Now.Date;
                }
                _opt = 1;
                LoadfrmQuaTrinhBHTN(_employeeID, _InsBookNo, _ViewDate, _opt);
            }
        }

        private void frmPremiumList_Load(object sender, EventArgs e)
        {
            // Applies SetWindowTheme to tabControl1 only when the OS version is 5.1, passing
            // single-space strings for both theme arguments.
            if (System.Environment.OSVersion.Version.Major == 5 &&
                System.Environment.OSVersion.Version.Minor == 1)
            {
                //The OS is XP and Optimize a little according to it.
                SetWindowTheme(tabControl1.Handle, " ", " ");
            }
        }

        /// <summary>
        /// Refresh for the BHXH tab: clearing the flag and rerunning the tab handler forces a new
        /// query, because the button is only visible while that tab is selected.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _TabQTBHXH_IsLoaded = false;
            tabControl1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Wired to the refresh button on the BHTN tab (toolStripButton8); it works the same way
        /// for that tab.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            _TabQTBHTN_IsLoaded = false;
            tabControl1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Third copy of the report preview handler, on the BHTN tab toolbar.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedCells.Count > 0)
            {
                if (listRole.Update || listRole.View)
                {
                    _employeeID = Convert.ToInt32(dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["Employee_ID"].Value);
                    string _SIBookNo = dgvList.Rows[dgvList.SelectedCells[0].RowIndex].Cells["EMPLOYEE_SIBOOKNO"].Value.ToString();
                    string _ReportName = "BHXHMau07";
                    string[] Parameter = { _employeeID.ToString(), null, null, _SIBookNo };

                    new frmPreviewReport(_ReportName, Parameter).Show(this);
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

    }
}
