/*
 * Enums and delegate types for data-entry forms: the input state of a form, the kind of value a
 * field holds, and the lookup mode. The delegates are callback signatures for formatting a field
 * value, running a function or action, handling a list item, and running a TextBoxHandle lookup.
 */
using System.Resources;
using System.Windows.Forms;

namespace System.Collections.Generic
{
    public enum DataInputState : int
    {
        BrowseMode = 0,
        /// <summary>
        /// From ViewMode onward each value is a distinct power of two, so each uses its own bit,
        /// while BrowseMode is zero.
        /// </summary>
        ViewMode = 1,
        EditMode = 2,
        AddMode = 4,
        CopyMode = 8,
        VersionMode = 16,
        ReviewMode = 32,
        ApproveMode = 64,
    }

    public enum DataInputType : int
    {
        TextData = 0,
        NumberData = 1,
        IntegerData = 2,
        DateData = 3,
        TimeData = 4,
        EmailData = 5,
        WebData = 6,
        RegExData = 7,
        TimeExData = 8,
        /// <summary>
        /// These aliases carry the same numbers as DateData, IntegerData and NumberData, so they
        /// compare equal to them.
        /// </summary>
        DateTime = DateData,
        Integer = IntegerData,
        Amount = NumberData,
    }

    public enum LookupMode : int
    {
        SelectData = 0,
        CheckData = 1,
        GetData = 2,
        CacheData = 4,
    }

    /// <summary>
    /// The value is passed by ref so a handler can replace it in place.
    /// </summary>
    public delegate void FormatInvoker(string sFieldName, ref object sValue);

    public delegate object FunctionInvoker(object sInput);

    public delegate void SubInvoker(object sInput);

    public delegate void ListItemInvoker(ListViewItem itm);

    public delegate void LookupInvoker(TextBoxHandle txtHandle, LookupMode eMode);

    public delegate DataRowEx LookupInvokerEx(TextBoxHandle txtHandle, LookupMode eMode);

    internal struct LookupStructure
    {
        public object LookupValue;
        public string LookupCode;
        public string LookupName;
        public DataRowEx LookupData;
    }
}
