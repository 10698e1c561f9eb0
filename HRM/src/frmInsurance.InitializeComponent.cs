/*
 * Builds the insurance form's controls in code, with Lbl and Txt creating each label and text box
 * and adding it to its parent, and then subscribes every handler. The HS factor groups and the ML
 * amount groups share one location inside "Phát sinh". The form's controls are added in reverse of
 * their docking: the Fill list goes first and the toolbar last, so the toolbar docks topmost, then
 * "Chung", then "Phát sinh".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// The designer part of frmInsurance: the controls that frmInsurance.Designer.cs declares,
    /// laid out plainly (toolbar; header group "Chung"; line group "Phát sinh" with the old and
    /// new salary groups; the list of the declaration's lines), wired to the handlers of the
    /// other parts.
    /// </summary>
    public partial class frmInsurance
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip1 = new ToolTip(components);
            openFileDialog = new OpenFileDialog();

            // ----- toolbar -----
            tsToolbar = new ToolStrip { Name = "tsToolbar", GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(18, 18) };
            btnNewDocument = new ToolStripButton("Kỳ mới (F2)", Properties.Resources._new) { Name = "btnNewDocument" };
            btnNew = new ToolStripButton("Thêm (Ctrl+N)", Properties.Resources._new) { Name = "btnNew" };
            btnSave = new ToolStripButton("Lưu (F3)", Properties.Resources.save) { Name = "btnSave" };
            btnDelete = new ToolStripButton("Xóa", Properties.Resources.Delete) { Name = "btnDelete" };
            btnDelAll = new ToolStripButton("Xóa cả kỳ", Properties.Resources.Delete) { Name = "btnDelAll" };
            btnImportExcel = new ToolStripButton("Nhập Excel", Properties.Resources.excel) { Name = "btnImportExcel" };
            btnTNNghe = new ToolStripButton("Lấy TNN") { Name = "btnTNNghe", Visible = false };
            btnExit = new ToolStripButton("Đóng", Properties.Resources.Cancel) { Name = "btnExit" };
            btnLayDuLieu = new ToolStripDropDownButton("Lấy dữ liệu", Properties.Resources.refresh) { Name = "btnLayDuLieu" };
            btnGetData = new ToolStripMenuItem("Lấy dữ liệu mới") { Name = "btnGetData" };
            btnTNKVK = new ToolStripMenuItem("Lấy dữ liệu TNVK") { Name = "btnTNKVK" };
            btnTNN = new ToolStripMenuItem("Lấy dữ liệu TNN") { Name = "btnTNN" };
            mnuGet_TS = new ToolStripMenuItem("Lấy dữ liệu thai sản") { Name = "mnuGet_TS" };
            điềuChỉnhTheoNhómToolStripMenuItem = new ToolStripMenuItem("Điều chỉnh theo nhóm") { Name = "điềuChỉnhTheoNhómToolStripMenuItem" };
            toolStripSeparator11 = new ToolStripSeparator();
            btnLayDuLieu.DropDownItems.AddRange(new ToolStripItem[] { btnGetData, btnTNKVK, btnTNN, mnuGet_TS, toolStripSeparator11, điềuChỉnhTheoNhómToolStripMenuItem });
            toolStripDropDownButton1 = new ToolStripDropDownButton("In", Properties.Resources.print) { Name = "toolStripDropDownButton1" };
            btnForm02 = new ToolStripMenuItem("Mẫu 02a-TBH") { Name = "btnForm02" };
            btnForm02All = new ToolStripMenuItem("Mẫu 02a-TBH toàn công ty") { Name = "btnForm02All" };
            btnForm03 = new ToolStripMenuItem("Mẫu 03a-TBH") { Name = "btnForm03" };
            btnForm03New = new ToolStripMenuItem("Mẫu 03a-TBH không có tăng mới") { Name = "btnForm03New" };
            toolStripSeparator9 = new ToolStripSeparator();
            mẫu03aTBHTESTToolStripMenuItem = new ToolStripMenuItem("Mẫu 03a-TBH (theo HS/ML)") { Name = "mẫu03aTBHTESTToolStripMenuItem" };
            mẫu03aTBHKhôngCóTMTESTToolStripMenuItem = new ToolStripMenuItem("Mẫu 03a-TBH không có TM (theo HS/ML)") { Name = "mẫu03aTBHKhôngCóTMTESTToolStripMenuItem" };
            mẫu02aTBHToànBộTestToolStripMenuItem = new ToolStripMenuItem("Mẫu 02a-TBH toàn bộ (theo HS/ML)") { Name = "mẫu02aTBHToànBộTestToolStripMenuItem" };
            toolStripSeparator10 = new ToolStripSeparator();
            mẫuD02TSToolStripMenuItem = new ToolStripMenuItem("Mẫu D02-TS") { Name = "mẫuD02TSToolStripMenuItem" };
            HSMLD02TSToolStripMenuItem = new ToolStripMenuItem("Mẫu D02-TS (HS và ML)") { Name = "HSMLD02TSToolStripMenuItem" };
            toolStripMenuItem1 = new ToolStripMenuItem("Mẫu D02-TS mới") { Name = "toolStripMenuItem1" };
            toolStripMenuItem2 = new ToolStripMenuItem("Mẫu D02-TS mới (HS và ML)") { Name = "toolStripMenuItem2" };
            toolStripSeparator12 = new ToolStripSeparator();
            mẫuTờKhaiToolStripMenuItem = new ToolStripMenuItem("Tờ khai TK1-TS") { Name = "mẫuTờKhaiToolStripMenuItem" };
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { btnForm02, btnForm02All, btnForm03, btnForm03New, toolStripSeparator9,
                mẫu03aTBHTESTToolStripMenuItem, mẫu03aTBHKhôngCóTMTESTToolStripMenuItem, mẫu02aTBHToànBộTestToolStripMenuItem, toolStripSeparator10,
                mẫuD02TSToolStripMenuItem, HSMLD02TSToolStripMenuItem, toolStripMenuItem1, toolStripMenuItem2, toolStripSeparator12, mẫuTờKhaiToolStripMenuItem });
            Pager = new PagerToolStripItem { Name = "Pager", Alignment = ToolStripItemAlignment.Right };
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripSeparator4 = new ToolStripSeparator();
            toolStripSeparator5 = new ToolStripSeparator();
            toolStripSeparator6 = new ToolStripSeparator();
            toolStripSeparator7 = new ToolStripSeparator();
            toolStripSeparator8 = new ToolStripSeparator();
            tsToolbar.Items.AddRange(new ToolStripItem[] { btnNewDocument, toolStripSeparator5, btnNew, toolStripSeparator1, btnSave, toolStripSeparator2,
                btnDelete, toolStripSeparator3, btnDelAll, toolStripSeparator8, btnImportExcel, toolStripSeparator6, btnLayDuLieu, btnTNNghe, toolStripSeparator4,
                toolStripDropDownButton1, toolStripSeparator7, btnExit, Pager });

            mnuPopup = new ContextMenuStrip(components) { Name = "mnuPopup" };
            btnexcel = new ToolStripMenuItem("Xuất Excel") { Name = "btnexcel" };
            mnuPopup.Items.Add(btnexcel);

            // ----- header: Chung -----
            grbChung = new HeaderGroupBox { Name = "grbChung", Text = "Chung", Dock = DockStyle.Top, Height = 78 };
            label1 = Lbl(grbChung, "label1", "Mã đơn vị", 8, 22);
            txtDocument_Branchcode = Txt(grbChung, "txtDocument_Branchcode", 90, 19, 80);
            label2 = Lbl(grbChung, "label2", "Tháng", 180, 22);
            txtDocument_Month = Txt(grbChung, "txtDocument_Month", 225, 19, 35);
            label3 = Lbl(grbChung, "label3", "Năm", 268, 22);
            txtDocument_Year = Txt(grbChung, "txtDocument_Year", 305, 19, 50);
            label4 = Lbl(grbChung, "label4", "Kỳ", 365, 22);
            txtDocument_Period = Txt(grbChung, "txtDocument_Period", 390, 19, 35);
            txtDocument_Period.Text = "1";
            label5 = Lbl(grbChung, "label5", "Ngày lập", 435, 22);
            txtDocument_Date = new MaskedTextBox { Name = "txtDocument_Date", Mask = "00/00/0000", Location = new Point(495, 19), Width = 80 };
            grbChung.Controls.Add(txtDocument_Date);
            label6 = Lbl(grbChung, "label6", "Tỷ lệ BHXH", 8, 50);
            txtDocument_Social = Txt(grbChung, "txtDocument_Social", 90, 47, 50);
            label7 = Lbl(grbChung, "label7", "BHYT", 150, 50);
            txtDocument_Medical = Txt(grbChung, "txtDocument_Medical", 190, 47, 50);
            label8 = Lbl(grbChung, "label8", "BHTN", 250, 50);
            txtDocument_Unemployed = Txt(grbChung, "txtDocument_Unemployed", 290, 47, 50);
            label9 = Lbl(grbChung, "label9", "Lương tối thiểu", 350, 50);
            txtDocument_Basicsalary = Txt(grbChung, "txtDocument_Basicsalary", 450, 47, 90);

            // ----- line: Phát sinh -----
            grbPhatSinh = new HeaderGroupBox { Name = "grbPhatSinh", Text = "Phát sinh", Dock = DockStyle.Top, Height = 262 };
            label14 = Lbl(grbPhatSinh, "label14", "Số sổ BHXH", 8, 22);
            txtDetail_Insbookno = Txt(grbPhatSinh, "txtDetail_Insbookno", 90, 19, 100);
            label13 = Lbl(grbPhatSinh, "label13", "Họ tên", 200, 22);
            txtEmployee_FullName = Txt(grbPhatSinh, "txtEmployee_FullName", 250, 19, 180);
            txtEmployee_FullName.ReadOnly = true;
            // Phương án after the months: its rates need the insurance history that leaving Đến tháng loads
            label18 = Lbl(grbPhatSinh, "label18", "Phương án", 440, 50);
            txtDetail_Instypecode = Txt(grbPhatSinh, "txtDetail_Instypecode", 515, 47, 40);
            label15 = Lbl(grbPhatSinh, "label15", "Từ tháng", 8, 50);
            txtDetail_Fromdate = Txt(grbPhatSinh, "txtDetail_Fromdate", 90, 47, 70);
            label16 = Lbl(grbPhatSinh, "label16", "Đến tháng", 170, 50);
            txtDetail_Todate = Txt(grbPhatSinh, "txtDetail_Todate", 240, 47, 70);
            label17 = Lbl(grbPhatSinh, "label17", "Số tháng", 320, 50);
            txtDetail_Totalmonth = Txt(grbPhatSinh, "txtDetail_Totalmonth", 380, 47, 40);
            cbxDetail_Takecard = new CheckBox { Name = "cbxDetail_Takecard", Text = "Thu thẻ", Location = new Point(440, 20), AutoSize = true };
            grbPhatSinh.Controls.Add(cbxDetail_Takecard);
            txtCountMonth = Txt(grbPhatSinh, "txtCountMonth", 515, 19, 40);
            toolTip1.SetToolTip(txtCountMonth, "Số tháng trả thẻ");
            label10 = Lbl(grbPhatSinh, "label10", "Tỷ lệ BHXH", 8, 78);
            txtDetail_Socialrate = Txt(grbPhatSinh, "txtDetail_Socialrate", 90, 75, 50);
            label11 = Lbl(grbPhatSinh, "label11", "BHYT", 150, 78);
            txtDetail_Medicalrate = Txt(grbPhatSinh, "txtDetail_Medicalrate", 190, 75, 50);
            label12 = Lbl(grbPhatSinh, "label12", "BHTN", 250, 78);
            txtDetail_Unemployedrate = Txt(grbPhatSinh, "txtDetail_Unemployedrate", 290, 75, 50);
            label30 = Lbl(grbPhatSinh, "label30", "Chức vụ", 350, 78);
            txtDetail_PositionName = Txt(grbPhatSinh, "txtDetail_PositionName", 410, 75, 220);

            // old and new factors (type HS)
            grbMucCu = new GroupBox { Name = "grbMucCu", Text = "Mức cũ", Location = new Point(8, 102), Size = new Size(310, 124) };
            grbMucMoi = new GroupBox { Name = "grbMucMoi", Text = "Mức mới", Location = new Point(326, 102), Size = new Size(310, 124) };
            grbPhatSinh.Controls.Add(grbMucCu);
            grbPhatSinh.Controls.Add(grbMucMoi);
            basicFactor = Lbl(grbMucCu, "basicFactor", "Hệ số lương", 8, 22);
            txtDetail_Oldbasicfactor = Txt(grbMucCu, "txtDetail_Oldbasicfactor", 100, 19, 60);
            positionFactor = Lbl(grbMucCu, "positionFactor", "PC chức vụ", 8, 46);
            txtDetail_Oldpositionfactor = Txt(grbMucCu, "txtDetail_Oldpositionfactor", 100, 43, 60);
            label20 = Lbl(grbMucCu, "label20", "PC TNVK", 8, 70);
            txtDetail_Oldoverfactor_Percent = Txt(grbMucCu, "txtDetail_Oldoverfactor_Percent", 100, 67, 35);
            lblOldVK_Per = Lbl(grbMucCu, "lblOldVK_Per", "%", 137, 70);
            txtDetail_Oldoverfactor = Txt(grbMucCu, "txtDetail_Oldoverfactor", 160, 67, 60);
            label21 = Lbl(grbMucCu, "label21", "PC TNN", 8, 94);
            txtDetail_Oldjobfactor_Percent = Txt(grbMucCu, "txtDetail_Oldjobfactor_Percent", 100, 91, 35);
            lblOldNghe_Per = Lbl(grbMucCu, "lblOldNghe_Per", "%", 137, 94);
            txtDetail_Oldjobfactor = Txt(grbMucCu, "txtDetail_Oldjobfactor", 160, 91, 60);
            otherFactor = Lbl(grbMucCu, "otherFactor", "PC KV", 228, 22);
            txtDetail_Oldareafactor = Txt(grbMucCu, "txtDetail_Oldareafactor", 228, 43, 60);
            label26 = Lbl(grbMucMoi, "label26", "Hệ số lương", 8, 22);
            txtDetail_Newbasicfactor = Txt(grbMucMoi, "txtDetail_Newbasicfactor", 100, 19, 60);
            label22 = Lbl(grbMucMoi, "label22", "PC chức vụ", 8, 46);
            txtDetail_Newpositionfactor = Txt(grbMucMoi, "txtDetail_Newpositionfactor", 100, 43, 60);
            label23 = Lbl(grbMucMoi, "label23", "PC TNVK", 8, 70);
            txtDetail_Newoverfactor_Percent = Txt(grbMucMoi, "txtDetail_Newoverfactor_Percent", 100, 67, 35);
            lblNewVK_Per = Lbl(grbMucMoi, "lblNewVK_Per", "%", 137, 70);
            txtDetail_Newoverfactor = Txt(grbMucMoi, "txtDetail_Newoverfactor", 160, 67, 60);
            label24 = Lbl(grbMucMoi, "label24", "PC TNN", 8, 94);
            txtDetail_Newjobfactor_Percent = Txt(grbMucMoi, "txtDetail_Newjobfactor_Percent", 100, 91, 35);
            lblNewNghe_Per = Lbl(grbMucMoi, "lblNewNghe_Per", "%", 137, 94);
            txtDetail_Newjobfactor = Txt(grbMucMoi, "txtDetail_Newjobfactor", 160, 91, 60);
            label25 = Lbl(grbMucMoi, "label25", "PC KV", 228, 22);
            txtDetail_Newareafactor = Txt(grbMucMoi, "txtDetail_Newareafactor", 228, 43, 60);

            // old and new salary amounts (type ML), in the same place
            grbMucCuTien = new GroupBox { Name = "grbMucCuTien", Text = "Mức cũ", Location = new Point(8, 102), Size = new Size(310, 52) };
            grbMucMoiTien = new GroupBox { Name = "grbMucMoiTien", Text = "Mức mới", Location = new Point(326, 102), Size = new Size(310, 52) };
            grbPhatSinh.Controls.Add(grbMucCuTien);
            grbPhatSinh.Controls.Add(grbMucMoiTien);
            label36 = Lbl(grbMucCuTien, "label36", "Mức lương", 8, 22);
            txtOldAmount = Txt(grbMucCuTien, "txtOldAmount", 100, 19, 120);
            label31 = Lbl(grbMucMoiTien, "label31", "Mức lương", 8, 22);
            txtNewAmount = Txt(grbMucMoiTien, "txtNewAmount", 100, 19, 120);

            // the amounts and factors start at 0, as NewText leaves them: CheckValid reads the hidden ones too
            FormGlobals.TextBox_SetValue(0, txtOldAmount, txtNewAmount, txtDetail_Oldbasicfactor, txtDetail_Oldpositionfactor, txtDetail_Oldoverfactor, txtDetail_Oldjobfactor, txtDetail_Oldareafactor, txtDetail_Newbasicfactor, txtDetail_Newpositionfactor, txtDetail_Newoverfactor, txtDetail_Newjobfactor, txtDetail_Newareafactor, txtCountMonth);

            label27 = Lbl(grbPhatSinh, "label27", "Ghi chú", 8, 235);
            txtDetail_Description = Txt(grbPhatSinh, "txtDetail_Description", 90, 232, 540);

            // suggestions for the book number
            lstEmployee = new ListView { Name = "lstEmployee", View = View.Details, FullRowSelect = true, HideSelection = false, Location = new Point(90, 41), Size = new Size(420, 150) };
            Employee_SIBookNo = new ColumnHeader { Text = "Số sổ", Width = 100 };
            FullName = new ColumnHeader { Text = "Họ tên", Width = 200 };
            Employee_DateOfBirth = new ColumnHeader { Text = "Ngày sinh", Width = 100 };
            lstEmployee.Columns.AddRange(new[] { Employee_SIBookNo, FullName, Employee_DateOfBirth });
            grbPhatSinh.Controls.Add(lstEmployee);

            // ----- the declaration's lines -----
            grbDSPhatSinh = new HeaderGroupBox { Name = "grbDSPhatSinh", Text = "Danh sách phát sinh ({0})", Dock = DockStyle.Fill };
            Panel pnlFilter = new Panel { Dock = DockStyle.Top, Height = 28 };
            label19 = Lbl(pnlFilter, "label19", "Tìm", 4, 7);
            txtKeyWord = Txt(pnlFilter, "txtKeyWord", 40, 3, 200);
            btnFilter = new Button { Name = "btnFilter", Text = "Lọc", Location = new Point(248, 2), Width = 60 };
            pnlFilter.Controls.Add(btnFilter);
            dgvList = new dgvUser { Name = "dgvList", Dock = DockStyle.Fill, ReadOnly = true, RowHeadersVisible = false, BackgroundColor = SystemColors.Window, ContextMenuStrip = mnuPopup };
            grbDSPhatSinh.Controls.Add(dgvList);
            grbDSPhatSinh.Controls.Add(pnlFilter);

            Controls.Add(grbDSPhatSinh);
            Controls.Add(grbPhatSinh);
            Controls.Add(grbChung);
            Controls.Add(tsToolbar);
            Name = "frmInsurance";
            Text = TabText = "Cập nhật phát sinh";
            ClientSize = new Size(1000, 680);
            StartPosition = FormStartPosition.CenterParent;

            // ----- events -----
            btnNewDocument.Click += btnNewDocument_Click;
            btnNew.Click += btnNew_Click;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            btnDelAll.Click += btnDelAll_Click;
            btnImportExcel.Click += btnImportExcel_Click;
            btnExit.Click += btnExit_Click;
            btnGetData.Click += btnGetData_Click;
            btnTNKVK.Click += btnTNKVK_Click;
            btnTNN.Click += btnTNNghe_Click;
            btnTNNghe.Click += btnTNNghe_Click;
            mnuGet_TS.Click += mnuGet_TS_Click;
            điềuChỉnhTheoNhómToolStripMenuItem.Click += điềuChỉnhTheoNhómToolStripMenuItem_Click;
            btnForm02.Click += btnForm02_Click;
            btnForm02All.Click += btnForm02All_Click;
            btnForm03.Click += btnForm03_Click;
            btnForm03New.Click += btnForm03New_Click;
            mẫu03aTBHTESTToolStripMenuItem.Click += mẫu03aTBHTESTToolStripMenuItem_Click;
            mẫu03aTBHKhôngCóTMTESTToolStripMenuItem.Click += mẫu03aTBHKhôngCóTMTESTToolStripMenuItem_Click;
            mẫu02aTBHToànBộTestToolStripMenuItem.Click += mẫu02aTBHToànBộTestToolStripMenuItem_Click;
            mẫuD02TSToolStripMenuItem.Click += mẫuD02TSToolStripMenuItem_Click;
            HSMLD02TSToolStripMenuItem.Click += HSMLD02TSToolStripMenuItem_Click;
            toolStripMenuItem1.Click += toolStripMenuItem1_Click;
            toolStripMenuItem2.Click += toolStripMenuItem2_Click;
            mẫuTờKhaiToolStripMenuItem.Click += mẫuTờKhaiToolStripMenuItem_Click;
            tsToolbar.KeyDown += tsToolbar_KeyDown;
            Pager.PageIndex_Changed += PagerControl_PageChanged;
            txtDocument_Month.Leave += txtMonth_Leave;
            txtDocument_Year.Leave += txtYear_Leave;
            txtDetail_Insbookno.TextChanged += txtSIBookNo_TextChanged;
            txtDetail_Insbookno.Enter += txtSIBookNo_Enter;
            txtDetail_Insbookno.KeyDown += txtSIBookNo_KeyDown;
            txtDetail_Insbookno.Leave += txtSIBookNo_Leave;
            lstEmployee.KeyDown += lstEmployee_KeyDown;
            lstEmployee.MouseDoubleClick += lstEmployee_MouseDoubleClick;
            txtDetail_Fromdate.Validated += txtFromDate_Validated;
            txtDetail_Todate.Validated += txtToDate_Validated;
            txtDetail_Instypecode.Validated += txtInsTypeCode_Validated;
            txtDetail_Instypecode.KeyUp += txtInsTypeCode_KeyUp;
            txtDetail_Oldoverfactor_Percent.Validated += txtOldOverFactor_Percent_Validated;
            txtDetail_Oldjobfactor_Percent.Validated += txtOldJobFactor_Percent_Validated;
            txtDetail_Newoverfactor_Percent.Validated += txtOverFactor_Percent_Validated;
            txtDetail_Newjobfactor_Percent.Validated += txtJobFactor_Percent_Validated;
            txtNewAmount.Leave += txtNewAmount_Leave;
            cbxDetail_Takecard.CheckedChanged += chkTakeCard_CheckedChanged;
            dgvList.CellClick += dgvList_CellClick;
            btnFilter.Click += btnFilter_Click;
            txtKeyWord.KeyUp += txtKeyWord_KeyUp;
            txtKeyWord.KeyPress += txtKeyWord_KeyPress;
            KeyUp += frmInsurance_KeyUp;
            FormClosing += frmInsurance_FormClosing;
            Load += frmInsurance_Load;
        }

        /// <summary>Hands the Validated event of every control in the container to Control_Validated.</summary>
        private void Control_HandlerValid(Control container)
        {
            foreach (Control c in container.Controls)
            {
                c.Validated += Control_Validated;
                // The method recurses into containers such as group boxes, so nested fields are
                // wired too; each call adds the handler again, so calling it twice on one
                // container runs Control_Validated twice.
                if (c.HasChildren && !(c is TextBox))
                    Control_HandlerValid(c);
            }
        }

        private static Label Lbl(Control parent, string name, string text, int x, int y)
        {
            Label lbl = new Label { Name = name, Text = text, Location = new Point(x, y), AutoSize = true };
            parent.Controls.Add(lbl);
            return lbl;
        }

        private static TextBox Txt(Control parent, string name, int x, int y, int width)
        {
            TextBox txt = new TextBox { Name = name, Location = new Point(x, y), Width = width };
            parent.Controls.Add(txt);
            return txt;
        }
    }
}
