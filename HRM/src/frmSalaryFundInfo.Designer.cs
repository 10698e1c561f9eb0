namespace HRM
{
    partial class frmSalaryFundInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryFundInfo));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCloseBook = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtMonth = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtQuater = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtBHYT_Sum = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBHYT_LastAmount_Thieu = new System.Windows.Forms.TextBox();
            this.txtBHYT_Thieu = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBHYT_LastAmount_Thua = new System.Windows.Forms.TextBox();
            this.txtBHYT_Thua = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBHYT_HavetoPaid = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBHYT_PaidAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBHYT_Decrease = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBHYT_Increase = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBHYT_Employee = new System.Windows.Forms.TextBox();
            this.txtBHYT_FundSalary = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBHXH_PaidAmount = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtBHXH_Sum = new System.Windows.Forms.TextBox();
            this.txtBHXH_Thua = new System.Windows.Forms.TextBox();
            this.txtBHXH_Thieu = new System.Windows.Forms.TextBox();
            this.txtBHXH_HaveToPaid = new System.Windows.Forms.TextBox();
            this.txtBHXH_LastAmount_Thieu = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBHXH_Decrease = new System.Windows.Forms.TextBox();
            this.txtBHXH_LastAmount_Thua = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBHXH_Increase = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtBHXH_FundSalary = new System.Windows.Forms.TextBox();
            this.txtBHXH_Employee = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtBHTN_PaidAmount = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBHTN_LastAmount_Thieu = new System.Windows.Forms.TextBox();
            this.txtBHTN_Thua = new System.Windows.Forms.TextBox();
            this.txtBHTN_Thieu = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtBHTN_HaveToPaid = new System.Windows.Forms.TextBox();
            this.txtBHTN_Sum = new System.Windows.Forms.TextBox();
            this.txtBHTN_LastAmount_Thua = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtBHTN_Decrease = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBHTN_InCrease = new System.Windows.Forms.TextBox();
            this.txtBHTN_SalaryFund = new System.Windows.Forms.TextBox();
            this.txtBHTN_Employee = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtTotal_Paid = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtTotal_Thua = new System.Windows.Forms.TextBox();
            this.txtTotal_Sum = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtTotal_Thieu = new System.Windows.Forms.TextBox();
            this.txtTotal_Havetopaid = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtTotal_LastAmount_Thieu = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtTotal_Descrease = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtTotal_Increase = new System.Windows.Forms.TextBox();
            this.txtTotal_Amount = new System.Windows.Forms.TextBox();
            this.txtTotal_LastAmount_Thua = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtTotal_Employee = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtChamNop_KySau = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtChamNop_DaDong = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtChamNop_KyNay = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtChamNop_KyTruoc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.toolStripSeparator2,
            this.btnCloseBook,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.txtMonth,
            this.toolStripSeparator4,
            this.toolStripLabel2,
            this.txtQuater,
            this.toolStripSeparator3,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(933, 25);
            this.toolStrip1.TabIndex = 0;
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
            // btnCloseBook
            // 
            this.btnCloseBook.Image = global::HRM.Properties.Resources.denied;
            this.btnCloseBook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCloseBook.Name = "btnCloseBook";
            this.btnCloseBook.Size = new System.Drawing.Size(69, 22);
            this.btnCloseBook.Tag = "dongso";
            this.btnCloseBook.Text = "Đóng sổ";
            this.btnCloseBook.ToolTipText = "(F4)";
            this.btnCloseBook.Click += new System.EventHandler(this.btnCloseBook_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel1.Text = "Tháng:";
            // 
            // txtMonth
            // 
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Size = new System.Drawing.Size(55, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel2.Text = "Quý:";
            // 
            // txtQuater
            // 
            this.txtQuater.Name = "txtQuater";
            this.txtQuater.Size = new System.Drawing.Size(55, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.txtBHYT_Sum);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtBHYT_LastAmount_Thieu);
            this.groupBox1.Controls.Add(this.txtBHYT_Thieu);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtBHYT_LastAmount_Thua);
            this.groupBox1.Controls.Add(this.txtBHYT_Thua);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtBHYT_HavetoPaid);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtBHYT_PaidAmount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtBHYT_Decrease);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtBHYT_Increase);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBHYT_Employee);
            this.groupBox1.Controls.Add(this.txtBHYT_FundSalary);
            this.groupBox1.Location = new System.Drawing.Point(9, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(226, 322);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "baohiemyte";
            this.groupBox1.Text = "Bảo hiểm y tế";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 18;
            this.label7.Tag = "tongcong";
            this.label7.Text = "Tổng số phải đóng:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(68, 183);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 13);
            this.label45.TabIndex = 14;
            this.label45.Tag = "thieu";
            this.label45.Text = "Thừa:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(66, 206);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(37, 13);
            this.label44.TabIndex = 14;
            this.label44.Tag = "thieu";
            this.label44.Text = "Thiếu:";
            // 
            // txtBHYT_Sum
            // 
            this.txtBHYT_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_Sum.Location = new System.Drawing.Point(110, 67);
            this.txtBHYT_Sum.Name = "txtBHYT_Sum";
            this.txtBHYT_Sum.ReadOnly = true;
            this.txtBHYT_Sum.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_Sum.TabIndex = 2;
            this.txtBHYT_Sum.Text = "0";
            this.txtBHYT_Sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(66, 295);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 14;
            this.label13.Tag = "thieu";
            this.label13.Text = "Thiếu:";
            // 
            // txtBHYT_LastAmount_Thieu
            // 
            this.txtBHYT_LastAmount_Thieu.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_LastAmount_Thieu.Location = new System.Drawing.Point(110, 203);
            this.txtBHYT_LastAmount_Thieu.Name = "txtBHYT_LastAmount_Thieu";
            this.txtBHYT_LastAmount_Thieu.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_LastAmount_Thieu.TabIndex = 7;
            this.txtBHYT_LastAmount_Thieu.Text = "0";
            this.txtBHYT_LastAmount_Thieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHYT_LastAmount_Thieu.Leave += new System.EventHandler(this.txtBHYT_LastAmount_Thieu_Leave);
            // 
            // txtBHYT_Thieu
            // 
            this.txtBHYT_Thieu.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_Thieu.Location = new System.Drawing.Point(110, 291);
            this.txtBHYT_Thieu.Name = "txtBHYT_Thieu";
            this.txtBHYT_Thieu.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_Thieu.TabIndex = 11;
            this.txtBHYT_Thieu.Text = "0";
            this.txtBHYT_Thieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Blue;
            this.label46.Location = new System.Drawing.Point(8, 251);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(80, 13);
            this.label46.TabIndex = 12;
            this.label46.Tag = "conthua";
            this.label46.Text = "Chuyển kỳ sau:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Blue;
            this.label43.Location = new System.Drawing.Point(8, 160);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(113, 13);
            this.label43.TabIndex = 12;
            this.label43.Tag = "conthua";
            this.label43.Text = "Kỳ trước chuyển sang:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(68, 271);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 12;
            this.label14.Tag = "conthua";
            this.label14.Text = "Thừa:";
            // 
            // txtBHYT_LastAmount_Thua
            // 
            this.txtBHYT_LastAmount_Thua.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_LastAmount_Thua.Location = new System.Drawing.Point(110, 180);
            this.txtBHYT_LastAmount_Thua.Name = "txtBHYT_LastAmount_Thua";
            this.txtBHYT_LastAmount_Thua.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_LastAmount_Thua.TabIndex = 6;
            this.txtBHYT_LastAmount_Thua.Text = "0";
            this.txtBHYT_LastAmount_Thua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHYT_LastAmount_Thua.Leave += new System.EventHandler(this.txtBHYT_LastAmount_Thua_Leave);
            // 
            // txtBHYT_Thua
            // 
            this.txtBHYT_Thua.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_Thua.Location = new System.Drawing.Point(110, 268);
            this.txtBHYT_Thua.Name = "txtBHYT_Thua";
            this.txtBHYT_Thua.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_Thua.TabIndex = 10;
            this.txtBHYT_Thua.Text = "0";
            this.txtBHYT_Thua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(8, 229);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 10;
            this.label8.Tag = "dathu";
            this.label8.Text = "Số tiền đã nộp:";
            // 
            // txtBHYT_HavetoPaid
            // 
            this.txtBHYT_HavetoPaid.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_HavetoPaid.Location = new System.Drawing.Point(110, 90);
            this.txtBHYT_HavetoPaid.Name = "txtBHYT_HavetoPaid";
            this.txtBHYT_HavetoPaid.ReadOnly = true;
            this.txtBHYT_HavetoPaid.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_HavetoPaid.TabIndex = 3;
            this.txtBHYT_HavetoPaid.Text = "0";
            this.txtBHYT_HavetoPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHYT_HavetoPaid.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 2;
            this.label6.Tag = "phaithu";
            this.label6.Text = "Phải thu trong kỳ:";
            // 
            // txtBHYT_PaidAmount
            // 
            this.txtBHYT_PaidAmount.Location = new System.Drawing.Point(110, 226);
            this.txtBHYT_PaidAmount.Name = "txtBHYT_PaidAmount";
            this.txtBHYT_PaidAmount.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_PaidAmount.TabIndex = 9;
            this.txtBHYT_PaidAmount.Text = "0";
            this.txtBHYT_PaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHYT_PaidAmount.TextChanged += new System.EventHandler(this.DataChange);
            this.txtBHYT_PaidAmount.Leave += new System.EventHandler(this.txtBHYT_PaidAmount_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 6;
            this.label4.Tag = "dieuchinhgiam";
            this.label4.Text = "Đ.Chỉnh giảm:";
            // 
            // txtBHYT_Decrease
            // 
            this.txtBHYT_Decrease.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_Decrease.Location = new System.Drawing.Point(110, 136);
            this.txtBHYT_Decrease.Name = "txtBHYT_Decrease";
            this.txtBHYT_Decrease.ReadOnly = true;
            this.txtBHYT_Decrease.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_Decrease.TabIndex = 5;
            this.txtBHYT_Decrease.Text = "0";
            this.txtBHYT_Decrease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHYT_Decrease.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 4;
            this.label3.Tag = "dieuchinhtang";
            this.label3.Text = "Đ.Chỉnh tăng:";
            // 
            // txtBHYT_Increase
            // 
            this.txtBHYT_Increase.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_Increase.Location = new System.Drawing.Point(110, 113);
            this.txtBHYT_Increase.Name = "txtBHYT_Increase";
            this.txtBHYT_Increase.ReadOnly = true;
            this.txtBHYT_Increase.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_Increase.TabIndex = 4;
            this.txtBHYT_Increase.Text = "0";
            this.txtBHYT_Increase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHYT_Increase.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(38, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 13);
            this.label30.TabIndex = 0;
            this.label30.Tag = "tongquyluong";
            this.label30.Text = "Số lao động";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 0;
            this.label2.Tag = "tongquyluong";
            this.label2.Text = "Quỹ tiền lương:";
            // 
            // txtBHYT_Employee
            // 
            this.txtBHYT_Employee.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_Employee.Location = new System.Drawing.Point(110, 21);
            this.txtBHYT_Employee.Name = "txtBHYT_Employee";
            this.txtBHYT_Employee.ReadOnly = true;
            this.txtBHYT_Employee.Size = new System.Drawing.Size(68, 20);
            this.txtBHYT_Employee.TabIndex = 0;
            this.txtBHYT_Employee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHYT_Employee.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtBHYT_FundSalary
            // 
            this.txtBHYT_FundSalary.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHYT_FundSalary.Location = new System.Drawing.Point(110, 44);
            this.txtBHYT_FundSalary.Name = "txtBHYT_FundSalary";
            this.txtBHYT_FundSalary.ReadOnly = true;
            this.txtBHYT_FundSalary.Size = new System.Drawing.Size(100, 20);
            this.txtBHYT_FundSalary.TabIndex = 1;
            this.txtBHYT_FundSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHYT_FundSalary.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtBHXH_PaidAmount);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.txtBHXH_Sum);
            this.groupBox2.Controls.Add(this.txtBHXH_Thua);
            this.groupBox2.Controls.Add(this.txtBHXH_Thieu);
            this.groupBox2.Controls.Add(this.txtBHXH_HaveToPaid);
            this.groupBox2.Controls.Add(this.txtBHXH_LastAmount_Thieu);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtBHXH_Decrease);
            this.groupBox2.Controls.Add(this.txtBHXH_LastAmount_Thua);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.txtBHXH_Increase);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.txtBHXH_FundSalary);
            this.groupBox2.Controls.Add(this.txtBHXH_Employee);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Location = new System.Drawing.Point(475, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 322);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "baohiemxahoi";
            this.groupBox2.Text = "Bảo hiểm xã hội";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(7, 70);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(100, 13);
            this.label35.TabIndex = 18;
            this.label35.Tag = "tongcong";
            this.label35.Text = "Tổng số phải đóng:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(12, 230);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.TabIndex = 18;
            this.label11.Tag = "dathu";
            this.label11.Text = "Số tiền đã nộp:";
            // 
            // txtBHXH_PaidAmount
            // 
            this.txtBHXH_PaidAmount.Location = new System.Drawing.Point(113, 227);
            this.txtBHXH_PaidAmount.Name = "txtBHXH_PaidAmount";
            this.txtBHXH_PaidAmount.Size = new System.Drawing.Size(99, 20);
            this.txtBHXH_PaidAmount.TabIndex = 9;
            this.txtBHXH_PaidAmount.Text = "0";
            this.txtBHXH_PaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHXH_PaidAmount.Leave += new System.EventHandler(this.txtBHXH_PaidAmount_Leave);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(71, 184);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(35, 13);
            this.label55.TabIndex = 14;
            this.label55.Tag = "thieu";
            this.label55.Text = "Thừa:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(70, 295);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 14;
            this.label9.Tag = "thieu";
            this.label9.Text = "Thiếu:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(72, 272);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 12;
            this.label10.Tag = "conthua";
            this.label10.Text = "Thừa:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(69, 207);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(37, 13);
            this.label54.TabIndex = 14;
            this.label54.Tag = "thieu";
            this.label54.Text = "Thiếu:";
            // 
            // txtBHXH_Sum
            // 
            this.txtBHXH_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_Sum.Location = new System.Drawing.Point(113, 67);
            this.txtBHXH_Sum.Name = "txtBHXH_Sum";
            this.txtBHXH_Sum.ReadOnly = true;
            this.txtBHXH_Sum.Size = new System.Drawing.Size(99, 20);
            this.txtBHXH_Sum.TabIndex = 2;
            this.txtBHXH_Sum.Text = "0";
            this.txtBHXH_Sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBHXH_Thua
            // 
            this.txtBHXH_Thua.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_Thua.Location = new System.Drawing.Point(113, 269);
            this.txtBHXH_Thua.Name = "txtBHXH_Thua";
            this.txtBHXH_Thua.Size = new System.Drawing.Size(99, 20);
            this.txtBHXH_Thua.TabIndex = 10;
            this.txtBHXH_Thua.Text = "0";
            this.txtBHXH_Thua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBHXH_Thieu
            // 
            this.txtBHXH_Thieu.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_Thieu.Location = new System.Drawing.Point(113, 292);
            this.txtBHXH_Thieu.Name = "txtBHXH_Thieu";
            this.txtBHXH_Thieu.Size = new System.Drawing.Size(99, 20);
            this.txtBHXH_Thieu.TabIndex = 11;
            this.txtBHXH_Thieu.Text = "0";
            this.txtBHXH_Thieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBHXH_HaveToPaid
            // 
            this.txtBHXH_HaveToPaid.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_HaveToPaid.Location = new System.Drawing.Point(113, 90);
            this.txtBHXH_HaveToPaid.Name = "txtBHXH_HaveToPaid";
            this.txtBHXH_HaveToPaid.ReadOnly = true;
            this.txtBHXH_HaveToPaid.Size = new System.Drawing.Size(99, 20);
            this.txtBHXH_HaveToPaid.TabIndex = 3;
            this.txtBHXH_HaveToPaid.Text = "0";
            this.txtBHXH_HaveToPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHXH_HaveToPaid.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtBHXH_LastAmount_Thieu
            // 
            this.txtBHXH_LastAmount_Thieu.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_LastAmount_Thieu.Location = new System.Drawing.Point(113, 204);
            this.txtBHXH_LastAmount_Thieu.Name = "txtBHXH_LastAmount_Thieu";
            this.txtBHXH_LastAmount_Thieu.Size = new System.Drawing.Size(100, 20);
            this.txtBHXH_LastAmount_Thieu.TabIndex = 7;
            this.txtBHXH_LastAmount_Thieu.Text = "0";
            this.txtBHXH_LastAmount_Thieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHXH_LastAmount_Thieu.Leave += new System.EventHandler(this.txtBHXH_LastAmount_Thieu_Leave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Blue;
            this.label48.Location = new System.Drawing.Point(12, 252);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(80, 13);
            this.label48.TabIndex = 12;
            this.label48.Tag = "conthua";
            this.label48.Text = "Chuyển kỳ sau:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Blue;
            this.label53.Location = new System.Drawing.Point(12, 161);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(113, 13);
            this.label53.TabIndex = 12;
            this.label53.Tag = "conthua";
            this.label53.Text = "Kỳ trước chuyển sang:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(34, 139);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 13);
            this.label17.TabIndex = 6;
            this.label17.Tag = "dieuchinhgiam";
            this.label17.Text = "Đ.Chỉnh giảm:";
            // 
            // txtBHXH_Decrease
            // 
            this.txtBHXH_Decrease.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_Decrease.Location = new System.Drawing.Point(113, 136);
            this.txtBHXH_Decrease.Name = "txtBHXH_Decrease";
            this.txtBHXH_Decrease.ReadOnly = true;
            this.txtBHXH_Decrease.Size = new System.Drawing.Size(99, 20);
            this.txtBHXH_Decrease.TabIndex = 5;
            this.txtBHXH_Decrease.Text = "0";
            this.txtBHXH_Decrease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHXH_Decrease.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtBHXH_LastAmount_Thua
            // 
            this.txtBHXH_LastAmount_Thua.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_LastAmount_Thua.Location = new System.Drawing.Point(113, 181);
            this.txtBHXH_LastAmount_Thua.Name = "txtBHXH_LastAmount_Thua";
            this.txtBHXH_LastAmount_Thua.Size = new System.Drawing.Size(100, 20);
            this.txtBHXH_LastAmount_Thua.TabIndex = 6;
            this.txtBHXH_LastAmount_Thua.Text = "0";
            this.txtBHXH_LastAmount_Thua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHXH_LastAmount_Thua.Leave += new System.EventHandler(this.txtBHXH_LastAmount_Thua_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(35, 116);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 13);
            this.label18.TabIndex = 4;
            this.label18.Tag = "dieuchinhtang";
            this.label18.Text = "Đ.Chỉnh tăng:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(17, 93);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 13);
            this.label24.TabIndex = 2;
            this.label24.Tag = "phaithu";
            this.label24.Text = "Phải thu trong kỳ:";
            // 
            // txtBHXH_Increase
            // 
            this.txtBHXH_Increase.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_Increase.Location = new System.Drawing.Point(113, 113);
            this.txtBHXH_Increase.Name = "txtBHXH_Increase";
            this.txtBHXH_Increase.ReadOnly = true;
            this.txtBHXH_Increase.Size = new System.Drawing.Size(99, 20);
            this.txtBHXH_Increase.TabIndex = 4;
            this.txtBHXH_Increase.Text = "0";
            this.txtBHXH_Increase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHXH_Increase.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(34, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 13);
            this.label32.TabIndex = 0;
            this.label32.Tag = "tongquyluong";
            this.label32.Text = "Số nhân viên:";
            // 
            // txtBHXH_FundSalary
            // 
            this.txtBHXH_FundSalary.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_FundSalary.Location = new System.Drawing.Point(113, 44);
            this.txtBHXH_FundSalary.Name = "txtBHXH_FundSalary";
            this.txtBHXH_FundSalary.ReadOnly = true;
            this.txtBHXH_FundSalary.Size = new System.Drawing.Size(99, 20);
            this.txtBHXH_FundSalary.TabIndex = 1;
            this.txtBHXH_FundSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHXH_FundSalary.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtBHXH_Employee
            // 
            this.txtBHXH_Employee.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHXH_Employee.Location = new System.Drawing.Point(113, 21);
            this.txtBHXH_Employee.Name = "txtBHXH_Employee";
            this.txtBHXH_Employee.ReadOnly = true;
            this.txtBHXH_Employee.Size = new System.Drawing.Size(68, 20);
            this.txtBHXH_Employee.TabIndex = 0;
            this.txtBHXH_Employee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHXH_Employee.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(29, 47);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(78, 13);
            this.label28.TabIndex = 0;
            this.label28.Tag = "tongquyluong";
            this.label28.Text = "Quỹ tiền lương:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Controls.Add(this.txtBHTN_PaidAmount);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtBHTN_LastAmount_Thieu);
            this.groupBox3.Controls.Add(this.txtBHTN_Thua);
            this.groupBox3.Controls.Add(this.txtBHTN_Thieu);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.txtBHTN_HaveToPaid);
            this.groupBox3.Controls.Add(this.txtBHTN_Sum);
            this.groupBox3.Controls.Add(this.txtBHTN_LastAmount_Thua);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.txtBHTN_Decrease);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtBHTN_InCrease);
            this.groupBox3.Controls.Add(this.txtBHTN_SalaryFund);
            this.groupBox3.Controls.Add(this.txtBHTN_Employee);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Location = new System.Drawing.Point(241, 37);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(228, 322);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Tag = "baohiemthatnghiep";
            this.groupBox3.Text = "Bảo hiểm thất nghiệp";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 70);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 13);
            this.label23.TabIndex = 18;
            this.label23.Tag = "tongcong";
            this.label23.Text = "Tổng số phải đóng:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(11, 232);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 13);
            this.label22.TabIndex = 18;
            this.label22.Tag = "dathu";
            this.label22.Text = "Số tiền đã nộp:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(70, 186);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(35, 13);
            this.label52.TabIndex = 14;
            this.label52.Tag = "thieu";
            this.label52.Text = "Thừa:";
            // 
            // txtBHTN_PaidAmount
            // 
            this.txtBHTN_PaidAmount.Location = new System.Drawing.Point(112, 229);
            this.txtBHTN_PaidAmount.Name = "txtBHTN_PaidAmount";
            this.txtBHTN_PaidAmount.Size = new System.Drawing.Size(101, 20);
            this.txtBHTN_PaidAmount.TabIndex = 9;
            this.txtBHTN_PaidAmount.Text = "0";
            this.txtBHTN_PaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHTN_PaidAmount.Leave += new System.EventHandler(this.txtBHTN_PaidAmount_Leave);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(68, 209);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(37, 13);
            this.label51.TabIndex = 14;
            this.label51.Tag = "thieu";
            this.label51.Text = "Thiếu:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(67, 298);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 13);
            this.label20.TabIndex = 14;
            this.label20.Tag = "thieu";
            this.label20.Text = "Thiếu:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(69, 274);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 12;
            this.label21.Tag = "conthua";
            this.label21.Text = "Thừa:";
            // 
            // txtBHTN_LastAmount_Thieu
            // 
            this.txtBHTN_LastAmount_Thieu.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_LastAmount_Thieu.Location = new System.Drawing.Point(112, 206);
            this.txtBHTN_LastAmount_Thieu.Name = "txtBHTN_LastAmount_Thieu";
            this.txtBHTN_LastAmount_Thieu.Size = new System.Drawing.Size(100, 20);
            this.txtBHTN_LastAmount_Thieu.TabIndex = 7;
            this.txtBHTN_LastAmount_Thieu.Text = "0";
            this.txtBHTN_LastAmount_Thieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHTN_LastAmount_Thieu.Leave += new System.EventHandler(this.txtBHTN_LastAmount_Thieu_Leave);
            // 
            // txtBHTN_Thua
            // 
            this.txtBHTN_Thua.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_Thua.Location = new System.Drawing.Point(112, 271);
            this.txtBHTN_Thua.Name = "txtBHTN_Thua";
            this.txtBHTN_Thua.Size = new System.Drawing.Size(101, 20);
            this.txtBHTN_Thua.TabIndex = 10;
            this.txtBHTN_Thua.Text = "0";
            this.txtBHTN_Thua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBHTN_Thieu
            // 
            this.txtBHTN_Thieu.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_Thieu.Location = new System.Drawing.Point(112, 294);
            this.txtBHTN_Thieu.Name = "txtBHTN_Thieu";
            this.txtBHTN_Thieu.Size = new System.Drawing.Size(101, 20);
            this.txtBHTN_Thieu.TabIndex = 11;
            this.txtBHTN_Thieu.Text = "0";
            this.txtBHTN_Thieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Blue;
            this.label47.Location = new System.Drawing.Point(10, 253);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(80, 13);
            this.label47.TabIndex = 12;
            this.label47.Tag = "conthua";
            this.label47.Text = "Chuyển kỳ sau:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Blue;
            this.label50.Location = new System.Drawing.Point(10, 163);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(113, 13);
            this.label50.TabIndex = 12;
            this.label50.Tag = "conthua";
            this.label50.Text = "Kỳ trước chuyển sang:";
            // 
            // txtBHTN_HaveToPaid
            // 
            this.txtBHTN_HaveToPaid.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_HaveToPaid.Location = new System.Drawing.Point(113, 93);
            this.txtBHTN_HaveToPaid.Name = "txtBHTN_HaveToPaid";
            this.txtBHTN_HaveToPaid.ReadOnly = true;
            this.txtBHTN_HaveToPaid.Size = new System.Drawing.Size(101, 20);
            this.txtBHTN_HaveToPaid.TabIndex = 3;
            this.txtBHTN_HaveToPaid.Text = "0";
            this.txtBHTN_HaveToPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHTN_HaveToPaid.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtBHTN_Sum
            // 
            this.txtBHTN_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_Sum.Location = new System.Drawing.Point(113, 67);
            this.txtBHTN_Sum.Name = "txtBHTN_Sum";
            this.txtBHTN_Sum.ReadOnly = true;
            this.txtBHTN_Sum.Size = new System.Drawing.Size(101, 20);
            this.txtBHTN_Sum.TabIndex = 2;
            this.txtBHTN_Sum.Text = "0";
            this.txtBHTN_Sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBHTN_LastAmount_Thua
            // 
            this.txtBHTN_LastAmount_Thua.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_LastAmount_Thua.Location = new System.Drawing.Point(112, 183);
            this.txtBHTN_LastAmount_Thua.Name = "txtBHTN_LastAmount_Thua";
            this.txtBHTN_LastAmount_Thua.Size = new System.Drawing.Size(100, 20);
            this.txtBHTN_LastAmount_Thua.TabIndex = 6;
            this.txtBHTN_LastAmount_Thua.Text = "0";
            this.txtBHTN_LastAmount_Thua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHTN_LastAmount_Thua.Leave += new System.EventHandler(this.txtBHTN_LastAmount_Thua_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(32, 142);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(73, 13);
            this.label26.TabIndex = 6;
            this.label26.Tag = "dieuchinhgiam";
            this.label26.Text = "Đ.Chỉnh giảm:";
            // 
            // txtBHTN_Decrease
            // 
            this.txtBHTN_Decrease.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_Decrease.Location = new System.Drawing.Point(113, 139);
            this.txtBHTN_Decrease.Name = "txtBHTN_Decrease";
            this.txtBHTN_Decrease.ReadOnly = true;
            this.txtBHTN_Decrease.Size = new System.Drawing.Size(101, 20);
            this.txtBHTN_Decrease.TabIndex = 5;
            this.txtBHTN_Decrease.Text = "0";
            this.txtBHTN_Decrease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHTN_Decrease.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(33, 119);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 4;
            this.label27.Tag = "dieuchinhtang";
            this.label27.Text = "Đ.Chỉnh tăng:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 13);
            this.label15.TabIndex = 2;
            this.label15.Tag = "phaithu";
            this.label15.Text = "Phải thu trong kỳ:";
            // 
            // txtBHTN_InCrease
            // 
            this.txtBHTN_InCrease.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_InCrease.Location = new System.Drawing.Point(113, 116);
            this.txtBHTN_InCrease.Name = "txtBHTN_InCrease";
            this.txtBHTN_InCrease.ReadOnly = true;
            this.txtBHTN_InCrease.Size = new System.Drawing.Size(101, 20);
            this.txtBHTN_InCrease.TabIndex = 4;
            this.txtBHTN_InCrease.Text = "0";
            this.txtBHTN_InCrease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHTN_InCrease.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtBHTN_SalaryFund
            // 
            this.txtBHTN_SalaryFund.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_SalaryFund.Location = new System.Drawing.Point(113, 44);
            this.txtBHTN_SalaryFund.Name = "txtBHTN_SalaryFund";
            this.txtBHTN_SalaryFund.ReadOnly = true;
            this.txtBHTN_SalaryFund.Size = new System.Drawing.Size(101, 20);
            this.txtBHTN_SalaryFund.TabIndex = 1;
            this.txtBHTN_SalaryFund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHTN_SalaryFund.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // txtBHTN_Employee
            // 
            this.txtBHTN_Employee.BackColor = System.Drawing.SystemColors.Window;
            this.txtBHTN_Employee.Location = new System.Drawing.Point(113, 21);
            this.txtBHTN_Employee.Name = "txtBHTN_Employee";
            this.txtBHTN_Employee.ReadOnly = true;
            this.txtBHTN_Employee.Size = new System.Drawing.Size(68, 20);
            this.txtBHTN_Employee.TabIndex = 0;
            this.txtBHTN_Employee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBHTN_Employee.TextChanged += new System.EventHandler(this.DataChange);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(40, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 13);
            this.label31.TabIndex = 0;
            this.label31.Tag = "tongquyluong";
            this.label31.Text = "Số lao động";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 13);
            this.label19.TabIndex = 0;
            this.label19.Tag = "tongquyluong";
            this.label19.Text = "Quỹ tiền lương:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.txtTotal_Paid);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.txtTotal_Thua);
            this.groupBox4.Controls.Add(this.txtTotal_Sum);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.txtTotal_Thieu);
            this.groupBox4.Controls.Add(this.txtTotal_Havetopaid);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.txtTotal_LastAmount_Thieu);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.txtTotal_Descrease);
            this.groupBox4.Controls.Add(this.label56);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.txtTotal_Increase);
            this.groupBox4.Controls.Add(this.txtTotal_Amount);
            this.groupBox4.Controls.Add(this.txtTotal_LastAmount_Thua);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.txtTotal_Employee);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Location = new System.Drawing.Point(705, 37);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(222, 322);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "";
            this.groupBox4.Text = "Tổng cộng";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 18;
            this.label12.Tag = "tongcong";
            this.label12.Text = "Tổng số phải đóng:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Blue;
            this.label41.Location = new System.Drawing.Point(9, 231);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(80, 13);
            this.label41.TabIndex = 18;
            this.label41.Tag = "dathu";
            this.label41.Text = "Số tiền đã nộp:";
            // 
            // txtTotal_Paid
            // 
            this.txtTotal_Paid.Location = new System.Drawing.Point(113, 228);
            this.txtTotal_Paid.Name = "txtTotal_Paid";
            this.txtTotal_Paid.Size = new System.Drawing.Size(98, 20);
            this.txtTotal_Paid.TabIndex = 9;
            this.txtTotal_Paid.Text = "0";
            this.txtTotal_Paid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(68, 186);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(35, 13);
            this.label58.TabIndex = 14;
            this.label58.Tag = "thieu";
            this.label58.Text = "Thừa:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(66, 297);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(37, 13);
            this.label33.TabIndex = 14;
            this.label33.Tag = "thieu";
            this.label33.Text = "Thiếu:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(68, 273);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 13);
            this.label34.TabIndex = 12;
            this.label34.Tag = "conthua";
            this.label34.Text = "Thừa:";
            // 
            // txtTotal_Thua
            // 
            this.txtTotal_Thua.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_Thua.Location = new System.Drawing.Point(113, 270);
            this.txtTotal_Thua.Name = "txtTotal_Thua";
            this.txtTotal_Thua.Size = new System.Drawing.Size(98, 20);
            this.txtTotal_Thua.TabIndex = 10;
            this.txtTotal_Thua.Text = "0";
            this.txtTotal_Thua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotal_Sum
            // 
            this.txtTotal_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_Sum.Location = new System.Drawing.Point(113, 67);
            this.txtTotal_Sum.Name = "txtTotal_Sum";
            this.txtTotal_Sum.ReadOnly = true;
            this.txtTotal_Sum.Size = new System.Drawing.Size(98, 20);
            this.txtTotal_Sum.TabIndex = 2;
            this.txtTotal_Sum.Text = "0";
            this.txtTotal_Sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(66, 209);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(37, 13);
            this.label57.TabIndex = 14;
            this.label57.Tag = "thieu";
            this.label57.Text = "Thiếu:";
            // 
            // txtTotal_Thieu
            // 
            this.txtTotal_Thieu.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_Thieu.Location = new System.Drawing.Point(113, 293);
            this.txtTotal_Thieu.Name = "txtTotal_Thieu";
            this.txtTotal_Thieu.Size = new System.Drawing.Size(98, 20);
            this.txtTotal_Thieu.TabIndex = 11;
            this.txtTotal_Thieu.Text = "0";
            this.txtTotal_Thieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotal_Havetopaid
            // 
            this.txtTotal_Havetopaid.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_Havetopaid.Location = new System.Drawing.Point(113, 90);
            this.txtTotal_Havetopaid.Name = "txtTotal_Havetopaid";
            this.txtTotal_Havetopaid.ReadOnly = true;
            this.txtTotal_Havetopaid.Size = new System.Drawing.Size(98, 20);
            this.txtTotal_Havetopaid.TabIndex = 3;
            this.txtTotal_Havetopaid.Text = "0";
            this.txtTotal_Havetopaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Blue;
            this.label49.Location = new System.Drawing.Point(9, 253);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 13);
            this.label49.TabIndex = 12;
            this.label49.Tag = "conthua";
            this.label49.Text = "Chuyển kỳ sau:";
            // 
            // txtTotal_LastAmount_Thieu
            // 
            this.txtTotal_LastAmount_Thieu.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_LastAmount_Thieu.Location = new System.Drawing.Point(113, 205);
            this.txtTotal_LastAmount_Thieu.Name = "txtTotal_LastAmount_Thieu";
            this.txtTotal_LastAmount_Thieu.Size = new System.Drawing.Size(100, 20);
            this.txtTotal_LastAmount_Thieu.TabIndex = 7;
            this.txtTotal_LastAmount_Thieu.Text = "0";
            this.txtTotal_LastAmount_Thieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(30, 139);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(73, 13);
            this.label39.TabIndex = 6;
            this.label39.Tag = "dieuchinhgiam";
            this.label39.Text = "Đ.Chỉnh giảm:";
            // 
            // txtTotal_Descrease
            // 
            this.txtTotal_Descrease.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_Descrease.Location = new System.Drawing.Point(113, 136);
            this.txtTotal_Descrease.Name = "txtTotal_Descrease";
            this.txtTotal_Descrease.ReadOnly = true;
            this.txtTotal_Descrease.Size = new System.Drawing.Size(98, 20);
            this.txtTotal_Descrease.TabIndex = 5;
            this.txtTotal_Descrease.Text = "0";
            this.txtTotal_Descrease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Blue;
            this.label56.Location = new System.Drawing.Point(9, 163);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(113, 13);
            this.label56.TabIndex = 12;
            this.label56.Tag = "conthua";
            this.label56.Text = "Kỳ trước chuyển sang:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(31, 116);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(72, 13);
            this.label40.TabIndex = 4;
            this.label40.Tag = "dieuchinhtang";
            this.label40.Text = "Đ.Chỉnh tăng:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(13, 93);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 13);
            this.label37.TabIndex = 2;
            this.label37.Tag = "phaithu";
            this.label37.Text = "Phải thu trong kỳ:";
            // 
            // txtTotal_Increase
            // 
            this.txtTotal_Increase.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_Increase.Location = new System.Drawing.Point(113, 113);
            this.txtTotal_Increase.Name = "txtTotal_Increase";
            this.txtTotal_Increase.ReadOnly = true;
            this.txtTotal_Increase.Size = new System.Drawing.Size(98, 20);
            this.txtTotal_Increase.TabIndex = 4;
            this.txtTotal_Increase.Text = "0";
            this.txtTotal_Increase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotal_Amount
            // 
            this.txtTotal_Amount.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_Amount.Location = new System.Drawing.Point(113, 44);
            this.txtTotal_Amount.Name = "txtTotal_Amount";
            this.txtTotal_Amount.ReadOnly = true;
            this.txtTotal_Amount.Size = new System.Drawing.Size(98, 20);
            this.txtTotal_Amount.TabIndex = 1;
            this.txtTotal_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotal_LastAmount_Thua
            // 
            this.txtTotal_LastAmount_Thua.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_LastAmount_Thua.Location = new System.Drawing.Point(113, 182);
            this.txtTotal_LastAmount_Thua.Name = "txtTotal_LastAmount_Thua";
            this.txtTotal_LastAmount_Thua.Size = new System.Drawing.Size(100, 20);
            this.txtTotal_LastAmount_Thua.TabIndex = 6;
            this.txtTotal_LastAmount_Thua.Text = "0";
            this.txtTotal_LastAmount_Thua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(30, 24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(73, 13);
            this.label36.TabIndex = 0;
            this.label36.Tag = "tongquyluong";
            this.label36.Text = "Số nhân viên:";
            // 
            // txtTotal_Employee
            // 
            this.txtTotal_Employee.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal_Employee.Location = new System.Drawing.Point(113, 21);
            this.txtTotal_Employee.Name = "txtTotal_Employee";
            this.txtTotal_Employee.ReadOnly = true;
            this.txtTotal_Employee.Size = new System.Drawing.Size(68, 20);
            this.txtTotal_Employee.TabIndex = 0;
            this.txtTotal_Employee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(25, 47);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(78, 13);
            this.label42.TabIndex = 0;
            this.label42.Tag = "tongquyluong";
            this.label42.Text = "Quỹ tiền lương:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtChamNop_KySau);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.txtChamNop_DaDong);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txtChamNop_KyNay);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.txtChamNop_KyTruoc);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new System.Drawing.Point(9, 365);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(918, 46);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Phạt chậm nộp";
            // 
            // txtChamNop_KySau
            // 
            this.txtChamNop_KySau.BackColor = System.Drawing.SystemColors.Window;
            this.txtChamNop_KySau.Location = new System.Drawing.Point(812, 17);
            this.txtChamNop_KySau.Name = "txtChamNop_KySau";
            this.txtChamNop_KySau.Size = new System.Drawing.Size(95, 20);
            this.txtChamNop_KySau.TabIndex = 17;
            this.txtChamNop_KySau.Text = "0";
            this.txtChamNop_KySau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(652, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(154, 13);
            this.label25.TabIndex = 18;
            this.label25.Tag = "tienlaichamnop";
            this.label25.Text = "Phạt chậm nộp chuyển kỳ sau:";
            // 
            // txtChamNop_DaDong
            // 
            this.txtChamNop_DaDong.BackColor = System.Drawing.SystemColors.Window;
            this.txtChamNop_DaDong.Location = new System.Drawing.Point(548, 17);
            this.txtChamNop_DaDong.Name = "txtChamNop_DaDong";
            this.txtChamNop_DaDong.Size = new System.Drawing.Size(100, 20);
            this.txtChamNop_DaDong.TabIndex = 17;
            this.txtChamNop_DaDong.Text = "0";
            this.txtChamNop_DaDong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChamNop_DaDong.Leave += new System.EventHandler(this.txtChamNop_DaDong_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(463, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 18;
            this.label16.Tag = "tienlaichamnop";
            this.label16.Text = "Số tiền đã nộp:";
            // 
            // txtChamNop_KyNay
            // 
            this.txtChamNop_KyNay.BackColor = System.Drawing.SystemColors.Window;
            this.txtChamNop_KyNay.Location = new System.Drawing.Point(359, 17);
            this.txtChamNop_KyNay.Name = "txtChamNop_KyNay";
            this.txtChamNop_KyNay.Size = new System.Drawing.Size(100, 20);
            this.txtChamNop_KyNay.TabIndex = 17;
            this.txtChamNop_KyNay.Text = "0";
            this.txtChamNop_KyNay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChamNop_KyNay.Leave += new System.EventHandler(this.txtChamNop_KyNay_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(238, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 18;
            this.label1.Tag = "tienlaichamnop";
            this.label1.Text = "Phạt chậm nộp kỳ này:";
            // 
            // txtChamNop_KyTruoc
            // 
            this.txtChamNop_KyTruoc.BackColor = System.Drawing.SystemColors.Window;
            this.txtChamNop_KyTruoc.Location = new System.Drawing.Point(134, 17);
            this.txtChamNop_KyTruoc.Name = "txtChamNop_KyTruoc";
            this.txtChamNop_KyTruoc.Size = new System.Drawing.Size(100, 20);
            this.txtChamNop_KyTruoc.TabIndex = 17;
            this.txtChamNop_KyTruoc.Text = "0";
            this.txtChamNop_KyTruoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChamNop_KyTruoc.Leave += new System.EventHandler(this.txtChamNop_KyTruoc_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 18;
            this.label5.Tag = "tienlaichamnop";
            this.label5.Text = "Phạt chậm nộp kỳ trước:";
            // 
            // frmSalaryFundInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(933, 415);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalaryFundInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "thongtindoichieuquyluongbhxh";
            this.Text = "Doi chieu quy luong";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSalaryFundInfo_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalaryFundInfo_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnCloseBook;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBHYT_HavetoPaid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBHYT_PaidAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBHYT_Decrease;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBHYT_Increase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBHYT_FundSalary;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtBHYT_Thieu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtBHYT_Thua;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtBHXH_Thieu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtBHXH_Thua;
        private System.Windows.Forms.TextBox txtBHXH_HaveToPaid;
        private System.Windows.Forms.TextBox txtBHXH_Sum;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBHXH_Decrease;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBHXH_Increase;
        private System.Windows.Forms.TextBox txtBHXH_FundSalary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtBHTN_Thua;
        private System.Windows.Forms.TextBox txtBHTN_Thieu;
        private System.Windows.Forms.TextBox txtBHTN_HaveToPaid;
        private System.Windows.Forms.TextBox txtBHTN_Sum;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtBHTN_Decrease;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtBHTN_InCrease;
        private System.Windows.Forms.TextBox txtBHTN_SalaryFund;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtBHYT_Employee;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtBHXH_Employee;
        private System.Windows.Forms.TextBox txtBHTN_Employee;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtTotal_Thua;
        private System.Windows.Forms.TextBox txtTotal_Thieu;
        private System.Windows.Forms.TextBox txtTotal_Havetopaid;
        private System.Windows.Forms.TextBox txtTotal_Sum;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtTotal_Descrease;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtTotal_Increase;
        private System.Windows.Forms.TextBox txtTotal_Amount;
        private System.Windows.Forms.TextBox txtTotal_Employee;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBHYT_Sum;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtBHTN_PaidAmount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBHXH_PaidAmount;
        private System.Windows.Forms.TextBox txtTotal_Paid;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtBHYT_LastAmount_Thieu;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtBHYT_LastAmount_Thua;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtBHXH_LastAmount_Thieu;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtBHXH_LastAmount_Thua;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtBHTN_LastAmount_Thieu;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtBHTN_LastAmount_Thua;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtTotal_LastAmount_Thieu;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtTotal_LastAmount_Thua;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtQuater;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtChamNop_KySau;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtChamNop_DaDong;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtChamNop_KyNay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtChamNop_KyTruoc;
        private System.Windows.Forms.Label label5;
    }
}
