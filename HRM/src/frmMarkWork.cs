/*
 * Shows a week of attendance for one department and saves daily work records from it. Picking a
 * department node in the tree, pressing Refresh, or confirming the edit dialog runs LoadCheckList
 * on the UI thread behind a progress form. LoadCheckList snaps the chosen date to Monday, fetches
 * shifts, raw check times and employees from the service clients, and builds one column per timed
 * shift per day. Two matching passes then place each check time in a cell. A third pass colors
 * each cell and inserts or updates a MarkWorkInfo for the employee and day. The branch and
 * department ids set by the tree gate Refresh and the attendance view, and the cell Tags of check
 * ids feed the edit dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using WeifenLuo.WinFormsUI.Docking;
using DevAge.Drawing;
using Microsoft.Reporting.WinForms;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Editors;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmMarkWork : DockContent
    {
        /// <summary>
        /// Overwritten with each employee row's id while LoadCheckList walks the grid; the tree
        /// handler resets it to 0 only for the root node.
        /// </summary>
        int _EmployeeID;
        /// <summary>
        /// Set from the tree: 0 at the root, the node Tag at level 1, and the parent's Tag at level
        /// 2 and deeper; passed on to the attendance view.
        /// </summary>
        int _BranchID;
        /// <summary>
        /// Department whose grid is shown; 0 means none is chosen, and Refresh and the attendance
        /// view refuse it with a warning.
        /// </summary>
        int _DepartmentID;

        /// <summary>
        /// Progress form shown by OpenSplash and closed there or by bgJ_RunWorkerCompleted; a new
        /// one is created on each load.
        /// </summary>
        frmProgressbar fProgress;

        /// <summary>
        /// Used by the third pass to check for, insert and update the daily records.
        /// </summary>
        MarkWorkClient _wcfMarkWork;
        CheckTimeClient _wcfCheckTime;
        EmployeeShiftClient _wcfEmployeeShift;
        /// <summary>
        /// Shift assigned to the current employee and day, fetched once per grid cell in the first
        /// pass.
        /// </summary>
        EmployeeShiftInfo _ESInfo;
        ShiftClient _wcfShift;
        /// <summary>
        /// Scratch shift. GetShift replaces it with a fresh object on every call, so the Saturday
        /// 12:00 end set in the third pass lasts only for that cell.
        /// </summary>
        ShiftInfo _ShiftInfo;
        /// <summary>
        /// Created once per employee row and reused for every day of that week, so the ID returned
        /// by an insert stays on it for later days.
        /// </summary>
        MarkWorkInfo _MWInfo;
        ToolStripControlHost dtTScomponent;
        public frmMarkWork()
        {
            // Must run before LoadLanguage, which reads the Tags and controls that the designer
            // creates.
            InitializeComponent();

            LoadLanguage();

            // The service clients are created once and reused by every reload of this form.
            _wcfMarkWork = Service.MarkWork();
            _wcfEmployeeShift = Service.EmployeeShift();
            _wcfCheckTime = Service.CheckTime();
            _wcfShift = Service.Shift();
            _ShiftInfo = new ShiftInfo();

            // Fills the branch and department tree; its node levels drive tvBranch_AfterSelect.
            UISetting.LoadTreeView3(ref tvBranch);

            // Starts on today; the first load moves it back to that week's Monday.
            dtpdate.Value = DateTime.Today;
        }

        #region UPDATE UI
        /// <summary>
        /// Uses each Tag as a lookup key for the display text, so calling it again re-applies the
        /// current language.
        /// </summary>
        void LoadLanguage()
        {
            if (this.Tag != null)
                TabText = this.Text = UpdateUI.GetString(this.Tag.ToString());

            UpdateUI.Load_ToolStrip(ref toolStrip1);

            // mnuCellEdit.Tag is set in the designer; a null Tag here would throw.
            mnuCellEdit.Text = UpdateUI.GetString(mnuCellEdit.Tag.ToString());
        }
        #endregion

        #region LOAD TREEVIEW
        /// <summary>
        /// Only a node at level 2 or deeper triggers a load. Root and level-1 selections just reset
        /// the ids and leave the grid as it was.
        /// </summary>
        private void tvBranch_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                _BranchID = 0;
                _DepartmentID = 0;
                _EmployeeID = 0;
            }
            // A branch node clears the department, so Refresh and the attendance view stop until a
            // department is picked again; _EmployeeID is left unchanged.
            if (e.Node.Level == 1)
            {
                _BranchID = Convert.ToInt32(e.Node.Tag);
                _DepartmentID = 0;
            }
            if (e.Node.Level >= 2)
            {
                _DepartmentID = Convert.ToInt32(e.Node.Tag);
                // The branch id comes from the node's parent, as returned by GetBranchNode.
                _BranchID = Convert.ToInt32(GetBranchNode(e.Node).Tag);

                OpenSplash();
            }
        }

        /// <summary>
        /// Steps up exactly one level for nodes at level 2 or deeper, so a level-3 node yields its
        /// level-2 parent. Shallower nodes come back unchanged.
        /// </summary>
        TreeNode GetBranchNode(TreeNode node)
        {
            TreeNode result = node;
            if (node.Level >= 2)
            {
                result = node.Parent;
            }
            return result;
        }
        #endregion

        #region mark work background
        /// <summary>
        /// BackgroundWorker body that runs the full load and stores its boolean as the result; the
        /// completed handler below closes fProgress.
        /// </summary>
        void bgJ_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = LoadCheckList();
        }

        void bgJ_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            fProgress.Close();
        }

        /// <summary>
        /// Runs the load on the UI thread. Refresh and DoEvents let the progress form paint before
        /// the long synchronous LoadCheckList blocks message processing.
        /// </summary>
        void OpenSplash()
        {
            fProgress = new frmProgressbar();
            fProgress.Show();
            fProgress.Refresh();
            Application.DoEvents();

            LoadCheckList();

            fProgress.Close();
        }
        #endregion

        #region GRIDVIEW

        /// <summary>
        /// Builds the grid for the week of dtpdate and saves daily records. It makes one
        /// EmployeeShift_GetShift call per employee per column, plus insert or update calls, so its
        /// cost grows with employees times shifts times seven. It returns true; service and parse
        /// exceptions reach the caller.
        /// </summary>
        bool LoadCheckList()
        {
            DateTime SelectDate = dtpdate.Value;
            // Clears old rows first so a reload for another department or week starts empty.
            dgvList.Rows.Clear();
            // Moves the date back to that week's Monday. DayOfWeek "D" is 0 for Sunday to 6 for
            // Saturday, so Wednesday (3) adds −2 and Saturday (6) adds −5. Sunday (0) adds −6 and
            // lands on the Monday before it.
            SelectDate = SelectDate.AddDays(-((Convert.ToInt16(SelectDate.DayOfWeek.ToString("D")) + 6) % 7));
            // Writes the Monday back, so the picker and the date that btnView passes on both show
            // the week start.
            dtpdate.Value = SelectDate;
            int c = 0;

            DataTable tblShift = _wcfShift.Shift_GetAllByDepartment(_DepartmentID).Tables[0];
            // Only shifts with a start time get columns. c counts them and becomes the number of
            // columns per day.
            DataRow[] drShifts = tblShift.Select("Shift_TimeIn<>''");
            c = drShifts.Length;
            _ESInfo = new EmployeeShiftInfo();

            // Check times are fetched from the day before Monday to eight days after. This covers
            // windows that reach 5 hours before a Monday shift or 8 hours past a Sunday shift.
            DataTable tblCheck = _wcfCheckTime.CheckTime_GetAll(_DepartmentID, SelectDate.AddDays(-1), SelectDate.AddDays(8)).Tables[0];
            DataTable tblEmployee = _wcfEmployeeShift.EmployeeShift_GetEmployee(_DepartmentID).Tables[0];

            // Each day header spans c columns; the span limit is raised to c when c is over 5.
            if (c > 5)
                Grid.MaxSpan = c;
            // Two fixed header rows plus one row per employee; one name column plus c columns per
            // day. Example: c = 3 gives 22 columns, Monday in 1–3, Tuesday in 4–6, Sunday in
            // 19–21. With c = 0 only the name column exists, none of the per-day loops below run,
            // and (xr - 1) / c is never reached.
            dgvList.Redim(tblEmployee.Rows.Count + 2, 7 * c + 1);
            dgvList.FixedRows = 2;

            SourceGrid.Cells.Views.Cell workingS, comeLate, leaveEarly, comeLateandSweepWrong, noSweep, onTime;

            workingS = new SourceGrid.Cells.Views.Cell();
            onTime = new SourceGrid.Cells.Views.Cell();
            leaveEarly = new SourceGrid.Cells.Views.Cell();
            comeLate = new SourceGrid.Cells.Views.Cell();
            noSweep = new SourceGrid.Cells.Views.Cell();
            comeLateandSweepWrong = new SourceGrid.Cells.Views.Cell();

            // These colors match the legend buttons on the tool strip. Red marks a one-part shift
            // whose times do not split into exactly one in and one out.
            workingS.BackColor = Color.Red;
            comeLateandSweepWrong.BackColor = Color.DarkOrange;
            onTime.BackColor = Color.LightGreen;
            leaveEarly.BackColor = Color.Yellow;
            comeLate.BackColor = Color.Violet;
            noSweep.BackColor = Color.Gray;

            // The name header covers both header rows.
            dgvList[0, 0] = new MyHeader(UpdateUI.GetString("nhanvien"));
            dgvList[0, 0].RowSpan = 2;

            int i = 1;
            // Places the seven day headers at columns 1, 1 + c, up to 1 + 6c, each spanning its c
            // shift columns.
            while (i < dgvList.ColumnsCount)
            {
                dgvList[0, 1] = new MyHeader(UISetting.GetDayOfWeek(SelectDate) + "\n" + SelectDate.ToString("dd/MM/yyyy"));
                dgvList[0, 1].ColumnSpan = c;
                dgvList[0, 1 + c] = new MyHeader(UISetting.GetDayOfWeek(SelectDate.AddDays(1)) + "\n" + SelectDate.AddDays(1).ToString("dd/MM/yyyy"));
                dgvList[0, 1 + c].ColumnSpan = c;
                dgvList[0, 1 + 2 * c] = new MyHeader(UISetting.GetDayOfWeek(SelectDate.AddDays(2)) + "\n" + SelectDate.AddDays(2).ToString("dd/MM/yyyy"));
                dgvList[0, 1 + 2 * c].ColumnSpan = c;
                dgvList[0, 1 + 3 * c] = new MyHeader(UISetting.GetDayOfWeek(SelectDate.AddDays(3)) + "\n" + SelectDate.AddDays(3).ToString("dd/MM/yyyy"));
                dgvList[0, 1 + 3 * c].ColumnSpan = c;
                dgvList[0, 1 + 4 * c] = new MyHeader(UISetting.GetDayOfWeek(SelectDate.AddDays(4)) + "\n" + SelectDate.AddDays(4).ToString("dd/MM/yyyy"));
                dgvList[0, 1 + 4 * c].ColumnSpan = c;
                dgvList[0, 1 + 5 * c] = new MyHeader(UISetting.GetDayOfWeek(SelectDate.AddDays(5)) + "\n" + SelectDate.AddDays(5).ToString("dd/MM/yyyy"));
                dgvList[0, 1 + 5 * c].ColumnSpan = c;
                dgvList[0, 1 + 6 * c] = new MyHeader(UISetting.GetDayOfWeek(SelectDate.AddDays(6)) + "\n" + SelectDate.AddDays(6).ToString("dd/MM/yyyy"));
                dgvList[0, 1 + 6 * c].ColumnSpan = c;
                i += c;
            }

            // Row 1 repeats the shift names once per day. Each header's Tag keeps the Shift_ID
            // that the later passes compare and look up.
            int j = 1;
            while(j < dgvList.ColumnsCount)
            {
                for (int k = 0; k < c; k++)
                {
                    dgvList[1, j + k] = new MyHeader(drShifts[k]["Shift_Name"].ToString());
                    dgvList[1, j + k].Tag = Convert.ToInt32(drShifts[k]["Shift_ID"]);
                }

                j = j + c;
            }

            for (int m = 0; m < tblEmployee.Rows.Count; m++)
            {
                // The name cell's Tag keeps the card number that mnuCellEdit_Click sends to the
                // edit dialog.
                dgvList[m + 2, 0] = new SourceGrid.Cells.Cell(tblEmployee.Rows[m]["FullName"].ToString(), typeof(string));
                dgvList[m + 2, 0].Tag = tblEmployee.Rows[m]["Employee_CardNo"].ToString();
                for (int n = 1; n < dgvList.ColumnsCount; n++)
                {
                    // Every data cell is created empty, so the passes below can test Value for
                    // null and set Tag, ToolTipText and View.
                    dgvList[m+2,n] = new SourceGrid.Cells.Cell();
                }
            }

            string[] w = null;
            // First pass: a cell is used only when its column's shift is the one assigned to that
            // employee on that day. Such a cell is marked gray and given the employee's unclaimed
            // check times that fall inside the shift's window.
            for (int xc = 0; xc < tblEmployee.Rows.Count; xc++)
            {
                _EmployeeID = Convert.ToInt32(tblEmployee.Rows[xc]["Employee_ID"]);
                for (int xr = 1; xr < dgvList.ColumnsCount; xr++)
                {
                    // Day offset of the column: with c = 3, columns 1–3 give 0 (Monday) and column
                    // 7 gives 2 (Wednesday).
                    int xs = (xr - 1) / c;
                    DateTime openDate = Convert.ToDateTime(SelectDate.AddDays(xs));
                    _ESInfo = _wcfEmployeeShift.EmployeeShift_GetShift(_EmployeeID, openDate);
                    if (_ESInfo != null && _ESInfo.ShiftID == Convert.ToInt32(dgvList[1, xr].Tag))
                    {
                        // The shift id stored in ToolTipText is how the third pass finds the cells
                        // to evaluate.
                        dgvList[xc + 2, xr].ToolTipText = _ESInfo.ShiftID.ToString();
                        // Gray until the third pass recolors it, so an assigned shift with no
                        // usable times stays gray.
                        dgvList[xc + 2, xr].View = noSweep;

                        DataRow[] drShift = tblShift.Select("Shift_ID=" + _ESInfo.ShiftID);
                        if (drShift.Length > 0)
                        {
                            _ShiftInfo = GetShift(drShift[0]);

                            if (_ShiftInfo.TimeIn != "")
                            {
                                
                                foreach (DataRow drCheck in tblCheck.Rows)
                                {
                                    // Status "1" marks a row already placed in a cell. Setting it
                                    // on the local table keeps each check time in at most one
                                    // cell. Cells visited earlier win overlapping windows; the
                                    // order is employee by employee, Monday first, left to right.
                                    if (drCheck["Check_Status"].ToString() != "1")
                                    {
                                        //đi muộn về sớm
                                        DateTime 
                                            shTimeIn = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeIn, "dd/MM/yyyy HH:mm", null);
                                        // shTimeIn (above) and shTimeOut are the shift's start and
                                        // end on the column's day.
                                        DateTime shTimeOut = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeOut, "dd/MM/yyyy HH:mm", null);
                                        // A shift that ends before it starts crosses midnight:
                                        // 22:00–06:00 on Monday becomes Monday 22:00 to Tuesday
                                        // 06:00.
                                        if (DateTime.Compare(shTimeIn, shTimeOut) > 0)
                                            shTimeOut = shTimeOut.AddDays(1);
                                        //giờ ra vào buổi chiều
                                        DateTime shTimeInB = DateTime.MinValue, shTimeOutB = DateTime.MinValue;
                                        // For a shift without a second part, both second times
                                        // stay MinValue and the comparison below leaves them as
                                        // they are.
                                        if (_ShiftInfo.TimeInB != "")
                                            shTimeInB = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeInB, "dd/MM/yyyy HH:mm", null);
                                        if (_ShiftInfo.TimeInB != "")
                                            shTimeOutB = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeOutB, "dd/MM/yyyy HH:mm", null);
                                        if (DateTime.Compare(shTimeInB, shTimeOutB) > 0)
                                            shTimeOutB = shTimeOutB.AddDays(1);

                                        if (_ShiftInfo.TimeInB == "")
                                        {
                                            // The match window runs from 5 hours before the start
                                            // to 8 hours after the end, both bounds exclusive.
                                            // Example: 08:00–17:00 accepts this employee's checks
                                            // after 03:00 and before 01:00 the next day.
                                            if (
                                                Convert.ToInt32(drCheck["Employee_ID"]) == _EmployeeID
                                                && DateTime.Compare(shTimeIn.AddHours(-5), Convert.ToDateTime(drCheck["Check_Date"])) < 0
                                                && DateTime.Compare(shTimeOut.AddHours(8), Convert.ToDateTime(drCheck["Check_Date"])) > 0
                                                )
                                            {
                                                drCheck["Check_Status"] = "1";
                                                #region update UI
                                                // The first match becomes the cell text ("07:58")
                                                // and its Check_ID the Tag. Later matches append " -
                                                // 17:03" and ",102", giving "07:58 - 17:03" and
                                                // "101,102".
                                                if ((object)dgvList[xc + 2, xr].Value != null)
                                                {
                                                    dgvList[xc + 2, xr].Value = dgvList[xc + 2, xr].Value + " - "
                                                        + Convert.ToDateTime(drCheck["Check_Date"]).ToString("HH:mm");
                                                    dgvList[xc + 2, xr].Tag = dgvList[xc + 2, xr].Tag + "," + drCheck["Check_ID"].ToString();
                                                }
                                                else
                                                {
                                                    dgvList[xc + 2, xr].Value = Convert.ToDateTime(drCheck["Check_Date"]).ToString("HH:mm");
                                                    dgvList[xc + 2, xr].Tag = drCheck["Check_ID"].ToString();
                                                }
                                                #endregion
                                            }
                                        }
                                        else
                                        {
                                            // With a second part, the window still starts 5 hours
                                            // before the first start but ends 8 hours after the
                                            // second part's end.
                                            if (
                                                Convert.ToInt32(drCheck["Employee_ID"]) == _EmployeeID
                                                && DateTime.Compare(shTimeIn.AddHours(-5), Convert.ToDateTime(drCheck["Check_Date"])) < 0
                                                && DateTime.Compare(shTimeOutB.AddHours(8), Convert.ToDateTime(drCheck["Check_Date"])) > 0
                                                )
                                            {
                                                drCheck["Check_Status"] = "1";
                                                #region update UI
                                                if ((object)dgvList[xc + 2, xr].Value != null)
                                                {
                                                    dgvList[xc + 2, xr].Value = dgvList[xc + 2, xr].Value + " - "
                                                        + Convert.ToDateTime(drCheck["Check_Date"]).ToString("HH:mm");
                                                    dgvList[xc + 2, xr].Tag = dgvList[xc + 2, xr].Tag + "," + drCheck["Check_ID"].ToString();
                                                }
                                                else
                                                {
                                                    dgvList[xc + 2, xr].Value = Convert.ToDateTime(drCheck["Check_Date"]).ToString("HH:mm");
                                                    dgvList[xc + 2, xr].Tag = drCheck["Check_ID"].ToString();
                                                }
                                                #endregion
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Second pass: the same matching runs for every shift column whether or not it is the
            // assigned shift, so check times left over from the first pass still land in a cell.
            // It sets no ToolTipText or View.
            for (int xc = 0; xc < tblEmployee.Rows.Count; xc++)
            {
                _EmployeeID = Convert.ToInt32(tblEmployee.Rows[xc]["Employee_ID"]);
                for (int xr = 1; xr < dgvList.ColumnsCount; xr++)
                {
                    int xs = (xr - 1) / c;
                    DateTime openDate = Convert.ToDateTime(SelectDate.AddDays(xs));
                    
                    // Uses the column's shift id from header row 1 instead of the employee's
                    // assigned shift.
                    DataRow[] drShift = tblShift.Select("Shift_ID=" + dgvList[1, xr].Tag.ToString());
                    if (drShift.Length > 0)
                    {
                        _ShiftInfo = GetShift(drShift[0]);

                        if (_ShiftInfo.TimeIn != "")
                        {
                            foreach (DataRow drCheck in tblCheck.Rows)
                            {
                                if (drCheck["Check_Status"].ToString() != "1")
                                {
                                    //đi muộn về sớm
                                    DateTime
                                        shTimeIn = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeIn, "dd/MM/yyyy HH:mm", null);
                                    DateTime shTimeOut = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeOut, "dd/MM/yyyy HH:mm", null);
                                    if (DateTime.Compare(shTimeIn, shTimeOut) > 0)
                                        shTimeOut = shTimeOut.AddDays(1);
                                    //giờ ra vào buổi chiều
                                    DateTime shTimeInB = DateTime.MinValue, shTimeOutB = DateTime.MinValue;
                                    if (_ShiftInfo.TimeInB != "")
                                        shTimeInB = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeInB, "dd/MM/yyyy HH:mm", null);
                                    if (_ShiftInfo.TimeInB != "")
                                        shTimeOutB = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeOutB, "dd/MM/yyyy HH:mm", null);
                                    if (DateTime.Compare(shTimeInB, shTimeOutB) > 0)
                                        shTimeOutB = shTimeOutB.AddDays(1);

                                    if (_ShiftInfo.TimeInB == "")
                                    {
                                        if (
                                            Convert.ToInt32(drCheck["Employee_ID"]) == _EmployeeID
                                            && DateTime.Compare(shTimeIn.AddHours(-5), Convert.ToDateTime(drCheck["Check_Date"])) < 0
                                            && DateTime.Compare(shTimeOut.AddHours(8), Convert.ToDateTime(drCheck["Check_Date"])) > 0
                                            )
                                        {
                                            drCheck["Check_Status"] = "1";
                                            #region update UI
                                            if ((object)dgvList[xc + 2, xr].Value != null)
                                            {
                                                dgvList[xc + 2, xr].Value = dgvList[xc + 2, xr].Value + " - "
                                                    + Convert.ToDateTime(drCheck["Check_Date"]).ToString("HH:mm");
                                                dgvList[xc + 2, xr].Tag = dgvList[xc + 2, xr].Tag + "," + drCheck["Check_ID"].ToString();
                                            }
                                            else
                                            {
                                                dgvList[xc + 2, xr].Value = Convert.ToDateTime(drCheck["Check_Date"]).ToString("HH:mm");
                                                dgvList[xc + 2, xr].Tag = drCheck["Check_ID"].ToString();
                                            }
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        if (
                                            Convert.ToInt32(drCheck["Employee_ID"]) == _EmployeeID
                                            && DateTime.Compare(shTimeIn.AddHours(-5), Convert.ToDateTime(drCheck["Check_Date"])) < 0
                                            && DateTime.Compare(shTimeOutB.AddHours(8), Convert.ToDateTime(drCheck["Check_Date"])) > 0
                                            )
                                        {
                                            drCheck["Check_Status"] = "1";
                                            #region update UI
                                            if ((object)dgvList[xc + 2, xr].Value != null)
                                            {
                                                dgvList[xc + 2, xr].Value = dgvList[xc + 2, xr].Value + " - "
                                                    + Convert.ToDateTime(drCheck["Check_Date"]).ToString("HH:mm");
                                                dgvList[xc + 2, xr].Tag = dgvList[xc + 2, xr].Tag + "," + drCheck["Check_ID"].ToString();
                                            }
                                            else
                                            {
                                                dgvList[xc + 2, xr].Value = Convert.ToDateTime(drCheck["Check_Date"]).ToString("HH:mm");
                                                dgvList[xc + 2, xr].Tag = drCheck["Check_ID"].ToString();
                                            }
                                            #endregion
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Declared outside the loops and reassigned for each cell that is evaluated.
            DateTime timeIn = DateTime.MinValue, timeOut = DateTime.MinValue;
            DateTime checkIn = DateTime.MinValue, checkOut = DateTime.MinValue;
            DateTime checkInB = DateTime.MinValue, checkOutB = DateTime.MinValue;
            DateTime dateTime, dateNextTime;

            // Third pass: reads the times gathered in each cell that has an assigned shift, colors
            // the cell and saves that day's record.
            for (int xc = 0; xc < tblEmployee.Rows.Count; xc++)
            {
                _EmployeeID = Convert.ToInt32(tblEmployee.Rows[xc]["Employee_ID"]);
                _MWInfo = new MarkWorkInfo();
                _MWInfo.ID = 0;
                _MWInfo.EmployeeID = _EmployeeID;
                for (int xr = 1; xr < dgvList.ColumnsCount; xr++)
                {
                    int xs = (xr - 1) / c;
                    DateTime openDate = Convert.ToDateTime(SelectDate.AddDays(xs));
                    // Only cells given a shift id by the first pass are evaluated.
                    if (dgvList[xc + 2, xr].ToolTipText != null)
                    {
                        DataRow[] drShift = tblShift.Select("Shift_ID=" + dgvList[xc + 2, xr].ToolTipText);
                        if (drShift.Length > 0)
                        {
                            _ShiftInfo = GetShift(drShift[0]);
                            

                            if ((object)dgvList[xc + 2, xr].Value != null)
                            {
                                // Splits text such as "07:58 - 17:03" on '-'; a one-part shift
                                // needs exactly two entries.
                                w = dgvList[xc + 2, xr].Value.ToString().Trim().Split('-');

                                #region time in
                                // timeIn and timeOut are the scheduled start and end on that day;
                                // the end moves to the next day when it is earlier than the start.
                                timeIn = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeIn, "dd/MM/yyyy HH:mm", null);
                                timeOut = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeOut, "dd/MM/yyyy HH:mm", null);
                                if (DateTime.Compare(timeIn, timeOut) > 0)    
                                    timeOut = timeOut.AddDays(1);
                                // Only shifts with a second part get these times. The coloring and
                                // saving below run only for one-part shifts.
                                if (_ShiftInfo.TimeInB != "")
                                {
                                    checkInB = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeInB, "dd/MM/yyyy HH:mm", null);
                                    checkOutB = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeOutB, "dd/MM/yyyy HH:mm", null);
                                    if (DateTime.Compare(checkInB, checkOutB) > 0)
                                        checkOutB = checkOutB.AddDays(1);
                                }
                                #endregion

                                if (_ShiftInfo.TimeInB == "") 
                                {
                                    // One time, or three or more, all show red, and no record is
                                    // saved for that cell.
                                    if (w.Length != 2)
                                    {
                                        dgvList[xc + 2, xr].View = workingS;
                                    }
                                    else
                                    {
                                        // checkIn is the first recorded time and checkOut the
                                        // second, both on the column's day. An earlier checkOut
                                        // moves to the next day, as in "21:55 - 06:02".
                                        checkIn = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + w[0].Trim(), "dd/MM/yyyy HH:mm", null);
                                        checkOut = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + w[1].Trim(), "dd/MM/yyyy HH:mm", null);
                                        if (DateTime.Compare(checkIn, checkOut) > 0)
                                            checkOut = checkOut.AddDays(1);
                                        // On Saturdays a shift named OH, in any case, is treated
                                        // as ending at 12:00 for both the color and the hour
                                        // figures; timeOut is re-parsed without the next-day roll.
                                        if (openDate.DayOfWeek == DayOfWeek.Saturday && _ShiftInfo.Name.ToUpper() == "OH")
                                        {
                                            _ShiftInfo.TimeOut = "12:00";
                                            timeOut = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " " + _ShiftInfo.TimeOut, "dd/MM/yyyy HH:mm", null);
                                        }
                                        // Five minutes of grace each way. With 08:00–17:00, a
                                        // check-in at 08:06 is late and 08:05 is not; a check-out
                                        // at 16:54 is early and 16:55 is not. Late and early
                                        // together get the dark orange view.
                                        if (DateTime.Compare(timeIn.AddMinutes(5), checkIn) < 0 && DateTime.Compare(timeOut.AddMinutes(-5), checkOut) > 0)
                                            dgvList[xc + 2, xr].View = comeLateandSweepWrong;
                                        else if (DateTime.Compare(timeIn.AddMinutes(5), checkIn) < 0)
                                            dgvList[xc + 2, xr].View = comeLate;
                                        else if (DateTime.Compare(timeOut.AddMinutes(-5), checkOut) > 0)
                                            dgvList[xc + 2, xr].View = leaveEarly;
                                        else
                                            dgvList[xc + 2, xr].View = onTime;
                                        #region luu tru du lieu
                                        // The second-part times are stored as MinValue, and
                                        // holiday and off hours as 0; only the fields computed
                                        // below carry values.
                                        _MWInfo.CheckDate = openDate;
                                        _MWInfo.ShiftID = _ShiftInfo.ID;
                                        _MWInfo.TimeIn = checkIn;
                                        _MWInfo.TimeOut = checkOut;
                                        _MWInfo.TimeInB = DateTime.MinValue;
                                        _MWInfo.TimeOutB = DateTime.MinValue;
                                        _MWInfo.HolidayTime = 0;
                                        _MWInfo.OffTime = 0;
                                        _MWInfo.OverTime = 0;
                                        _MWInfo.NightOverTime = 0;
                                        _MWInfo.NightShiftTime = 0;
                                        _MWInfo.Cong = 0;
                                        _MWInfo.WorkTime = 0;
                                        
                                        // dateTime and dateNextTime bound the night band, from
                                        // 22:00 on the column's day to 04:00 the next day.
                                        // Overtime and night-shift hours are split at these two
                                        // points.
                                        dateTime = DateTime.ParseExact(openDate.ToString("dd/MM/yyyy") + " 22:00", "dd/MM/yyyy HH:mm", null);
                                        dateNextTime = DateTime.ParseExact(openDate.AddDays(1).ToString("dd/MM/yyyy") + " 04:00", "dd/MM/yyyy HH:mm", null);
                                        //giờ làm ngoài
                                        //time in
                                        TimeSpan ts = (timeIn) - (checkIn);
                                        // Early arrival counts as overtime only when it is more
                                        // than 30 minutes before the scheduled start. Example:
                                        // start 08:00 and check-in 06:45 give 75 minutes, both
                                        // before 22:00, so 1.25 hours go to OverTime.
                                        if (ts.TotalMinutes > 30)
                                        {
                                            //vvđ
                                            if (timeIn >= dateTime && timeIn <= dateNextTime)
                                            {
                                                //vao lúc ca dem
                                                if (checkIn >= dateTime && checkIn <= dateNextTime)
                                                {
                                                    // Start and arrival are both inside the night band,
                                                    // so the whole early stretch is night overtime.
                                                    _MWInfo.NightOverTime += Convert.ToDecimal((timeIn - checkIn).TotalHours);
                                                }
                                                //vao lúc ban ngày
                                                else if (checkIn < dateTime)
                                                {
                                                    // Arrival is before 22:00 for a shift that starts in
                                                    // the night band. Hours before 22:00 are day
                                                    // overtime and the rest up to the start is night
                                                    // overtime. Example: start 23:00 and check-in 21:00
                                                    // give 1 hour of each.
                                                    _MWInfo.OverTime += Convert.ToDecimal((dateTime - checkIn).TotalHours);
                                                    _MWInfo.NightOverTime += Convert.ToDecimal((timeIn - dateTime).TotalHours);
                                                }
                                            }
                                            //vđư
                                            else if(timeIn > dateNextTime)
                                            {
                                                //vào lúc ca đêm
                                                if (checkIn >= dateTime && checkIn <= dateNextTime)
                                                {
                                                    _MWInfo.OverTime += Convert.ToDecimal((timeIn - dateNextTime).TotalHours);
                                                    _MWInfo.NightOverTime += Convert.ToDecimal((dateNextTime - checkIn).TotalHours);
                                                }
                                                //vào lúc ban ngày
                                                else if (checkIn < dateTime)
                                                {
                                                    _MWInfo.OverTime += Convert.ToDecimal((dateTime - checkIn).TotalHours + (timeIn - dateNextTime).TotalHours);
                                                    _MWInfo.NightOverTime += Convert.ToDecimal((dateNextTime - dateTime).TotalHours);
                                                }
                                                //vào lúc sáng sớm
                                                else if (checkIn < dateNextTime)
                                                {
                                                    _MWInfo.OverTime += Convert.ToDecimal((timeIn - checkIn).TotalHours);
                                                }
                                            }
                                            else if (timeIn < dateTime)
                                            {
                                                // A shift starting before 22:00: the whole early
                                                // stretch counts as day overtime.
                                                _MWInfo.OverTime += Convert.ToDecimal((timeIn - checkIn).TotalHours);
                                            }
                                        }
                                        //time out
                                        ts = (checkOut) - (timeOut);
                                        // Staying more than 30 minutes past the scheduled end
                                        // counts as overtime, split at the night band in the same
                                        // way.
                                        if (ts.TotalMinutes > 30)
                                        {
                                            //vvđ
                                            if (checkOut >= dateTime && checkOut <= dateNextTime)
                                            {
                                                //vao lúc ca dem
                                                if (timeOut >= dateTime && timeOut <= dateNextTime)
                                                {
                                                    _MWInfo.NightOverTime += Convert.ToDecimal((checkOut - timeOut).TotalHours);
                                                }
                                                //vao lúc ban ngày
                                                else if (timeOut < dateTime)
                                                {
                                                    // Example: end 17:00 and check-out 23:00 give 5
                                                    // hours of OverTime (17:00–22:00) and 1 hour of
                                                    // NightOverTime.
                                                    _MWInfo.OverTime += Convert.ToDecimal((dateTime - timeOut).TotalHours);
                                                    _MWInfo.NightOverTime += Convert.ToDecimal((checkOut - dateTime).TotalHours);
                                                }
                                                else if (timeOut > dateNextTime)
                                                {
                                                    _MWInfo.OverTime += Convert.ToDecimal((checkOut - timeOut).TotalHours);
                                                }
                                            }
                                            //vđư
                                            else if (checkOut > dateNextTime)
                                            {
                                                //vào lúc ca đêm
                                                if (timeOut >= dateTime && timeOut <= dateNextTime)
                                                {
                                                    _MWInfo.OverTime += Convert.ToDecimal((checkOut - dateNextTime).TotalHours);
                                                    _MWInfo.NightOverTime += Convert.ToDecimal((dateNextTime - timeOut).TotalHours);
                                                }
                                                //vào lúc ban ngày
                                                else if (timeOut < dateTime)
                                                {
                                                    // The shift ends before 22:00 and the employee
                                                    // leaves after 04:00 the next day. Both daytime
                                                    // stretches count as overtime, and the whole 6-hour
                                                    // band counts as night overtime.
                                                    _MWInfo.OverTime += Convert.ToDecimal((dateTime - timeOut).TotalHours + (checkOut - dateNextTime).TotalHours);
                                                    _MWInfo.NightOverTime += Convert.ToDecimal((dateNextTime - dateTime).TotalHours);
                                                }
                                                //vào lúc sáng sớm
                                                else if (timeOut > dateNextTime)
                                                {
                                                    _MWInfo.OverTime += Convert.ToDecimal((checkOut - timeOut).TotalHours);
                                                }
                                            }
                                            else if (checkOut < dateTime)
                                            {
                                                // End and check-out are both before 22:00, so the
                                                // whole stretch is day overtime.
                                                _MWInfo.OverTime += Convert.ToDecimal((checkOut - timeOut).TotalHours);
                                            }
                                        }
                                        //giờ làm đêm
                                        if (timeIn >= dateTime && timeIn <= dateNextTime)
                                        {
                                            // NightShiftTime is the part of the scheduled shift
                                            // inside the band. It is assigned, not added, and
                                            // depends only on the schedule.
                                            if (timeOut <= dateNextTime)
                                            {
                                                _MWInfo.NightShiftTime = Convert.ToDecimal((timeOut - timeIn).TotalHours);
                                            }
                                            else if (timeOut > dateNextTime)
                                            {
                                                _MWInfo.NightShiftTime = Convert.ToDecimal((dateNextTime - timeIn).TotalHours);
                                            }
                                        }
                                        else if (timeIn < dateTime)
                                        {
                                            if (timeOut >= dateTime && timeOut <= dateNextTime)
                                            {
                                                _MWInfo.NightShiftTime = Convert.ToDecimal((timeOut - dateTime).TotalHours);
                                            }
                                            else if (timeOut > dateNextTime)
                                            {
                                                // Example: 20:00–06:00 covers the whole band, giving
                                                // 6 hours.
                                                _MWInfo.NightShiftTime = Convert.ToDecimal((dateNextTime - dateTime).TotalHours);
                                            }
                                        }
                                        else
                                        {
                                            _MWInfo.NightShiftTime = 0;
                                        }

                                        //tính công
                                        _MWInfo.WorkTime = Convert.ToDecimal((timeOut - timeIn).TotalHours) - 1;
                                        // WorkTime, set just above, is the scheduled length minus
                                        // one hour, taken from the shift times and not the check
                                        // times. Cong divides it by 8, so 08:00–17:00 gives 8
                                        // hours and 1.0; a shift of an hour or less keeps Cong at
                                        // 0.
                                        if (_MWInfo.WorkTime > 0)
                                        {
                                            _MWInfo.Cong = _MWInfo.WorkTime / 8;
                                        }
        
                                        _MWInfo.IsWorking = true;
                                        // One record per employee and day: it is inserted when
                                        // none exists, otherwise updated from the same object.
                                        // That object carries the ID from the employee's last
                                        // insert, or 0.
                                        if (!_wcfMarkWork.MarkWork_CheckExistEmployee(_EmployeeID, openDate))
                                            _MWInfo.ID = _wcfMarkWork.MarkWork_Insert(_MWInfo);
                                        else
                                            _wcfMarkWork.MarkWork_Update(_MWInfo);

                                        #endregion
                                    }

                                }
                            }
                        }
                    }
                }
            }

            // Runs after all values are set, sizing cells to their content and stretching columns
            // to the grid width.
            dgvList.AutoStretchColumnsToFitWidth = true;
            dgvList.AutoSizeCells();
            return true;
        }

        /// <summary>
        /// Copies a shift row into a new ShiftInfo and also stores it in _ShiftInfo, so each call
        /// replaces that field. Times stay as "HH:mm" text for the ParseExact calls, and an empty
        /// string means no time.
        /// </summary>
        ShiftInfo GetShift(DataRow drShift)
        {
            _ShiftInfo = new ShiftInfo();
            _ShiftInfo.ID = Convert.ToInt32(drShift["Shift_ID"]);
            _ShiftInfo.Name = drShift["Shift_Name"].ToString();
            _ShiftInfo.TimeIn = drShift["Shift_TimeIn"].ToString();
            _ShiftInfo.TimeOut = drShift["Shift_TimeOut"].ToString();
            _ShiftInfo.TimeInB = drShift["Shift_TimeInB"].ToString();
            _ShiftInfo.TimeOutB = drShift["Shift_TimeOutB"].ToString();
            _ShiftInfo.Description = drShift["Shift_Description"].ToString();
            return _ShiftInfo;
        }

        /// <summary>
        /// Reloads the current department for the week in dtpdate, which may have been changed to
        /// another week.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (_DepartmentID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("banchuachonphongban"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OpenSplash();
        }

        /// <summary>
        /// Header cell with bold 10-point sans text, centered. Automatic sorting is off, so
        /// clicking a header does not reorder the employee rows.
        /// </summary>
        class MyHeader : SourceGrid.Cells.ColumnHeader
        {
            public MyHeader(object value)
                : base(value)
            {
                SourceGrid.Cells.Views.ColumnHeader view = new SourceGrid.Cells.Views.ColumnHeader();
                view.Font = new Font(System.Drawing.FontFamily.GenericSansSerif, 10, System.Drawing.FontStyle.Bold);
                view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

                this.View = view;

                this.AutomaticSortEnabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Keeps the captions in the current language whenever the tab is activated.
        /// </summary>
        private void frmMarkWork_Activated(object sender, EventArgs e)
        {
            LoadLanguage();
        }

        /// <summary>
        /// A right-click moves focus to the cell under the pointer, so the context menu's Edit acts
        /// on that cell rather than on the previous selection.
        /// </summary>
        private void dgvList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                dgvList.Selection.Focus(dgvList.PositionAtPoint(new Point(e.X, e.Y)), true);
            }
        }

        private void mnuCellEdit_Click(object sender, EventArgs e)
        {
            Position p = dgvList.Selection.ActivePosition;
            // Rows 0 and 1 are headers and column 0 holds names, so only data cells open the
            // editor.
            if (p.Row > 1)
            {
                Position p1 = dgvList.Selection.ActivePosition;
                if (p1.Column > 0)
                {
                    string dulieu = "", sMaNV = "";
                    // Card number taken from the name cell's Tag.
                    sMaNV = dgvList[dgvList.Selection.ActivePosition.Row,0].Tag.ToString();
                    if (dgvList[dgvList.Selection.ActivePosition.Row, dgvList.Selection.ActivePosition.Column].Value != null)
                    {
                        dgvList[dgvList.Selection.ActivePosition.Row, dgvList.Selection.ActivePosition.Column].Value.ToString();
                        // The cell Tag is the comma list of Check_IDs gathered by the matching
                        // passes, such as "101,102"; an empty cell sends "0".
                        dulieu = dgvList[dgvList.Selection.ActivePosition.Row, dgvList.Selection.ActivePosition.Column].Tag.ToString();
                    }
                    else
                        dulieu = "0";

                    frmCheckTimeEdit frm = new frmCheckTimeEdit(dulieu, sMaNV);
                    // After OK the whole week is reloaded, rerunning all three passes and saving
                    // the records again.
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        OpenSplash();
                    }
                }
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (_DepartmentID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("banchuachonphongban"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Passes the picker date, which after a load is the week's Monday.
            frmViewAttendance frm = new frmViewAttendance(_BranchID, _DepartmentID, dtpdate.Value);
            frm.ShowDialog();
        }

        private void dgvList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a cell behaves like the Edit menu item.
            mnuCellEdit_Click(sender, e);
        }
    }
}
