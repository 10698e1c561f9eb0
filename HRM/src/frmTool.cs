/*
 * Each button press or F5 opens a fresh MainService client and sends either the selected text or
 * the whole box. The client is closed on success, or aborted after an error, which is then shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Truy vấn (chỉ quản trị): gửi câu lệnh SQL cho máy chủ; Truy vấn hiện kết quả trong lưới, Thực thi chạy câu lệnh
    /// không trả về dữ liệu.
    /// </summary>
    public class frmTool : FormBase
    {
        private TextBox txtSql;
        private dgvUser dgvResult;
        private ToolStrip tsToolbar;
        private ToolStripLabel lblResult;

        public frmTool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// WinForms docks the last-added control first, so the toolbar takes the top edge, then the
        /// text box, then the splitter, and the grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            tsToolbar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(18, 18) };
            lblResult = new ToolStripLabel { Alignment = ToolStripItemAlignment.Right };
            tsToolbar.Items.AddRange(new ToolStripItem[] {
                new ToolStripButton("Truy vấn (F5)", Properties.Resources.search, delegate { RunQuery(); }),
                new ToolStripButton("Thực thi", Properties.Resources.play, delegate { RunExecute(); }),
                lblResult });
            txtSql = new TextBox { Dock = DockStyle.Top, Height = 140, Multiline = true, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 10) };
            dgvResult = new dgvUser { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = SystemColors.Window };
            Controls.Add(dgvResult);
            Controls.Add(new Splitter { Dock = DockStyle.Top });
            Controls.Add(txtSql);
            Controls.Add(tsToolbar);
            KeyPreview = true;
            KeyUp += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.F5) RunQuery(); };
            Name = "frmTool";
            Text = TabText = "Truy vấn";
            ClientSize = new Size(794, 568);
        }

        private string Sql
        {
            // A selection sends only that fragment, so one statement among several can be run
            // alone.
            get { return txtSql.SelectionLength > 0 ? txtSql.SelectedText : txtSql.Text; }
        }

        private void RunQuery()
        {
            MainServiceClient wcf = Service.MainService();
            try
            {
                DataSet ds = wcf.Query(Sql);
                // A result with no table clears both the grid and the row count.
                dgvResult.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
                lblResult.Text = ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count + " dòng" : "";
                wcf.Close();
            }
            catch (Exception ex)
            {
                // A faulted WCF channel cannot be closed normally, so it is aborted before the
                // error is shown.
                wcf.Abort();
                FormGlobals.Message_Error(ex);
            }
        }

        private void RunExecute()
        {
            MainServiceClient wcf = Service.MainService();
            try
            {
                lblResult.Text = wcf.ExecuteQuery(Sql) ? "Thực thi xong" : "Không thực thi được";
                wcf.Close();
            }
            catch (Exception ex)
            {
                wcf.Abort();
                FormGlobals.Message_Error(ex);
            }
        }
    }
}
