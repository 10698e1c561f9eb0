namespace HRM
{
    partial class frmMauEpChucDanh
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboYear = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtDepartment_Code = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.lstEmployee = new System.Windows.Forms.ListView();
            this.Department_Code = new System.Windows.Forms.ColumnHeader();
            this.Deparment_Name = new System.Windows.Forms.ColumnHeader();
            this.tabChucDanh = new System.Windows.Forms.TabControl();
            this.tbpChucDanh_New = new System.Windows.Forms.TabPage();
            this.dgvList = new dgvUser();
            this.tbpChucDanh_History = new System.Windows.Forms.TabPage();
            this.dgvHistory = new dgvUser();
            this.ckbCheckAll = new CheckboxToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.tabChucDanh.SuspendLayout();
            this.tbpChucDanh_New.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.tbpChucDanh_History.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cboYear,
            this.toolStripSeparator4,
            this.toolStripLabel3,
            this.txtDepartment_Code,
            this.btnRefresh,
            this.btnExcel,
            this.toolStripSeparator5,
            this.btnDelete,
            this.toolStripSeparator6,
            this.btnUpdate,
            this.toolStripSeparator3,
            this.ckbCheckAll,
            this.toolStripSeparator1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(962, 25);
            this.toolStrip1.TabIndex = 33;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnUpdate.Image = global::HRM.Properties.Resources.save;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(132, 22);
            this.btnUpdate.Text = "Điều chỉnh chức danh";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDelete
            // 
            this.btnDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDelete.Image = global::HRM.Properties.Resources.del;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 22);
            this.btnDelete.Text = "Xóa chức danh";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel1.Tag = "nam";
            this.toolStripLabel1.Text = "Năm:";
            // 
            // cboYear
            // 
            this.cboYear.AutoSize = false;
            this.cboYear.DropDownWidth = 100;
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(60, 23);
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(58, 22);
            this.toolStripLabel3.Text = "Phòng ban";
            // 
            // txtDepartment_Code
            // 
            this.txtDepartment_Code.Name = "txtDepartment_Code";
            this.txtDepartment_Code.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::HRM.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(65, 22);
            this.btnRefresh.Text = "Hiển thị";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExcel
            // 
            this.btnExcel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnExcel.Image = global::HRM.Properties.Resources.excel;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(79, 22);
            this.btnExcel.Text = "Xuất Excel";
            this.btnExcel.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // lstEmployee
            // 
            this.lstEmployee.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Department_Code,
            this.Deparment_Name});
            this.lstEmployee.FullRowSelect = true;
            this.lstEmployee.Location = new System.Drawing.Point(156, 25);
            this.lstEmployee.MultiSelect = false;
            this.lstEmployee.Name = "lstEmployee";
            this.lstEmployee.Size = new System.Drawing.Size(419, 276);
            this.lstEmployee.TabIndex = 34;
            this.lstEmployee.UseCompatibleStateImageBehavior = false;
            this.lstEmployee.View = System.Windows.Forms.View.Details;
            // 
            // Department_Code
            // 
            this.Department_Code.Text = "Mã phòng ban";
            this.Department_Code.Width = 90;
            // 
            // Deparment_Name
            // 
            this.Deparment_Name.Text = "Tên phòng ban";
            this.Deparment_Name.Width = 250;
            // 
            // tabChucDanh
            // 
            this.tabChucDanh.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabChucDanh.Controls.Add(this.tbpChucDanh_New);
            this.tabChucDanh.Controls.Add(this.tbpChucDanh_History);
            this.tabChucDanh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabChucDanh.Location = new System.Drawing.Point(0, 25);
            this.tabChucDanh.Margin = new System.Windows.Forms.Padding(0);
            this.tabChucDanh.Multiline = true;
            this.tabChucDanh.Name = "tabChucDanh";
            this.tabChucDanh.Padding = new System.Drawing.Point(0, 0);
            this.tabChucDanh.SelectedIndex = 0;
            this.tabChucDanh.Size = new System.Drawing.Size(962, 543);
            this.tabChucDanh.TabIndex = 35;
            this.tabChucDanh.SelectedIndexChanged += new System.EventHandler(this.tabChucDanh_TabIndexChanged);
            this.tabChucDanh.TabIndexChanged += new System.EventHandler(this.tabChucDanh_TabIndexChanged);
            // 
            // tbpChucDanh_New
            // 
            this.tbpChucDanh_New.Controls.Add(this.dgvList);
            this.tbpChucDanh_New.Location = new System.Drawing.Point(23, 4);
            this.tbpChucDanh_New.Name = "tbpChucDanh_New";
            this.tbpChucDanh_New.Padding = new System.Windows.Forms.Padding(3);
            this.tbpChucDanh_New.Size = new System.Drawing.Size(935, 535);
            this.tbpChucDanh_New.TabIndex = 0;
            this.tbpChucDanh_New.Text = "Điều chỉnh chức danh";
            this.tbpChucDanh_New.UseVisualStyleBackColor = true;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(210, 234, 246);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(3, 3);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 22;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(929, 529);
            this.dgvList.TabIndex = 32;
            // 
            // tbpChucDanh_History
            // 
            this.tbpChucDanh_History.Controls.Add(this.dgvHistory);
            this.tbpChucDanh_History.Location = new System.Drawing.Point(23, 4);
            this.tbpChucDanh_History.Name = "tbpChucDanh_History";
            this.tbpChucDanh_History.Padding = new System.Windows.Forms.Padding(3);
            this.tbpChucDanh_History.Size = new System.Drawing.Size(935, 535);
            this.tbpChucDanh_History.TabIndex = 1;
            this.tbpChucDanh_History.Text = "Quá trình chức danh";
            this.tbpChucDanh_History.UseVisualStyleBackColor = true;
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.AllowUserToDeleteRows = false;
            this.dgvHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(210, 234, 246);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistory.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistory.Location = new System.Drawing.Point(3, 3);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.RowHeadersVisible = false;
            this.dgvHistory.RowHeadersWidth = 22;
            this.dgvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHistory.Size = new System.Drawing.Size(929, 529);
            this.dgvHistory.TabIndex = 33;
            // 
            // ckbCheckAll
            // 
            this.ckbCheckAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ckbCheckAll.BackColor = System.Drawing.Color.Transparent;
            this.ckbCheckAll.Name = "ckbCheckAll";
            this.ckbCheckAll.Size = new System.Drawing.Size(82, 22);
            this.ckbCheckAll.Text = "Chọn tất cả";
            this.ckbCheckAll.Checked_Changed += new CheckboxToolStripMenuItem.Checked_ChangedEventHandler(this.ckbCheckAll_CheckedChanged);
            // 
            // frmMauEpChucDanh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            this.ClientSize = new System.Drawing.Size(962, 568);
            this.Controls.Add(this.tabChucDanh);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lstEmployee);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMauEpChucDanh";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TabText = "Danh sách mẫu ép chức danh";
            this.Tag = "";
            this.Text = "Danh sách mẫu ép chức danh";
            this.Activated += new System.EventHandler(this.frmBirthDayList_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBirthDayList_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabChucDanh.ResumeLayout(false);
            this.tbpChucDanh_New.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.tbpChucDanh_History.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private dgvUser dgvList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cboYear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox txtDepartment_Code;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ListView lstEmployee;
        private System.Windows.Forms.ColumnHeader Department_Code;
        private System.Windows.Forms.ColumnHeader Deparment_Name;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.TabControl tabChucDanh;
        private System.Windows.Forms.TabPage tbpChucDanh_New;
        private System.Windows.Forms.TabPage tbpChucDanh_History;
        private dgvUser dgvHistory;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private CheckboxToolStripMenuItem ckbCheckAll;
    }
}
