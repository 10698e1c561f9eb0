namespace HRM
{
    partial class frmSalaryInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryInfo));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cboYear = new System.Windows.Forms.ToolStripComboBox();
            this.lblYear = new System.Windows.Forms.ToolStripLabel();
            this.cboMonth = new System.Windows.Forms.ToolStripComboBox();
            this.lblMonth = new System.Windows.Forms.ToolStripLabel();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSeniorityFactor = new System.Windows.Forms.TextBox();
            this.seniorityFactor = new System.Windows.Forms.Label();
            this.overSeniorityFactor = new System.Windows.Forms.Label();
            this.txtOverSeniorityFactor = new System.Windows.Forms.TextBox();
            this.txtResponseSalary = new System.Windows.Forms.TextBox();
            this.txtResponseFactory = new System.Windows.Forms.TextBox();
            this.txtComFactory = new System.Windows.Forms.TextBox();
            this.responsibilityAllowance = new System.Windows.Forms.Label();
            this.responsibilityFactor = new System.Windows.Forms.Label();
            this.companySalary = new System.Windows.Forms.Label();
            this.companyFactor = new System.Windows.Forms.Label();
            this.txtAward = new System.Windows.Forms.TextBox();
            this.reward = new System.Windows.Forms.Label();
            this.txtSumSalary_arisen = new System.Windows.Forms.TextBox();
            this.sum = new System.Windows.Forms.Label();
            this.txtOtherAllowance = new System.Windows.Forms.TextBox();
            this.txtPositionAllowance = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBasicSalary = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.basicSalary = new System.Windows.Forms.Label();
            this.txtComSalary = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.advance = new System.Windows.Forms.Label();
            this.txtComLunch = new System.Windows.Forms.TextBox();
            this.txtTelephoneCost = new System.Windows.Forms.TextBox();
            this.companyLunch = new System.Windows.Forms.Label();
            this.telephoneCost = new System.Windows.Forms.Label();
            this.txtSumSalary_Deduction = new System.Windows.Forms.TextBox();
            this.txtOtherDeduction = new System.Windows.Forms.TextBox();
            this.txtUnemployedIns = new System.Windows.Forms.TextBox();
            this.txtMedicalInc = new System.Windows.Forms.TextBox();
            this.txtSocialInc = new System.Windows.Forms.TextBox();
            this.txtTradeUnion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIncomeTax = new System.Windows.Forms.TextBox();
            this.employeeMedicalIns = new System.Windows.Forms.Label();
            this.totalDeduction = new System.Windows.Forms.Label();
            this.otherDeduction = new System.Windows.Forms.Label();
            this.employeeSocialIns = new System.Windows.Forms.Label();
            this.tradeUnion = new System.Windows.Forms.Label();
            this.incomeTax = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtOverTime = new System.Windows.Forms.TextBox();
            this.overTime = new System.Windows.Forms.Label();
            this.txtLeaveUnPaid = new System.Windows.Forms.TextBox();
            this.txtLeavePaid = new System.Windows.Forms.TextBox();
            this.txtDateOutWork = new System.Windows.Forms.TextBox();
            this.personalLeave = new System.Windows.Forms.Label();
            this.unPaidLeave = new System.Windows.Forms.Label();
            this.paidLeave = new System.Windows.Forms.Label();
            this.txtDateWork = new System.Windows.Forms.TextBox();
            this.workingDays = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtSumSalary = new System.Windows.Forms.TextBox();
            this.netPay = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.fullName = new System.Windows.Forms.Label();
            this.txtProbation = new System.Windows.Forms.TextBox();
            this.txtFullName = new System.Windows.Forms.TextBox();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.salaryRate = new System.Windows.Forms.Label();
            this.position = new System.Windows.Forms.Label();
            this.department = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtTotalCost_Company = new System.Windows.Forms.TextBox();
            this.txtUnemployedInsCompany = new System.Windows.Forms.TextBox();
            this.txtBHYTCty = new System.Windows.Forms.TextBox();
            this.txtBHXHCty = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.total = new System.Windows.Forms.Label();
            this.medicalIns = new System.Windows.Forms.Label();
            this.socialIns = new System.Windows.Forms.Label();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cboYear,
            this.lblYear,
            this.cboMonth,
            this.lblMonth,
            this.btnSave,
            this.toolStripSeparator1,
            this.btnCancel});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // cboYear
            // 
            this.cboYear.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.cboYear, "cboYear");
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.Items.AddRange(new object[] {
            resources.GetString("cboYear.Items"),
            resources.GetString("cboYear.Items1"),
            resources.GetString("cboYear.Items2"),
            resources.GetString("cboYear.Items3"),
            resources.GetString("cboYear.Items4"),
            resources.GetString("cboYear.Items5"),
            resources.GetString("cboYear.Items6"),
            resources.GetString("cboYear.Items7"),
            resources.GetString("cboYear.Items8"),
            resources.GetString("cboYear.Items9"),
            resources.GetString("cboYear.Items10"),
            resources.GetString("cboYear.Items11"),
            resources.GetString("cboYear.Items12"),
            resources.GetString("cboYear.Items13"),
            resources.GetString("cboYear.Items14"),
            resources.GetString("cboYear.Items15"),
            resources.GetString("cboYear.Items16"),
            resources.GetString("cboYear.Items17"),
            resources.GetString("cboYear.Items18"),
            resources.GetString("cboYear.Items19"),
            resources.GetString("cboYear.Items20")});
            this.cboYear.Name = "cboYear";
            // 
            // lblYear
            // 
            this.lblYear.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblYear.Name = "lblYear";
            resources.ApplyResources(this.lblYear, "lblYear");
            this.lblYear.Tag = "nam";
            // 
            // cboMonth
            // 
            this.cboMonth.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.cboMonth, "cboMonth");
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.Items.AddRange(new object[] {
            resources.GetString("cboMonth.Items"),
            resources.GetString("cboMonth.Items1"),
            resources.GetString("cboMonth.Items2"),
            resources.GetString("cboMonth.Items3"),
            resources.GetString("cboMonth.Items4"),
            resources.GetString("cboMonth.Items5"),
            resources.GetString("cboMonth.Items6"),
            resources.GetString("cboMonth.Items7"),
            resources.GetString("cboMonth.Items8"),
            resources.GetString("cboMonth.Items9"),
            resources.GetString("cboMonth.Items10"),
            resources.GetString("cboMonth.Items11")});
            this.cboMonth.Name = "cboMonth";
            // 
            // lblMonth
            // 
            this.lblMonth.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblMonth.Name = "lblMonth";
            resources.ApplyResources(this.lblMonth, "lblMonth");
            this.lblMonth.Tag = "thang";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::HRM.Properties.Resources.save;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "luu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::HRM.Properties.Resources.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "dong";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSeniorityFactor);
            this.groupBox1.Controls.Add(this.seniorityFactor);
            this.groupBox1.Controls.Add(this.overSeniorityFactor);
            this.groupBox1.Controls.Add(this.txtOverSeniorityFactor);
            this.groupBox1.Controls.Add(this.txtResponseSalary);
            this.groupBox1.Controls.Add(this.txtResponseFactory);
            this.groupBox1.Controls.Add(this.txtComFactory);
            this.groupBox1.Controls.Add(this.responsibilityAllowance);
            this.groupBox1.Controls.Add(this.responsibilityFactor);
            this.groupBox1.Controls.Add(this.companySalary);
            this.groupBox1.Controls.Add(this.companyFactor);
            this.groupBox1.Controls.Add(this.txtAward);
            this.groupBox1.Controls.Add(this.reward);
            this.groupBox1.Controls.Add(this.txtSumSalary_arisen);
            this.groupBox1.Controls.Add(this.sum);
            this.groupBox1.Controls.Add(this.txtOtherAllowance);
            this.groupBox1.Controls.Add(this.txtPositionAllowance);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtBasicSalary);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.basicSalary);
            this.groupBox1.Controls.Add(this.txtComSalary);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "cackhoantang";
            // 
            // txtSeniorityFactor
            // 
            resources.ApplyResources(this.txtSeniorityFactor, "txtSeniorityFactor");
            this.txtSeniorityFactor.Name = "txtSeniorityFactor";
            // 
            // seniorityFactor
            // 
            resources.ApplyResources(this.seniorityFactor, "seniorityFactor");
            this.seniorityFactor.Name = "seniorityFactor";
            this.seniorityFactor.Tag = "hesothamniennghe";
            // 
            // overSeniorityFactor
            // 
            resources.ApplyResources(this.overSeniorityFactor, "overSeniorityFactor");
            this.overSeniorityFactor.Name = "overSeniorityFactor";
            this.overSeniorityFactor.Tag = "hesothamnienvuotkhung";
            // 
            // txtOverSeniorityFactor
            // 
            resources.ApplyResources(this.txtOverSeniorityFactor, "txtOverSeniorityFactor");
            this.txtOverSeniorityFactor.Name = "txtOverSeniorityFactor";
            // 
            // txtResponseSalary
            // 
            resources.ApplyResources(this.txtResponseSalary, "txtResponseSalary");
            this.txtResponseSalary.Name = "txtResponseSalary";
            // 
            // txtResponseFactory
            // 
            resources.ApplyResources(this.txtResponseFactory, "txtResponseFactory");
            this.txtResponseFactory.Name = "txtResponseFactory";
            // 
            // txtComFactory
            // 
            resources.ApplyResources(this.txtComFactory, "txtComFactory");
            this.txtComFactory.Name = "txtComFactory";
            // 
            // responsibilityAllowance
            // 
            resources.ApplyResources(this.responsibilityAllowance, "responsibilityAllowance");
            this.responsibilityAllowance.Name = "responsibilityAllowance";
            this.responsibilityAllowance.Tag = "phucaptrachnhiem";
            // 
            // responsibilityFactor
            // 
            resources.ApplyResources(this.responsibilityFactor, "responsibilityFactor");
            this.responsibilityFactor.Name = "responsibilityFactor";
            this.responsibilityFactor.Tag = "hesophucaptrachnhiem";
            // 
            // companySalary
            // 
            resources.ApplyResources(this.companySalary, "companySalary");
            this.companySalary.Name = "companySalary";
            this.companySalary.Tag = "tienluongcongty";
            // 
            // companyFactor
            // 
            resources.ApplyResources(this.companyFactor, "companyFactor");
            this.companyFactor.Name = "companyFactor";
            this.companyFactor.Tag = "hesoluongcongty";
            // 
            // txtAward
            // 
            this.txtAward.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtAward, "txtAward");
            this.txtAward.Name = "txtAward";
            this.txtAward.ReadOnly = true;
            // 
            // reward
            // 
            resources.ApplyResources(this.reward, "reward");
            this.reward.Name = "reward";
            this.reward.Tag = "khenthuong";
            // 
            // txtSumSalary_arisen
            // 
            this.txtSumSalary_arisen.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtSumSalary_arisen, "txtSumSalary_arisen");
            this.txtSumSalary_arisen.Name = "txtSumSalary_arisen";
            this.txtSumSalary_arisen.ReadOnly = true;
            // 
            // sum
            // 
            resources.ApplyResources(this.sum, "sum");
            this.sum.Name = "sum";
            this.sum.Tag = "tongtang";
            // 
            // txtOtherAllowance
            // 
            this.txtOtherAllowance.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txtOtherAllowance, "txtOtherAllowance");
            this.txtOtherAllowance.Name = "txtOtherAllowance";
            this.txtOtherAllowance.TextChanged += new System.EventHandler(this.txtOtherAllowance_TextChanged);
            // 
            // txtPositionAllowance
            // 
            this.txtPositionAllowance.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtPositionAllowance, "txtPositionAllowance");
            this.txtPositionAllowance.Name = "txtPositionAllowance";
            this.txtPositionAllowance.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Tag = "phucapkhac";
            // 
            // txtBasicSalary
            // 
            this.txtBasicSalary.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtBasicSalary, "txtBasicSalary");
            this.txtBasicSalary.Name = "txtBasicSalary";
            this.txtBasicSalary.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Tag = "phucapchucvu";
            // 
            // basicSalary
            // 
            resources.ApplyResources(this.basicSalary, "basicSalary");
            this.basicSalary.Name = "basicSalary";
            this.basicSalary.Tag = "tienluongcoban";
            // 
            // txtComSalary
            // 
            resources.ApplyResources(this.txtComSalary, "txtComSalary");
            this.txtComSalary.Name = "txtComSalary";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtAdvance);
            this.groupBox2.Controls.Add(this.advance);
            this.groupBox2.Controls.Add(this.txtComLunch);
            this.groupBox2.Controls.Add(this.txtTelephoneCost);
            this.groupBox2.Controls.Add(this.companyLunch);
            this.groupBox2.Controls.Add(this.telephoneCost);
            this.groupBox2.Controls.Add(this.txtSumSalary_Deduction);
            this.groupBox2.Controls.Add(this.txtOtherDeduction);
            this.groupBox2.Controls.Add(this.txtUnemployedIns);
            this.groupBox2.Controls.Add(this.txtMedicalInc);
            this.groupBox2.Controls.Add(this.txtSocialInc);
            this.groupBox2.Controls.Add(this.txtTradeUnion);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtIncomeTax);
            this.groupBox2.Controls.Add(this.employeeMedicalIns);
            this.groupBox2.Controls.Add(this.totalDeduction);
            this.groupBox2.Controls.Add(this.otherDeduction);
            this.groupBox2.Controls.Add(this.employeeSocialIns);
            this.groupBox2.Controls.Add(this.tradeUnion);
            this.groupBox2.Controls.Add(this.incomeTax);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "cackhoangiam";
            // 
            // txtAdvance
            // 
            this.txtAdvance.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtAdvance, "txtAdvance");
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.ReadOnly = true;
            // 
            // advance
            // 
            resources.ApplyResources(this.advance, "advance");
            this.advance.Name = "advance";
            this.advance.Tag = "tamung";
            // 
            // txtComLunch
            // 
            resources.ApplyResources(this.txtComLunch, "txtComLunch");
            this.txtComLunch.Name = "txtComLunch";
            // 
            // txtTelephoneCost
            // 
            resources.ApplyResources(this.txtTelephoneCost, "txtTelephoneCost");
            this.txtTelephoneCost.Name = "txtTelephoneCost";
            // 
            // companyLunch
            // 
            resources.ApplyResources(this.companyLunch, "companyLunch");
            this.companyLunch.Name = "companyLunch";
            this.companyLunch.Tag = "tienantrua";
            // 
            // telephoneCost
            // 
            resources.ApplyResources(this.telephoneCost, "telephoneCost");
            this.telephoneCost.Name = "telephoneCost";
            this.telephoneCost.Tag = "phidienthoai";
            // 
            // txtSumSalary_Deduction
            // 
            this.txtSumSalary_Deduction.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtSumSalary_Deduction, "txtSumSalary_Deduction");
            this.txtSumSalary_Deduction.Name = "txtSumSalary_Deduction";
            this.txtSumSalary_Deduction.ReadOnly = true;
            // 
            // txtOtherDeduction
            // 
            this.txtOtherDeduction.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txtOtherDeduction, "txtOtherDeduction");
            this.txtOtherDeduction.Name = "txtOtherDeduction";
            this.txtOtherDeduction.TextChanged += new System.EventHandler(this.txtOtherDeduction_TextChanged);
            // 
            // txtUnemployedIns
            // 
            this.txtUnemployedIns.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtUnemployedIns, "txtUnemployedIns");
            this.txtUnemployedIns.Name = "txtUnemployedIns";
            this.txtUnemployedIns.ReadOnly = true;
            // 
            // txtMedicalInc
            // 
            this.txtMedicalInc.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtMedicalInc, "txtMedicalInc");
            this.txtMedicalInc.Name = "txtMedicalInc";
            this.txtMedicalInc.ReadOnly = true;
            // 
            // txtSocialInc
            // 
            this.txtSocialInc.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtSocialInc, "txtSocialInc");
            this.txtSocialInc.Name = "txtSocialInc";
            this.txtSocialInc.ReadOnly = true;
            // 
            // txtTradeUnion
            // 
            this.txtTradeUnion.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtTradeUnion, "txtTradeUnion");
            this.txtTradeUnion.Name = "txtTradeUnion";
            this.txtTradeUnion.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Tag = "bhtnnv";
            // 
            // txtIncomeTax
            // 
            this.txtIncomeTax.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtIncomeTax, "txtIncomeTax");
            this.txtIncomeTax.Name = "txtIncomeTax";
            this.txtIncomeTax.ReadOnly = true;
            // 
            // employeeMedicalIns
            // 
            resources.ApplyResources(this.employeeMedicalIns, "employeeMedicalIns");
            this.employeeMedicalIns.Name = "employeeMedicalIns";
            this.employeeMedicalIns.Tag = "bhyt";
            // 
            // totalDeduction
            // 
            resources.ApplyResources(this.totalDeduction, "totalDeduction");
            this.totalDeduction.Name = "totalDeduction";
            this.totalDeduction.Tag = "tonggiam";
            // 
            // otherDeduction
            // 
            resources.ApplyResources(this.otherDeduction, "otherDeduction");
            this.otherDeduction.Name = "otherDeduction";
            this.otherDeduction.Tag = "giamkhac";
            // 
            // employeeSocialIns
            // 
            resources.ApplyResources(this.employeeSocialIns, "employeeSocialIns");
            this.employeeSocialIns.Name = "employeeSocialIns";
            this.employeeSocialIns.Tag = "bhxh";
            // 
            // tradeUnion
            // 
            resources.ApplyResources(this.tradeUnion, "tradeUnion");
            this.tradeUnion.Name = "tradeUnion";
            this.tradeUnion.Tag = "phicongdoan";
            // 
            // incomeTax
            // 
            resources.ApplyResources(this.incomeTax, "incomeTax");
            this.incomeTax.Name = "incomeTax";
            this.incomeTax.Tag = "thuethunhap";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtOverTime);
            this.groupBox3.Controls.Add(this.overTime);
            this.groupBox3.Controls.Add(this.txtLeaveUnPaid);
            this.groupBox3.Controls.Add(this.txtLeavePaid);
            this.groupBox3.Controls.Add(this.txtDateOutWork);
            this.groupBox3.Controls.Add(this.personalLeave);
            this.groupBox3.Controls.Add(this.unPaidLeave);
            this.groupBox3.Controls.Add(this.paidLeave);
            this.groupBox3.Controls.Add(this.txtDateWork);
            this.groupBox3.Controls.Add(this.workingDays);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.Tag = "thongtinlamviec";
            // 
            // txtOverTime
            // 
            this.txtOverTime.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtOverTime, "txtOverTime");
            this.txtOverTime.Name = "txtOverTime";
            this.txtOverTime.ReadOnly = true;
            // 
            // overTime
            // 
            resources.ApplyResources(this.overTime, "overTime");
            this.overTime.Name = "overTime";
            this.overTime.Tag = "giolamthem";
            // 
            // txtLeaveUnPaid
            // 
            this.txtLeaveUnPaid.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtLeaveUnPaid, "txtLeaveUnPaid");
            this.txtLeaveUnPaid.Name = "txtLeaveUnPaid";
            this.txtLeaveUnPaid.ReadOnly = true;
            // 
            // txtLeavePaid
            // 
            this.txtLeavePaid.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtLeavePaid, "txtLeavePaid");
            this.txtLeavePaid.Name = "txtLeavePaid";
            this.txtLeavePaid.ReadOnly = true;
            // 
            // txtDateOutWork
            // 
            this.txtDateOutWork.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtDateOutWork, "txtDateOutWork");
            this.txtDateOutWork.Name = "txtDateOutWork";
            this.txtDateOutWork.ReadOnly = true;
            // 
            // personalLeave
            // 
            resources.ApplyResources(this.personalLeave, "personalLeave");
            this.personalLeave.Name = "personalLeave";
            this.personalLeave.Tag = "songaynghiviec";
            // 
            // unPaidLeave
            // 
            resources.ApplyResources(this.unPaidLeave, "unPaidLeave");
            this.unPaidLeave.Name = "unPaidLeave";
            this.unPaidLeave.Tag = "nghikhongluong";
            // 
            // paidLeave
            // 
            resources.ApplyResources(this.paidLeave, "paidLeave");
            this.paidLeave.Name = "paidLeave";
            this.paidLeave.Tag = "nghicoluong";
            // 
            // txtDateWork
            // 
            this.txtDateWork.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txtDateWork, "txtDateWork");
            this.txtDateWork.Name = "txtDateWork";
            this.txtDateWork.TextChanged += new System.EventHandler(this.txtDateWork_TextChanged);
            this.txtDateWork.Leave += new System.EventHandler(this.txtDateWork_Leave);
            // 
            // workingDays
            // 
            resources.ApplyResources(this.workingDays, "workingDays");
            this.workingDays.Name = "workingDays";
            this.workingDays.Tag = "songaydilam";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtSumSalary);
            this.groupBox4.Controls.Add(this.netPay);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "tongtiennhanvienduoclinh";
            // 
            // txtSumSalary
            // 
            this.txtSumSalary.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtSumSalary, "txtSumSalary");
            this.txtSumSalary.Name = "txtSumSalary";
            this.txtSumSalary.ReadOnly = true;
            // 
            // netPay
            // 
            resources.ApplyResources(this.netPay, "netPay");
            this.netPay.Name = "netPay";
            this.netPay.Tag = "tongthunhap";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.fullName);
            this.panel2.Controls.Add(this.txtProbation);
            this.panel2.Controls.Add(this.txtFullName);
            this.panel2.Controls.Add(this.txtDepartment);
            this.panel2.Controls.Add(this.txtPosition);
            this.panel2.Controls.Add(this.salaryRate);
            this.panel2.Controls.Add(this.position);
            this.panel2.Controls.Add(this.department);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Tag = "thuviec";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.label25.Tag = "chinhthuc";
            // 
            // fullName
            // 
            resources.ApplyResources(this.fullName, "fullName");
            this.fullName.Name = "fullName";
            this.fullName.Tag = "tennhanvien";
            // 
            // txtProbation
            // 
            this.txtProbation.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtProbation, "txtProbation");
            this.txtProbation.Name = "txtProbation";
            this.txtProbation.ReadOnly = true;
            // 
            // txtFullName
            // 
            this.txtFullName.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtFullName, "txtFullName");
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.ReadOnly = true;
            // 
            // txtDepartment
            // 
            this.txtDepartment.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtDepartment, "txtDepartment");
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.ReadOnly = true;
            // 
            // txtPosition
            // 
            this.txtPosition.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtPosition, "txtPosition");
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.ReadOnly = true;
            // 
            // salaryRate
            // 
            resources.ApplyResources(this.salaryRate, "salaryRate");
            this.salaryRate.Name = "salaryRate";
            this.salaryRate.Tag = "tyleluong";
            // 
            // position
            // 
            resources.ApplyResources(this.position, "position");
            this.position.Name = "position";
            this.position.Tag = "chucvu";
            // 
            // department
            // 
            resources.ApplyResources(this.department, "department");
            this.department.Name = "department";
            this.department.Tag = "phongban";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtTotalCost_Company);
            this.groupBox5.Controls.Add(this.txtUnemployedInsCompany);
            this.groupBox5.Controls.Add(this.txtBHYTCty);
            this.groupBox5.Controls.Add(this.txtBHXHCty);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.total);
            this.groupBox5.Controls.Add(this.medicalIns);
            this.groupBox5.Controls.Add(this.socialIns);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.groupBox5.Tag = "tongsotiencongtyphaitra";
            // 
            // txtTotalCost_Company
            // 
            this.txtTotalCost_Company.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtTotalCost_Company, "txtTotalCost_Company");
            this.txtTotalCost_Company.Name = "txtTotalCost_Company";
            this.txtTotalCost_Company.ReadOnly = true;
            // 
            // txtUnemployedInsCompany
            // 
            this.txtUnemployedInsCompany.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtUnemployedInsCompany, "txtUnemployedInsCompany");
            this.txtUnemployedInsCompany.Name = "txtUnemployedInsCompany";
            this.txtUnemployedInsCompany.ReadOnly = true;
            // 
            // txtBHYTCty
            // 
            this.txtBHYTCty.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtBHYTCty, "txtBHYTCty");
            this.txtBHYTCty.Name = "txtBHYTCty";
            this.txtBHYTCty.ReadOnly = true;
            // 
            // txtBHXHCty
            // 
            this.txtBHXHCty.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            resources.ApplyResources(this.txtBHXHCty, "txtBHXHCty");
            this.txtBHXHCty.Name = "txtBHXHCty";
            this.txtBHXHCty.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Tag = "bhtncty";
            // 
            // total
            // 
            resources.ApplyResources(this.total, "total");
            this.total.Name = "total";
            this.total.Tag = "tongcong";
            // 
            // medicalIns
            // 
            resources.ApplyResources(this.medicalIns, "medicalIns");
            this.medicalIns.Name = "medicalIns";
            this.medicalIns.Tag = "bhytcty";
            // 
            // socialIns
            // 
            resources.ApplyResources(this.socialIns, "socialIns");
            this.socialIns.Name = "socialIns";
            this.socialIns.Tag = "bhxhcty";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // frmSalaryInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(215, 227, 242);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalaryInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Tag = "thongtinluongcanbo";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSalaryInfo_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalaryInfo_FormClosing);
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
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtBasicSalary;
        private System.Windows.Forms.Label basicSalary;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtSumSalary_Deduction;
        private System.Windows.Forms.TextBox txtTradeUnion;
        private System.Windows.Forms.TextBox txtIncomeTax;
        private System.Windows.Forms.Label totalDeduction;
        private System.Windows.Forms.Label tradeUnion;
        private System.Windows.Forms.Label incomeTax;
        private System.Windows.Forms.TextBox txtSumSalary_arisen;
        private System.Windows.Forms.Label sum;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtLeaveUnPaid;
        private System.Windows.Forms.TextBox txtLeavePaid;
        private System.Windows.Forms.TextBox txtDateOutWork;
        private System.Windows.Forms.Label personalLeave;
        private System.Windows.Forms.Label unPaidLeave;
        private System.Windows.Forms.Label paidLeave;
        private System.Windows.Forms.TextBox txtDateWork;
        private System.Windows.Forms.Label workingDays;
        private System.Windows.Forms.TextBox txtOverTime;
        private System.Windows.Forms.Label overTime;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtSumSalary;
        private System.Windows.Forms.Label netPay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblMonth;
        private System.Windows.Forms.ToolStripComboBox cboMonth;
        private System.Windows.Forms.ToolStripLabel lblYear;
        private System.Windows.Forms.ToolStripComboBox cboYear;
        private System.Windows.Forms.TextBox txtMedicalInc;
        private System.Windows.Forms.TextBox txtSocialInc;
        private System.Windows.Forms.Label employeeMedicalIns;
        private System.Windows.Forms.Label employeeSocialIns;
        private System.Windows.Forms.TextBox txtAward;
        private System.Windows.Forms.Label reward;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label fullName;
        private System.Windows.Forms.TextBox txtProbation;
        private System.Windows.Forms.TextBox txtFullName;
        private System.Windows.Forms.TextBox txtDepartment;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label salaryRate;
        private System.Windows.Forms.Label position;
        private System.Windows.Forms.Label department;
        private System.Windows.Forms.TextBox txtResponseSalary;
        private System.Windows.Forms.TextBox txtResponseFactory;
        private System.Windows.Forms.TextBox txtComSalary;
        private System.Windows.Forms.TextBox txtComFactory;
        private System.Windows.Forms.Label responsibilityAllowance;
        private System.Windows.Forms.Label responsibilityFactor;
        private System.Windows.Forms.Label companySalary;
        private System.Windows.Forms.Label companyFactor;
        private System.Windows.Forms.TextBox txtPositionAllowance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSeniorityFactor;
        private System.Windows.Forms.Label seniorityFactor;
        private System.Windows.Forms.Label overSeniorityFactor;
        private System.Windows.Forms.TextBox txtOverSeniorityFactor;
        private System.Windows.Forms.TextBox txtComLunch;
        private System.Windows.Forms.TextBox txtTelephoneCost;
        private System.Windows.Forms.Label companyLunch;
        private System.Windows.Forms.Label telephoneCost;
        private System.Windows.Forms.TextBox txtOtherDeduction;
        private System.Windows.Forms.Label otherDeduction;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtTotalCost_Company;
        private System.Windows.Forms.TextBox txtBHYTCty;
        private System.Windows.Forms.TextBox txtBHXHCty;
        private System.Windows.Forms.Label total;
        private System.Windows.Forms.Label medicalIns;
        private System.Windows.Forms.Label socialIns;
        private System.Windows.Forms.TextBox txtUnemployedIns;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUnemployedInsCompany;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtOtherAllowance;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAdvance;
        private System.Windows.Forms.Label advance;
    }
}
