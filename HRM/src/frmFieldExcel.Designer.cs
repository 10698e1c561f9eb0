namespace HRM
{
    partial class frmFieldExcel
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

        private void InitializeComponent()
        {
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstField = new System.Windows.Forms.ListView();
            this.cboCheckAll = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(491, 281);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 0;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(587, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Thoát";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstField);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(699, 263);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Danh sách cột";
            // 
            // lstField
            // 
            this.lstField.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.lstField.CheckBoxes = true;
            this.lstField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstField.Location = new System.Drawing.Point(3, 16);
            this.lstField.Name = "lstField";
            this.lstField.Size = new System.Drawing.Size(693, 244);
            this.lstField.TabIndex = 0;
            this.lstField.UseCompatibleStateImageBehavior = false;
            this.lstField.View = System.Windows.Forms.View.List;
            // 
            // cboCheckAll
            // 
            this.cboCheckAll.AutoSize = true;
            this.cboCheckAll.Location = new System.Drawing.Point(15, 281);
            this.cboCheckAll.Name = "cboCheckAll";
            this.cboCheckAll.Size = new System.Drawing.Size(81, 17);
            this.cboCheckAll.TabIndex = 2;
            this.cboCheckAll.Text = "Chọn tất cả";
            this.cboCheckAll.UseVisualStyleBackColor = true;
            this.cboCheckAll.CheckedChanged += new System.EventHandler(this.cboCheckAll_CheckedChanged);
            // 
            // frmFieldExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(723, 311);
            this.Controls.Add(this.cboCheckAll);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExcel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFieldExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách cột xuất Excel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFieldExcel_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lstField;
        private System.Windows.Forms.CheckBox cboCheckAll;
    }
}
