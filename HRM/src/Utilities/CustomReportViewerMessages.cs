/*
 * Keeps a private, editable copy of the report viewer message strings. The constructor passes the
 * supplied IReportViewerMessages to InitializeMessages, which reads each of its properties once
 * into a matching private field. After that the class never looks at the source again, so later
 * changes to the source are not seen here. Each public property is a plain get/set over its own
 * field, so a caller can build a copy from existing messages and then overwrite only the strings
 * it wants to change. Passing null skips the copy and leaves every string null until it is set.
 */
namespace HRM.Utilities
{
    using Microsoft.Reporting.WinForms;

    public class CustomReportViewerMessages : IReportViewerMessages
    {
        // Fields
        private string backButtonToolTip;
        /// <summary>
        /// One backing field per interface string, kept in the same alphabetical order as the copy
        /// lines and the properties. A string added here also needs a copy line in
        /// InitializeMessages and a property; without the copy line it stays null even when a
        /// source is given.
        /// </summary>
        private string backMenuItemText;
        private string changeCredentialsText;
        private string currentPageTextBoxToolTip;
        private string documentMapButtonToolTip;
        private string documentMapMenuItemText;
        private string exportButtonToolTip;
        private string exportMenuItemText;
        private string falseValueText;
        private string findButtonText;
        private string findButtonToolTip;
        private string findNextButtonText;
        private string findNextButtonToolTip;
        private string firstPageButtonToolTip;
        private string lastPageButtonToolTip;
        private string nextPageButtonToolTip;
        private string noMoreMatches;
        private string nullCheckBoxText;
        private string nullCheckBoxToolTip;
        private string nullValueText;
        private string pageOf;
        private string pageSetupButtonToolTip;
        private string pageSetupMenuItemText;
        private string parameterAreaButtonToolTip;
        private string passwordPrompt;
        private string previousPageButtonToolTip;
        private string printButtonToolTip;
        private string printLayoutButtonToolTip;
        private string printLayoutMenuItemText;
        private string printMenuItemText;
        private string progressText;
        private string refreshButtonToolTip;
        private string refreshMenuItemText;
        private string searchTextBoxToolTip;
        private string selectAll;
        private string selectAValue;
        private string stopButtonToolTip;
        private string stopMenuItemText;
        private string textNotFound;
        private string totalPagesToolTip;
        private string trueValueText;
        private string userNamePrompt;
        private string viewReportButtonText;
        private string viewReportButtonToolTip;
        private string zoomControlToolTip;
        private string zoomMenuItemText;
        private string zoomToPageWidth;
        private string zoomToWholePage;

        // Methods
        public CustomReportViewerMessages(IReportViewerMessages reportViewerMessages)
        {
            // All state comes from InitializeMessages, and there is no other default, so after
            // construction the fields hold whatever the source returned, or null.
            this.InitializeMessages(reportViewerMessages);
        }

