using System;
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Reading and writing values of text boxes, data rows and grid rows. A text box's value is
    /// read in the format its TextBoxHandle was given (FormGlobals.TextBox_SetFormat), so
    /// "05/2015" in a MM/yyyy box is 1 May 2015.
    /// </summary>
    public static class ExtensionFunction
    {
        public static T GetValue<T>(this TextBox txt)
        {
            string sFormat = txt.TextBox_GetHandle().Format;
            DateTime dValue = DateTime.MinValue;
            if (typeof(T) == typeof(DateTime) && !string.IsNullOrEmpty(sFormat) && Globals.Date_TryParseEx(txt.Text, sFormat, ref dValue))
                return (T)(object)dValue;
            return Globals.Object_GetValue<T>(txt.Text);
        }

        public static T GetValue_Form<T>(this TextBox txt)
        {
            return txt.GetValue<T>();
        }

        /// <summary>
        /// Shows the value in the box's own format.
        /// </summary>
        public static void SetText(this TextBox txt, object value)
        {
            FormGlobals.TextBox_SetValue(txt, value);
        }

        public static void SetText(this TextBox txt, object value, string sFormat)
        {
            txt.Text = Globals.Object_GetString(value, sFormat);
        }

        public static bool IsEmpty(this TextBox txt)
        {
            return txt.Text.Trim() == "";
        }

        public static bool IsNotEmpty(this TextBox txt)
        {
            return !txt.IsEmpty();
        }

        public static void SetFocus_SelectAll(this TextBox txt)
        {
            txt.Focus();
            txt.SelectAll();
        }

        /// <summary>
        /// The column's value, or defaultValue where it is DBNull.
        /// </summary>
        public static T GetValue<T>(this DataRow row, string column, object defaultValue)
        {
            return Globals.Object_GetValue<T>(Globals.DB_GetValue(row[column], defaultValue));
        }

        public static T GetValue<T>(this DataGridViewRow row, string column)
        {
            return Globals.Object_GetValue<T>(row.Cells[column].Value);
        }
    }
}
