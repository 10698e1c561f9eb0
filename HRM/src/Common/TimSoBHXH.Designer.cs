namespace HRM.Common
{
    partial class TimSoBHXH
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtSIBookNo_Tmp2;
        private System.Windows.Forms.ListView lstEmployee;
        private System.Windows.Forms.ColumnHeader Employee_SIBookNo;
        private System.Windows.Forms.ColumnHeader FullName;
        private System.Windows.Forms.ColumnHeader Employee_DateOfBirth;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.txtSIBookNo_Tmp2= new System.Windows.Forms.TextBox();
			this.lstEmployee= new System.Windows.Forms.ListView();
			this.Employee_SIBookNo= new System.Windows.Forms.ColumnHeader();
			this.FullName= new System.Windows.Forms.ColumnHeader();
			this.Employee_DateOfBirth= new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// txtSIBookNo_Tmp2
			// 
			this.txtSIBookNo_Tmp2.Location = new System.Drawing.Point(0, 1);
			this.txtSIBookNo_Tmp2.MaxLength = 10;
			this.txtSIBookNo_Tmp2.Name = "txtSIBookNo_Tmp2";
			this.txtSIBookNo_Tmp2.Size = new System.Drawing.Size(161, 20);
			this.txtSIBookNo_Tmp2.TabIndex = 98;
			this.txtSIBookNo_Tmp2.TextChanged += new System.EventHandler(this.txtSIBookNo_Tmp_TextChanged);
			this.txtSIBookNo_Tmp2.Enter += new System.EventHandler(this.txtSIBookNo_Tmp_Enter);
			this.txtSIBookNo_Tmp2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSIBookNo_Tmp_KeyDown);
			this.txtSIBookNo_Tmp2.Validated += new System.EventHandler(this.txtSIBookNo_Tmp2_Validated);
			// 
			// lstEmployee
			// 
			this.lstEmployee.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.Employee_SIBookNo,
			this.FullName,
			this.Employee_DateOfBirth});
			this.lstEmployee.FullRowSelect = true;
			this.lstEmployee.Location = new System.Drawing.Point(0, 22);
			this.lstEmployee.MultiSelect = false;
			this.lstEmployee.Name = "lstEmployee";
			this.lstEmployee.Size = new System.Drawing.Size(305, 256);
			this.lstEmployee.TabIndex = 99;
			this.lstEmployee.UseCompatibleStateImageBehavior = false;
			this.lstEmployee.View = System.Windows.Forms.View.Details;
			this.lstEmployee.Visible = false;
			this.lstEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstEmployee_KeyDown);
			this.lstEmployee.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstEmployee_MouseDoubleClick);
			// 
			// Employee_SIBookNo
			// 
			this.Employee_SIBookNo.Text = "Số sổ BH";
			this.Employee_SIBookNo.Width = 80;
			// 
			// FullName
			// 
			this.FullName.Text = "Họ và tên";
			this.FullName.Width = 130;
			// 
			// Employee_DateOfBirth
			// 
			this.Employee_DateOfBirth.Text = "Ngày sinh";
			this.Employee_DateOfBirth.Width = 90;
			// 
			// TimSoBHXH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.txtSIBookNo_Tmp2);
			this.Controls.Add(this.lstEmployee);
			this.Name = "TimSoBHXH";
			this.Size = new System.Drawing.Size(308, 281);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        public override string Text
        {
            get
            {
                return txtSIBookNo_Tmp2.Text;
            }
            set
            {
                txtSIBookNo_Tmp2.Text = value;
            }
        }
        private int _employeeId;
        private string _employeeName = "";

        public string EmployeeName
        {
            set { _employeeName = value; }
            get { return _employeeName; }
        }

        public int EmployeeId
        {
            set { _employeeId = value; }
            get { return _employeeId; }
        }

        public void SelectAll()
        {
            txtSIBookNo_Tmp2.SelectAll();
        }
    }
}