        /// <summary>
        /// Takes a snapshot: each line reads one property of the source once and stores the
        /// returned string. Example: if the source's PageOf returns X during this call and later
        /// returns Y, this object still returns X until its own PageOf setter is used.
        /// </summary>
        private void InitializeMessages(IReportViewerMessages reportViewerMessages)
        {
            // With a null source nothing is read and no exception is thrown; all 48 fields keep
            // their default of null, and the object only becomes useful once strings are filled in
            // through the setters.
            if (reportViewerMessages != null)
            {
                // Each assignment pairs a source property with the field of the same name,
                // following the field list. Null or empty strings from the source are stored as
                // they are, with no check and no fallback text.
                this.backButtonToolTip = reportViewerMessages.BackButtonToolTip;
                this.backMenuItemText = reportViewerMessages.BackMenuItemText;
                this.changeCredentialsText = reportViewerMessages.ChangeCredentialsText;
                this.currentPageTextBoxToolTip = reportViewerMessages.CurrentPageTextBoxToolTip;
                this.documentMapButtonToolTip = reportViewerMessages.DocumentMapButtonToolTip;
                this.documentMapMenuItemText = reportViewerMessages.DocumentMapMenuItemText;
                this.exportButtonToolTip = reportViewerMessages.ExportButtonToolTip;
                this.exportMenuItemText = reportViewerMessages.ExportMenuItemText;
                this.falseValueText = reportViewerMessages.FalseValueText;
                this.findButtonText = reportViewerMessages.FindButtonText;
                this.findButtonToolTip = reportViewerMessages.FindButtonToolTip;
                this.findNextButtonText = reportViewerMessages.FindNextButtonText;
                this.findNextButtonToolTip = reportViewerMessages.FindNextButtonToolTip;
                this.firstPageButtonToolTip = reportViewerMessages.FirstPageButtonToolTip;
                this.lastPageButtonToolTip = reportViewerMessages.LastPageButtonToolTip;
                this.nextPageButtonToolTip = reportViewerMessages.NextPageButtonToolTip;
                // NoMoreMatches and the other members without a ToolTip or Text suffix are copied
                // exactly like the rest; the suffix gets no special handling anywhere in this
                // class.
                this.noMoreMatches = reportViewerMessages.NoMoreMatches;
                this.nullCheckBoxText = reportViewerMessages.NullCheckBoxText;
                this.nullCheckBoxToolTip = reportViewerMessages.NullCheckBoxToolTip;
                this.nullValueText = reportViewerMessages.NullValueText;
                // Stored unchanged; this class applies no formatting to any string, including this
                // one.
                this.pageOf = reportViewerMessages.PageOf;
                this.pageSetupButtonToolTip = reportViewerMessages.PageSetupButtonToolTip;
                this.pageSetupMenuItemText = reportViewerMessages.PageSetupMenuItemText;
                this.parameterAreaButtonToolTip = reportViewerMessages.ParameterAreaButtonToolTip;
                // PasswordPrompt and UserNamePrompt are copied like any other text; the class
                // holds only these prompt strings and no credential values.
                this.passwordPrompt = reportViewerMessages.PasswordPrompt;
                this.previousPageButtonToolTip = reportViewerMessages.PreviousPageButtonToolTip;
                this.printButtonToolTip = reportViewerMessages.PrintButtonToolTip;
                this.printLayoutButtonToolTip = reportViewerMessages.PrintLayoutButtonToolTip;
                this.printLayoutMenuItemText = reportViewerMessages.PrintLayoutMenuItemText;
                this.printMenuItemText = reportViewerMessages.PrintMenuItemText;
                this.progressText = reportViewerMessages.ProgressText;
                this.refreshButtonToolTip = reportViewerMessages.RefreshButtonToolTip;
                this.refreshMenuItemText = reportViewerMessages.RefreshMenuItemText;
                this.searchTextBoxToolTip = reportViewerMessages.SearchTextBoxToolTip;
                // SelectAll and SelectAValue are distinct members with distinct fields; neither
                // falls back to the other when it is null.
                this.selectAll = reportViewerMessages.SelectAll;
                this.selectAValue = reportViewerMessages.SelectAValue;
                this.stopButtonToolTip = reportViewerMessages.StopButtonToolTip;
                this.stopMenuItemText = reportViewerMessages.StopMenuItemText;
                this.textNotFound = reportViewerMessages.TextNotFound;
                this.totalPagesToolTip = reportViewerMessages.TotalPagesToolTip;
                this.trueValueText = reportViewerMessages.TrueValueText;
                this.userNamePrompt = reportViewerMessages.UserNamePrompt;
                this.viewReportButtonText = reportViewerMessages.ViewReportButtonText;
                this.viewReportButtonToolTip = reportViewerMessages.ViewReportButtonToolTip;
                this.zoomControlToolTip = reportViewerMessages.ZoomControlToolTip;
                this.zoomMenuItemText = reportViewerMessages.ZoomMenuItemText;
                this.zoomToPageWidth = reportViewerMessages.ZoomToPageWidth;
                // Last copy line; when the source is not null, every field has now been read from
                // it exactly once.
                this.zoomToWholePage = reportViewerMessages.ZoomToWholePage;
            }
        }

        // Properties
        public string BackButtonToolTip
        {
            // Returns the stored string as it is: null when the object was built from a null
            // source and never set, otherwise the copied or last assigned value.
            get
            {
                return this.backButtonToolTip;
            }
            // Overwrites only this copy; the object given to the constructor keeps its own value.
            // No check is made, so null or an empty string is accepted and returned later by the
            // getter.
            set
            {
                this.backButtonToolTip = value;
            }
        }

        /// <summary>
        /// Like every property below, a plain accessor pair over one field that behaves as
        /// BackButtonToolTip does: the getter returns the copied or last set value and the setter
        /// replaces it without touching the source.
        /// </summary>
        public string BackMenuItemText
        {
            get
            {
                return this.backMenuItemText;
            }
            set
            {
                this.backMenuItemText = value;
            }
        }

        /// <summary>
        /// Overriding this text is independent of the PasswordPrompt and UserNamePrompt strings;
        /// each has its own field and setter.
        /// </summary>
        public string ChangeCredentialsText
        {
            get
            {
                return this.changeCredentialsText;
            }
            set
            {
                this.changeCredentialsText = value;
            }
        }

        public string CurrentPageTextBoxToolTip
        {
            get
            {
                return this.currentPageTextBoxToolTip;
            }
            set
            {
                this.currentPageTextBoxToolTip = value;
            }
        }

