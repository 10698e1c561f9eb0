/*
 * A parameter dialog for the D02-TS report. The caller builds it with the last period, month and
 * year used, and empty strings fall back to defaults. The caller then opens it with Show_Form, and
 * reads the public fields, the summary properties and ddlReportName.Tag after it returns OK.
 * period, month and year are filled only by the OK click handler, so they stay null after a
 * cancel. The summary properties always read the text boxes live.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Asks for the summary figures printed on the D02-TS list (number of declarations, of
    /// insurance books and of health-insurance cards asked for, the validity line) and, in export
    /// mode, for the period, month and year and the template (ddlReportName, whose Tag names it).
    /// </summary>
    public class frmReportParameterSum : Form
    {
        private readonly TableLayoutPanel pnlInput = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
        private readonly TextBox txtPeriod = new TextBox { Width = 60 };
        private readonly TextBox txtMonth = new TextBox { Width = 60 };
        private readonly TextBox txtYear = new TextBox { Width = 60 };
        private readonly TextBox txtTongSoToKhai = new TextBox { Width = 60 };
        private readonly TextBox txtTongSoSoBHXH = new TextBox { Width = 60 };
        private readonly TextBox txtTongSoTheBHYT = new TextBox { Width = 60 };
        private readonly TextBox txtThoiHan = new TextBox { Width = 300 };
        /// <summary>
        /// This field is public so the caller can read the chosen template name from its Tag.
        /// </summary>
        public ComboBox ddlReportName = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };

        public bool isExportExcel;
        public string period;
        public string month;
        public string year;

        public string TongSoToKhai { get { return txtTongSoToKhai.Text; } }
        public string TongSoSoBHHXDeNghiCap { get { return txtTongSoSoBHXH.Text; } }
        public string TongSoTheBHYTDeNghiCap { get { return txtTongSoTheBHYT.Text; } }
        public string ThoiHan { get { return txtThoiHan.Text; } }

        public frmReportParameterSum(string _period, string _month, string _year, bool _isExportExcel)
        {
            isExportExcel = _isExportExcel;
            // An empty argument becomes a default. For example, "" gives period "1" and month and
            // year from today, while "3" stays "3".
            txtPeriod.Text = _period == "" ? "1" : _period;
            txtMonth.Text = _month == "" ? DateTime.Now.Month.ToString() : _month;
            txtYear.Text = _year == "" ? DateTime.Now.Year.ToString() : _year;
            ddlReportName.Items.AddRange(new object[] { "D02-TS_TangMoi", "D02-TS_Giam" });
            // The handler is attached before SelectedIndex is set to 0, so Tag already holds
            // "D02-TS_TangMoi" before the user changes anything.
            ddlReportName.SelectedIndexChanged += delegate { ddlReportName.Tag = ddlReportName.Text; };
            ddlReportName.SelectedIndex = 0;

            Text = "Tham số báo cáo";
            FormGlobals.Form_InitDialog(this);
            // The label column is 190 wide, which fits the longest caption in the list.
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 190));
            AddRow("Mẫu báo cáo", ddlReportName);
            AddRow("Đợt", txtPeriod);
            AddRow("Tháng", txtMonth);
            AddRow("Năm", txtYear);
            AddRow("Tổng số tờ khai", txtTongSoToKhai);
            AddRow("Tổng số sổ BHXH đề nghị cấp", txtTongSoSoBHXH);
            AddRow("Tổng số thẻ BHYT đề nghị cấp", txtTongSoTheBHYT);
            AddRow("Thời hạn", txtThoiHan);
            Button btnOK = new Button { Text = "Đồng ý", Width = 80, DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Đóng", Width = 80, DialogResult = DialogResult.Cancel };
            // The click handler runs before the OK DialogResult closes the form, so the fields are
            // set by the time ShowDialog returns.
            btnOK.Click += btnOK_Click;
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(pnlInput);
            Controls.Add(pnlCommand);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(520, 300);
        }

        /// <summary>
        /// Each call adds a label and its input to the two-column table, so the order of the AddRow
        /// calls decides the row order.
        /// </summary>
        private void AddRow(string caption, Control input)
        {
            pnlInput.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            pnlInput.Controls.Add(input);
        }

        /// <summary>
        /// mode is (int)HrmExport: Export lets the period, month, year and template be chosen,
        /// Print asks for the summary figures only.
        /// </summary>
        public DialogResult Show_Form(int mode)
        {
            // Any mode other than HrmExport.Export behaves as print mode.
            bool export = mode == (int)HRM.Controller.HrmExport.Export;
            // In print mode these four inputs are disabled but keep their values, and btnOK_Click
            // still copies them.
            ddlReportName.Enabled = txtPeriod.Enabled = txtMonth.Enabled = txtYear.Enabled = export;
            return ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The trimmed texts are copied as they stand. Nothing here checks that they are
            // numbers.
            period = txtPeriod.Text.Trim();
            month = txtMonth.Text.Trim();
            year = txtYear.Text.Trim();
        }
    }
}
