/*
 * Reads an Excel sheet into a DataTable and shows it read-only in a grid. On Import it writes each
 * row to the log as one line, prefixed with the form's title. OpenFile must succeed first:
 * btnImport stays disabled until a sheet with at least one row is loaded, and Import disables it
 * again, so each loaded list is logged once unless a file is opened again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.Utilities;

namespace HRM
{
    /// <summary>
    /// Import SMS thông báo: đọc danh sách tin nhắn từ tệp Excel (dòng đầu là tên cột), hiện trong lưới; Import ghi từng
    /// tin vào nhật ký SMS (SMS.log, Utilities.Logger).
    /// </summary>
    public class frmImportSMSThongBao : FormBase
    {
        private ToolStrip tsToolbar;
        private ToolStripButton btnImport;
        private ToolStripLabel lblFile;
        private dgvUser dgvList;
        private DataTable dtSMS;

        public frmImportSMSThongBao() : this("Import SMS thông báo")
        {
        }

        /// <summary>
        /// Subclasses can pass their own title here; the title becomes both the tab text and the
        /// prefix of every line Import writes.
        /// </summary>
        protected frmImportSMSThongBao(string title)
        {
            InitializeComponent();
            Name = GetType().Name;
            Text = TabText = title;
        }

        private void InitializeComponent()
        {
            tsToolbar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(18, 18) };
            btnImport = new ToolStripButton("Import", Properties.Resources.save, delegate { Import(); }) { Enabled = false };
            lblFile = new ToolStripLabel();
            tsToolbar.Items.AddRange(new ToolStripItem[] { new ToolStripButton("Chọn tệp Excel", Properties.Resources.excel, delegate { OpenFile(); }), btnImport, lblFile });
            dgvList = new dgvUser { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = SystemColors.Window };
            Controls.Add(dgvList);
            Controls.Add(tsToolbar);
            ClientSize = new Size(794, 568);
        }

        private void OpenFile()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel (*.xls)|*.xls" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // Only the first table is used; if reading throws, the catch runs and the
                    // previous dtSMS, grid and button state stay as they were.
                    dtSMS = ReadExcelFile.ReadExcelList(dlg.FileName).Tables[0];
                    dgvList.DataSource = dtSMS;
                    lblFile.Text = dlg.FileName + " (" + dtSMS.Rows.Count + ")";
                    btnImport.Enabled = dtSMS.Rows.Count > 0;
                }
                catch (Exception ex)
                {
                    FormGlobals.Message_Error(ex);
                }
            }
        }

        private void Import()
        {
            foreach (DataRow row in dtSMS.Rows)
                Logger.Fatal(Text + ": " + string.Join(" | ", row.ItemArray));
            MessageBox.Show(UpdateUI.GetString("capnhatthanhcong") + " (" + dtSMS.Rows.Count + ")", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Information);
            btnImport.Enabled = false;
        }
    }
}
