namespace HRM
{
    partial class frmMergeBookList
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mnuPopUp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnNewPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ChkCheckAll = new System.Windows.Forms.CheckBox();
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
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboYear = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnDoiso = new System.Windows.Forms.ToolStripButton();
            this.tvBranch = new tvUser();
            this.dgvList = new dgvUser();
            this.mnuPopUp.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.btbprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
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
            this.mnuPopUp.Size = new System.Drawing.Size(120, 70);
            this.mnuPopUp.Text = "Thêm mới";
            // 
            // btnNewPopUp
            // 
            this.btnNewPopUp.Enabled = false;
            this.btnNewPopUp.Image = global::HRM.Properties.Resources._new;
            this.btnNewPopUp.Name = "btnNewPopUp";
            this.btnNewPopUp.Size = new System.Drawing.Size(119, 22);
            this.btnNewPopUp.Text = "Thêm mới";
            this.btnNewPopUp.Click += new System.EventHandler(this.btnNewPopUp_Click);
            // 
            // btnEditPopUp
            // 
            this.btnEditPopUp.Enabled = false;
            this.btnEditPopUp.Image = global::HRM.Properties.Resources.edit;
            this.btnEditPopUp.Name = "btnEditPopUp";
            this.btnEditPopUp.Size = new System.Drawing.Size(119, 22);
            this.btnEditPopUp.Text = "Sửa";
            this.btnEditPopUp.Click += new System.EventHandler(this.btnEditPopUp_Click);
            // 
            // btnDelPopUp
            // 
            this.btnDelPopUp.Enabled = false;
            this.btnDelPopUp.Image = global::HRM.Properties.Resources.Delete;
            this.btnDelPopUp.Name = "btnDelPopUp";
            this.btnDelPopUp.Size = new System.Drawing.Size(119, 22);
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
            this.splitContainer1.Size = new System.Drawing.Size(913, 566);
            this.splitContainer1.SplitterDistance = 209;
            this.splitContainer1.TabIndex = 24;
            // 
            // ChkCheckAll
            // 
            this.ChkCheckAll.AutoSize = true;
            this.ChkCheckAll.Location = new System.Drawing.Point(451, 3);
            this.ChkCheckAll.Name = "ChkCheckAll";
            this.ChkCheckAll.Size = new System.Drawing.Size(81, 17);
            this.ChkCheckAll.TabIndex = 34;
            this.ChkCheckAll.Text = "Chọn tất cả";
            this.ChkCheckAll.UseVisualStyleBackColor = true;
            this.ChkCheckAll.CheckedChanged += new System.EventHandler(this.ChkCheckAll_CheckedChanged);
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
            this.toolStripLabel1,
            this.cboMonth,
            this.toolStripLabel2,
            this.cboYear,
            this.toolStripButton1,
            this.btnDoiso});
            this.btbprint.Location = new System.Drawing.Point(0, 0);
            this.btbprint.Name = "btbprint";
            this.btbprint.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.btbprint.Size = new System.Drawing.Size(700, 25);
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
            this.cboMonth.Size = new System.Drawing.Size(35, 21);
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
            this.cboYear.Size = new System.Drawing.Size(55, 21);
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
            // tvBranch
            // 
            this.tvBranch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.tvBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvBranch.ImageIndex = 0;
            this.tvBranch.Location = new System.Drawing.Point(0, 0);
            this.tvBranch.Name = "tvBranch";
            this.tvBranch.SelectedImageIndex = 0;
            this.tvBranch.Size = new System.Drawing.Size(209, 566);
            this.tvBranch.TabIndex = 0;
            this.tvBranch.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBranch_AfterSelect);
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
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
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
            this.dgvList.Size = new System.Drawing.Size(700, 541);
            this.dgvList.TabIndex = 0;
            this.dgvList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvList_MouseDown);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            // 
            // frmMergeBookList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(913, 566);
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
            this.btbprint.ResumeLayout(false);
            this.btbprint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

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
    }
}
