/*
 * Loads one employee's details and photo from the employee service, then draws the same card both
 * on an on-screen panel and on printed pages. Both are filled once in the constructor and are only
 * read after that. DrawCard does all the drawing and places everything relative to the origin it
 * is given. The panel's Paint handler passes the panel's top-left corner, and the print handler
 * passes the page's margin corner. The Print button opens a print preview over the same
 * PrintDocument, so the preview and the printout match the screen.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>In thẻ nhân viên (từ hồ sơ nhân viên): ảnh, họ tên, mã, ngày sinh, số sổ BHXH; xem trên màn hình và in.</summary>
    public class frmPrintCard : Form
    {
        private readonly EmployeeInfo employee;
        private readonly Image photo;
        private readonly Panel pnlCard = new Panel { Name = "pnlCard", Location = new Point(12, 12), Size = new Size(340, 214), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
        private readonly PrintDocument document = new PrintDocument();

        public frmPrintCard(int EmployeeID)
        {
            using (EmployeeClient wcf = Service.Employee())
            {
                // A null answer from the service becomes an empty EmployeeInfo, so DrawCard never
                // dereferences null and the card shows blank values instead.
                employee = wcf.Employee_GetInfo(EmployeeID) ?? new EmployeeInfo();
                byte[] image = wcf.Employee_GetImage(EmployeeID);
                // A missing or zero-length image leaves photo null, and DrawCard then draws only
                // the gray frame where the photo would be.
                photo = image != null && image.Length > 0 ? Image.FromStream(new MemoryStream(image)) : null;
            }
            Text = "In thẻ nhân viên";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(364, 276);
            Button btnPrint = new Button { Name = "btnPrint", Text = "&In", Location = new Point(186, 238), Width = 80 };
            Button btnExit = new Button { Name = "btnExit", Text = "Đó&ng", Location = new Point(272, 238), Width = 80, DialogResult = DialogResult.Cancel };
            btnPrint.Click += delegate { using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = document }) dlg.ShowDialog(this); };
            // Panel coordinates start at its own top-left corner, so the card is drawn from
            // Point.Empty.
            pnlCard.Paint += delegate (object s, PaintEventArgs e) { DrawCard(e.Graphics, Point.Empty); };
            // MarginBounds.Location shifts the whole card inside the page margins. Every offset in
            // DrawCard is added to this point.
            document.PrintPage += delegate (object s, PrintPageEventArgs e) { DrawCard(e.Graphics, e.MarginBounds.Location); };
            Controls.AddRange(new Control[] { pnlCard, btnPrint, btnExit });
            CancelButton = btnExit;
        }

        private void DrawCard(Graphics g, Point at)
        {
            g.DrawRectangle(Pens.Black, at.X, at.Y, 338, 212);
            using (Font title = new Font("Arial", 11, FontStyle.Bold))
            using (Font text = new Font("Arial", 9))
            {
                g.DrawString(UIParamater.CompanyName, text, Brushes.Black, at.X + 8, at.Y + 6);
                g.DrawString("THẺ NHÂN VIÊN", title, Brushes.DarkBlue, at.X + 110, at.Y + 26);
                Rectangle frame = new Rectangle(at.X + 10, at.Y + 56, 90, 120);
                if (photo != null)
                    g.DrawImage(photo, frame);
                g.DrawRectangle(Pens.Gray, frame);
                string[] lines =
                {
                    "Họ tên: " + (employee.LastName + " " + employee.FirstName).Trim().ToUpper(),
                    "Mã NV: " + employee.Code,
                    "Ngày sinh: " + (employee.DateOfBirth > new DateTime(1753, 1, 1) ? employee.DateOfBirth.ToString("dd/MM/yyyy") : ""),
                    "Số sổ BHXH: " + employee.SIBookNo,
                    "Ngày vào làm: " + (employee.StartDate > new DateTime(1753, 1, 1) ? employee.StartDate.ToString("dd/MM/yyyy") : "")
                };
                // Each line sits 22 units below the previous one, starting 60 below the card top.
                // The fifth line (i = 4) lands at 60 + 88 = 148.
                for (int i = 0; i < lines.Length; i++)
                    g.DrawString(lines[i], text, Brushes.Black, at.X + 110, at.Y + 60 + 22 * i);
            }
        }
    }
}
