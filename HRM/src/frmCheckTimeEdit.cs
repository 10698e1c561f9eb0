/*
 * Loads the clock-in rows named by a comma list into a local DataTable and lets the user edit
 * times in the grid, add a row with the picker's time or delete a row. Nothing reaches the service
 * until Lưu, which walks the table and sends a delete, insert or update for each row by its row
 * state; Đóng discards everything. The rows are marked unchanged right after loading, so only the
 * user's edits are sent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// The clock-in times of one attendance cell of frmMarkWork (a comma list of Check_IDs, "0"
    /// for none) for one card number: change a time, delete one, or add one.
    /// </summary>
    public class frmCheckTimeEdit : Form
    {
        private readonly string cardNo;
        /// <summary>
        /// Holds Check_ID and Check_Date; the grid binds straight to it.
        /// </summary>
        private readonly DataTable times = new DataTable();
        private readonly DataGridView dgvList = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoGenerateColumns = true };
        private readonly DateTimePicker dtpNew = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Width = 140 };

        public frmCheckTimeEdit(string checkIDs, string CardNo)
        {
            cardNo = CardNo;
            Text = "Sửa giờ chấm công - " + CardNo;
            FormGlobals.Form_InitDialog(this);
            times.Columns.Add("Check_ID", typeof(int));
            times.Columns.Add("Check_Date", typeof(DateTime));
            CheckTimeClient client = Service.CheckTime();
            // For "12, 0,15," the parts are "12", " 0", "15" and ""; after trimming, "0" and the
            // empty part are skipped, so only 12 and 15 are fetched, and every row each call
            // returns is added.
            foreach (string id in checkIDs.Split(','))
                if (id.Trim() != "" && id.Trim() != "0")
                    foreach (DataRow row in client.CheckTime_GetInfo(id.Trim()).Tables[0].Rows)
                        times.Rows.Add(row["Check_ID"], row["Check_Date"]);
            // Makes the loaded rows Unchanged so the save sends nothing for them unless they are
            // edited or deleted.
            times.AcceptChanges();
            dgvList.DataSource = times;
            Button btnAdd = new Button { Text = "Thêm", Width = 70 };
            Button btnDelete = new Button { Text = "Xóa", Width = 70 };
            Button btnSave = new Button { Text = "Lưu", Width = 70 };
            Button btnClose = new Button { Text = "Đóng", Width = 70, DialogResult = DialogResult.Cancel };
            // A new row has no Check_ID yet and is in the Added state, so the save inserts it.
            btnAdd.Click += delegate { times.Rows.Add(DBNull.Value, dtpNew.Value); };
            // Deleting an Added row removes it at once, so nothing is sent for it; a loaded row
            // becomes Deleted and is kept for the save.
            btnDelete.Click += delegate { if (dgvList.CurrentRow != null) ((DataRowView)dgvList.CurrentRow.DataBoundItem).Row.Delete(); };
            btnSave.Click += btnSave_Click;
            FlowLayoutPanel pnlCommand = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            pnlCommand.Controls.AddRange(new Control[] { dtpNew, btnAdd, btnDelete, btnSave, btnClose });
            Controls.Add(dgvList);
            Controls.Add(pnlCommand);
            CancelButton = btnClose;
            ClientSize = new Size(440, 260);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its row is Modified before the states are
            // read.
            dgvList.EndEdit();
            CheckTimeClient client = Service.CheckTime();
            foreach (DataRow row in times.Rows)
            {
                // A Deleted row's current values cannot be read, so its ID comes from the Original
                // version.
                if (row.RowState == DataRowState.Deleted)
                    client.CheckTime_Delete(Convert.ToInt32(row["Check_ID", DataRowVersion.Original]));
                else if (row.RowState == DataRowState.Added)
                    client.CheckTime_Insert(new CheckTimeInfo { CardNo = cardNo, Date = (DateTime)row["Check_Date"], IsInsert = true });
                else if (row.RowState == DataRowState.Modified)
                    client.CheckTime_Update(new CheckTimeInfo { ID = (int)row["Check_ID"], CardNo = cardNo, Date = (DateTime)row["Check_Date"], IsInsert = true });
            }
            // OK tells the caller that changes were sent.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
