// Plain stand-in for Microsoft's ReportViewer (not served here), written from the app's calls.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name)
        {
            Name = name;
            Values = new StringCollection();
        }

        public string Name { get; set; }
        public StringCollection Values { get; private set; }
    }
}
