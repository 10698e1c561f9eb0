/*
 * Builds the report entries of the Báo cáo submenus from one static table. On a click, it turns
 * the chosen entry into the argument array that its frmPreviewReport case reads. Menu_Init must
 * run first: it adds items named by report type and wires Menu_DropDownItemClicked, which looks
 * the name up in the same table, checks the user's rights and then calls Parameters. Parameters
 * reads the fourth table column to decide whether to ask for a time through the AskTime dialog and
 * how to lay out the arguments. The table is the only shared state and is never changed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// The Báo cáo menu: under its submenus Bảo hiểm xã hội, y tế (Tag "baohiemxahoiyte") and Nhân
    /// sự (Tag "nhansu") one item for each report type of frmPreviewReport that is asked for by
    /// period, month, year or unit. A click asks for those and opens the report in a tab.
    /// </summary>
    public static class modReport
    {
        /// <summary>
        /// Report type, caption, submenu Tag, parameters: "K" period, month, year; "T" month,
        /// year; "N" the personnel layout (caption, unit, department, sex, grade, ages, month,
        /// year, to month, to year, flag); "B" the unit.
        /// </summary>
        private static readonly string[][] Reports =
        {
            new[] { "BHXH_Mau02aTBH", "Mẫu 02a-TBH: danh sách lao động tham gia BHXH, BHYT", "baohiemxahoiyte", "K" },
            new[] { "BHXHMau03", "Mẫu 03a-TBH: danh sách điều chỉnh lao động và mức đóng", "baohiemxahoiyte", "K" },
            new[] { "BHXHMau03_KhongTangMoi", "Mẫu 03a-TBH: không có tăng mới", "baohiemxahoiyte", "K" },
            new[] { "BHXHMauD02TS", "Mẫu D02-TS: danh sách lao động tham gia BHXH, BHYT, BHTN", "baohiemxahoiyte", "K" },
            new[] { "BHXHMauD02TS_Moi", "Mẫu D02-TS (mẫu mới)", "baohiemxahoiyte", "K" },
            new[] { "BHXHMau01a", "Mẫu 01a-TBH: đề nghị cấp sổ BHXH, thẻ BHYT", "baohiemxahoiyte", "T" },
            new[] { "DieuChinhHS_BHXH_BHYT", "Đề nghị điều chỉnh hồ sơ BHXH, BHYT", "baohiemxahoiyte", "T" },
            new[] { "BHXHMau04", "Mẫu 04: truy đóng BHXH, BHYT", "baohiemxahoiyte", "T" },
            new[] { "BHXHMau08", "Mẫu 08: kết quả đóng BHXH bắt buộc", "baohiemxahoiyte", "T" },
            new[] { "TruyLinhLuong", "Truy lĩnh tiền lương", "baohiemxahoiyte", "T" },
            new[] { "TangLuong_ThuyenChuyen_ALL", "Quá trình tăng lương, thuyên chuyển", "baohiemxahoiyte", "B" },
            new[] { "NumberofEmployee", "Số lượng nhân viên theo độ tuổi", "nhansu", "N" },
            new[] { "EmployeeList", "Danh sách nhân viên", "nhansu", "N" },
            new[] { "TrinhDoLaoDong", "Lực lượng lao động theo trình độ", "nhansu", "N" },
            new[] { "LaoDong6thang", "Sử dụng lao động trong năm", "nhansu", "N" },
            new[] { "LaoDongCacnam", "Sử dụng lao động các năm", "nhansu", "N" },
            new[] { "KhaiBaoSuDungLD", "Khai báo sử dụng lao động", "nhansu", "N" },
            new[] { "EmployeeDescrease", "Khai báo giảm lao động", "nhansu", "N" },
            new[] { "danhsachkinhnghiem", "Danh sách kinh nghiệm làm việc", "nhansu", "N" },
            new[] { "danhsachquatrinhluong", "Danh sách quá trình lương", "nhansu", "N" },
            new[] { "danhsachhopdong", "Danh sách quá trình ký hợp đồng", "nhansu", "N" },
            new[] { "danhsachdaotao", "Danh sách quá trình đào tạo", "nhansu", "N" },
            new[] { "danhsachchucdanh", "Danh sách quá trình chức danh", "nhansu", "N" },
            new[] { "danhsachgiadinh", "Danh sách gia đình", "nhansu", "N" },
            new[] { "DSthuviechocviec", "Danh sách học việc, thôi việc", "nhansu", "N" },
            new[] { "DSDangVien", "Danh sách Đảng viên", "nhansu", "N" },
            new[] { "DSQuanNhanPhucVien", "Danh sách quân nhân phục viên", "nhansu", "N" },
        };

        /// <summary>
        /// Only direct ToolStripMenuItem children of root are scanned, so OfType skips separators
        /// and other item kinds. Each call adds the matching items again and subscribes the handler
        /// again, so it is meant to run once per menu.
        /// </summary>
        public static void Menu_Init(ToolStripMenuItem root)
        {
            foreach (ToolStripMenuItem group in root.DropDownItems.OfType<ToolStripMenuItem>())
            {
                // A submenu with no Tag converts to an empty string and matches no row, so it gets
                // no items and no handler.
                foreach (string[] report in Reports.Where(r => r[2] == Convert.ToString(group.Tag)))
                    group.DropDownItems.Add(new ToolStripMenuItem(report[1]) { Name = report[0] });
                // The handler is attached only to submenus that received items, so clicks in other
                // submenus never reach it.
                if (group.DropDownItems.Count > 0)
                    group.DropDownItemClicked += Menu_DropDownItemClicked;
            }
        }

        public static void Menu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by Name, which Menu_Init set to the report type, and a clicked
            // item with no table row is ignored.
            string[] report = Reports.FirstOrDefault(r => r[0] == e.ClickedItem.Name);
            if (report == null)
                return;
            // The right is chosen by submenu Tag: Nhân sự reports use the personnel right and
            // every other row uses the BHXH right. Either View or Print is enough to open the
            // report.
            RoleRightInfo role = report[2] == "nhansu" ? UIParamater.Quyen_BaoCaoNhanSu : UIParamater.Quyen_BaoCaoBHXH;
            if (!(role.View || role.Print))
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string[] args = Parameters(report);
            // Null means the time dialog was closed without Xem, so nothing is opened.
            if (args == null)
                return;
            frmPreviewReport frm = new frmPreviewReport(report[0], args);
            // The form is docked as a tab only when its isExport flag is false after construction.
            if (!frm.isExport)
                frm.Show(FormGlobals.dockPanel);
        }

        /// <summary>The arguments the report's case reads, or null when the user cancels.</summary>
        private static string[] Parameters(string[] report)
        {
            // The branch is the current Program.intBranchID as text, and "B" reports need nothing
            // else, so they skip the dialog.
            string branch = Program.intBranchID.ToString();
            if (report[3] == "B")
                return new[] { branch };
            int period, month, year;
            // The period box is enabled only for "K" rows, and "T" and "N" rows ignore the period
            // value.
            if (!AskTime(report[1], report[3] == "K", out period, out month, out year))
                return null;
            switch (report[3])
            {
                case "K":
                    // Builds six arguments: caption, period, month, year, a fifth value that is
                    // "1" only for BHXH_Mau02aTBH and "" for the other K reports, then "0". For
                    // example, BHXHMau03 with period 2 and month 7 gives {caption, "2", "7", year,
                    // "", "0"}.
                    return new[] { report[1], period.ToString(), month.ToString(), year.ToString(), report[0] == "BHXH_Mau02aTBH" ? "1" : "", "0" };
                case "T":
                    // Builds four arguments: caption, month, year and an empty last value.
                    return new[] { report[1], month.ToString(), year.ToString(), "" };
                default:
                    // All N rows share this layout. The unit is the branch, the department, grade
                    // and age bounds are "0" and sex is "". Month and year are given twice, so the
                    // range starts and ends in the chosen month. Only DSDangVien sets the final
                    // flag to "1".
                    return new[] { report[1], branch, "0", "", "0", "0", "0", month.ToString(), year.ToString(), month.ToString(), year.ToString(), report[0] == "DSDangVien" ? "1" : "0" };
            }
        }

        /// <summary>
        /// Shows a modal dialog for period, month and year and returns true only when it is closed
        /// with Xem; the out values then hold the boxes' contents.
        /// </summary>
        private static bool AskTime(string title, bool withPeriod, out int period, out int month, out int year)
        {
            // Period ranges from 0 to 99 and starts at 1. Month and year start at the current
            // date, and year is limited to the 1990 to 2100 range of the box.
            NumericUpDown nudPeriod = new NumericUpDown { Minimum = 0, Maximum = 99, Value = 1, Width = 60, Enabled = withPeriod };
            NumericUpDown nudMonth = new NumericUpDown { Minimum = 1, Maximum = 12, Value = DateTime.Now.Month, Width = 60 };
            NumericUpDown nudYear = new NumericUpDown { Minimum = 1990, Maximum = 2100, Value = DateTime.Now.Year, Width = 80 };
            using (Form frm = new Form { Text = title, ClientSize = new Size(380, 140) })
            {
                FormGlobals.Form_InitDialog(frm);
                // Two columns, so the six controls fill three rows of label and box.
                TableLayoutPanel pnlInput = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
                pnlInput.Controls.AddRange(new Control[] { new Label { Text = "Đợt", AutoSize = true }, nudPeriod,
                    new Label { Text = "Tháng", AutoSize = true }, nudMonth, new Label { Text = "Năm", AutoSize = true }, nudYear });
                Button btnOK = new Button { Text = "Xem", Width = 80, DialogResult = DialogResult.OK };
                Button btnCancel = new Button { Text = "Đóng", Width = 80, DialogResult = DialogResult.Cancel };
                FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                pnlCommand.Controls.AddRange(new Control[] { btnCancel, btnOK });
                frm.Controls.Add(pnlInput);
                frm.Controls.Add(pnlCommand);
                // Enter presses Xem and Esc presses Đóng, whose Cancel result makes the method
                // return false.
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                // The out parameters must be assigned on every path, including the cancel return,
                // so they get the initial box values before the dialog opens.
                period = (int)nudPeriod.Value;
                month = (int)nudMonth.Value;
                year = (int)nudYear.Value;
                if (frm.ShowDialog() != DialogResult.OK)
                    return false;
                // Read again after OK to pick up the user's changes while the dialog is still
                // undisposed inside the using block.
                period = (int)nudPeriod.Value;
                month = (int)nudMonth.Value;
                year = (int)nudYear.Value;
                return true;
            }
        }
    }
}
