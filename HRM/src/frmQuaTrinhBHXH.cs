/*
 * Shows one employee's social-insurance premium history in a dockable, read-only grid, and offers
 * printing and a spreadsheet export. The constructor creates the service clients and stores the
 * employee ID, book number and option code. It then builds the grid columns and fills them from
 * the premium service's Premium_QTBH call, keyed by book number. Columns must be built first,
 * because LoadPremium looks up every cell by column name. Keys are handled at form level: Escape
 * closes, F2 exports the branch's premium rows for a chosen date range to an Excel file in the
 * temp folder, and Enter moves focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using WeifenLuo.WinFormsUI.Docking;

namespace HRM
{
    public class frmQuaTrinhBHXH : DockContent
    {
        private int currPage;
        private int pageSize = UIParamater.pageSize;
        private int itemCount;
        private int totalPage;
        /// <summary>
        /// _employeeID is used only by the print report, while _opt is passed unchanged to the
        /// history query in LoadPremium.
        /// </summary>
        private int _employeeID, _PremiumID, _opt;
        private String _InsBookNo = "";
        private DateTime _ViewDate = DateTime.MinValue;
        /// <summary>
        /// Both clients live as long as the form; _wcfEmployee is closed in FormClosing and
        /// _wcfPremium serves the Excel export.
        /// </summary>
        private HRM.HRMServiceProxy.EmployeeClient _wcfEmployee;
        private HRM.HRMServiceProxy.PremiumClient _wcfPremium;
        private RoleRightInfo listRole;
        private bool _IsLoaded = false;

        private IContainer components = null;
        private dgvUser dgvPremium;
        private ToolStrip toolStrip2;
        private ToolStripButton btnPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnCancel;

        public frmQuaTrinhBHXH(int EmployeeID, String InsBookNo, DateTime _DateVal, int opt)
        {
            InitializeComponent();
            this._wcfEmployee = Service.Employee();
            this._wcfPremium = Service.Premium();
            this.listRole = UIParamater.Quyen_PhatSinhBaoHiem;
            // KeyPreview lets frmQuaTrinhBHXH_KeyUp see keys pressed while the grid or toolbar has
            // focus.
            this.KeyPreview = true;
            _ViewDate = _DateVal;
            _employeeID = EmployeeID;
            _InsBookNo = InsBookNo;
            _opt = opt;
            // Columns must exist before LoadPremium runs, since it looks up cells by column name
            // and an unknown name throws.
            AddColumnPremium();

            LoadPremium(_InsBookNo);
        }

        /// <summary>
        /// The column names here are the keys LoadPremium uses for cells, so renaming one needs the
        /// matching change there.
        /// </summary>
        private void AddColumnPremium()
        {
            UISetting.AddColumn(ref dgvPremium, "Premium_WorkUnit", UpdateUI.GetString("donvilamviec"), "", 150, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_FromDate", "Từ tháng", "C", 80, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_ToDate", "Đến tháng", "C", 80, true, true);
            UISetting.AddColumn(ref dgvPremium, "LoaiPs", "Loại", "C", 60, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_Job", UpdateUI.GetString("nghenghiep"), "", 100, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_Salary", "ML", "R", 70, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_BasicFactor", "HSL", "R", 60, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_PositionFactor", "HS Cvụ", "R", 60, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_SeniorityFactor", "HS TNNghề", "R", 60, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_OverSeniorityFactor", "HS TNVK", "R", 60, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_AreaFactor", "HS KV", "R", 60, false, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_MonthNo", "Số tháng", "R", 60, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_Description", UpdateUI.GetString("ghichu"), "", 100, false, true);
        }

        /// <summary>
        /// Fetches every period for the book number with the date range opened to
        /// DateTime.MinValue..MaxValue, clears the grid and writes one formatted row per record, in
        /// result order.
        /// </summary>
        private void LoadPremium(String _SIBookNo)
        {
            try
            {
                DataTable dtpremium = new DataTable();
                HRM.HRMServiceProxy.PremiumClient pmService = Service.Premium();
                // Only the first table of the returned DataSet is read.
                dtpremium = pmService.Premium_QTBH(Program.strBranchCode, _SIBookNo, _opt, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];
                dgvPremium.Rows.Clear();
                if (dtpremium != null)
                {
                    for (int i = 0; i < dtpremium.Rows.Count; i++)
                    {
                        // Inserting at index i keeps the grid rows in the same order as the table
                        // rows.
                        dgvPremium.Rows.Insert(i, 1);
                        dgvPremium.Rows[i].Cells["Premium_WorkUnit"].Value = dtpremium.Rows[i]["Premium_WorkUnit"].ToString();
                        // Only month and year are shown; a DBNull date makes Convert.ToDateTime
                        // throw, which ends the loop and leaves the rows filled so far.
                        dgvPremium.Rows[i].Cells["Premium_FromDate"].Value = Convert.ToDateTime(dtpremium.Rows[i]["Premium_FromDate"]).ToString("MM/yyyy");
                        dgvPremium.Rows[i].Cells["Premium_ToDate"].Value = Convert.ToDateTime(dtpremium.Rows[i]["Premium_ToDate"]).ToString("MM/yyyy");
                        dgvPremium.Rows[i].Cells["LoaiPs"].Value = dtpremium.Rows[i]["LoaiPs"].ToString();
                        dgvPremium.Rows[i].Cells["Premium_Job"].Value = dtpremium.Rows[i]["Premium_Job"].ToString();
                        // A DBNull salary shows "0"; other values get group separators from the
                        // current culture, e.g. 4500000 becomes "4,500,000" where the separator is
                        // a comma.
                        dgvPremium.Rows[i].Cells["Premium_Salary"].Value = dtpremium.Rows[i]["Premium_Salary"] == DBNull.Value ? "0" : Convert.ToDecimal(dtpremium.Rows[i]["Premium_Salary"]).ToString("#,##0"); ;
                        // The factors use "#0.0##", which gives at least one and at most three
                        // decimals: 3 shows "3.0", 2.34 shows "2.34" and 1.23456 rounds to
                        // "1.235".
                        dgvPremium.Rows[i].Cells["Premium_BasicFactor"].Value = dtpremium.Rows[i]["Premium_BasicFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dtpremium.Rows[i]["Premium_BasicFactor"]).ToString("#0.0##");
                        dgvPremium.Rows[i].Cells["Premium_PositionFactor"].Value = dtpremium.Rows[i]["Premium_PositionFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dtpremium.Rows[i]["Premium_PositionFactor"]).ToString("#0.0##");
                        dgvPremium.Rows[i].Cells["Premium_SeniorityFactor"].Value = dtpremium.Rows[i]["Premium_SeniorityFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dtpremium.Rows[i]["Premium_SeniorityFactor"]).ToString("#0.0##");
                        dgvPremium.Rows[i].Cells["Premium_OverSeniorityFactor"].Value = dtpremium.Rows[i]["Premium_OverSeniorityFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dtpremium.Rows[i]["Premium_OverSeniorityFactor"]).ToString("#0.0##");
                        dgvPremium.Rows[i].Cells["Premium_AreaFactor"].Value = dtpremium.Rows[i]["Premium_AreaFactor"] == DBNull.Value ? "0" : Convert.ToDecimal(dtpremium.Rows[i]["Premium_AreaFactor"]).ToString("#0.0##");

                        // A stored month count other than "0" is shown as is; a DBNull count
                        // becomes an empty string, which also takes this branch and leaves the
                        // cell blank.
                        if (dtpremium.Rows[i]["Premium_MonthNo"].ToString() != "0")
                        {
                            dgvPremium.Rows[i].Cells["Premium_MonthNo"].Value = dtpremium.Rows[i]["Premium_MonthNo"].ToString();
                        }
                        else
                        {
                            // For a zero count, the cell shows the GetMonth result for the
                            // period's from and to dates plus one.
                            dgvPremium.Rows[i].Cells["Premium_MonthNo"].Value = (UISetting.GetMonth(Convert.ToDateTime(dtpremium.Rows[i]["Premium_FromDate"]), Convert.ToDateTime(dtpremium.Rows[i]["Premium_ToDate"])) + 1).ToString();
                        }
                        dgvPremium.Rows[i].Cells["Premium_Description"].Value = dtpremium.Rows[i]["Premium_Description"].ToString();

                        // Rows with no work unit are painted yellow, including their selection
                        // colour, so the mark stays visible when the row is selected.
                        if (dgvPremium.Rows[i].Cells["Premium_WorkUnit"].Value.ToString() == "")
                        {
                            dgvPremium.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                            dgvPremium.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Yellow;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from the service call or from converting a field, is
                // reported in one message box, and the rows already inserted stay in the grid.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        private void frmQuaTrinhBHXH_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:   // Đóng màn hình
                    this.btnCancel_Click(null, null);
                    break;
                case Keys.F2:       // In file Excel
                    // This key is the only caller of the export in this form; the toolbar has no
                    // button for it.
                    btnExcel_Click(null, null);
                    break;
                case Keys.Return:
                    // Enter without Alt or Control moves focus as Tab does, and Shift+Enter moves
                    // it backward.
                    if (e.Alt == false && e.Control == false)
                    {
                        this.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void frmQuaTrinhBHXH_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the employee client is closed here.
            _wcfEmployee.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks for a date range through frmTime(1) and fetches the branch's premium rows between
        /// those dates; the call names no employee or book number. It writes the rows to QTBHXH.xls
        /// in the temp folder, then opens the file with the program associated with .xls files.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            frmTime frmtime = new frmTime(1);
            String strFileName = "QTBHXH.xls";

            DataTable ndt = new DataTable();
            if (frmtime.ShowDialog(this) == DialogResult.OK)
            {
                ndt = _wcfPremium.Premium_GetByDate(frmtime.FromDate, frmtime.ToDate, Program.strBranchCode, 1, "").Tables[0];
                try
                {
                    // An empty result writes no file and shows a taskbar notice instead.
                    if (ndt.Rows.Count > 0)
                    {
                        ExportData2Excel(ndt, Path.GetTempPath() + "\\" + strFileName);
                        try
                        {
                            // A launch failure gets its own message, so it is not reported as a
                            // locked file.
                            System.Diagnostics.Process.Start(Path.GetTempPath() + "\\" + strFileName);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Không mở được File \n" + Path.GetTempPath() + "\\" + strFileName, "Thông báo");
                        }
                    }
                    else
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), "Không có dữ liệu!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    }
                }
                catch (Exception)
                {
                    // Any exception from the export, not just a sharing conflict, is reported as
                    // the file being open in another application.
                    MessageBox.Show("File " + Path.GetTempPath() + "\\" + strFileName + " đang được mở bằng một ứng dụng khác.\nHãy chọn file khác!", "Thông báo");
                }
            }
        }

        //Excel
        private void ExportData2Excel(DataTable dt, String _FileName)
        {
            // Sets short uppercase captions on the known columns before export; only Caption
            // changes, ColumnName stays, columns that are absent are skipped, and the caller's
            // table is changed in place.
            if (dt.Columns.Contains("RowNumber"))
            {
                dt.Columns["RowNumber"].Caption = "STT";
            }
            if (dt.Columns.Contains("Premium_SIBookNo"))
            {
                dt.Columns["Premium_SIBookNo"].Caption = "SOBHXH";
            }
            if (dt.Columns.Contains("Employee_FullName"))
            {
                dt.Columns["Employee_FullName"].Caption = "HOTEN";
            }
            if (dt.Columns.Contains("Premium_WorkUnit"))
            {
                dt.Columns["Premium_WorkUnit"].Caption = "MADVI";
            }
            if (dt.Columns.Contains("Premium_WorkName"))
            {
                dt.Columns["Premium_WorkName"].Caption = "TENDVI";
            }
            if (dt.Columns.Contains("Premium_Job"))
            {
                dt.Columns["Premium_Job"].Caption = "NGHENGHIEP";
            }
            if (dt.Columns.Contains("MaNTe"))
            {
                dt.Columns["MaNTe"].Caption = "MA_NTE";
            }
            if (dt.Columns.Contains("Premium_FromDate"))
            {
                dt.Columns["Premium_FromDate"].Caption = "TUTHANG";
            }
            if (dt.Columns.Contains("Premium_ToDate"))
            {
                dt.Columns["Premium_ToDate"].Caption = "DENTHANG";
            }
            if (dt.Columns.Contains("Premium_Salary"))
            {
                dt.Columns["Premium_Salary"].Caption = "ML";
            }
            if (dt.Columns.Contains("Premium_BasicFactor"))
            {
                dt.Columns["Premium_BasicFactor"].Caption = "HSL";
            }
            if (dt.Columns.Contains("Premium_PositionFactor"))
            {
                dt.Columns["Premium_PositionFactor"].Caption = "PC1";
            }
            if (dt.Columns.Contains("Premium_OverSeniorityFactor"))
            {
                // In the PC numbering, the over-seniority factor is PC2 and the seniority factor
                // is PC3, the reverse of their order in the grid.
                dt.Columns["Premium_OverSeniorityFactor"].Caption = "PC2";
            }
            if (dt.Columns.Contains("Premium_SeniorityFactor"))
            {
                dt.Columns["Premium_SeniorityFactor"].Caption = "PC3";
            }
            if (dt.Columns.Contains("Premium_AreaFactor"))
            {
                dt.Columns["Premium_AreaFactor"].Caption = "PC4";
            }
            if (dt.Columns.Contains("Premium_InsTypeCode"))
            {
                dt.Columns["Premium_InsTypeCode"].Caption = "PA";
            }
            ReadExcelFile.exportDataToExcel(dt, _FileName);
        }

        /// <summary>
        /// Asks for a date range via frmTime(2) and opens the "InQTBHXH" report preview
        /// non-modally, owned by this form. It passes the employee ID and both dates as dd/MM/yyyy
        /// strings.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmTime frmTime = new frmTime(2);
            if (frmTime.ShowDialog(this) == DialogResult.OK)
            {
                // The report is keyed by employee ID, while the grid is keyed by book number.
                frmPreviewReport frm = new frmPreviewReport("InQTBHXH", new[] { _employeeID.ToString(), frmTime.FromDate.ToString("dd/MM/yyyy"), frmTime.ToDate.ToString("dd/MM/yyyy") });
                frm.Show(this);
            }
        }

        private void btnList_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added to Controls before the toolbar. With the toolbar docked to the top by
        /// its default, the Fill-docked grid then takes the space below it. The grid is read-only,
        /// with user add and delete turned off.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.toolStrip2 = new ToolStrip();
            this.btnPrint = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnCancel = new ToolStripButton();
            this.dgvPremium = new dgvUser();
            this.toolStrip2.SuspendLayout();
            ((ISupportInitialize)(this.dgvPremium)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new Font("Tahoma", 8.25F);
            this.toolStrip2.GripMargin = new Padding(0);
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new Size(18, 18);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.btnPrint,
                this.toolStripSeparator3,
                this.btnCancel});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new Size(930, 25);
            this.toolStrip2.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::HRM.Properties.Resources.print;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(85, 22);
            this.btnPrint.Text = "In quá trình";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::HRM.Properties.Resources.Cancel;
            this.btnCancel.ImageTransparentColor = Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(57, 22);
            this.btnCancel.Text = "Thoát";
            this.btnCancel.ToolTipText = "(Esc)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // dgvPremium
            // 
            this.dgvPremium.AllowUserToAddRows = false;
            this.dgvPremium.AllowUserToDeleteRows = false;
            this.dgvPremium.BackgroundColor = Color.White;
            this.dgvPremium.BorderStyle = BorderStyle.Fixed3D;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvPremium.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvPremium.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.FromArgb(210, 234, 246);
            cellStyle.SelectionForeColor = SystemColors.WindowText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvPremium.DefaultCellStyle = cellStyle;
            this.dgvPremium.Dock = DockStyle.Fill;
            this.dgvPremium.Location = new Point(0, 25);
            this.dgvPremium.Name = "dgvPremium";
            this.dgvPremium.ReadOnly = true;
            this.dgvPremium.RowHeadersVisible = false;
            this.dgvPremium.RowHeadersWidth = 22;
            this.dgvPremium.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvPremium.Size = new Size(930, 378);
            this.dgvPremium.TabIndex = 3;
            // 
            // frmQuaTrinhBHXH
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(215, 227, 242);
            this.ClientSize = new Size(930, 403);
            this.Controls.Add(this.dgvPremium);
            this.Controls.Add(this.toolStrip2);
            this.Name = "frmQuaTrinhBHXH";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TabText = "Quá trình đóng bảo hiểm";
            this.Text = "Quá trình đóng bảo hiểm";
            this.KeyUp += new KeyEventHandler(this.frmQuaTrinhBHXH_KeyUp);
            this.FormClosing += new FormClosingEventHandler(this.frmQuaTrinhBHXH_FormClosing);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((ISupportInitialize)(this.dgvPremium)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
