// Stand-in for Microsoft.Reporting.WinForms' LocalReport and its parameter and data source types (the
// ReportViewer renderer is not served): not the real library, written from its callers (frmPreviewReport*)
// with only the members they use. It keeps the report definition, parameters and data sources, runs the
// SubreportProcessing event for the subreports the definition names, and "renders" them as tables.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; private set; }
        public IList<string> Values { get; private set; }
    }

    public class ReportParameterCollection : Collection<ReportParameter>
    {
        public ReportParameter this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    /// <summary>A warning from rendering; this stand-in renders without any.</summary>
    public sealed class Warning { }

    /// <summary>
    /// Unlike the library's event arguments, which also give the subreport's ReportPath and
    /// DataSourceNames, these carry only the parameters and the data sources that a handler adds.
    /// </summary>
    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(ReportParameterCollection parameters)
        {
            Parameters = parameters;
            DataSources = new ReportDataSourceCollection();
        }

        public ReportParameterCollection Parameters { get; private set; }
        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        private XDocument _definition;
        private string _definitionName;
        private readonly Dictionary<string, XDocument> _subreports = new Dictionary<string, XDocument>();
        private readonly ReportParameterCollection _parameters = new ReportParameterCollection();
        private bool _processing;

        internal ReportViewer Viewer;

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>Name of a report definition embedded in one of the program's assemblies, used when
        /// no definition was loaded from a stream.</summary>
        public string ReportEmbeddedResource { get; set; }

        public event SubreportProcessingEventHandler SubreportProcessing;

        internal string Name
        {
            get { return !string.IsNullOrEmpty(ReportEmbeddedResource) ? ReportEmbeddedResource : _definitionName ?? "(no report definition)"; }
        }

        internal IEnumerable<ReportParameter> Parameters { get { return _parameters; } }

        public void LoadReportDefinition(Stream report)
        {
            byte[] bytes = ReadAll(report);
            _definition = XDocument.Load(new MemoryStream(bytes));
            _definitionName = ResourceName(bytes) ?? (string)_definition.Root.Attribute("Name");
        }

        public void LoadSubreportDefinition(string reportName, Stream report)
        {
            _subreports[reportName] = XDocument.Load(report);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                ReportParameter old = _parameters[p.Name];
                if (old != null) _parameters.Remove(old);
                _parameters.Add(p);
            }
        }

        /// <summary>Shows the report again with its current data (ignored while subreports are being processed).</summary>
        public void Refresh()
        {
            if (!_processing && Viewer != null) Viewer.RefreshReport();
        }

        /// <summary>Renders the report's name, parameters and tables. Only "Excel" is known: an HTML table
        /// document that spreadsheet programs open as .xls.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // deviceInfo is ignored here and only "Excel" is accepted. The library also renders
            // formats such as PDF, Word and images, and it writes Excel output as a real workbook
            // rather than as HTML.
            if (format != "Excel") throw new ArgumentException("Unknown render format: " + format);
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>");
            html.Append("<h3>").Append(WebUtility.HtmlEncode(Name)).Append("</h3><table border=\"1\">");
            foreach (ReportParameter p in _parameters)
                html.Append("<tr><td>").Append(WebUtility.HtmlEncode(p.Name)).Append("</td><td>")
                    .Append(WebUtility.HtmlEncode(string.Join(", ", p.Values))).Append("</td></tr>");
            html.Append("</table>");
            foreach (KeyValuePair<string, DataTable> source in Process())
            {
                html.Append("<h4>").Append(WebUtility.HtmlEncode(source.Key)).Append("</h4><table border=\"1\"><tr>");
                foreach (DataColumn c in source.Value.Columns)
                    html.Append("<th>").Append(WebUtility.HtmlEncode(c.ColumnName)).Append("</th>");
                html.Append("</tr>");
                foreach (DataRow row in source.Value.Rows)
                {
                    html.Append("<tr>");
                    foreach (object v in row.ItemArray)
                        html.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(v))).Append("</td>");
                    html.Append("</tr>");
                }
                html.Append("</table>");
            }
            html.Append("</body></html>");
            mimeType = "application/vnd.ms-excel";
            encoding = "utf-8";
            fileNameExtension = "xls";
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.UTF8.GetBytes(html.ToString());
        }

        /// <summary>The report's tables by name: its data sources, then for each subreport the data its
        /// SubreportProcessing handlers gave for every row that shows it, merged into one table.</summary>
        internal List<KeyValuePair<string, DataTable>> Process()
        {
            if (_definition == null && !string.IsNullOrEmpty(ReportEmbeddedResource))
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Stream s = a.IsDynamic ? null : a.GetManifestResourceStream(ReportEmbeddedResource);
                    if (s != null) { _definition = XDocument.Load(s); break; }
                }
            if (_definition == null)
                throw new InvalidOperationException("The report definition for report '" + Name + "' has not been specified.");

            List<KeyValuePair<string, DataTable>> tables = DataSources.Select(d => new KeyValuePair<string, DataTable>(d.Name, ToTable(d.Value))).ToList();
            if (SubreportProcessing == null) return tables;
            _processing = true;
            try
            {
                foreach (XElement sub in _definition.Descendants().Where(x => x.Name.LocalName == "Subreport"))
                {
                    string subName = Child(sub, "ReportName");
                    XElement owner = sub.Ancestors().FirstOrDefault(x => Child(x, "DataSetName") != null);
                    string dataSet = owner != null ? Child(owner, "DataSetName") : null;
                    DataTable rows = tables.Where(t => dataSet == null || t.Key == dataSet).Select(t => t.Value).FirstOrDefault();
                    foreach (DataRow row in rows != null ? rows.Rows.Cast<DataRow>() : new DataRow[] { null })
                    {
                        ReportParameterCollection parameters = new ReportParameterCollection();
                        foreach (XElement p in sub.Descendants().Where(x => x.Name.LocalName == "Parameter"))
                            parameters.Add(new ReportParameter((string)p.Attribute("Name"), Evaluate(Child(p, "Value"), row)));
                        SubreportProcessingEventArgs e = new SubreportProcessingEventArgs(parameters);
                        SubreportProcessing(this, e);
                        foreach (ReportDataSource d in e.DataSources)
                        {
                            string key = subName + ": " + d.Name;
                            int at = tables.FindIndex(t => t.Key == key);
                            if (at < 0) tables.Add(new KeyValuePair<string, DataTable>(key, ToTable(d.Value).Copy()));
                            else tables[at].Value.Merge(ToTable(d.Value));
                        }
                    }
                }
            }
            finally
            {
                _processing = false;
            }
            return tables;
        }

        private static string Child(XElement e, string localName)
        {
            XElement c = e.Elements().FirstOrDefault(x => x.Name.LocalName == localName);
            return c == null ? null : c.Value;
        }

        /// <summary>A subreport parameter's value: =Fields!X.Value from the row, =Parameters!X.Value from the
        /// report's parameters, anything else as written.</summary>
        private string Evaluate(string expression, DataRow row)
        {
            // The library evaluates any expression in a subreport parameter. This stub resolves
            // only a bare field or parameter reference, so an expression such as =Fields!A.Value &
            // "x" reaches the handler as its own text.
            string e = (expression ?? "").Trim();
            if (e.StartsWith("=Fields!") && e.EndsWith(".Value") && row != null)
            {
                string field = e.Substring(8, e.Length - 14);
                return row.Table.Columns.Contains(field) ? Convert.ToString(row[field]) : null;
            }
            if (e.StartsWith("=Parameters!") && e.EndsWith(".Value"))
            {
                ReportParameter p = _parameters[e.Substring(12, e.Length - 18)];
                return p == null ? null : p.Values.FirstOrDefault();
            }
            return e;
        }

        private static DataTable ToTable(object value)
        {
            if (value is DataTable) return (DataTable)value;
            if (value is DataView) return ((DataView)value).ToTable();
            // Any other value, such as a list of objects that the library accepts as a data
            // source, becomes an empty table here.
            return new DataTable();
        }

        private static byte[] ReadAll(Stream s)
        {
            MemoryStream m = new MemoryStream();
            s.CopyTo(m);
            return m.ToArray();
        }

        /// <summary>The name of the embedded .rdlc resource whose bytes these are, without the ".rdlc".</summary>
        private static string ResourceName(byte[] bytes)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                foreach (string name in a.GetManifestResourceNames().Where(n => n.EndsWith(".rdlc")))
                    using (Stream s = a.GetManifestResourceStream(name))
                        if (s != null && s.Length == bytes.Length && ReadAll(s).SequenceEqual(bytes))
                            return Path.GetFileNameWithoutExtension(name);
            }
            return null;
        }
    }
}
