using System;
using System.Data;
using System.Linq;
using System.Xml;

namespace HRM.Utilities
{
    /// <summary>
    /// Fills a Word XML (WordprocessingML 2003) template: every MERGEFIELD "Table.Column" shows
    /// that column's value; the body is repeated once for each row of the first table.
    /// </summary>
    public static class MSWordUtil
    {
        private const string W = "http://schemas.microsoft.com/office/word/2003/wordml";

        /// <summary>
        /// fieldNode is the text node that shows the field, field its name ("Table.Column"), data
        /// the value; a handler may rewrite fieldNode.InnerText.
        /// </summary>
        public delegate void CallbackFill(XmlNode fieldNode, string field, object data);

        /// <summary>Called for each field after it is filled.</summary>
        public static event CallbackFill CallBack;

        /// <summary>Writes the filled document to a temporary .doc file and returns its path.</summary>
        public static string CreateTemplateDoc(string templateFile, DataSet ds)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(templateFile);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("w", W);
            XmlNode body = doc.SelectSingleNode("//w:body", ns);
            XmlNode[] page = body.ChildNodes.Cast<XmlNode>().Where(n => n.LocalName != "sectPr").ToArray();
            XmlNode section = body.SelectSingleNode("w:sectPr", ns);
            foreach (XmlNode n in page) body.RemoveChild(n);
            DataTable first = ds.Tables[0];
            for (int r = 0; r < Math.Max(1, first.Rows.Count); r++)
            {
                if (r > 0)
                    body.InsertBefore(doc.CreateElement("w", "p", W), section).InnerXml = "<w:r xmlns:w=\"" + W + "\"><w:br w:type=\"page\"/></w:r>";
                foreach (XmlNode n in page)
                {
                    XmlNode copy = body.InsertBefore(n.CloneNode(true), section);
                    foreach (XmlElement field in copy.SelectNodes("descendant-or-self::w:fldSimple", ns).Cast<XmlElement>().ToList())
                        Fill(field, field.GetAttribute("instr", W), ds, r, ns);
                }
            }
            string file = FormGlobals.App_TempFile("doc");
            doc.Save(file);
            return file;
        }

        private static void Fill(XmlElement field, string instr, DataSet ds, int row, XmlNamespaceManager ns)
        {
            string[] words = instr.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 2 || !words[0].Equals("MERGEFIELD", StringComparison.OrdinalIgnoreCase))
                return;
            string name = words[1].Trim('"');
            string[] parts = name.Split('.');
            DataTable table = parts.Length == 2 && ds.Tables.Contains(parts[0]) ? ds.Tables[parts[0]] : ds.Tables[0];
            string column = parts[parts.Length - 1];
            object data = table.Columns.Contains(column) && row < table.Rows.Count ? table.Rows[row][column] : DBNull.Value;
            XmlNode text = field.SelectSingleNode(".//w:t", ns);
            if (text == null)
                return;
            text.InnerText = Convert.ToString(data);
            if (CallBack != null)
                CallBack(text, name, data);
        }
    }
}
