// Stand-in for Microsoft.ReportViewer.WebForms (the ReportViewer control, not served here): only the
// members the suite calls.
namespace Microsoft.Reporting.WebForms
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// A report parameter with its values as text.
    /// </summary>
    public class ReportParameterInfo
    {
        public ReportParameterInfo(string name, IList<string> values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; }
        public IList<string> Values { get; }
    }

    /// <summary>
    /// The parameters of a report, also found by name.
    /// </summary>
    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        public ReportParameterInfoCollection(IList<ReportParameterInfo> parameters) : base(parameters)
        {
        }

        public ReportParameterInfo this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}
