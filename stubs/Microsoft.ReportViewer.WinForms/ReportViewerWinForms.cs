// Stand-in for Microsoft.ReportViewer.WinForms (the ReportViewer control, not served here): only the
// members the suite calls.
namespace Microsoft.Reporting.WinForms
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// A named data source of a local report; its value is the data (e.g. a DataTable).
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// The data sources of a local report.
    /// </summary>
    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
