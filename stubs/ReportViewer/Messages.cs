// Stand-in for Microsoft.Reporting.WinForms.IReportViewerMessages (the ReportViewer renderer is not
// served): not the real library, written from its one implementer, HRM.Utilities.CustomReportViewerMessages,
// which reads every one of these captions.
namespace Microsoft.Reporting.WinForms
{
    public interface IReportViewerMessages
    {
        string BackButtonToolTip { get; }
        string BackMenuItemText { get; }
        string ChangeCredentialsText { get; }
        string CurrentPageTextBoxToolTip { get; }
        string DocumentMapButtonToolTip { get; }
        string DocumentMapMenuItemText { get; }
        string ExportButtonToolTip { get; }
        string ExportMenuItemText { get; }
        string FalseValueText { get; }
        string FindButtonText { get; }
        string FindButtonToolTip { get; }
        string FindNextButtonText { get; }
        string FindNextButtonToolTip { get; }
        string FirstPageButtonToolTip { get; }
        string LastPageButtonToolTip { get; }
        string NextPageButtonToolTip { get; }
        string NoMoreMatches { get; }
        string NullCheckBoxText { get; }
        string NullCheckBoxToolTip { get; }
        string NullValueText { get; }
        string PageOf { get; }
        string PageSetupButtonToolTip { get; }
        string PageSetupMenuItemText { get; }
        string ParameterAreaButtonToolTip { get; }
        string PasswordPrompt { get; }
        string PreviousPageButtonToolTip { get; }
        string PrintButtonToolTip { get; }
        string PrintLayoutButtonToolTip { get; }
        string PrintLayoutMenuItemText { get; }
        string PrintMenuItemText { get; }
        string ProgressText { get; }
        string RefreshButtonToolTip { get; }
        string RefreshMenuItemText { get; }
        string SearchTextBoxToolTip { get; }
        string SelectAll { get; }
        string SelectAValue { get; }
        string StopButtonToolTip { get; }
        string StopMenuItemText { get; }
        string TextNotFound { get; }
        string TotalPagesToolTip { get; }
        string TrueValueText { get; }
        string UserNamePrompt { get; }
        string ViewReportButtonText { get; }
        string ViewReportButtonToolTip { get; }
        string ZoomControlToolTip { get; }
        string ZoomMenuItemText { get; }
        string ZoomToPageWidth { get; }
        string ZoomToWholePage { get; }
    }
}
