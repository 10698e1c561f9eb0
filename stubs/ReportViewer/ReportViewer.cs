// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (the renderer is not served): not the real
// control, a plain one written from its callers (frmPreviewReport*, CustomReportViewerMessages) with only
// the members they use. RefreshReport shows the report's name, its parameters and, for each data source
// (and each subreport's data), its name and its rows in a grid; it does not lay out the .rdlc.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class RenderingCompleteEventArgs : EventArgs
    {
        internal RenderingCompleteEventArgs(Exception exception) { Exception = exception; }

        /// <summary>Why the report could not be shown, or null.</summary>
        public Exception Exception { get; private set; }
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel _page = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill,
            AutoScroll = true,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            BackColor = Color.White,
        };

        public ReportViewer()
        {
            LocalReport = new LocalReport { Viewer = this };
            Controls.Add(_page);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>Captions set by the program for the viewer's own texts (none by default).</summary>
        public IReportViewerMessages Messages { get; set; }

        public event RenderingCompleteEventHandler RenderingComplete;

        public void RefreshReport()
        {
            Exception error = null;
            _page.SuspendLayout();
            foreach (Control c in _page.Controls.Cast<Control>().ToList()) c.Dispose();
            _page.Controls.Clear();
            try
            {
                List<KeyValuePair<string, DataTable>> tables = LocalReport.Process();
                AddLabel(LocalReport.Name, new Font(Font.FontFamily, 12, FontStyle.Bold));
                string parameters = string.Join(Environment.NewLine,
                    LocalReport.Parameters.Select(p => p.Name + ": " + string.Join(", ", p.Values)));
                if (parameters.Length > 0) AddLabel(parameters, Font);
                foreach (KeyValuePair<string, DataTable> table in tables)
                {
                    AddLabel(table.Key + " (" + table.Value.Rows.Count + ")", new Font(Font, FontStyle.Bold));
                    DataGridView grid = new DataGridView
                    {
                        ReadOnly = true,
                        AllowUserToAddRows = false,
                        AllowUserToDeleteRows = false,
                        RowHeadersVisible = false,
                        BackgroundColor = Color.White,
                        Width = Math.Max(200, _page.ClientSize.Width - 30),
                        Height = Math.Min(table.Value.Rows.Count, 15) * 22 + 46,
                        DataSource = table.Value,
                    };
                    _page.Controls.Add(grid);
                }
            }
            catch (Exception ex)
            {
                error = ex;
                AddLabel(ex.Message, Font).ForeColor = Color.Red;
            }
            _page.ResumeLayout();
            if (RenderingComplete != null) RenderingComplete(this, new RenderingCompleteEventArgs(error));
        }

        private Label AddLabel(string text, Font font)
        {
            Label label = new Label { Text = text, Font = font, AutoSize = true, Margin = new Padding(6, 8, 6, 2) };
            _page.Controls.Add(label);
            return label;
        }
    }
}
