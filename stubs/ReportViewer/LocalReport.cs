// Plain stand-in for Microsoft's ReportViewer (not served here), written from the app's calls.
// It keeps what the app hands it; it reads nothing from the report file.
using System.Collections.Generic;
using System.Security.Policy;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        public LocalReport()
        {
            DataSources = new List<ReportDataSource>();
            Parameters = new List<ReportParameter>();
        }

        public string ReportPath { get; set; }
        public bool EnableHyperlinks { get; set; }
        public bool EnableExternalImages { get; set; }
        public List<ReportDataSource> DataSources { get; private set; }
        internal List<ReportParameter> Parameters { get; private set; }

        // Nothing runs report expressions here.
        public void ExecuteReportInCurrentAppDomain(Evidence reportEvidence)
        {
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            Parameters.AddRange(parameters);
        }
    }
}
