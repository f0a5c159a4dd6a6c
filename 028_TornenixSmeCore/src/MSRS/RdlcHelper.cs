/*
 * Reads an RDLC report definition into an XmlDocument and extracts three lookups from it: data
 * sources with the connection each should use, data sets with their query text and parameter
 * expressions, and sub-report names. Every constructor funnels into Initialize, which fills all
 * three in that order. GetData then resolves a data set to its data source, binds query parameters
 * from the report's parameter values and runs the query. It caches the resulting DataTable on the
 * DataSetInfo, so later calls for the same name return that same table without querying again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Reporting.WebForms;
using System.Data;
using System.Data.SqlClient;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Core.MSRS
{
    /// <summary>
    /// Processes an RDLC file with reports and sub-reports. After construction and parsing are complete,
    /// GetData can be used to retrieve the data for the report.
    /// </summary>
    public class RdlcHelper
    {
        private XmlDocument rdlDocument;
        /// <summary>
        /// Supplies the prefixes used by every SelectNodes and SelectSingleNode call; populated in
        /// Initialize.
        /// </summary>
        private XmlNamespaceManager nsMgr;
        /// <summary>
        /// Keyed by the DataSource Name attribute; only sources whose connect string names one of
        /// the three recognised catalog prefixes are added.
        /// </summary>
        private Dictionary<string, DataSourceInfo> dataSourceDictionary;
        /// <summary>
        /// Keyed by the DataSet Name attribute; each entry also holds its DataTable once GetData
        /// has run for it.
        /// </summary>
        private Dictionary<string, DataSetInfo> dataSetDictionary;

        /// <summary>
        /// Maps each Subreport element's Name attribute to its ReportName text. It stays empty when
        /// the report has no DataSources or DataSets element, because Initialize returns before
        /// reaching the sub-report scan.
        /// </summary>
        public Dictionary<string, string> SubReports { get; private set; }

        /// <summary>
        /// The three connections are stored unchanged; which one a data source uses depends on the
        /// catalog named in its connect string.
        /// </summary>
        public RdlcHelper(string rdlFilename, SqlConnection adb, SqlConnection adw, SqlConnection pdb = null)
        {
            var rdlContent = new XmlDocument();

            rdlContent.Load(rdlFilename);

            Initialize(rdlContent, adb, adw, pdb);
        }

        public RdlcHelper(TextReader rdlContent, SqlConnection adb, SqlConnection adw, SqlConnection pdb = null)
        {
            var rdlDocument = new XmlDocument();

            rdlDocument.Load(rdlContent);

            Initialize(rdlDocument, adb, adw, pdb);
        }

        /// <summary>
        /// Unlike the other overloads, pdb has no default here and must be passed, even if it is
        /// null.
        /// </summary>
        public RdlcHelper(Stream rdlContent, SqlConnection adb, SqlConnection adw, SqlConnection pdb)
        {
            var rdlDocument = new XmlDocument();

            rdlDocument.Load(rdlContent);

            Initialize(rdlDocument, adb, adw, pdb);
        }

        /// <summary>
        /// Resets all three dictionaries before parsing, then returns early as soon as the root,
        /// DataSources or DataSets element is absent, leaving the later lookups empty.
        /// </summary>
        private void Initialize(XmlDocument rdlContent, SqlConnection adb, SqlConnection adw, SqlConnection pdb)
        {
            this.rdlDocument = rdlContent;

            nsMgr = new XmlNamespaceManager(this.rdlDocument.NameTable);

            this.dataSourceDictionary = new Dictionary<string, DataSourceInfo>();
            this.dataSetDictionary = new Dictionary<string, DataSetInfo>();
            this.SubReports = new Dictionary<string, string>();


            var rdlDocElement = rdlContent.DocumentElement;

            if (rdlDocElement == null)
                return;

            // Binds the prefix r to whatever namespace the root element declares, so the XPath
            // expressions below match the report's elements.
            nsMgr.AddNamespace("r", rdlDocElement.NamespaceURI);
            nsMgr.AddNamespace("rd", "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner");

            var dataSourcesElement = this.rdlDocument.SelectSingleNode("r:Report/r:DataSources", nsMgr);

            if (dataSourcesElement == null)
                return;

            var dataSourceElements = dataSourcesElement.SelectNodes("r:DataSource", nsMgr);

            if (dataSourceElements != null)
                foreach (XmlNode dataSourceElement in dataSourceElements)
                {
                    if (dataSourceElement.Attributes == null) continue;
                    // GetNamedItem returns null when the Name attribute is absent, and reading
                    // InnerText on that result throws NullReferenceException.
                    var dsName = dataSourceElement.Attributes.GetNamedItem("Name").InnerText;

                    var connectionProps = dataSourceElement.SelectSingleNode("r:ConnectionProperties", nsMgr);

                    if (connectionProps != null)
                    {
                        var connectStringElement = connectionProps.SelectSingleNode("r:ConnectString", nsMgr);
                        var connectString = connectStringElement.InnerText;

                        var integratedSecurityElement = connectionProps.SelectSingleNode("r:IntegratedSecurity", nsMgr);

                        // Only the exact text true enables integrated security. For example, Data
                        // Source=s;Initial Catalog=ADB_X becomes Data Source=s;Initial
                        // Catalog=ADB_X;Integrated Security=SSPI;.
                        if (integratedSecurityElement != null && integratedSecurityElement.InnerText == "true")
                        {
                            connectString += ";Integrated Security=SSPI;";
                        }

                        var dsInfo = new DataSourceInfo { ConnectString = connectString };


                        // The catalog prefix picks the shared connection: ADB_ uses adb, ADW_ uses
                        // adw and PDB_ uses pdb. The tests run in that order, so the first prefix
                        // found wins.
                        if (connectString.Contains("Initial Catalog=ADB_", true))
                        {
                            dsInfo.Connection = adb;
                        }
                        else if (connectString.Contains("Initial Catalog=ADW_", true))
                        {
                            dsInfo.Connection = adw;
                        }
                        else if (connectString.Contains("Initial Catalog=PDB_", true))
                        {
                            // When pdb was left null, the source is still registered with a null
                            // Connection, and GetData then opens its own connection from
                            // ConnectString.
                            dsInfo.Connection = pdb;
                        }
                        else
                            continue;


                        // Sources with any other catalog were skipped by the continue above, so a
                        // data set naming one makes GetData's dictionary lookup throw
                        // KeyNotFoundException. A duplicate source name makes Add throw
                        // ArgumentException.
                        this.dataSourceDictionary.Add(dsName, dsInfo);
                    }
                }

            var dataSetsElement = this.rdlDocument.SelectSingleNode("r:Report/r:DataSets", nsMgr);

            if (dataSetsElement == null)
                return;

            var dataSetElements = dataSetsElement.SelectNodes("r:DataSet", nsMgr);

            if (dataSetElements != null)
                foreach (XmlNode dataSetElement in dataSetElements)
                {
                    if (dataSetElement.Attributes == null) continue;
                    var dataSetName = dataSetElement.Attributes.GetNamedItem("Name").InnerText;

                    var queryElement = dataSetElement.SelectSingleNode("r:Query", nsMgr);

                    var dataSourceNameElement = queryElement.SelectSingleNode("r:DataSourceName", nsMgr);
                    var dataSourceName = dataSourceNameElement.InnerText;

                    var commandTextElement = queryElement.SelectSingleNode("r:CommandText", nsMgr);
                    var commandText = commandTextElement.InnerText;

                    var queryParamsElement = queryElement.SelectSingleNode("r:QueryParameters", nsMgr);

                    // Stays null when the data set has no QueryParameters element; GetData checks
                    // for null before binding.
                    IList<QueryParameterInfo> queryParameters = null;

                    if (queryParamsElement != null)
                    {
                        queryParameters = new List<QueryParameterInfo>();

                        var queryParamElements = queryParamsElement.SelectNodes("r:QueryParameter", nsMgr);

                        foreach (XmlNode queryParamElement in queryParamElements)
                        {
                            var paramName = queryParamElement.Attributes.GetNamedItem("Name").InnerText;

                            var paramValueElement = queryParamElement.SelectSingleNode("r:Value", nsMgr);
                            // Kept as the raw expression text, for example =Parameters!Year.Value;
                            // GetData parses it later.
                            var paramValueExpr = paramValueElement.InnerText;

                            var queryParamInfo = new QueryParameterInfo { ParameterName = paramName, ValueExpression = paramValueExpr };

                            queryParameters.Add(queryParamInfo);
                        }
                    }

                    var dsInfo = new DataSetInfo { DataSourceName = dataSourceName, Query = commandText, QueryParameters = queryParameters };

                    this.dataSetDictionary.Add(dataSetName, dsInfo);

                }

            // The // step finds Subreport elements at any depth under Report, not only direct
            // children.
            var subReportNodes = rdlDocument.SelectNodes("r:Report//r:Subreport", nsMgr);
            if (subReportNodes == null || subReportNodes.Count == 0) 
                return;

            foreach(XmlNode subReportNode in subReportNodes)
            {
                if (subReportNode.Attributes == null) continue;
                var subReportName = subReportNode.Attributes.GetNamedItem("Name").InnerText;
                var subReportNameElement = subReportNode.SelectSingleNode("r:ReportName", nsMgr);
                if (subReportNameElement == null) continue;
                var reportName = subReportNameElement.InnerText;
                // Two Subreport elements with the same Name make Add throw ArgumentException.
                this.SubReports.Add(subReportName, reportName);
            }
        }

        /// <summary>
        /// Queries at most once per data set for the life of this instance: the table stored on the
        /// DataSetInfo is returned on later calls, even when reportParams differ.
        /// </summary>
        public DataTable GetData(string dataSetName, ReportParameterInfoCollection reportParams)
        {
            // Throws KeyNotFoundException for a name that was not among the report's DataSets.
            var dataSetDefinition = this.dataSetDictionary[dataSetName];

            if (dataSetDefinition.DataTable == null)
            {
                var dataSrcDefinition = this.dataSourceDictionary[dataSetDefinition.DataSourceName];

                // A null Connection occurs when the matching constructor argument was null. The
                // connection opened here is stored on the DataSourceInfo, so later data sets on
                // the same source reuse it. Connections passed to the constructor are not opened
                // here and must already be open for ExecuteReader.
                if (dataSrcDefinition.Connection == null)
                {
                    dataSrcDefinition.Connection = new SqlConnection(dataSrcDefinition.ConnectString);
                    dataSrcDefinition.Connection.Open();
                }

                var cmd = dataSrcDefinition.Connection.CreateCommand();

                cmd.CommandText = dataSetDefinition.Query;

                if (dataSetDefinition.QueryParameters != null)
                {
                    foreach (var paramDefinition in dataSetDefinition.QueryParameters)
                    {
                        var expr = paramDefinition.ValueExpression;

                        // Only expressions of the exact form =Parameters!Name.Value are accepted;
                        // a literal or any other expression throws.
                        if (!expr.StartsWith("=Parameters!") ||
                            !expr.EndsWith(".Value"))
                            throw new Exception("Can't parse query parameter expression: " + expr);

                        // For =Parameters!Year.Value the length is 22, and 22 - 12 - 6 = 4, so
                        // Substring(12, 4) yields Year.
                        int nameLen = expr.Length - "=Parameters!".Length - ".Value".Length;

                        var paramName = expr.Substring("=Parameters!".Length, nameLen);

                        if (reportParams[paramName].Values.Count == 0)
                            throw new Exception("Missing default value for parameter {0}".Merge(paramName));

                        // Only the first value is bound, so any further values of a multi-value
                        // parameter are ignored.
                        var paramValue = reportParams[paramName].Values[0];

                        if (paramValue == null)
                            throw new Exception("Report parameter " + paramName + " has no value set");

                        // The SQL parameter name comes from the QueryParameter Name attribute,
                        // which can differ from the report parameter name parsed above.
                        cmd.Parameters.AddWithValue(paramDefinition.ParameterName, paramValue);
                    }
                }

                var dataTable = new DataTable();

                using (var rdr = cmd.ExecuteReader())
                    dataTable.Load(rdr);

                // Stored only after a successful load, so a query that throws leaves DataTable
                // null and the next call tries again.
                dataSetDefinition.DataTable = dataTable;

            }

            return dataSetDefinition.DataTable;
        }
    }

    internal class DataSetInfo
    {
        public string DataSourceName;
        public string Query;
        public DataTable DataTable;

        public IList<QueryParameterInfo> QueryParameters;
    }

    internal class QueryParameterInfo
    {
        public string ParameterName;
        public string ValueExpression;
    }

    internal class DataSourceInfo
    {
        public string ConnectString;
        public SqlConnection Connection;
    }
}
