/*
 * Inspects a compiled SQL CLR assembly through reflection and builds the T-SQL that registers its
 * stored procedures, scalar and table-valued functions and user-defined aggregates. ExtractInfo
 * loads the DLL and walks its exported types. It sends aggregate types to the aggregate builder,
 * and public static methods that carry SqlProcedure or SqlFunction attributes to the procedure or
 * function builder. Each builder turns parameter and return types into T-SQL through
 * ClrType2TSqlType. It returns a ClrObjectDef with create, drop, existence-check and print
 * statements and the target-database flags. Custom attributes defined in the inspected assembly
 * are matched by full type name and copied by reflection into the local surrogate classes here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.Server;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Data.SqlTypes;

namespace GetDeployInfo
{
    /// <summary>
    /// The values are separate bits, so targets can be combined; for example Adb | Sys is 257, and
    /// Main tests each bit on its own.
    /// </summary>
    [Flags]
    public enum TargetDBSorrogate : short
    {
        Adb = 1,
        Adw = 16,
        Sys = 256
    }

    // Attribute composti che eliminano la dipendenza dall'assembly che contiene quelli 'originali'
    public class DranotraSqlFacetAttributeSorrogate : SqlFacetAttribute
    {
        /// <summary>
        /// Only filled from the custom facet attribute; for a plain SqlFacetAttribute both keep
        /// their default values.
        /// </summary>
        public bool UseSysname { get; set; }
        public string DefaultValue { get; set; }
        /// <summary>
        /// When sfa is null the constructor returns at once, leaving base defaults such as MaxSize
        /// 0, Precision 0 and IsFixedLength false, with DefaultValue null. ClrType2TSqlType relies
        /// on this for parameters that have no facet.
        /// </summary>
        public DranotraSqlFacetAttributeSorrogate(SqlFacetAttribute sfa)
        {
            if (sfa == null) return;
            IsFixedLength = sfa.IsFixedLength;
            IsNullable = sfa.IsNullable;
            MaxSize = sfa.MaxSize;
            Precision = sfa.Precision;
            Scale = sfa.Scale;

            // il campo DefaultValue non fa parte di SqlFacetAttribute
            if (sfa.ToString() == "Vallarex.Calbenix.Ixteren.DranotraSqlFacetAttribute")
            {
                // Both properties are read by name through reflection; the casts require a string
                // and a bool value.
                this.DefaultValue = (String)sfa.GetType().GetProperty("DefaultValue").GetValue(sfa, null);
                this.UseSysname = (bool)sfa.GetType().GetProperty("UseSysname").GetValue(sfa, null);
            }
            else
            {
                this.DefaultValue = null;
                this.UseSysname = false;
            }
        }
    }

    /// <summary>
    /// Local copy of a function's target database and optional Order clause; with no matching
    /// attribute, callers treat the target as Adb.
    /// </summary>
    public class DranotraSqlFunctionAttributeSorrogate : Attribute
    {
        public DranotraSqlFunctionAttributeSorrogate() 
        {
            this.target = TargetDBSorrogate.Adb;
        }

        public DranotraSqlFunctionAttributeSorrogate(TargetDBSorrogate targetDB) 
        {
            this.target = targetDB;
        }

        /// <summary>
        /// Copies target and orderedBy from the custom attribute by property name, so that
        /// attribute must expose properties with exactly these names.
        /// </summary>
        public DranotraSqlFunctionAttributeSorrogate(Object attr)
        {
            this.target = (TargetDBSorrogate)attr.GetType().GetProperty("target").GetValue(attr, null);
            this.orderedBy = (string)attr.GetType().GetProperty("orderedBy").GetValue(attr, null);
        }

        public TargetDBSorrogate target { get; set; }
        public string orderedBy { get; set; }
    }

    /// <summary>
    /// Local copy of an aggregate's target database flags.
    /// </summary>
    public class DranotraSqlAggregateAttributeSorrogate : Attribute
    {
        public DranotraSqlAggregateAttributeSorrogate()
        {
            this.target = TargetDBSorrogate.Adb;
        }

        public DranotraSqlAggregateAttributeSorrogate(TargetDBSorrogate targetDB)
        {
            this.target = targetDB;
        }

        /// <summary>
        /// Only target is copied; ExtractInfo calls it only when the aggregate carries the foreign
        /// attribute, and leaves tdb null (target Adb) otherwise.
        /// </summary>
        public DranotraSqlAggregateAttributeSorrogate(Object attr)
        {
            this.target = (TargetDBSorrogate)attr.GetType().GetProperty("target").GetValue(attr, null);
        }

        public TargetDBSorrogate target { get; set; }
    }

    /// <summary>
    /// Turns one assembly into ClrObjectDef records; ForSql2005 must be set before ExtractInfo is
    /// called, because it controls how functions are built.
    /// </summary>
    class GetDeployInfo
    {
        [System.Diagnostics.DebuggerDisplay("{SFType} - {Target} - {Name}")]
        public class ClrObjectDef
        {
            /// <summary>
            /// Main uses the names of these members as the first part of its sort key, so renaming
            /// them changes the script order.
            /// </summary>
            public enum ObjType
            {
                SP
                , TVF
                , SVF
                , UDA
            };
            public string Name;

            /// <summary>
            /// Filled only by the function and aggregate builders; procedures leave the alter
            /// fields null. Main writes only the Exists, Delete, CreatePrn and Create texts.
            /// </summary>
            public string TSql4Alter;
            public string TSql4Create;

            public string TSql4CreatePrn;
            public string TSql4AlterPrn;

            public string TSql4DeletePrn;
            public string TSql4Delete;

            public string TSql4Exists;

            public ObjType SFType;
            public TargetDBSorrogate Target;

            /// <summary>
            /// Joins the check and the drop into one statement, for example "If Exists(Select *
            /// From sys.objects Where Name = 'X') Drop Procedure X".
            /// </summary>
            public string TSql4DeleteIfExists {
                get { return TSql4Exists + " " + TSql4Delete; }
            }
        }

        /// <summary>
        /// When true, the Order clause is left out of function definitions.
        /// </summary>
        public bool ForSql2005 = false;

        /// <summary>
        /// Picks the T-SQL type from the parameter's CLR type, then appends a default value and an
        /// output marker when they apply. By-ref parameters are matched through type names ending
        /// in "&amp;". For example, a ref string with MaxSize 50 and IsFixedLength gives "NChar(50)
        /// output".
        /// </summary>
        private string ClrType2TSqlType( System.Reflection.ParameterInfo p)
        {   // ATTENZIONE: ParameterInfo rappresenta informazioni sia per i parametri sia per il return
            StringBuilder sb = new StringBuilder();
            // The first SqlFacetAttribute on the parameter is used, or null when there is none;
            // the surrogate constructor accepts either.
            DranotraSqlFacetAttributeSorrogate sfa = new DranotraSqlFacetAttributeSorrogate((SqlFacetAttribute)(from pa in p.GetCustomAttributes(false)
                                                                                                        where pa is SqlFacetAttribute
                                                                                                        select pa).FirstOrDefault());
            if (p.ParameterType == typeof(string) || p.ParameterType == typeof(SqlString) 
                || p.ParameterType.FullName == "System.String&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlString&")
            {
                // Sysname takes priority over MaxSize and IsFixedLength.
                if (sfa.UseSysname == true)
                {
                    sb.Append(@"Sysname");
                }
                else
                {
                    // MaxSize 0 means no size was given and becomes 4000; -1 becomes "max", so the
                    // default case is NVarchar(4000).
                    if (sfa.MaxSize == 0) sfa.MaxSize = 4000;
                    string unicodeFixedLenPrefix = sfa.IsFixedLength ? "NChar" : "NVarchar";
                    string len = sfa.MaxSize == -1 ? "max" : sfa.MaxSize.ToString();

                    sb.AppendFormat("{0}({1})", unicodeFixedLenPrefix, len);
                }
            }
            else if (p.ParameterType == typeof(Byte) || p.ParameterType == typeof(SqlByte)
                || p.ParameterType.FullName == "System.Byte&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlByte&")
            {
                sb.Append(@"Tinyint");
            }
            else if (p.ParameterType == typeof(Int16) || p.ParameterType == typeof(SqlInt16) 
                || p.ParameterType.FullName == "System.Int16&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlInt16&")
            {
                sb.Append(@"Smallint");
            }
            else if (p.ParameterType == typeof(Int32) || p.ParameterType == typeof(SqlInt32)
                || p.ParameterType.FullName == "System.Int32&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlInt32&")
            {
                sb.Append(@"Integer");
            }
            else if (p.ParameterType == typeof(Int64) || p.ParameterType == typeof(SqlInt64)
                || p.ParameterType.FullName == "System.Int64&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlInt64&")
            {
                sb.Append(@"Bigint");
            }
            else if (p.ParameterType == typeof(DateTime) || p.ParameterType == typeof(SqlDateTime) 
                || p.ParameterType.FullName == "System.DateTime&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlDateTime&")
            {
                sb.Append(@"Datetime");
            }
            else if (p.ParameterType == typeof(Boolean) || p.ParameterType == typeof(SqlBoolean) 
                || p.ParameterType.FullName == "System.Boolean&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlBoolean&")
            {
                sb.Append(@"Bit");
            }
            else if (p.ParameterType == typeof(Decimal) || p.ParameterType == typeof(SqlDecimal) 
                || p.ParameterType.FullName == "System.Decimal&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlDecimal&")
            {
                // Precision and scale come straight from the facet; without a precision the type
                // is plain Decimal, which T-SQL reads as Decimal(18,0).
                sb.Append(sfa.Precision == 0 ? "Decimal" : string.Format("Decimal({0},{1})", sfa.Precision, sfa.Scale));
            }
            else if (p.ParameterType == typeof(Single) || p.ParameterType == typeof(SqlSingle) 
                || p.ParameterType.FullName == "System.Single&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlSingle&")
            {
                sb.AppendFormat("Real");
            }
            else if (p.ParameterType == typeof(Double) || p.ParameterType == typeof(SqlDouble)
                || p.ParameterType.FullName == "System.Double&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlDouble&")
            {
                sb.Append(@"Float");
            }
            else if (p.ParameterType == typeof(Guid) || p.ParameterType == typeof(SqlGuid)
                || p.ParameterType.FullName == "System.Guid&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlGuid&")
            {
                sb.Append(@"Uniqueidentifier");
            }
            else if (p.ParameterType == typeof(SqlXml) || p.ParameterType.FullName == "System.Data.SqlTypes.SqlXml&")
            {
                sb.Append(@"Xml");
            }
            else if (p.ParameterType == typeof(byte[]) || p.ParameterType == typeof(SqlBytes)
                || p.ParameterType.FullName == "System.Byte[]&" || p.ParameterType.FullName == "System.Data.SqlTypes.SqlBytes&")
            {
                sb.Append(@"Varbinary(max)");
            }
            else if (p.ParameterType == typeof(object) || p.ParameterType.FullName == "System.Object&")
            {
                sb.Append(@"Sql_variant");
            }
            else
            {
                // For a type not in the list, its name is written to the console and
                // Debugger.Break is called; no T-SQL type text is appended.
                Console.WriteLine(p.ParameterType.ToString());
                System.Diagnostics.Debugger.Break();
            }

            if (sfa.DefaultValue != null)
            {
                // The default text is appended exactly as given, so it must already be a valid
                // T-SQL literal; for example, N'x' gives "NVarchar(4000) = N'x'".
                sb.AppendFormat(" = {0}", sfa.DefaultValue);
            }

            // Parametri/valori di ritorno out al posto di ref
            if (p.ParameterType.IsByRef)
            {
                // Both ref and out parameters are by-ref, so both become T-SQL output parameters.
                sb.Append(" output");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the part of the assembly full name before the first comma; the External Name
        /// clauses use it as the assembly name.
        /// </summary>
        private static String ixterenReflectionGetAssemblyShortName(Type t)
        {
            return t.Assembly.FullName.Substring(0, t.Assembly.FullName.IndexOf(','));
        }

        /// <summary>
        /// Builds a procedure definition, or returns null when there is no SqlProcedureAttribute.
        /// The name comes from the attribute's Name, or the method name when that is null. The
        /// target comes from the surrogate, or is Adb when the surrogate is null.
        /// </summary>
        private ClrObjectDef ixterenReflectionGetTsqlSPDeclaration(Type t, MethodInfo m, ParameterInfo[] pInfos, SqlProcedureAttribute spa, DranotraSqlFunctionAttributeSorrogate tdb)
        {
            if (spa == null) return null;

            string spName = spa.Name ?? m.Name;
            string AssemblyName = ixterenReflectionGetAssemblyShortName(t);

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("Create Procedure {0}\n", spName);

            for (int parI = 0; parI < pInfos.Length; ++parI)
            {
                ParameterInfo p = pInfos[parI];
                string clrParTSqlTP = ClrType2TSqlType(p);
                // Each parameter name is padded to 24 characters and every line except the last
                // ends with a comma, so the list reads "@a Integer," then "@b Bit".
                sb.AppendFormat("\t\t@{0,-24} {1}{2} \n", p.Name, clrParTSqlTP, (parI < pInfos.Length - 1) ? "," : "");
            }
            sb.AppendFormat("As\n");
            sb.AppendFormat("External Name [{0}].[{1}].{2}", AssemblyName, t.FullName, m.Name);

            // The Go keeps Create Procedure alone in its batch; the object is then tagged with the
            // AutoDeployed extended property.
            sb.AppendFormat("\nGo\nExec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'PROCEDURE',  '{0}'", spName);

            return new ClrObjectDef
            {
                Name = spName,
                TSql4Create = sb.ToString(),
                TSql4CreatePrn = string.Format("Print 'Create Procedure {0}'", spName),
                TSql4Delete = string.Format("Drop Procedure {0}", spName),
                TSql4DeletePrn = string.Format("Print 'Drop Procedure {0}'", spName),
                TSql4Exists = string.Format("If Exists(Select * From sys.objects Where Name = '{0}')", spName),
                SFType = ClrObjectDef.ObjType.SP,
                Target = (tdb == null) ? TargetDBSorrogate.Adb : tdb.target
            };
        }

        /// <summary>
        /// Builds a function definition; a null TableDefinition makes it scalar (SVF), and any
        /// other value makes it table-valued (TVF).
        /// </summary>
        private ClrObjectDef ixterenReflectionGetTsqlFnDeclaration(Type t, MethodInfo m, ParameterInfo[] pInfos, SqlFunctionAttribute sfa, DranotraSqlFunctionAttributeSorrogate tdb)
        {
            if (sfa == null) return null;

            string fnName = sfa.Name ?? m.Name;
            string AssemblyName = ixterenReflectionGetAssemblyShortName(t);

            StringBuilder sb = new StringBuilder();

            ClrObjectDef ret = new ClrObjectDef { SFType = (sfa.TableDefinition == null) ? ClrObjectDef.ObjType.SVF : ClrObjectDef.ObjType.TVF };

            // The <<Create>> marker lets one built text become both the Create and the Alter
            // statement through Replace.
            sb.AppendFormat("<<Create>> Function {0} (\n", fnName);
            for (int parI = 0; parI < pInfos.Length; ++parI)
            {
                ParameterInfo p = pInfos[parI];
                string clrParTSqlTP = ClrType2TSqlType(p);
                sb.AppendFormat("\t\t@{0,-24} {1}{2} \n", p.Name, clrParTSqlTP, (parI < pInfos.Length - 1) ? "," : "");
            }
            sb.AppendFormat("\t)\nReturns ");

            if (ret.SFType == ClrObjectDef.ObjType.SVF)
            {
                // The return value goes through the same mapping, so facet attributes on the
                // return value apply as well.
                string clrRetTSqlTP = ClrType2TSqlType(m.ReturnParameter);
                sb.AppendFormat("{0}\n", clrRetTSqlTP);
            }
            else
            {
                // Each column line starts with two tabs.
                string tableDef = reformatTableDefinition(sfa.TableDefinition, 2, 25);
                sb.AppendFormat("Table ", tableDef);
                sb.AppendFormat("(\n{0}\t)\n", tableDef);
            }

            // The Order clause is added only when ForSql2005 is false and the function attribute
            // gives an orderedBy value.
            if (!ForSql2005 && tdb != null && tdb.orderedBy != null)
            {
                sb.AppendFormat("Order ({0})\n", tdb.orderedBy);
            }

            sb.AppendFormat("As External Name [{0}].[{1}].{2}", AssemblyName, t.FullName, m.Name);

            sb.AppendFormat("\nGo\nExec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'FUNCTION',  '{0}'", fnName);

            // SAVE TSQL STATEMENTS
            // sembra non ci sia bisogno di differenziare per tipo (scalar tabre value function)
            ret.Name = fnName;
            ret.TSql4Create = sb.ToString().Replace("<<Create>>", "Create");
            ret.TSql4Alter = sb.ToString().Replace("<<Create>>", "Alter");
            ret.TSql4CreatePrn = string.Format("Print 'Create Function {0}'", fnName);
            ret.TSql4AlterPrn = string.Format("Print 'Alter Function {0}'", fnName);
            ret.TSql4Delete = string.Format("Drop Function {0}", fnName);
            ret.TSql4DeletePrn = string.Format("Print 'Drop Function {0}'", fnName);
            ret.TSql4Exists = string.Format("If Exists(Select * From sys.objects Where Name = '{0}')", fnName);
            ret.Target = (tdb == null) ? TargetDBSorrogate.Adb : tdb.target;

            return ret;
        }

        /// <summary>
        /// Builds an aggregate definition from the class name, the parameters of its Accumulate
        /// method and the return type of its Terminate method. The create text puts the name in
        /// brackets, but the drop and existence texts do not.
        /// </summary>
        private ClrObjectDef ixterenReflectionGetTsqlAGDeclaration(Type t, DranotraSqlAggregateAttributeSorrogate tdb)
        {
            MethodInfo accumulate = t.GetMethod("Accumulate");
            MethodInfo terminate = t.GetMethod("Terminate");

            ParameterInfo[] pInfos = accumulate.GetParameters();
            ParameterInfo pInfoRet = terminate.ReturnParameter;

            string AssemblyName = ixterenReflectionGetAssemblyShortName(t);

            StringBuilder sb = new StringBuilder();

            ClrObjectDef ret = new ClrObjectDef { SFType = ClrObjectDef.ObjType.UDA };

            sb.AppendFormat("<<Create>> Aggregate [{0}] (\n", t.Name);
            for (int parI = 0; parI < pInfos.Length; ++parI)
            {
                ParameterInfo p = pInfos[parI];
                string clrParTSqlTP = ClrType2TSqlType(p);
                sb.AppendFormat("\t\t@{0,-24} {1}{2} \n", p.Name, clrParTSqlTP, (parI < pInfos.Length - 1) ? "," : "");
            }
            sb.AppendFormat("\t)\nReturns ");

            string clrRetTSqlTP = ClrType2TSqlType(pInfoRet);
            sb.AppendFormat("{0}\n", clrRetTSqlTP);

            sb.AppendFormat("External Name [{0}].[{1}]", AssemblyName, t.FullName);

            sb.AppendFormat("\nGo\nExec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'AGGREGATE',  '{0}'", t.Name);

            // SAVE TSQL STATEMENTS
            ret.Name = t.Name;
            ret.TSql4Create = sb.ToString().Replace("<<Create>>", "Create");
            // T-SQL has no Alter Aggregate: the alter form drops the aggregate if it exists and creates it anew.
            ret.TSql4Alter = string.Format("If Exists(Select * From sys.objects Where Name = '{0}') Drop Aggregate {0}\nGo\n", t.Name) + ret.TSql4Create;
            ret.TSql4CreatePrn = string.Format("Print 'Create Aggregate {0}'", t.Name);
            ret.TSql4AlterPrn = string.Format("Print 'Alter Aggregate {0}'", t.Name);
            ret.TSql4Delete = string.Format("Drop Aggregate {0}", t.Name);
            ret.TSql4DeletePrn = string.Format("Print 'Drop Aggregate {0}'", t.Name);
            ret.TSql4Exists = string.Format("If Exists(Select * From sys.objects Where Name = '{0}')", t.Name);
            ret.Target = (tdb == null) ? TargetDBSorrogate.Adb : tdb.target;

            return ret;
        }

        // Rende la definizione della tabella 'carina'
        private static String reformatTableDefinition(string tableDefinition, int tabsBeforeColsName, int colNameLen)
        {
            // Lays out a table definition with one column per line: the name is padded to 25
            // characters, each line starts with the given number of tabs, and every line except
            // the last ends with a comma. For example, "a Int, b Decimal(9, 2)" becomes two lines:
            // "a" followed by "Int," and "b" followed by "Decimal(9,2)".
            StringBuilder sb = new StringBuilder();
            string indentation = new string('\t', tabsBeforeColsName);

            // Evita lo split su numeri tipo Decimal(9, 2)
            tableDefinition = Regex.Replace(tableDefinition, @"(\d+)\s*,\s*(\d+)", "$1~$2");

            // Numbers joined by "~" survive the comma split, so each part is one column
            // definition.
            string[] colDefs = tableDefinition.Split(',');
            for (int i = 0; i < colDefs.Length; ++i)
            {
                string cn = colDefs[i].Trim();
                // The comma is put back without the spaces that were there before, so "9 , 2"
                // becomes "9,2".
                cn = Regex.Replace(cn, @"(\d+)~(\d+)", "$1,$2");
                // A column name is either bracketed or a single word, followed by whitespace and
                // its type; text that does not match this pattern is kept unchanged.
                cn = Regex.Replace(cn, @"^((\[.+?\])|(\w+))\s+(.+)$", m => string.Format("{0,-25} {1}", m.Groups[1], m.Groups[4]));
                sb.AppendFormat("{0}{1}{2}\n", indentation, cn, (i < colDefs.Length - 1) ? "," : "");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loads the DLL and collects one ClrObjectDef for each SQL CLR object found. If loading
        /// throws, it returns an empty list with version still null, which Main uses to skip the
        /// file.
        /// </summary>
        public List<ClrObjectDef> ExtractInfo(string dllToProcess, out String version)
        {
            version = null;
            Assembly ass;
            try
            {
                 ass = Assembly.LoadFile(dllToProcess);
            }
            catch 
            {
                return new List<ClrObjectDef>();
            }
            AssemblyName assName = ass.GetName();
            version = assName?.Version.ToString();
            // Only public types are inspected.
            Type[] classes = ass.GetExportedTypes();

            List<ClrObjectDef> callableObjectNames = new List<ClrObjectDef>();

            foreach (Type t in classes)
            {
                Object[] classAttrs = t.GetCustomAttributes(false);
                // Any type marked as a user-defined aggregate is handled as a whole, and its
                // static methods are not scanned.
                if (classAttrs.OfType<SqlUserDefinedAggregateAttribute>().FirstOrDefault() != null)
                {
                    DranotraSqlAggregateAttributeSorrogate tdb = null;
                    // The custom attribute is found through ToString, which returns the full type
                    // name unless the attribute overrides it.
                    Object aggAttr = classAttrs.Where(a => a.ToString() == "Vallarex.Calbenix.Ixteren.DranotraSqlAggregateAttribute").FirstOrDefault();
                    if (aggAttr != null) tdb = new DranotraSqlAggregateAttributeSorrogate(aggAttr);
                    ClrObjectDef clrDef = ixterenReflectionGetTsqlAGDeclaration(t, tdb);
                    if (clrDef != null)
                    {
                        callableObjectNames.Add(clrDef);
                    }
                }
                else
                {

                    MethodInfo[] statics = t.GetMethods(BindingFlags.Public | BindingFlags.Static);
                    foreach (MethodInfo m in statics)
                    {
                        Object[] methodAttrs = m.GetCustomAttributes(false);
                        ParameterInfo[] pInfos = m.GetParameters();

                        SqlProcedureAttribute spa = null;
                        SqlFunctionAttribute sfa = null;
                        DranotraSqlFunctionAttributeSorrogate tdb = null;
                        ClrObjectDef clrDef = null;
                        // Only the first attribute of each kind is kept; once an attribute is
                        // recognised, continue moves to the next one without testing it further.
                        foreach (Object attr in methodAttrs)
                        {
                            if (spa == null)
                            {
                                spa = attr as SqlProcedureAttribute;
                                if (spa != null)
                                    continue;
                            }

                            if (sfa == null)
                            {
                                sfa = attr as SqlFunctionAttribute;
                                if (sfa != null)
                                    continue;
                            }

                            // TargetDB e OrderedBy non fanno parte degli attributi .net, bensì di quelli Dranotra
                            if (tdb == null && attr.ToString() == "Vallarex.Calbenix.Ixteren.DranotraSqlFunctionAttribute")
                                tdb = new DranotraSqlFunctionAttributeSorrogate(attr);
                        }

                        // When a method has both attributes, it is treated as a procedure.
                        if (spa != null)
                        {
                            clrDef = ixterenReflectionGetTsqlSPDeclaration(t, m, pInfos, spa, tdb);
                        }
                        else if (sfa != null)
                        {
                            clrDef = ixterenReflectionGetTsqlFnDeclaration(t, m, pInfos, sfa, tdb);
                        }
                        if (clrDef != null)
                        {
                            callableObjectNames.Add(clrDef);
                        }
                    }
                }
            }

            return callableObjectNames;
        }
    }
}
