/*
 * Fills a text box's autocomplete list from one column of a DataTable so typing suggests and
 * completes those values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>Offers the values of a table's column as the text box's suggestions while typing.</summary>
    public class AutoCompleteTextBox_Handle
    {
        public AutoCompleteTextBox_Handle(TextBox txt, DataTable table, string column)
        {
            AutoCompleteStringCollection values = new AutoCompleteStringCollection();
            // Each cell goes through Convert.ToString, so DBNull becomes "" and is dropped by the
            // filter; repeated values are offered once.
            values.AddRange(table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).Where(s => s != "").Distinct().ToArray());
            txt.AutoCompleteCustomSource = values;
            txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        }
    }
}
