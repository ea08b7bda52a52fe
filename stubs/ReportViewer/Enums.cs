// Plain stand-in for Microsoft's ReportViewer (not served here), written from the app's calls.
namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public enum ProcessingMode { Local, Remote }
}