        public string DocumentMapButtonToolTip
        {
            get
            {
                return this.documentMapButtonToolTip;
            }
            set
            {
                this.documentMapButtonToolTip = value;
            }
        }

        public string DocumentMapMenuItemText
        {
            get
            {
                return this.documentMapMenuItemText;
            }
            set
            {
                this.documentMapMenuItemText = value;
            }
        }

        public string ExportButtonToolTip
        {
            get
            {
                return this.exportButtonToolTip;
            }
            set
            {
                this.exportButtonToolTip = value;
            }
        }

        public string ExportMenuItemText
        {
            get
            {
                return this.exportMenuItemText;
            }
            set
            {
                this.exportMenuItemText = value;
            }
        }

        /// <summary>
        /// FalseValueText and TrueValueText are separate strings; setting one leaves the other at
        /// its copied value.
        /// </summary>
        public string FalseValueText
        {
            get
            {
                return this.falseValueText;
            }
            set
            {
                this.falseValueText = value;
            }
        }

        public string FindButtonText
        {
            get
            {
                return this.findButtonText;
            }
            set
            {
                this.findButtonText = value;
            }
        }

        /// <summary>
        /// The find and find next strings come in Text and ToolTip pairs, four fields in all, and
        /// each must be set on its own to change it.
        /// </summary>
        public string FindButtonToolTip
        {
            get
            {
                return this.findButtonToolTip;
            }
            set
            {
                this.findButtonToolTip = value;
            }
        }

        public string FindNextButtonText
        {
            get
            {
                return this.findNextButtonText;
            }
            set
            {
                this.findNextButtonText = value;
            }
        }

        public string FindNextButtonToolTip
        {
            get
            {
                return this.findNextButtonToolTip;
            }
            set
            {
                this.findNextButtonToolTip = value;
            }
        }

        public string FirstPageButtonToolTip
        {
            get
            {
                return this.firstPageButtonToolTip;
            }
            set
            {
                this.firstPageButtonToolTip = value;
            }
        }

        public string LastPageButtonToolTip
        {
            get
            {
                return this.lastPageButtonToolTip;
            }
            set
            {
                this.lastPageButtonToolTip = value;
            }
        }

        public string NextPageButtonToolTip
        {
            get
            {
                return this.nextPageButtonToolTip;
            }
            set
            {
                this.nextPageButtonToolTip = value;
            }
        }

        public string NoMoreMatches
        {
            get
            {
                return this.noMoreMatches;
            }
            set
            {
                this.noMoreMatches = value;
            }
        }

        /// <summary>
        /// NullCheckBoxText, NullCheckBoxToolTip and NullValueText are ordinary strings here; the
        /// word null in their names is unrelated to the null check in InitializeMessages, and they
        /// can hold any value.
        /// </summary>
        public string NullCheckBoxText
        {
            get
            {
                return this.nullCheckBoxText;
            }
            set
            {
                this.nullCheckBoxText = value;
            }
        }

        public string NullCheckBoxToolTip
        {
            get
            {
                return this.nullCheckBoxToolTip;
            }
            set
            {
                this.nullCheckBoxToolTip = value;
            }
        }

        public string NullValueText
        {
            get
            {
                return this.nullValueText;
            }
            set
            {
                this.nullValueText = value;
            }
        }

        /// <summary>
        /// No page numbers are inserted here; the getter returns the stored string exactly as it
        /// was copied or set.
        /// </summary>
        public string PageOf
        {
            get
            {
                return this.pageOf;
            }
            set
            {
                this.pageOf = value;
            }
        }

        public string PageSetupButtonToolTip
        {
            get
            {
                return this.pageSetupButtonToolTip;
            }
            set
            {
                this.pageSetupButtonToolTip = value;
            }
        }

        public string PageSetupMenuItemText
        {
            get
            {
                return this.pageSetupMenuItemText;
            }
            set
            {
                this.pageSetupMenuItemText = value;
            }
        }

        public string ParameterAreaButtonToolTip
        {
            get
            {
                return this.parameterAreaButtonToolTip;
            }
            set
            {
                this.parameterAreaButtonToolTip = value;
            }
        }

        /// <summary>
        /// Setting this property changes only the prompt text held by this object.
        /// </summary>
        public string PasswordPrompt
        {
            get
            {
                return this.passwordPrompt;
            }
            set
            {
                this.passwordPrompt = value;
            }
        }

        public string PreviousPageButtonToolTip
        {
            get
            {
                return this.previousPageButtonToolTip;
            }
            set
            {
                this.previousPageButtonToolTip = value;
            }
        }

        /// <summary>
        /// The print entries are split across button, menu item and layout strings; changing one
        /// print string leaves the other print strings as copied.
        /// </summary>
        public string PrintButtonToolTip
        {
            get
            {
                return this.printButtonToolTip;
            }
            set
            {
                this.printButtonToolTip = value;
            }
        }

