/*
 * A modal period picker. The caller shows it, and after it closes FromDate and ToDate hold the
 * chosen range, widened to whole months in month mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Asks for a period: FromDate → ToDate. Mode 1 picks days (dd/MM/yyyy), mode 2 months
    /// (MM/yyyy: FromDate the first day of its month, ToDate the last).
    /// </summary>
    public class frmTime : Form
    {
        private readonly int mode;
        private readonly DateTimePicker dtpFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, Location = new Point(100, 16), Width = 130 };
        private readonly DateTimePicker dtpTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, Location = new Point(100, 46), Width = 130 };

        public DateTime FromDate { get; private set; }
        public DateTime ToDate { get; private set; }

        public frmTime(int mode)
        {
            this.mode = mode;
            Text = "Chọn thời gian";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(260, 120);
            // Mode 2 shows only month and year, and any other mode value gets the day format.
            dtpFrom.CustomFormat = dtpTo.CustomFormat = mode == 2 ? "MM/yyyy" : "dd/MM/yyyy";
            // From starts at 1 January of the current year, and To keeps the picker's default
            // value.
            dtpFrom.Value = new DateTime(DateTime.Today.Year, 1, 1);
            Button btnOK = new Button { Text = "Đồng ý", DialogResult = DialogResult.OK, Location = new Point(70, 82) };
            Button btnCancel = new Button { Text = "Đóng", DialogResult = DialogResult.Cancel, Location = new Point(155, 82) };
            Controls.AddRange(new Control[] { new Label { Text = "Từ ngày", Location = new Point(16, 20), AutoSize = true }, dtpFrom,
                new Label { Text = "Đến ngày", Location = new Point(16, 50), AutoSize = true }, dtpTo, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // This runs on every close, Cancel included, so both dates are filled whatever the
            // dialog result is.
            FormClosing += delegate
            {
                FromDate = mode == 2 ? new DateTime(dtpFrom.Value.Year, dtpFrom.Value.Month, 1) : dtpFrom.Value.Date;
                // For example, a February To in a leap year becomes the 1st, plus one month gives
                // 1 March, and minus one day gives the 29th.
                ToDate = mode == 2 ? new DateTime(dtpTo.Value.Year, dtpTo.Value.Month, 1).AddMonths(1).AddDays(-1) : dtpTo.Value.Date;
            };
        }
    }
}
