namespace HRM
{
    partial class frmFamilyInfo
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtDOB = new System.Windows.Forms.TextBox();
            this.chkIsdependent = new System.Windows.Forms.CheckBox();
            this.txtFamily_RelationShip = new System.Windows.Forms.TextBox();
            this.career = new System.Windows.Forms.Label();
            this.txtFamily_Occupation = new System.Windows.Forms.TextBox();
            this.txtFamily_Address = new System.Windows.Forms.TextBox();
            this.description = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.Label();
            this.yearOfBirth = new System.Windows.Forms.Label();
            this.txtFamily_Description = new System.Windows.Forms.TextBox();
            this.txtFamily_Name = new System.Windows.Forms.TextBox();
            this.fullName = new System.Windows.Forms.Label();
            this.relationship = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            this.btnSave,
            this.toolStripSeparator2,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(490, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::HRM.Properties.Resources._new;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(69, 22);
            this.btnNew.Tag = "taomoi";
            this.btnNew.Text = "Tạo &mới ";
            this.btnNew.ToolTipText = "(F2)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::HRM.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(50, 22);
            this.btnSave.Tag = "luu";
            this.btnSave.Text = "&Lưu ";
            this.btnSave.ToolTipText = "(F3)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::HRM.Properties.Resources.Cancel;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 22);
            this.btnCancel.Tag = "dong";
            this.btnCancel.Text = "Đóng";
            this.btnCancel.ToolTipText = "(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtDOB);
            this.panel2.Controls.Add(this.chkIsdependent);
            this.panel2.Controls.Add(this.txtFamily_RelationShip);
            this.panel2.Controls.Add(this.career);
            this.panel2.Controls.Add(this.txtFamily_Occupation);
            this.panel2.Controls.Add(this.txtFamily_Address);
            this.panel2.Controls.Add(this.description);
            this.panel2.Controls.Add(this.address);
            this.panel2.Controls.Add(this.yearOfBirth);
            this.panel2.Controls.Add(this.txtFamily_Description);
            this.panel2.Controls.Add(this.txtFamily_Name);
            this.panel2.Controls.Add(this.fullName);
            this.panel2.Controls.Add(this.relationship);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(490, 182);
            this.panel2.TabIndex = 0;
            // 
            // txtDOB
            // 
            this.txtDOB.Location = new System.Drawing.Point(117, 84);
            this.txtDOB.Name = "txtDOB";
            this.txtDOB.Size = new System.Drawing.Size(76, 20);
            this.txtDOB.TabIndex = 26;
            this.txtDOB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkIsdependent
            // 
            this.chkIsdependent.AutoSize = true;
            this.chkIsdependent.Location = new System.Drawing.Point(242, 87);
            this.chkIsdependent.Name = "chkIsdependent";
            this.chkIsdependent.Size = new System.Drawing.Size(74, 17);
            this.chkIsdependent.TabIndex = 4;
            this.chkIsdependent.Tag = "phuthuoc";
            this.chkIsdependent.Text = "phụ thuộc";
            this.chkIsdependent.UseVisualStyleBackColor = true;
            // 
            // txtFamily_RelationShip
            // 
            this.txtFamily_RelationShip.Location = new System.Drawing.Point(117, 37);
            this.txtFamily_RelationShip.Name = "txtFamily_RelationShip";
            this.txtFamily_RelationShip.Size = new System.Drawing.Size(270, 20);
            this.txtFamily_RelationShip.TabIndex = 1;
            this.txtFamily_RelationShip.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // career
            // 
            this.career.AutoSize = true;
            this.career.Location = new System.Drawing.Point(13, 63);
            this.career.Name = "career";
            this.career.Size = new System.Drawing.Size(71, 13);
            this.career.TabIndex = 18;
            this.career.Tag = "nghenghiep";
            this.career.Text = "Nghề nghiệp:";
            // 
            // txtFamily_Occupation
            // 
            this.txtFamily_Occupation.Location = new System.Drawing.Point(117, 61);
            this.txtFamily_Occupation.Name = "txtFamily_Occupation";
            this.txtFamily_Occupation.Size = new System.Drawing.Size(270, 20);
            this.txtFamily_Occupation.TabIndex = 2;
            this.txtFamily_Occupation.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtFamily_Address
            // 
            this.txtFamily_Address.Location = new System.Drawing.Point(117, 107);
            this.txtFamily_Address.Name = "txtFamily_Address";
            this.txtFamily_Address.Size = new System.Drawing.Size(361, 20);
            this.txtFamily_Address.TabIndex = 5;
            this.txtFamily_Address.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // description
            // 
            this.description.AutoSize = true;
            this.description.Location = new System.Drawing.Point(12, 133);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(47, 13);
            this.description.TabIndex = 25;
            this.description.Tag = "ghichu";
            this.description.Text = "Ghi chú:";
            // 
            // address
            // 
            this.address.AutoSize = true;
            this.address.Location = new System.Drawing.Point(12, 110);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(43, 13);
            this.address.TabIndex = 23;
            this.address.Tag = "diachi";
            this.address.Text = "Địa chỉ:";
            // 
            // yearOfBirth
            // 
            this.yearOfBirth.AutoSize = true;
            this.yearOfBirth.Location = new System.Drawing.Point(13, 87);
            this.yearOfBirth.Name = "yearOfBirth";
            this.yearOfBirth.Size = new System.Drawing.Size(54, 13);
            this.yearOfBirth.TabIndex = 20;
            this.yearOfBirth.Tag = "ngaysinh";
            this.yearOfBirth.Text = "Năm sinh:";
            // 
            // txtFamily_Description
            // 
            this.txtFamily_Description.Location = new System.Drawing.Point(117, 131);
            this.txtFamily_Description.Multiline = true;
            this.txtFamily_Description.Name = "txtFamily_Description";
            this.txtFamily_Description.Size = new System.Drawing.Size(361, 40);
            this.txtFamily_Description.TabIndex = 6;
            this.txtFamily_Description.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtFamily_Name
            // 
            this.txtFamily_Name.Location = new System.Drawing.Point(117, 14);
            this.txtFamily_Name.Name = "txtFamily_Name";
            this.txtFamily_Name.Size = new System.Drawing.Size(270, 20);
            this.txtFamily_Name.TabIndex = 0;
            this.txtFamily_Name.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // fullName
            // 
            this.fullName.AutoSize = true;
            this.fullName.Location = new System.Drawing.Point(13, 16);
            this.fullName.Name = "fullName";
            this.fullName.Size = new System.Drawing.Size(46, 13);
            this.fullName.TabIndex = 14;
            this.fullName.Tag = "hovaten";
            this.fullName.Text = "hovaten";
            // 
            // relationship
            // 
            this.relationship.AutoSize = true;
            this.relationship.Location = new System.Drawing.Point(12, 40);
            this.relationship.Name = "relationship";
            this.relationship.Size = new System.Drawing.Size(43, 13);
            this.relationship.TabIndex = 16;
            this.relationship.Tag = "quanhe";
            this.relationship.Text = "quanhe";
            // 
            // frmFamilyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(490, 207);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFamilyInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "thongtinthannhan";
            this.Text = "Thong tin than nhan";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFamilyInfo_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFamilyInfo_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkIsdependent;
        private System.Windows.Forms.TextBox txtFamily_RelationShip;
        private System.Windows.Forms.Label career;
        private System.Windows.Forms.TextBox txtFamily_Occupation;
        private System.Windows.Forms.TextBox txtFamily_Address;
        private System.Windows.Forms.Label description;
        private System.Windows.Forms.Label address;
        private System.Windows.Forms.Label yearOfBirth;
        private System.Windows.Forms.TextBox txtFamily_Description;
        private System.Windows.Forms.TextBox txtFamily_Name;
        private System.Windows.Forms.Label fullName;
        private System.Windows.Forms.Label relationship;
        private System.Windows.Forms.TextBox txtDOB;
    }
}
