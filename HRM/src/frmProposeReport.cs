/*
 * A small dialog where the user picks a benefit-proposal report and a month and year. The caller
 * reads the choices through the public properties after ShowDialog returns OK. The OK and Cancel
 * buttons close the dialog through their DialogResult alone, so no click handler is needed.
 * ReportType and ReportText both return the selected caption, so the caption itself is the value
 * the caller receives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Chooses the benefit-proposal report (đề nghị hưởng trợ cấp) and its month and year. The
    /// report types are the frmPreviewReport cases that take month, year and caption.
    /// </summary>
    public class frmProposeReport : Form
    {
        private readonly ComboBox cboReport = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The object initializer sets Minimum and Maximum before Value. Setting Value first would
        /// check it against the default range of 0–100.
        /// </summary>
        private readonly NumericUpDown nudMonth = new NumericUpDown { Width = 60, Minimum = 1, Maximum = 12, Value = DateTime.Now.Month };
        /// <summary>
        /// NumericUpDown throws when Value falls outside Minimum..Maximum, so the current year must
        /// lie in 1990–2100.
        /// </summary>
        private readonly NumericUpDown nudYear = new NumericUpDown { Width = 80, Minimum = 1990, Maximum = 2100, Value = DateTime.Now.Year };

        public string ReportType { get { return cboReport.Text; } }
        public string ReportText { get { return cboReport.Text; } }
        /// <summary>
        /// The whole-number decimal value is returned as plain text, for example "3" for March.
        /// </summary>
        public string Month { get { return nudMonth.Value.ToString(); } }
        public string Year { get { return nudYear.Value.ToString(); } }

        public frmProposeReport()
        {
            // If the text lookup returns null, the Vietnamese caption is used instead.
            Text = UpdateUI.GetString("denghihuongtrocap", true) ?? "Đề nghị hưởng trợ cấp";
            FormGlobals.Form_InitDialog(this);
            cboReport.Items.AddRange(new object[] { "Trợ cấp sau ốm đau", "Trợ cấp sau thai sản", "Trợ cấp sau TNLĐ-BNN" });
            // Selecting the first entry means ReportType is never empty, even if the user never
            // touches the list.
            cboReport.SelectedIndex = 0;
            TableLayoutPanel pnlInput = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            pnlInput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            // With two columns, the table fills each row left to right, so every label is followed
            // by its input on the same row.
            pnlInput.Controls.AddRange(new Control[] { new Label { Text = "Báo cáo", AutoSize = true }, cboReport,
                new Label { Text = "Tháng", AutoSize = true }, nudMonth, new Label { Text = "Năm", AutoSize = true }, nudYear });
            Button btnOK = new Button { Text = "Xem", Width = 80, DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Đóng", Width = 80, DialogResult = DialogResult.Cancel };
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow, Cancel (added first) sits at the right edge and OK sits to
            // its left.
            pnlCommand.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(pnlInput);
            Controls.Add(pnlCommand);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(340, 150);
        }
    }
}
