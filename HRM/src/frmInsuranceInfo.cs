/*
 * Shows one employee's insurance periods from a caller-supplied DataTable in a grid with a tick
 * column, and hands the user's choice back through two events. The constructor stores the table
 * and the caller's amount, factor and rate strings, builds the columns and then fills one grid row
 * per table row. Confirming a save packs the ticked rows into a new DataTable for
 * requireSaveDetail subscribers. Pressing Enter in the grid instead parses the current row's month
 * texts, raises afterEnterOnDatagridRow and closes the form. The designer starts the save and
 * close buttons hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

namespace HRM
{
    /// <summary>
    /// Dialog over one employee's insurance periods. Callers learn the result only through the
    /// requireSaveDetail and afterEnterOnDatagridRow events, so they must subscribe before showing
    /// the form.
    /// </summary>
    public class frmInsuranceInfo : Form
    {
        /// <summary>
        /// Raised from dgvList2_KeyUp with the dates UISetting.GetDate parses from the current
        /// row's From and To month texts, just before the form closes.
        /// </summary>
        public delegate void AfterEnterOnDatagridRow(DateTime fromDate, DateTime toDate);

        /// <summary>
        /// Receives the ticked periods as a table whose column order is fixed in btnSave_Click.
        /// </summary>
        public delegate bool RequireSaveDetail(DataTable _dtQTBH);

        private IContainer components;
        private Label label1;
        private Label lblDetail_InsBookNo;
        private Label label3;
        private Label lblFullName;
        private Button btnSave;
        private dgvUser dgvList2;
        private GroupBox groupBox1;
        private Label label2;
        private Label label4;
        private Label label5;
        private Button button1;
        private String Detail_InsBookNo;
        private String FullName;
        /// <summary>
        /// Shown unchanged in the Detail_SocialRate cell of every row, and sent to the decimal
        /// Detail_SocialRate column on save.
        /// </summary>
        private String Detail_Rate;
        /// <summary>
        /// These five factor strings, and Detail_NewAmount below, are copied into the matching
        /// "new" cells of every row. On save they reach decimal columns of the outgoing table.
        /// </summary>
        private String Detail_NewBasicFactor ;
        private String Detail_NewPositionFactor ;
        private String Detail_NewOverFactor ;
        private String Detail_NewJobFactor ;
        private String Detail_NewAreaFactor ;
        private String Detail_NewAmount;
        /// <summary>
        /// Source rows, kept in step with grid rows: grid row i is built from dtQTBH row i.
        /// </summary>
        private DataTable dtQTBH;

        /// <summary>
        /// Holds the combined subscriber list for requireSaveDetail. It is null while nobody is
        /// subscribed, which btnSave_Click checks before invoking.
        /// </summary>
        private RequireSaveDetail requireSaveDetailHandler;

        /// <summary>
        /// Holds the combined subscriber list for afterEnterOnDatagridRow. It is null while nobody
        /// is subscribed, which dgvList2_KeyUp checks before invoking.
        /// </summary>
        private AfterEnterOnDatagridRow afterEnterOnDatagridRowHandler;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It leaves the grid read-only, which the constructor undoes, and wires
        /// the grid's RowEnter, KeyDown and KeyUp and the form's KeyUp to the handlers further
        /// down.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDetail_InsBookNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFullName = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvList2 = new HRM.dgvUser();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Số sổ:";
            // 
            // lblDetail_InsBookNo
            // 
            this.lblDetail_InsBookNo.AutoSize = true;
            this.lblDetail_InsBookNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetail_InsBookNo.Location = new System.Drawing.Point(74, 14);
            this.lblDetail_InsBookNo.Name = "lblDetail_InsBookNo";
            this.lblDetail_InsBookNo.Size = new System.Drawing.Size(77, 13);
            this.lblDetail_InsBookNo.TabIndex = 2;
            this.lblDetail_InsBookNo.Text = "1234567890";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Họ và tên:";
            // 
            // lblFullName
            // 
            this.lblFullName.AutoSize = true;
            this.lblFullName.Location = new System.Drawing.Point(74, 36);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(59, 13);
            this.lblFullName.TabIndex = 2;
            this.lblFullName.Text = "HOVATEN";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(669, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Lưu";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvList2);
            this.groupBox1.Location = new System.Drawing.Point(5, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(851, 361);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Danh sách quá trình";
            // 
            // dgvList2
            // 
            this.dgvList2.AllowUserToAddRows = false;
            this.dgvList2.AllowUserToDeleteRows = false;
            this.dgvList2.BackgroundColor = System.Drawing.Color.White;
            this.dgvList2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList2.Location = new System.Drawing.Point(6, 19);
            this.dgvList2.Name = "dgvList2";
            this.dgvList2.ReadOnly = true;
            this.dgvList2.RowHeadersVisible = false;
            this.dgvList2.RowHeadersWidth = 22;
            this.dgvList2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList2.Size = new System.Drawing.Size(839, 336);
            this.dgvList2.TabIndex = 4;
            this.dgvList2.RowEnter += new DataGridViewCellEventHandler(this.dgvList2_RowEnter);
            this.dgvList2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvList2_KeyDown);
            this.dgvList2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvList2_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(232, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Lưu ý:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(277, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(295, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "1. Giai đoạn này bạn phải nhập thành các giai đoạn như sau";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(277, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(451, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "2. Các dòng được tô màu vàng là các giai đoạn có hệ số lương, tỷ lệ thu hoặc đơn v" +
    "ị thay đổi";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(761, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Đóng";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmInsuranceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(864, 438);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDetail_InsBookNo);
            this.Controls.Add(this.lblFullName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsuranceInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách quá trình";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInsuranceInfo_KeyUp);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The first two strings only label the form. The rest fill the same cells on every row, so
        /// they describe the new values that every listed period is compared against.
        /// </summary>
        public frmInsuranceInfo(System.Data.DataTable _dtQTBH, String _Detail_InsBookNo, String _FullName, String _Detail_Rate,
                                String _Detail_NewBasicFactor,String _Detail_NewPositionFactor,String _Detail_NewOverFactor,
                                String _Detail_NewJobFactor,String _Detail_NewAreaFactor,String _Detail_NewAmount)
        {
            this.InitializeComponent();
            // The designer makes the grid read-only, so this turns editing back on to let the
            // IsInsert boxes be ticked.
            this.dgvList2.ReadOnly = false;
            // Keeps a reference to the caller's table, not a copy, so LoadList reads whatever that
            // table holds when it runs.
            this.dtQTBH = _dtQTBH;
            this.Detail_InsBookNo =  _Detail_InsBookNo;
            this.FullName =  _FullName;
            this.Detail_Rate =  _Detail_Rate;
            this.Detail_NewBasicFactor =  _Detail_NewBasicFactor;
            this.Detail_NewPositionFactor =  _Detail_NewPositionFactor;
            this.Detail_NewOverFactor =  _Detail_NewOverFactor;
            this.Detail_NewJobFactor =  _Detail_NewJobFactor;
            this.Detail_NewAreaFactor =  _Detail_NewAreaFactor;
            this.Detail_NewAmount = _Detail_NewAmount;
            // Replaces the designer's placeholder texts with the real book number and name.
            this.lblDetail_InsBookNo.Text = Detail_InsBookNo;
            this.lblFullName.Text = FullName;
            // Columns must exist before LoadList, which looks up every cell by column name.
            this.BuildVoucherGrid();
            this.LoadList();
        }

        /// <summary>
        /// Adds the IsInsert check box column first, then 22 text columns through
        /// UISetting.AddColumn. LoadList, btnSave_Click and dgvList2_KeyUp all find cells by these
        /// Name strings, not by position.
        /// </summary>
        private void BuildVoucherGrid()
        {

            // ThreeState is turned off below, so each box holds only true or false, which
            // Convert.ToBoolean reads in btnSave_Click.
            DataGridViewCheckBoxColumn colIsReject = new DataGridViewCheckBoxColumn(true);
            colIsReject.HeaderText = "Chọn";
            // LoadList and btnSave_Click look this column up by name, so a rename must reach both.
            colIsReject.Name = "IsInsert";
            colIsReject.Visible = true;
            colIsReject.ReadOnly = false;
            // Declares the cell value type as bool, matching the true and false values LoadList
            // stores.
            colIsReject.ValueType = true.GetType();
            colIsReject.ThreeState = false;
            colIsReject.Width = 30;
            this.dgvList2.Columns.Add(colIsReject);
            UISetting.AddColumn(ref dgvList2, "Detail_WorkUnit", "Đơn vị", "C", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_FromDate", "Từ tháng", "C", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_ToDate", "Đến tháng", "C", 90, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_TotalMonth", "Số tháng", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_Type", "HS/ML", "R", 40, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_NewAmount", "ML mới", "R", 80, false, true);

            UISetting.AddColumn(ref dgvList2, "Detail_OldAmount", "ML cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_NewBasicFactor", "HSL mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList2, "Detail_NewPositionFactor", "PC CV mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList2, "Detail_NewOverFactor", "PC VK mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList2, "Detail_NewJobFactor", "PC Nghề mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList2, "Detail_NewAreaFactor", "PC KV mới", "R", 80, false, true);

            UISetting.AddColumn(ref dgvList2, "Detail_OldBasicFactor", "HSL cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_OldPositionFactor", "PC CV cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_OldOverFactor", "PC VK cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_OldJobFactor", "PC Nghề cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_OldAreaFactor", "PC KV cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_NewTotal", "Tổng HS mới", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_OldTotal", "Tổng HS cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_SocialRate", "Tỷ lệ", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_InsTypeCode", "PA", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList2, "Detail_Job", "Chức vụ", "R", 80, true, true);
        }

        /// <summary>
        /// Requires dtQTBH to contain Detail_InsTypeCode, loaips and the Premium_* columns read
        /// below; a missing column throws on first access.
        /// </summary>
        private void LoadList()
        {
            // The count is taken once. Rows added to dtQTBH while the loop runs are not shown.
            int nTotal = dtQTBH.Rows.Count;
            // Cleared first so that calling this again does not append duplicate rows.
            dgvList2.Rows.Clear();
            for (int i = 0; i < nTotal; i++)
            {
                // Rows are inserted at i in increasing order, so each insert appends and grid row
                // i stays aligned with table row i.
                dgvList2.Rows.Insert(i, 1);
                // Convert.ToString gives an empty string for DBNull, so a null type code or work
                // unit becomes "" for the tests below.
                String Type = Convert.ToString(dtQTBH.Rows[i]["Detail_InsTypeCode"]);
                String loaips = Convert.ToString(dtQTBH.Rows[i]["loaips"]);
                String WorkUnit = Convert.ToString(dtQTBH.Rows[i]["Premium_WorkUnit"]);
                dgvList2.Rows[i].Cells[("IsInsert")].ReadOnly = false;
                // TS or OF periods, and periods whose work unit is blank or differs from
                // Program.strBranchCode, start unticked and yellow; all others start ticked.
                if (Type == "TS" || Type == "OF" || WorkUnit == "" || WorkUnit != Program.strBranchCode)
                {
                    // For example, a row with type "TS" is unticked even when its work unit equals
                    // Program.strBranchCode. A row of any other type whose unit matches stays
                    // ticked and white.
                    dgvList2.Rows[i].Cells[("IsInsert")].Selected = false;
                    dgvList2.Rows[i].Cells[("IsInsert")].Value = false;
                    dgvList2.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    dgvList2.Rows[i].Cells[("IsInsert")].Value = true;
                }
                dgvList2.Rows[i].Cells["Detail_WorkUnit"].Value = Convert.ToString(dtQTBH.Rows[i]["Premium_WorkUnit"]);
                // Premium_FromDate and Premium_ToDate must be non-null, since Convert.ToDateTime
                // fails on DBNull. The Enter handler reads this MM/yyyy text back through
                // UISetting.GetDate, so this format and what GetDate parses must agree.
                dgvList2.Rows[i].Cells["Detail_FromDate"].Value = Convert.ToDateTime(dtQTBH.Rows[i]["Premium_FromDate"]).ToString("MM/yyyy");
                dgvList2.Rows[i].Cells["Detail_ToDate"].Value = Convert.ToDateTime(dtQTBH.Rows[i]["Premium_ToDate"]).ToString("MM/yyyy");
                // Plain ToString with no formatting. A DBNull month count shows as an empty
                // string.
                dgvList2.Rows[i].Cells["Detail_TotalMonth"].Value = dtQTBH.Rows[i]["Premium_MonthNo"].ToString();
                dgvList2.Rows[i].Cells["Detail_Type"].Value = Convert.ToString(dtQTBH.Rows[i]["loaips"]);
                // The new amount and the new factors come from the caller and are the same on
                // every row.
                dgvList2.Rows[i].Cells["Detail_NewAmount"].Value = Detail_NewAmount;
                // The old amount is always formatted with group separators, whichever branch is
                // taken below.
                dgvList2.Rows[i].Cells["Detail_OldAmount"].Value = GetDecimalValueUtil(dtQTBH.Rows[i]["Premium_Salary"], "#,##0");

                // Same test as above. Excluded periods show 0 for every old factor instead of the
                // stored values.
                if(Type == "TS" || Type == "OF" || WorkUnit == "" || WorkUnit != Program.strBranchCode)
                {
                    dgvList2.Rows[i].Cells["Detail_OldBasicFactor"].Value = 0;
                    dgvList2.Rows[i].Cells["Detail_OldPositionFactor"].Value = 0;
                    dgvList2.Rows[i].Cells["Detail_OldOverFactor"].Value = 0;
                    dgvList2.Rows[i].Cells["Detail_OldJobFactor"].Value = 0;
                    dgvList2.Rows[i].Cells["Detail_OldAreaFactor"].Value = 0;
                }
                else
                { 
                // Premium_OverSeniorityFactor fills the old "VK" cell and Premium_SeniorityFactor
                // fills the old "Nghề" cell. Keep this pairing in step with the new-factor cells
                // set further down.
                dgvList2.Rows[i].Cells["Detail_OldBasicFactor"].Value = GetDecimalValueUtil(dtQTBH.Rows[i]["Premium_BasicFactor"], UIParamater.Cham3So);
                dgvList2.Rows[i].Cells["Detail_OldPositionFactor"].Value = GetDecimalValueUtil(dtQTBH.Rows[i]["Premium_PositionFactor"], UIParamater.Cham3So);
                dgvList2.Rows[i].Cells["Detail_OldOverFactor"].Value = GetDecimalValueUtil(dtQTBH.Rows[i]["Premium_OverSeniorityFactor"], UIParamater.Cham3So);
                dgvList2.Rows[i].Cells["Detail_OldJobFactor"].Value = GetDecimalValueUtil(dtQTBH.Rows[i]["Premium_SeniorityFactor"], UIParamater.Cham3So);
                dgvList2.Rows[i].Cells["Detail_OldAreaFactor"].Value = GetDecimalValueUtil(dtQTBH.Rows[i]["Premium_AreaFactor"], UIParamater.Cham3So);
                }

                dgvList2.Rows[i].Cells["Detail_NewBasicFactor"].Value = Detail_NewBasicFactor;
                dgvList2.Rows[i].Cells["Detail_NewPositionFactor"].Value = Detail_NewPositionFactor;
                dgvList2.Rows[i].Cells["Detail_NewOverFactor"].Value = Detail_NewOverFactor;
                dgvList2.Rows[i].Cells["Detail_NewJobFactor"].Value = Detail_NewJobFactor;
                dgvList2.Rows[i].Cells["Detail_NewAreaFactor"].Value = Detail_NewAreaFactor;

                // Shown for reference only; btnSave_Click leaves this column out of the saved
                // table.
                dgvList2.Rows[i].Cells["Detail_InsTypeCode"].Value = Convert.ToString(dtQTBH.Rows[i]["Detail_InsTypeCode"]);
                dgvList2.Rows[i].Cells["Detail_Job"].Value = Convert.ToString(dtQTBH.Rows[i]["Premium_Job"]);
                dgvList2.Rows[i].Cells["Detail_SocialRate"].Value = Detail_Rate;
                // Convert.ToString turns DBNull into an empty string, so a null work unit has
                // already met the blank-unit test above. This keeps the row yellow on the raw
                // value as well.
                if (dtQTBH.Rows[i]["Premium_WorkUnit"] == DBNull.Value)
                {
                    dgvList2.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Formats a numeric cell for display. Null and DBNull give an empty string, and anything
        /// else must convert to decimal. For example, 1500000 with "#,##0" gives "1,500,000", using
        /// the current culture's group separator.
        /// </summary>
        protected String GetDecimalValueUtil(object obj, string Format)
        {
            // Handles both null and DBNull, so sparse source rows show blanks instead of throwing.
            if (obj == null || obj == DBNull.Value)
            {
                return "";
            }
            else
            {
                // Throws when the value cannot be converted, for example non-numeric text. The
                // caller's LoadList does not catch this.
                Decimal myVal = Convert.ToDecimal(obj);
                return myVal.ToString(Format);
            }
        }

        /// <summary>
        /// Runs only after the user confirms. If nothing is ticked, the handler still gets a table
        /// with no rows.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Choosing No returns at once, leaving the grid and the subscribers untouched.
            if (MessageBox.Show("Bạn có chắc chắn tạo phát sinh cho các giai đoạn này", "Xác nhận",
                      MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Column order here must match the value order in the object array below, because
                // Rows.Add fills by position.
                DataTable dt = new DataTable();
                // 21 columns are declared here, and the array below supplies 21 values in the same
                // order.
                dt.Columns.Add("Detail_WorkUnit", typeof(String));
                dt.Columns.Add("Detail_FromDate", typeof(String));
                dt.Columns.Add("Detail_ToDate", typeof(String));
                // The month count arrives as text from the grid and is converted to int as the row
                // is added.
                dt.Columns.Add("Detail_TotalMonth", typeof(int));
                dt.Columns.Add("Detail_Type", typeof(String));
                dt.Columns.Add("Detail_NewAmount", typeof(decimal));
                dt.Columns.Add("Detail_OldAmount", typeof(decimal));
                dt.Columns.Add("Detail_NewBasicFactor",typeof(decimal));
                dt.Columns.Add("Detail_NewPositionFactor",typeof(decimal));
                dt.Columns.Add("Detail_NewOverFactor",typeof(decimal));
                dt.Columns.Add("Detail_NewJobFactor",typeof(decimal));
                dt.Columns.Add("Detail_NewAreaFactor",typeof(decimal));
                dt.Columns.Add("Detail_OldBasicFactor",typeof(decimal));
                dt.Columns.Add("Detail_OldPositionFactor",typeof(decimal));
                dt.Columns.Add("Detail_OldOverFactor",typeof(decimal));
                dt.Columns.Add("Detail_OldJobFactor",typeof(decimal));
                dt.Columns.Add("Detail_OldAreaFactor", typeof(decimal));
                dt.Columns.Add("Detail_NewTotal",typeof(decimal));
                dt.Columns.Add("Detail_OldTotal",typeof(decimal));
                dt.Columns.Add("Detail_SocialRate",typeof(decimal));
                dt.Columns.Add("Detail_Job",typeof(String));

                // Rows are read in grid order, so the outgoing table keeps the same period order
                // as dtQTBH. A yellow row the user has ticked is included like any other.
                foreach (DataGridViewRow row in this.dgvList2.Rows)
                {
                    // A null cell converts to false, so only ticked rows are sent.
                    if (Convert.ToBoolean(row.Cells["IsInsert"].Value))
                    {
                        // Values are the display strings from the grid. The DataTable converts
                        // them to each column's type as the row is added. Detail_InsTypeCode is
                        // shown in the grid but is not sent.
                        dt.Rows.Add(new object[]{
                                                    row.Cells["Detail_WorkUnit"].Value,
                                                    row.Cells["Detail_FromDate"].Value,
                                                    row.Cells["Detail_ToDate"].Value,
                                                    row.Cells["Detail_TotalMonth"].Value,  
                                                    row.Cells["Detail_Type"].Value,                                   
                                                    row.Cells["Detail_NewAmount"].Value,
                                                    row.Cells["Detail_OldAmount"].Value,
                                                    row.Cells["Detail_NewBasicFactor"].Value,
                                                    row.Cells["Detail_NewPositionFactor"].Value,
                                                    row.Cells["Detail_NewOverFactor"].Value,
                                                    row.Cells["Detail_NewJobFactor"].Value,
                                                    row.Cells["Detail_NewAreaFactor"].Value,
                                                    row.Cells["Detail_OldBasicFactor"].Value,
                                                    row.Cells["Detail_OldPositionFactor"].Value,
                                                    row.Cells["Detail_OldOverFactor"].Value,
                                                    row.Cells["Detail_OldJobFactor"].Value,
                                                    row.Cells["Detail_OldAreaFactor"].Value,
                                                    row.Cells["Detail_NewTotal"].Value,
                                                    row.Cells["Detail_OldTotal"].Value,
                                                    row.Cells["Detail_SocialRate"].Value,
                                                    row.Cells["Detail_Job"].Value
                                                });
                    }
                }
                // With no subscriber, the confirmed save does nothing. The handler's bool result
                // is not read.
                if (requireSaveDetailHandler != null)
                {
                    // The form stays open after the handler returns. Closing is left to the Escape
                    // key or the Enter handler.
                    this.requireSaveDetailHandler(dt);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only reachable if the designer-hidden button is made visible.
            Close();
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is not set, so this fires only when the form itself has focus. The grid
        /// therefore handles Escape on its own as well.
        /// </summary>
        private void frmInsuranceInfo_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys other than Escape are ignored.
            Keys keycode = e.KeyCode;
            switch (keycode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Keeps Enter from moving the grid to the next row, so KeyUp reads the chosen row.
        /// </summary>
        private void dgvList2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only Enter is suppressed. Arrow keys still move the current row normally.
                e.Handled = true;
            }
        }

        private void dgvList2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// KeyUp is used so that a single press acts once, after the key is released.
        /// </summary>
        private void dgvList2_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // An empty grid has no current row, so Enter closes without raising
                    // afterEnterOnDatagridRow.
                    if (dgvList2.CurrentRow == null) { Close(); break; }
                    // Works on the current row's MM/yyyy text, not on dtQTBH. Subscribers receive
                    // the dates that GetDate parses from that text.
                    DateTime fromDate = UISetting.GetDate(dgvList2.CurrentRow.Cells["Detail_FromDate"].Value.ToString());
                    DateTime toDate = UISetting.GetDate(dgvList2.CurrentRow.Cells["Detail_ToDate"].Value.ToString());
                    if (afterEnterOnDatagridRowHandler != null)
                    {
                        this.afterEnterOnDatagridRowHandler(fromDate, toDate);
                    }
                    // The form closes after Enter whether or not anyone is subscribed.
                    Close();
                    break;
                case Keys.Escape:
                    // Closes from inside the grid because the form-level KeyUp does not see keys
                    // the grid handles.
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Explicit accessors over a private field. Every subscriber added through Delegate.Combine
        /// is invoked in turn, and removing one that was never added leaves the list unchanged.
        /// </summary>
        public event RequireSaveDetail requireSaveDetail
        {
            add
            {
                // Delegate.Combine with a null first argument returns value itself, so the first
                // subscriber becomes the whole list.
                this.requireSaveDetailHandler = (RequireSaveDetail)Delegate.Combine(this.requireSaveDetailHandler, value);
            }
            remove
            {
                // Removing the last subscriber sets the field back to null, which the null checks
                // before invoking rely on.
                this.requireSaveDetailHandler = (RequireSaveDetail)Delegate.Remove(this.requireSaveDetailHandler, value);
            }
        }

        /// <summary>
        /// Follows the same pattern as requireSaveDetail. Subscribers receive the From and To dates
        /// of the row on which Enter was pressed.
        /// </summary>
        public event AfterEnterOnDatagridRow afterEnterOnDatagridRow
        {
            add
            {
                // A subscriber added twice is invoked twice for one Enter press.
                this.afterEnterOnDatagridRowHandler = (AfterEnterOnDatagridRow)Delegate.Combine(this.afterEnterOnDatagridRowHandler, value);
            }
            remove
            {
                this.afterEnterOnDatagridRowHandler = (AfterEnterOnDatagridRow)Delegate.Remove(this.afterEnterOnDatagridRowHandler, value);
            }
        }

    }
}