        public string PrintLayoutButtonToolTip
        {
            get
            {
                return this.printLayoutButtonToolTip;
            }
            set
            {
                this.printLayoutButtonToolTip = value;
            }
        }

        public string PrintLayoutMenuItemText
        {
            get
            {
                return this.printLayoutMenuItemText;
            }
            set
            {
                this.printLayoutMenuItemText = value;
            }
        }

        public string PrintMenuItemText
        {
            get
            {
                return this.printMenuItemText;
            }
            set
            {
                this.printMenuItemText = value;
            }
        }

        /// <summary>
        /// Nothing in this class changes a value between set and get, so ProgressText reads back
        /// exactly what was last assigned.
        /// </summary>
        public string ProgressText
        {
            get
            {
                return this.progressText;
            }
            set
            {
                this.progressText = value;
            }
        }

        /// <summary>
        /// The refresh button tooltip and refresh menu item text are kept apart; overriding one
        /// does not update the other.
        /// </summary>
        public string RefreshButtonToolTip
        {
            get
            {
                return this.refreshButtonToolTip;
            }
            set
            {
                this.refreshButtonToolTip = value;
            }
        }

        public string RefreshMenuItemText
        {
            get
            {
                return this.refreshMenuItemText;
            }
            set
            {
                this.refreshMenuItemText = value;
            }
        }

        public string SearchTextBoxToolTip
        {
            get
            {
                return this.searchTextBoxToolTip;
            }
            set
            {
                this.searchTextBoxToolTip = value;
            }
        }

        public string SelectAll
        {
            get
            {
                return this.selectAll;
            }
            set
            {
                this.selectAll = value;
            }
        }

        public string SelectAValue
        {
            get
            {
                return this.selectAValue;
            }
            set
            {
                this.selectAValue = value;
            }
        }

        public string StopButtonToolTip
        {
            get
            {
                return this.stopButtonToolTip;
            }
            set
            {
                this.stopButtonToolTip = value;
            }
        }

        public string StopMenuItemText
        {
            get
            {
                return this.stopMenuItemText;
            }
            set
            {
                this.stopMenuItemText = value;
            }
        }

        /// <summary>
        /// TextNotFound and NoMoreMatches are held in separate fields, so changing one message
        /// leaves the other as copied.
        /// </summary>
        public string TextNotFound
        {
            get
            {
                return this.textNotFound;
            }
            set
            {
                this.textNotFound = value;
            }
        }

        public string TotalPagesToolTip
        {
            get
            {
                return this.totalPagesToolTip;
            }
            set
            {
                this.totalPagesToolTip = value;
            }
        }

        public string TrueValueText
        {
            get
            {
                return this.trueValueText;
            }
            set
            {
                this.trueValueText = value;
            }
        }

        public string UserNamePrompt
        {
            get
            {
                return this.userNamePrompt;
            }
            set
            {
                this.userNamePrompt = value;
            }
        }

        public string ViewReportButtonText
        {
            get
            {
                return this.viewReportButtonText;
            }
            set
            {
                this.viewReportButtonText = value;
            }
        }

        /// <summary>
        /// ViewReportButtonText and ViewReportButtonToolTip are separate entries; a caller
        /// replacing the button label must set the tooltip separately if it should match.
        /// </summary>
        public string ViewReportButtonToolTip
        {
            get
            {
                return this.viewReportButtonToolTip;
            }
            set
            {
                this.viewReportButtonToolTip = value;
            }
        }

        /// <summary>
        /// The zoom control tooltip, zoom menu text and the two zoom level strings are four
        /// independent fields.
        /// </summary>
        public string ZoomControlToolTip
        {
            get
            {
                return this.zoomControlToolTip;
            }
            set
            {
                this.zoomControlToolTip = value;
            }
        }

        public string ZoomMenuItemText
        {
            get
            {
                return this.zoomMenuItemText;
            }
            set
            {
                this.zoomMenuItemText = value;
            }
        }

        /// <summary>
        /// ZoomToPageWidth and ZoomToWholePage each have their own field; overriding one leaves the
        /// other as copied.
        /// </summary>
        public string ZoomToPageWidth
        {
            get
            {
                return this.zoomToPageWidth;
            }
            set
            {
                this.zoomToPageWidth = value;
            }
        }

        /// <summary>
        /// Last of the properties, in the same alphabetical order as the fields and copy lines,
        /// which keeps the three lists easy to compare when a member is added or removed.
        /// </summary>
        public string ZoomToWholePage
        {
            get
            {
                return this.zoomToWholePage;
            }
            set
            {
                this.zoomToWholePage = value;
            }
        }
    }
}
