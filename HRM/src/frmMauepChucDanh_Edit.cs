/*
 * Edits the position text of the rows ticked in a caller's table, then writes it back to the
 * Detail records behind each row. Show_Form copies the rows with Chon = 1 into dtRows, binds that
 * copy to the grid with only MACV editable, and shows the dialog modally. The save handler splits
 * each row's RowId into Detail IDs, fetches each record, stores MACV as its PositionName, and
 * closes the dialog with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Sửa chức danh: the ticked position lines (MACV = the position, TUTHANG → DENTHANG) shown
    /// for editing the position; Lưu writes it to every line of each row (RowId: its Detail_Ids).
    /// </summary>
    public class frmMauepChucDanh_Edit : Form
    {
        private readonly DataGridView dgvList = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window };
        private DataTable dtRows;

        public frmMauepChucDanh_Edit()
        {
            Text = "Sửa chức danh";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 360);
            Button btnSave = new Button { Text = "Lưu" };
            Button btnClose = new Button { Text = "Đóng", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlCommand.Controls.AddRange(new Control[] { btnClose, btnSave });
            Controls.Add(dgvList);
            Controls.Add(pnlCommand);
            CancelButton = btnClose;
            btnSave.Click += btnSave_Click;
        }

        public DialogResult Show_Form(DataTable dt)
        {
            // CopyToDataTable throws InvalidOperationException when no row has Chon = 1, so at
            // least one row must be ticked. Because dtRows is a copy, grid edits never reach the
            // caller's table.
            dtRows = dt.Select("Chon = 1").CopyToDataTable();
            dgvList.DataSource = dtRows;
            foreach (DataGridViewColumn c in dgvList.Columns)
                c.ReadOnly = c.Name != "MACV";
            return ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being typed into, so its value reaches dtRows
            // before the rows are read.
            dgvList.EndEdit();
            DetailClient client = Service.Detail();
            // For example, a RowId of "12,15" updates records 12 and 15, and "12,,15," gives the
            // same two IDs. A DBNull RowId becomes an empty string, which yields no IDs.
            foreach (DataRow row in dtRows.Rows)
                foreach (string id in Convert.ToString(row["RowId"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    DetailInfo info = client.Detail_GetInfo(Convert.ToInt32(id));
                    if (info == null) continue;
                    info.PositionName = Convert.ToString(row["MACV"]);
                    client.Detail_Update(info);
                }
            // Setting DialogResult on a modal form closes it, so Show_Form returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
