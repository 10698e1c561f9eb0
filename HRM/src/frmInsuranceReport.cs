/*
 * Modal dialog that picks a report, a month and a year. The combo holds key-and-title pairs, and
 * the spinners start at today's month and year. The OK and Cancel buttons set DialogResult, and
 * AcceptButton and CancelButton map Enter and Esc to them. The caller reads ReportType,
 * ReportText, Month and Year once ShowDialog returns OK. With the single entry added here,
 * ReportType is always "BHXHMau08".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Chooses an insurance report of a month: ReportType (the report frmPreviewReport prints),
    /// ReportText (its title), Month and Year.
    /// </summary>
    public class frmInsuranceReport : Form
    {
        private readonly ComboBox cboReport = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 14), Width = 250, DisplayMember = "Value", ValueMember = "Key" };
        private readonly NumericUpDown numMonth = new NumericUpDown { Minimum = 1, Maximum = 12, Location = new Point(90, 44), Width = 60 };
        /// <summary>
        /// The constructor assigns today's year, and that value must lie within 2000–2100 or the
        /// assignment throws.
        /// </summary>
        private readonly NumericUpDown numYear = new NumericUpDown { Minimum = 2000, Maximum = 2100, Location = new Point(230, 44), Width = 70 };

        /// <summary>
        /// The cast holds because the combo only ever receives KeyValuePair items and the
        /// constructor selects index 0, so SelectedItem is not null.
        /// </summary>
        public string ReportType { get { return ((System.Collections.Generic.KeyValuePair<string, string>)cboReport.SelectedItem).Key; } }
        public string ReportText { get { return ((System.Collections.Generic.KeyValuePair<string, string>)cboReport.SelectedItem).Value; } }
        /// <summary>
        /// Decimal values set from whole numbers print without padding, so March gives "3", not
        /// "03".
        /// </summary>
        public string Month { get { return numMonth.Value.ToString(); } }
        public string Year { get { return numYear.Value.ToString(); } }

        public frmInsuranceReport()
        {
            Text = "Báo cáo bảo hiểm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(360, 120);
            cboReport.Items.Add(new System.Collections.Generic.KeyValuePair<string, string>("BHXHMau08", "Mẫu 08"));
            cboReport.SelectedIndex = 0;
            numMonth.Value = DateTime.Today.Month;
            numYear.Value = DateTime.Today.Year;
            Button btnOK = new Button { Text = "Xem", DialogResult = DialogResult.OK, Location = new Point(180, 82) };
            Button btnCancel = new Button { Text = "Đóng", DialogResult = DialogResult.Cancel, Location = new Point(265, 82) };
            Controls.AddRange(new Control[] { new Label { Text = "Báo cáo", Location = new Point(12, 18), AutoSize = true }, cboReport,
                new Label { Text = "Tháng", Location = new Point(12, 48), AutoSize = true }, numMonth, new Label { Text = "Năm", Location = new Point(180, 48), AutoSize = true }, numYear, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
