// Stand-in for Microsoft.ReportViewer.WebForms (the ReportViewer control, not served here): the viewer and its
// local and server reports, with the members 030's ViewReport pages call. A local report reads its definition (an
// RDL file or text) for its data set and parameter names and keeps the data sources and parameter values it is
// given. Its processing engine is not rebuilt: Render gives "Excel" only, as a SpreadsheetML workbook with a sheet
// per data source (its rows as they are, no report layout); other formats fail as an unknown rendering extension.
// A server report reads its parameters from its definition on the report server, whose stand-in is a folder
// (ReportServerFolder: a file: URL, or this machine's server); elsewhere it fails as with no server. Its server is that of
// the connection that the site's setting ReportViewerServerConnection names, unless it is set. The viewer shows a
// server report's path and, with its parameter prompts, its parameters with their values (it renders no report).
namespace Microsoft.Reporting.WebForms
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.IO;
	using System.Linq;
	using System.Security;
	using System.Security.Policy;
	using System.Text;
	using System.Web.Configuration;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Microsoft.ReportingServices;
	using System.Xml.Linq;

	public enum ProcessingMode { Local, Remote }

	public enum ZoomMode { Percent, PageWidth, FullPage }

	public class ReportViewer : WebControl
	{
		public ProcessingMode ProcessingMode { get; set; }
		public bool ShowToolBar { get; set; } = true;
		public bool ShowParameterPrompts { get; set; } = true;
		public ZoomMode ZoomMode { get; set; }
		public int ZoomPercent { get; set; } = 100;
		public bool SizeToReportContent { get; set; }
		public LocalReport LocalReport { get; } = new LocalReport();
		public ServerReport ServerReport { get; } = new ServerReport();

		/// <summary>
		/// Raised by the viewer's report processing when the user follows a drillthrough link.
		/// </summary>
		public event DrillthroughEventHandler Drillthrough;

		protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Div;

		protected override void RenderContents(HtmlTextWriter writer)
		{
			if (ProcessingMode != ProcessingMode.Remote || ServerReport.ReportPath == null) return;
			writer.RenderBeginTag(HtmlTextWriterTag.H3);
			writer.WriteEncodedText(ServerReport.ReportPath);
			writer.RenderEndTag();
			if (!ShowParameterPrompts) return;
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			foreach (var parameter in ServerReport.GetParameters())
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.WriteEncodedText(parameter.Name);
				writer.RenderEndTag();
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.WriteEncodedText(string.Join(", ", parameter.Values));
				writer.RenderEndTag();
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}

	/// <summary>
	/// The report server connection of the viewers of a site, a class the setting ReportViewerServerConnection names.
	/// </summary>
	public interface IReportServerConnection : IReportServerCredentials
	{
		Uri ReportServerUrl { get; }
	}

	public interface IReportServerConnection2 : IReportServerConnection
	{
	}

	/// <summary>
	/// The credentials a viewer gives its report server: the stand-in's server asks for none.
	/// </summary>
	public interface IReportServerCredentials
	{
	}

	public class ReportParameter
	{
		public ReportParameter(string name, string value)
		{
			Name = name;
			Values = new List<string> { value };
		}

		public string Name { get; }
		public IList<string> Values { get; }
	}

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

	public class ReportDataSourceCollection : Collection<ReportDataSource>
	{
	}

	public class Warning
	{
	}

	public abstract class Report
	{
		private readonly Dictionary<string, IList<string>> values = new Dictionary<string, IList<string>>(StringComparer.OrdinalIgnoreCase);

		public string DisplayName { get; set; }

		/// <summary>
		/// The names of the parameters the report declares.
		/// </summary>
		protected abstract IEnumerable<string> ParameterNames { get; }

		public void SetParameters(ReportParameter parameter)
		{
			if (!ParameterNames.Contains(parameter.Name, StringComparer.OrdinalIgnoreCase))
				throw new ArgumentException("The report has no parameter '" + parameter.Name + "'.");
			values[parameter.Name] = parameter.Values;
		}

		public void SetParameters(IEnumerable<ReportParameter> parameters)
		{
			foreach (var parameter in parameters)
				SetParameters(parameter);
		}

		public ReportParameterInfoCollection GetParameters()
			=> new ReportParameterInfoCollection(ParameterNames
				.Select(n => new ReportParameterInfo(n, values.TryGetValue(n, out var v) ? v : new List<string>())).ToList());
	}

	public class LocalReport : Report
	{
		private XElement definition;
		private string reportPath;

		public string ReportPath
		{
			get => reportPath;
			set
			{
				reportPath = value;
				definition = value == null ? null : XElement.Load(value);
			}
		}

		public bool EnableHyperlinks { get; set; }

		public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

		private readonly Dictionary<string, string> subreportDefinitions = new Dictionary<string, string>();

		/// <summary>
		/// Raised by the report processing for the data of each subreport.
		/// </summary>
		public event SubreportProcessingEventHandler SubreportProcessing;

		public void LoadReportDefinition(TextReader report) => definition = XElement.Load(report);

		public void LoadSubreportDefinition(string reportName, TextReader report) => subreportDefinitions[reportName] = report.ReadToEnd();

		public void SetBasePermissionsForSandboxAppDomain(PermissionSet permissions)
		{
		}

		public void AddFullTrustModuleInSandboxAppDomain(StrongName assemblyName)
		{
		}

		protected override IEnumerable<string> ParameterNames => Elements("ReportParameter").Select(e => (string)e.Attribute("Name"));

		public IList<string> GetDataSourceNames() => Elements("DataSet").Select(e => (string)e.Attribute("Name")).ToList();

		private IEnumerable<XElement> Elements(string localName)
			=> definition == null ? Enumerable.Empty<XElement>() : definition.Descendants().Where(e => e.Name.LocalName == localName);

		public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
		{
			if (!string.Equals(format, "Excel", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentOutOfRangeException(nameof(format), format, "The rendering extension is not available.");
			XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
			var workbook = new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss.NamespaceName),
				DataSources.Select(ds => (ds.Value as DataTable) ?? new DataTable()).Zip(DataSources, (table, ds) =>
					new XElement(ss + "Worksheet", new XAttribute(ss + "Name", ds.Name),
						new XElement(ss + "Table",
							new XElement(ss + "Row", table.Columns.Cast<DataColumn>().Select(c => Cell(ss, c.ColumnName))),
							table.Rows.Cast<DataRow>().Select(r => new XElement(ss + "Row", r.ItemArray.Select(v => Cell(ss, v))))))));
			mimeType = "application/vnd.ms-excel";
			encoding = "utf-8";
			fileNameExtension = "xml";
			streams = new string[0];
			warnings = new Warning[0];
			return Encoding.UTF8.GetBytes(new XDeclaration("1.0", "utf-8", null) + "\n" + workbook);
		}

		private static XElement Cell(XNamespace ss, object value)
			=> new XElement(ss + "Cell", new XElement(ss + "Data",
				new XAttribute(ss + "Type", value is string || value is DBNull ? "String" : value is DateTime ? "DateTime" : "Number"),
				value is DateTime d ? d.ToString("s") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
	}

	public class ServerReport : Report
	{
		private Uri reportServerUrl;

		public Uri ReportServerUrl
		{
			get
			{
				string connection = WebConfigurationManager.AppSettings["ReportViewerServerConnection"];
				return reportServerUrl ?? (connection == null ? null : ((IReportServerConnection)Activator.CreateInstance(Type.GetType(connection, true))).ReportServerUrl);
			}
			set => reportServerUrl = value;
		}

		public string ReportPath { get; set; }

		/// <summary>
		/// Those its definition declares, read from its report server.
		/// </summary>
		protected override IEnumerable<string> ParameterNames
		{
			get
			{
				Uri url = ReportServerUrl;
				string folder = url == null ? null : ReportServerFolder.LocalPath(url);
				if (folder == null || !Directory.Exists(folder)) throw new InvalidOperationException("The report server " + url + " could not be reached.");
				string file = Path.Combine(folder, ReportPath.TrimStart('/') + ".rdl");
				if (!File.Exists(file)) throw new InvalidOperationException("The item '" + ReportPath + "' cannot be found.");
				return XElement.Load(file).Descendants().Where(e => e.Name.LocalName == "ReportParameter").Select(e => (string)e.Attribute("Name")).ToList();
			}
		}
	}

	public class SubreportProcessingEventArgs : EventArgs
	{
		public SubreportProcessingEventArgs(string reportPath, IList<string> dataSourceNames, ReportParameterInfoCollection parameters)
		{
			ReportPath = reportPath;
			DataSourceNames = dataSourceNames;
			Parameters = parameters;
		}

		public string ReportPath { get; }
		public IList<string> DataSourceNames { get; }
		public ReportParameterInfoCollection Parameters { get; }
		public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
	}

	public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

	public class DrillthroughEventArgs : EventArgs
	{
		public DrillthroughEventArgs(string reportPath, Report report)
		{
			ReportPath = reportPath;
			Report = report;
		}

		public string ReportPath { get; }
		public Report Report { get; }
	}

	public delegate void DrillthroughEventHandler(object sender, DrillthroughEventArgs e);
}
