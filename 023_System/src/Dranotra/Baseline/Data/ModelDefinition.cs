using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Dranotra.TSqlParser;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Tornenix.Extensions;

namespace Dranotra.Baseline.Data;

/// <summary>
/// A data model read from its definition file (Models/&lt;name&gt;/&lt;name&gt;.model.xml):
/// <code>
/// &lt;Model&gt;
///   &lt;Parameters&gt;Declare @Id_Order int&lt;/Parameters&gt;
///   &lt;Select&gt;Select * From dbo.[Order] Where Id_Order = @Id_Order;
///           Select * From dbo.OrderLine Where Id_Order = @Id_Order&lt;/Select&gt;
///   &lt;IgnoreFk&gt;FK_OrderLine_Order2&lt;/IgnoreFk&gt;                  (any number)
///   &lt;ProcedureBegin&gt;Update ... Where Id_Order = @Id_Order&lt;/ProcedureBegin&gt;  (any number)
///   &lt;ProcedureEnd&gt;Exec dbo.OrderCheck @Id_Order&lt;/ProcedureEnd&gt;           (any number)
/// &lt;/Model&gt;
/// </code>
/// The select batch holds one plain select per table, each reading its table's key columns; the
/// parameters are its variables, given by position when the model is loaded. The begin and end
/// statements run in the save's transaction, before and after the tables are written.
/// </summary>
public class ModelDefinition
{
    /// <summary>
    /// A parameter of the model's procedures: its name with "@" and its runtime type.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }
        public Type Type { get; set; }
    }

    public Parameter[] Parameters { get; private set; }
    public List<string> ProcedureBegin { get; private set; }
    public List<string> ProcedureEnd { get; private set; }

    private string select;
    private string[] ignoreFks;

    public static ModelDefinition Load(string fileName)
    {
        var root = XDocument.Load(fileName).Root;
        var select = (string)root.Element("Select") ?? throw new Exception("Select section missing in model " + fileName);
        // One plain select per table, as the loader reads one result set into each table.
        new MultiSelectParser().DivideInBatch(select);
        var parameters = (string)root.Element("Parameters");
        return new ModelDefinition
        {
            select = select,
            Parameters = string.IsNullOrWhiteSpace(parameters)
                ? Array.Empty<Parameter>()
                : new VarDeclarationParser().Parse(parameters)
                    .Select(v => new Parameter { Name = v.VariableName.Value, Type = v.DataType.ToClosestRuntimeType(false) }).ToArray(),
            ignoreFks = root.Elements("IgnoreFk").Select(e => e.Value.Trim()).ToArray(),
            ProcedureBegin = root.Elements("ProcedureBegin").Select(e => e.Value).ToList(),
            ProcedureEnd = root.Elements("ProcedureEnd").Select(e => e.Value).ToList(),
        };
    }

    /// <summary>
    /// The model's rows for the parameter values, given in the order of the parameters.
    /// </summary>
    public DataSet LoadData(params object[] condition)
        => load(CommandBehavior.Default, Parameters.Select((p, i) => new SqlParameter(p.Name, condition[i] ?? DBNull.Value)).ToArray());

    /// <summary>
    /// The model's tables with no rows, for a new record.
    /// </summary>
    public DataSet LoadDataAsNew()
        => load(CommandBehavior.SchemaOnly, Parameters.Select(p => new SqlParameter(p.Name, p.Type.GetDefaultValue() ?? DBNull.Value)).ToArray());

    /// <summary>
    /// The model's tables filled with the rows the client sent (SerializeToJson's layout, with
    /// their $rowstate), ready to be saved.
    /// </summary>
    public DataSet LoadJson(string json)
    {
        var dataSet = LoadDataAsNew();
        dataSet.LoadFromJson(json);
        return dataSet;
    }

    public string SerializeToJson(DataSet dataSet) => dataSet.SerializeToJson();

    private DataSet load(CommandBehavior commandBehavior, SqlParameter[] sqlParameters)
    {
        var dataSet = new DataSet();
        dataSet.LoadData(select, ignoreFks, commandBehavior, sqlParameters);
        return dataSet;
    }
}
