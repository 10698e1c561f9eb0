/*
 * Shows a read-only weekly attendance grid for one department, with one row per employee and three
 * columns per day (shift, clock times, overtime) for seven consecutive days starting at the given
 * date. The constructor stores the filter values, opens three service clients and fills the grid
 * straight away through LoadData. LoadData makes two service calls for every employee on every
 * day, plus shift lookups wherever a record exists. The clients are closed when the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    public class frmViewAttendance : Form
    {
        private int _DepartmentID;
        private int _BranchID;

        private EmployeeShiftClient _wcfEmployeeShift;
        private EmployeeShiftInfo _ESInfo;
        private MarkWorkClient _wcfMarkWork;
        private ShiftClient _wcfShift;
        private DateTime _date;
        private int _EmployeeID;
        private int _ShiftID;

        private IContainer components;
        private SourceGrid.Grid dgvList;

        /// <summary>
        /// The grid is fully loaded before the constructor returns, so the service clients must be
        /// usable at that point.
        /// </summary>
        public frmViewAttendance(int BranchID, int DepartmentID, DateTime dateVal)
        {
            InitializeComponent();
            _BranchID = BranchID;
            _DepartmentID = DepartmentID;
            _date = dateVal;

            _wcfMarkWork = Service.MarkWork();
            _wcfShift = Service.Shift();
            _wcfEmployeeShift = Service.EmployeeShift();
            _ESInfo = new EmployeeShiftInfo();
            LoadData();
        }

        private void LoadData()
        {

            DataTable table = _wcfEmployeeShift.EmployeeShift_GetEmployee(_DepartmentID).Tables[0];
            // 22 columns are one name column plus seven days times three columns each. The two
            // extra rows hold the two header levels, which FixedRows keeps from scrolling.
            dgvList.Redim(table.Rows.Count + 2, 22);
            dgvList.FixedRows = 2;
            dgvList[0, 0] = new MyHeader(UpdateUI.GetString("nhanvien"));
            dgvList[0, 0].RowSpan = 2;
            // Header row 0 puts one day caption over each three-column group, starting at columns
            // 1, 4, 7, 10, 13, 16 and 19. Each caption is the weekday name, a line break and the
            // date as dd/MM/yyyy.
            for (int i = 1; i < dgvList.Columns.Count; i += 3)
            {
                dgvList[0, 1] = new MyHeader(UISetting.GetDayOfWeek(_date) + "\n" + _date.ToString("dd/MM/yyyy"));
                dgvList[0, 1].ColumnSpan = 3;
                dgvList[0, 4] = new MyHeader(UISetting.GetDayOfWeek(_date.AddDays(1)) + "\n" + _date.AddDays(1).ToString("dd/MM/yyyy"));
                dgvList[0, 4].ColumnSpan = 3;
                dgvList[0, 7] = new MyHeader(UISetting.GetDayOfWeek(_date.AddDays(2)) + "\n" + _date.AddDays(2).ToString("dd/MM/yyyy"));
                dgvList[0, 7].ColumnSpan = 3;
                dgvList[0, 10] = new MyHeader(UISetting.GetDayOfWeek(_date.AddDays(3)) + "\n" + _date.AddDays(3).ToString("dd/MM/yyyy"));
                dgvList[0, 10].ColumnSpan = 3;
                dgvList[0, 13] = new MyHeader(UISetting.GetDayOfWeek(_date.AddDays(4)) + "\n" + _date.AddDays(4).ToString("dd/MM/yyyy"));
                dgvList[0, 13].ColumnSpan = 3;
                dgvList[0, 16] = new MyHeader(UISetting.GetDayOfWeek(_date.AddDays(5)) + "\n" + _date.AddDays(5).ToString("dd/MM/yyyy"));
                dgvList[0, 16].ColumnSpan = 3;
                dgvList[0, 19] = new MyHeader(UISetting.GetDayOfWeek(_date.AddDays(6)) + "\n" + _date.AddDays(6).ToString("dd/MM/yyyy"));
                dgvList[0, 19].ColumnSpan = 3;
            }
            // Header row 1 repeats the shift, time and overtime captions under every day group.
            for (int i = 1; i < dgvList.Columns.Count; i += 3)
            {
                dgvList[1, i] = new MyHeader(UpdateUI.GetString("calam"));
                dgvList[1, i + 1] = new MyHeader(UpdateUI.GetString("thoigian"));
                dgvList[1, i + 2] = new MyHeader(UpdateUI.GetString("giolamthem"));
            }
            // Every data cell is created empty first, so days without a record still have a cell
            // whose Value can be set later.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                dgvList[i + 2, 0] = new SourceGrid.Cells.Cell(table.Rows[i]["FullName"].ToString(), typeof(string));
                for (int j = 1; j < dgvList.Columns.Count; j++)
                {
                    dgvList[i + 2, j] = new SourceGrid.Cells.Cell();
                }
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                _EmployeeID = Convert.ToInt32(table.Rows[i]["Employee_ID"]);
                for (int j = 1; j < dgvList.Columns.Count; j += 3)
                {
                    // Maps the first column of a day group to an offset from _date. For example, j
                    // = 10 gives (10 - 1) / 3 = 3, which is _date plus three days.
                    int dayOfWeek = (j - 1) / 3;
                    DateTime day = Convert.ToDateTime(_date.AddDays(dayOfWeek));
                    _ESInfo = _wcfEmployeeShift.EmployeeShift_GetShift(_EmployeeID, day);
                    System.Data.DataTable tbl = _wcfMarkWork.MarkWork_GetEmployeeInfoByDate(_EmployeeID, day).Tables[0];
                    // A day's three cells are filled only when the employee has a shift for that
                    // day and at least one mark-work row. Only the first row is read.
                    if (_ESInfo != null)
                    {
                        if (tbl.Rows.Count > 0)
                        {
                            _ShiftID = Convert.ToInt32(tbl.Rows[0]["MarkWork_ShiftID"]);
                            // An empty TimeInB on the shift is treated as a single-period shift.
                            // Otherwise the time cell lists both in/out pairs, for example "08:00
                            // - 12:00 - 13:00 - 17:00".
                            if (_wcfShift.Shift_GetInfo(_ShiftID).TimeInB.Trim().Length == 0)
                            {
                                dgvList[i + 2, j].Value = _wcfShift.Shift_GetInfo(_ShiftID).Name;
                                dgvList[i + 2, j + 1].Value = Convert.ToDateTime(tbl.Rows[0]["MarkWork_TimeIn"]).ToString("HH:mm") + " - " + Convert.ToDateTime(tbl.Rows[0]["MarkWork_TimeOut"]).ToString("HH:mm");
                                // Overtime is formatted with the UIParamater.Cham2So format
                                // string.
                                dgvList[i + 2, j + 2].Value = Convert.ToDecimal(tbl.Rows[0]["MarkWork_OverTime"]).ToString(UIParamater.Cham2So);
                            }
                            else
                            {
                                dgvList[i + 2, j].Value = _wcfShift.Shift_GetInfo(_ShiftID).Name;
                                dgvList[i + 2, j + 1].Value = Convert.ToDateTime(tbl.Rows[0]["MarkWork_TimeIn"]).ToString("HH:mm") + " - " + Convert.ToDateTime(tbl.Rows[0]["MarkWork_TimeOut"]).ToString("HH:mm") + " - "
                                          + Convert.ToDateTime(tbl.Rows[0]["MarkWork_TimeInB"]).ToString("HH:mm") + " - " + Convert.ToDateTime(tbl.Rows[0]["MarkWork_TimeOutB"]).ToString("HH:mm");
                                dgvList[i + 2, j + 2].Value = Convert.ToDecimal(tbl.Rows[0]["MarkWork_OverTime"]).ToString(UIParamater.Cham2So);
                            }
                        }
                    }
                }
            }
            dgvList.AutoStretchColumnsToFitWidth = true;
            dgvList.AutoSizeCells();

        }
        /// <summary>
        /// Header cell with bold 10-point sans-serif text, centred. Sorting is turned off so that
        /// clicking a header does not reorder the employee rows.
        /// </summary>
        class MyHeader : SourceGrid.Cells.ColumnHeader
        {
            public MyHeader(object value)
                : base(value)
            {
                SourceGrid.Cells.Views.ColumnHeader view = new SourceGrid.Cells.Views.ColumnHeader();
                view.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
                view.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
                View = view;
                AutomaticSortEnabled = false;
            }
        }

        /// <summary>
        /// Closes the three clients opened in the constructor. The handler is attached in
        /// InitializeComponent.
        /// </summary>
        private void frmViewAttendance_FormClosing(object sender, FormClosingEventArgs e)
        {
            _wcfEmployeeShift.Close();
            _wcfMarkWork.Close();
            _wcfShift.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the form and selects whole rows. The form opens maximized and centred,
        /// without a taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            dgvList = new SourceGrid.Grid();
            SuspendLayout();
            // 
            // dgvList
            // 
            dgvList.BackColor = Color.White;
            dgvList.BorderStyle = BorderStyle.FixedSingle;
            dgvList.Dock = DockStyle.Fill;
            dgvList.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvList.Location = new Point(0, 0);
            dgvList.Name = "dgvList";
            dgvList.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            dgvList.SelectionMode = SourceGrid.GridSelectionMode.Row;
            dgvList.Size = new Size(824, 458);
            dgvList.TabIndex = 36;
            dgvList.TabStop = true;
            dgvList.ToolTipText = "";
            // 
            // frmViewAttendance
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(215, 227, 242);
            ClientSize = new Size(824, 458);
            Controls.Add(dgvList);
            Name = "frmViewAttendance";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "bangchamcong";
            Text = "Bảng chấm công";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(frmViewAttendance_FormClosing);
            ResumeLayout(false);
        }
    }
}
