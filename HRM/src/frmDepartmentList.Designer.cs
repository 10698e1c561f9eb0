namespace HRM {
    partial class frmDepartmentList {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mnuPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnNewPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.tvDepartment = new HRM.tvUser();
            this.panel1.SuspendLayout();
            this.mnuPopup.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvDepartment);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 541);
            this.panel1.TabIndex = 18;
            // 
            // mnuPopup
            // 
            this.mnuPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewPopUp,
            this.btnEditPopUp,
            this.btnDelPopUp});
            this.mnuPopup.Name = "mnuContract";
            this.mnuPopup.Size = new System.Drawing.Size(131, 70);
            // 
            // btnNewPopUp
            // 
            this.btnNewPopUp.Name = "btnNewPopUp";
            this.btnNewPopUp.Size = new System.Drawing.Size(130, 22);
            this.btnNewPopUp.Tag = "taomoi";
            this.btnNewPopUp.Text = "Thêm mới";
            this.btnNewPopUp.Click += new System.EventHandler(this.btnNewPopUp_Click);
            // 
            // btnEditPopUp
            // 
            this.btnEditPopUp.Name = "btnEditPopUp";
            this.btnEditPopUp.Size = new System.Drawing.Size(130, 22);
            this.btnEditPopUp.Tag = "sua";
            this.btnEditPopUp.Text = "Sửa";
            this.btnEditPopUp.Click += new System.EventHandler(this.btnEditPopUp_Click);
            // 
            // btnDelPopUp
            // 
            this.btnDelPopUp.Name = "btnDelPopUp";
            this.btnDelPopUp.Size = new System.Drawing.Size(130, 22);
            this.btnDelPopUp.Tag = "xoa";
            this.btnDelPopUp.Text = "Xoá";
            this.btnDelPopUp.Click += new System.EventHandler(this.btnDelPopUp_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnDel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 17;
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
            this.btnEdit.Size = new System.Drawing.Size(48, 22);
            this.btnEdit.Tag = "sua";
            this.btnEdit.Text = "&Sửa";
            this.btnEdit.ToolTipText = " (F3)";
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
            // tvDepartment
            // 
            this.tvDepartment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.tvDepartment.ContextMenuStrip = this.mnuPopup;
            this.tvDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvDepartment.ImageIndex = 0;
            this.tvDepartment.Location = new System.Drawing.Point(0, 0);
            this.tvDepartment.Name = "tvDepartment";
            this.tvDepartment.SelectedImageIndex = 0;
            this.tvDepartment.Size = new System.Drawing.Size(792, 541);
            this.tvDepartment.TabIndex = 1;
            this.tvDepartment.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDepartment_AfterSelect);
            this.tvDepartment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvDepartment_MouseDown);
            // 
            // frmDepartmentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmDepartmentList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TabText = "Phòng ban";
            this.Tag = "phongban";
            this.Text = "Phòng ban";
            this.Activated += new System.EventHandler(this.frmDepartmentList_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDepartmentList_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDepartmentList_FormClosing);
            this.panel1.ResumeLayout(false);
            this.mnuPopup.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnDel;
        private tvUser tvDepartment;
        private System.Windows.Forms.ContextMenuStrip mnuPopup;
        private System.Windows.Forms.ToolStripMenuItem btnNewPopUp;
        private System.Windows.Forms.ToolStripMenuItem btnEditPopUp;
        private System.Windows.Forms.ToolStripMenuItem btnDelPopUp;
    }
}
