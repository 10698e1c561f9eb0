namespace HRM
{
    partial class frmMarkWork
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkWork));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvBranch = new tvUser();
            this.dtpdate = new System.Windows.Forms.DateTimePicker();
            this.dgvList = new SourceGrid.Grid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCellEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.btnNoSweep = new System.Windows.Forms.ToolStripButton();
            this.btnSweepWrong = new System.Windows.Forms.ToolStripButton();
            this.btnComeLate = new System.Windows.Forms.ToolStripButton();
            this.btnLeaveEarly = new System.Windows.Forms.ToolStripButton();
            this.btnComeLateLeaveEarly = new System.Windows.Forms.ToolStripButton();
            this.btnOnTime = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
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
            this.splitContainer1.Panel2.Controls.Add(this.dtpdate);
            this.splitContainer1.Panel2.Controls.Add(this.dgvList);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(1028, 566);
            this.splitContainer1.SplitterDistance = 212;
            this.splitContainer1.TabIndex = 23;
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
            this.tvBranch.Size = new System.Drawing.Size(212, 566);
            this.tvBranch.TabIndex = 0;
            this.tvBranch.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBranch_AfterSelect);
            // 
            // dtpdate
            // 
            this.dtpdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdate.Location = new System.Drawing.Point(52, 3);
            this.dtpdate.Name = "dtpdate";
            this.dtpdate.Size = new System.Drawing.Size(82, 20);
            this.dtpdate.TabIndex = 36;
            // 
            // dgvList
            // 
            this.dgvList.AcceptsInputChar = false;
            this.dgvList.BackColor = System.Drawing.SystemColors.Window;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvList.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvList.Location = new System.Drawing.Point(0, 25);
            this.dgvList.Name = "dgvList";
            this.dgvList.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.dgvList.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.dgvList.Size = new System.Drawing.Size(812, 541);
            this.dgvList.TabIndex = 35;
            this.dgvList.TabStop = true;
            this.dgvList.ToolTipText = "";
            this.dgvList.DoubleClick += new System.EventHandler(this.dgvList_DoubleClick);
            this.dgvList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvList_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCellEdit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(105, 26);
            // 
            // mnuCellEdit
            // 
            this.mnuCellEdit.Name = "mnuCellEdit";
            this.mnuCellEdit.Size = new System.Drawing.Size(104, 22);
            this.mnuCellEdit.Tag = "sua";
            this.mnuCellEdit.Text = "&Sửa";
            this.mnuCellEdit.Click += new System.EventHandler(this.mnuCellEdit_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.btnView,
            this.btnNoSweep,
            this.btnSweepWrong,
            this.btnComeLate,
            this.btnLeaveEarly,
            this.btnComeLateLeaveEarly,
            this.btnOnTime});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(812, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(47, 22);
            this.toolStripLabel1.Tag = "tungay";
            this.toolStripLabel1.Text = "Từ ngày";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(88, 22);
            this.toolStripLabel2.Text = "                           ";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::HRM.Properties.Resources.refresh;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton1.Tag = "lammoi";
            this.toolStripButton1.Text = "Làm mới";
            this.toolStripButton1.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnView
            // 
            this.btnView.Image = global::HRM.Properties.Resources.app;
            this.btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(105, 22);
            this.btnView.Tag = "bangchamcong";
            this.btnView.Text = "Bảng chấm công";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnNoSweep
            // 
            this.btnNoSweep.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNoSweep.BackColor = System.Drawing.Color.Gray;
            this.btnNoSweep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNoSweep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNoSweep.Image = ((System.Drawing.Image)(resources.GetObject("btnNoSweep.Image")));
            this.btnNoSweep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNoSweep.Name = "btnNoSweep";
            this.btnNoSweep.Size = new System.Drawing.Size(75, 22);
            this.btnNoSweep.Tag = "khongquet";
            this.btnNoSweep.Text = "Không quẹt";
            // 
            // btnSweepWrong
            // 
            this.btnSweepWrong.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSweepWrong.BackColor = System.Drawing.Color.Red;
            this.btnSweepWrong.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSweepWrong.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSweepWrong.Image = ((System.Drawing.Image)(resources.GetObject("btnSweepWrong.Image")));
            this.btnSweepWrong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSweepWrong.Name = "btnSweepWrong";
            this.btnSweepWrong.Size = new System.Drawing.Size(57, 22);
            this.btnSweepWrong.Tag = "quetsai";
            this.btnSweepWrong.Text = "Quẹt sai";
            // 
            // btnComeLate
            // 
            this.btnComeLate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnComeLate.BackColor = System.Drawing.Color.Violet;
            this.btnComeLate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnComeLate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnComeLate.Image = ((System.Drawing.Image)(resources.GetObject("btnComeLate.Image")));
            this.btnComeLate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnComeLate.Name = "btnComeLate";
            this.btnComeLate.Size = new System.Drawing.Size(58, 22);
            this.btnComeLate.Tag = "dimuon";
            this.btnComeLate.Text = "Đi muộn";
            // 
            // btnLeaveEarly
            // 
            this.btnLeaveEarly.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLeaveEarly.BackColor = System.Drawing.Color.Yellow;
            this.btnLeaveEarly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLeaveEarly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLeaveEarly.Image = ((System.Drawing.Image)(resources.GetObject("btnLeaveEarly.Image")));
            this.btnLeaveEarly.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLeaveEarly.Name = "btnLeaveEarly";
            this.btnLeaveEarly.Size = new System.Drawing.Size(52, 22);
            this.btnLeaveEarly.Tag = "vesom";
            this.btnLeaveEarly.Text = "Về sớm";
            // 
            // btnComeLateLeaveEarly
            // 
            this.btnComeLateLeaveEarly.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnComeLateLeaveEarly.BackColor = System.Drawing.Color.DarkOrange;
            this.btnComeLateLeaveEarly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnComeLateLeaveEarly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnComeLateLeaveEarly.Image = ((System.Drawing.Image)(resources.GetObject("btnComeLateLeaveEarly.Image")));
            this.btnComeLateLeaveEarly.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnComeLateLeaveEarly.Name = "btnComeLateLeaveEarly";
            this.btnComeLateLeaveEarly.Size = new System.Drawing.Size(105, 22);
            this.btnComeLateLeaveEarly.Tag = "dimuonvesom";
            this.btnComeLateLeaveEarly.Text = "Đi muộn, về sớm";
            // 
            // btnOnTime
            // 
            this.btnOnTime.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnOnTime.BackColor = System.Drawing.Color.LightGreen;
            this.btnOnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOnTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOnTime.Image = ((System.Drawing.Image)(resources.GetObject("btnOnTime.Image")));
            this.btnOnTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOnTime.Name = "btnOnTime";
            this.btnOnTime.Size = new System.Drawing.Size(61, 22);
            this.btnOnTime.Tag = "dunggio";
            this.btnOnTime.Text = "Đúng giờ";
            // 
            // frmMarkWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1028, 566);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMarkWork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TabText = "Bảng chấm công";
            this.Tag = "bangchamcong";
            this.Text = "Bảng chấm công";
            this.Activated += new System.EventHandler(this.frmMarkWork_Activated);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private tvUser tvBranch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuCellEdit;
        private SourceGrid.Grid dgvList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.DateTimePicker dtpdate;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnOnTime;
        private System.Windows.Forms.ToolStripButton btnNoSweep;
        private System.Windows.Forms.ToolStripButton btnSweepWrong;
        private System.Windows.Forms.ToolStripButton btnComeLate;
        private System.Windows.Forms.ToolStripButton btnLeaveEarly;
        private System.Windows.Forms.ToolStripButton btnComeLateLeaveEarly;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
    }
}
