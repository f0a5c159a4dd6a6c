using System;
using System.Data.SqlTypes;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.Server;
using System.Text.RegularExpressions;
using Vallarex.Dranotra.IXTEREN;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;

namespace Vallarex.Dranotra.SqlClrDeployer {
    /// <summary>
    /// Analyze the attribute of SP/Function/Aggregate
    /// </summary>
    class SqlClrObjectAnalyzer {

        /// <summary>
        /// Convert each method parameter to a TSQL SP declaration, handling 'byRef' with 'output' keyword
        /// </summary>
        /// <param name="p">the method parameter</param>
        /// <returns>TSQL Parameter declaration</returns>
        string ClrType2TSqlType(ParameterInfo p) {
            Func<Type, SqlFacetAttribute, bool, string> getSqlType = (type, sqlFacet, useSysName) => {
                // A nullable parameter maps to the same SQL type as its underlying value type, so
                // int? becomes Integer.
                if (type.IsNullableOf())
                    type = Nullable.GetUnderlyingType(type);
                // The by-ref forms are listed because an output parameter's ParameterType is the
                // ref type, e.g. Int32& rather than Int32.
                if (type.IsIn(typeof(string), typeof(string).MakeByRefType(), typeof(SqlString))) {
                    if (useSysName) return "Sysname";
                    // A MaxSize of 0 means unset and becomes 4000. This writes into the facet
                    // instance itself, so the default sticks to that attribute object.
                    if (sqlFacet.MaxSize == 0) sqlFacet.MaxSize = 4000;
                    string sqlType = sqlFacet.IsFixedLength ? "NChar" :
                        "NVarchar", sqlSize = sqlFacet.MaxSize == -1 ? "max" : sqlFacet.MaxSize.ToString();
                    return $"{sqlType}({sqlSize})";
                }//if (SqlType == string)

                if (type.IsIn(typeof(byte), typeof(byte).MakeByRefType(), typeof(SqlByte))) return "Tinyint";
                if (type.IsIn(typeof(Int16), typeof(Int16).MakeByRefType(), typeof(SqlInt16))) return "Smallint";
                if (type.IsIn(typeof(int), typeof(int).MakeByRefType(), typeof(SqlInt32))) return "Integer";
                if (type.IsIn(typeof(long), typeof(long).MakeByRefType(), typeof(SqlInt64))) return "Bigint";

                if (type.IsIn(typeof(DateTime), typeof(DateTime).MakeByRefType(), typeof(SqlDateTime))) return "Datetime";
                if (type.IsIn(typeof(bool), typeof(bool).MakeByRefType(), typeof(SqlBoolean))) return "Bit";
                // Precision and Scale come straight from the facet. Without a Precision (no
                // SqlFacet attribute, or one that leaves it 0) the type is plain Decimal, which
                // T-SQL reads as Decimal(18,0).
                if (type.IsIn(typeof(decimal), typeof(decimal).MakeByRefType(), typeof(SqlDecimal)))
                    return sqlFacet.Precision == 0 ? "Decimal" : $"Decimal({sqlFacet.Precision},{sqlFacet.Scale})";
                if (type.IsIn(typeof(float), typeof(float).MakeByRefType(), typeof(SqlSingle))) return "Real";
                if (type.IsIn(typeof(double), typeof(double).MakeByRefType(), typeof(SqlDouble))) return "Float";
                if (type.IsIn(typeof(Guid), typeof(Guid).MakeByRefType(), typeof(SqlGuid))) return "Uniqueidentifier";
                if (type == typeof(SqlXml)) return "Xml";
                // Only byte[] and SqlBytes map here. A by-ref byte[] falls through to the
                // unknown-type branch.
                if (type.IsIn(typeof(byte[]), typeof(SqlBytes))) return "Varbinary(max)";
                if (type == typeof(object)) return "Sql_variant";
                // An unmapped type is printed and the debugger is signalled. The declaration then
                // carries the type name inside a T-SQL comment, which leaves the script without a
                // type at that spot.
                Console.WriteLine(type.ToString());
                System.Diagnostics.Debugger.Break();
                return "/*" + type.FullName + "*/";
            };

            StringBuilder b = new StringBuilder();

            // Without a SqlFacet attribute, a fresh default facet stands in, so the string and
            // decimal rules still have values to read.
            SqlFacetAttribute facet =
                (SqlFacetAttribute)p.GetCustomAttributes(false).FirstOrDefault(pa =>
                    pa is SqlFacetAttribute) ??
                new SqlFacetAttribute();

            // UseSysName and DefaultValue are specific to Dranotra
            bool isSysname = false; string defaultValue = null;
            // The types are compared by full name, and the members are read through dynamic. This
            // matches the Dranotra facet even when the library loaded its own copy of that type, where
            // a plain type check would fail.
            if (facet.GetType().FullName == typeof(DranotraSqlFacetAttribute).FullName) {
                dynamic dranotraFacet = facet;
                defaultValue = dranotraFacet.DefaultValue;
                isSysname = dranotraFacet.UseSysname;
            }
            string sqlType = getSqlType(p.ParameterType, facet, isSysname);
            b.Append(sqlType);
            // The default value is inserted verbatim, so it must already be valid T-SQL, e.g.
            // N'abc' or 0.
            if (defaultValue != null)
                b.Append($" = {defaultValue}");
            // In T-SQL, "output" goes after the default, e.g. "Integer = 0 output".
            if (p.ParameterType.IsByRef) b.Append(" output");
            return b.ToString();
        }//ClrType2TsqlType

        /// <summary>
        /// Inspect a method (point to) and return its TargetDB attribute value, Adb is default
        /// </summary>
        /// <param name="m">the input method</param>
        /// <returns>one TargetDB enum value</returns>
        TargetDB getTargetDb(MethodInfo m) {
            // The attribute is matched by full name for the same cross-load reason as the facet.
            // Without the attribute the target is Adb.
            object v = m.GetCustomAttributes(false).FirstOrDefault(a => a.GetType().FullName == typeof(TargetDBAttribute).FullName);
            return v == null ? TargetDB.Adb : (TargetDB)v.GetType().GetProperty("Target")?.GetValue(v, null);
        }//getTargetDb


        /// <summary>
        /// Inspect a type (point to) and return its TargetDB attribute value, Adb is default
        /// </summary>
        /// <param name="t">the input type</param>
        /// <returns>one TargetDB enum value</returns>
        TargetDB getTargetDb(Type t) {
            object v = t.GetCustomAttributes(false).FirstOrDefault(a => a.GetType().FullName == typeof(TargetDBAttribute).FullName);
            return v == null ? TargetDB.Adb : (TargetDB)v.GetType().GetProperty("Target")?.GetValue(v, null);
        }//getTargetDb

        /// <summary>
        /// Produce the TSQL drop, create, create conditionalmethods. for the input method, only one type of attribute 
        /// is possible to match the input method.
        /// </summary>
        /// <param name="mi">the method to be analyzed</param>
        /// <param name="spa">the SQLProcedure attribute contiaing the options for the Procedure</param>
        /// <returns></returns>
        SqlClrObject GetTsqlSPDeclaration(MethodInfo mi, SqlProcedureAttribute spa) {
            if (spa == null) return null;
            TargetDB target = getTargetDb(mi);
            ParameterInfo[] mpa = mi.GetParameters();

            // Name is the function name (if not) otherwise give the Name property in SqlFunction
            string name = spa.Name ?? mi.Name;
            string assName = mi.DeclaringType.Assembly.GetName().Name;
            StringBuilder b = new StringBuilder();
            b.AppendFormat("Create Procedure dbo.{0}\n", name);
            for (int i = 0; i < mpa.Length; i++) {
                ParameterInfo p = mpa[i];
                string sqlType = ClrType2TSqlType(p);
                // The name is left-padded to 24 columns. Every parameter but the last ends with a
                // comma.
                b.AppendFormat("\t\t@{0,-24} {1}{2} \n", p.Name, sqlType, i < mpa.Length - 1 ? "," : "");
            }//for
            b.AppendFormat("As\n");
            b.AppendFormat("External Name [{0}].[{1}].{2}", assName, mi.DeclaringType.FullName, mi.Name);
            // The extended property tags the object as auto-deployed. "Go" splits it into its own
            // batch, because Create Procedure must be alone in its batch.
            b.AppendFormat("\nGo\nExec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'PROCEDURE',  '{0}'", name);
            return new SqlClrObject() {
                Name = name,
                TSql4Create = b.ToString(),
                TSql4CreatePrn = $"Print '   Create Procedure dbo.{name}'",
                TSql4Delete = $"Drop Procedure dbo.{name}",
                TSql4DeletePrn = $"Print '   Drop Procedure dbo.{name}'",
                TSql4Exists = $"If Exists(Select * From sys.objects Where Name = '{name}' and SCHEMA_NAME(schema_id) = 'dbo')",
                SFType = SqlClrObject.ObjType.SP,
                Target = target
            };
        }//GetTsqlSPDeclaration

        /// <summary>
        /// Produce the TSQL drop, create, create conditional code for the input method, only one type of attribute 
        /// is possible to match the input method.
        /// </summary>
        /// <param name="mi">the method to be analyzed</param>
        /// <param name="sfa">the SQLFunction attribute contiaing the options for the function</param>
        /// <returns></returns>
        SqlClrObject GetTsqlFnDeclaration(MethodInfo mi, SqlFunctionAttribute sfa) {
            // OrderedBy comes from the Dranotra function attribute, which is read by reflection. A
            // null result writes no Order clause.
            string getOrderBy(MethodInfo x) {
                object sqlFunc = x.GetCustomAttributes(false).Where(a => a.GetType().FullName == typeof(DranotraSqlFunctionAttribute).FullName).FirstOrDefault();
                return sqlFunc == null ? null : (string)sqlFunc.GetType().GetProperty("OrderedBy")?.GetValue(sqlFunc, null);
            }
            if (sfa == null) return null;
            string name = sfa.Name ?? mi.Name;
            string assName = mi.DeclaringType.Assembly.GetName().Name;
            StringBuilder b = new StringBuilder();
            SqlClrObject ret = new SqlClrObject() {
                SFType = sfa.TableDefinition == null ? SqlClrObject.ObjType.SVF : SqlClrObject.ObjType.TVF
            };
            ParameterInfo[] mpa = mi.GetParameters();
            // The placeholder lets one text serve both the Create and the Alter script.
            b.AppendFormat("<<Create>> Function dbo.{0} (\n", name);
            for (int i = 0; i < mpa.Length; i++) {
                ParameterInfo p = mpa[i];
                string sqlType = ClrType2TSqlType(p);
                b.AppendFormat("\t\t@{0,-24} {1}{2} \n", p.Name, sqlType, i < mpa.Length - 1 ? "," : "");
            }//for

            b.AppendFormat("\t)\nReturns ");
            if (ret.SFType == SqlClrObject.ObjType.SVF) {
                string sqlType = ClrType2TSqlType(mi.ReturnParameter);
                b.AppendFormat("{0}\n", sqlType);
            } else {
                // Two tabs indent the columns inside the Table(...) block.
                string tabDef = reformatTableDefinition(sfa.TableDefinition, 2);
                // The format has no placeholder, so tabDef is ignored here and only "Table " is
                // written.
                b.AppendFormat("Table ", tabDef);
                b.AppendFormat("(\n{0}\t)\n", tabDef);
            }

            string orderBy = getOrderBy(mi);
            if (orderBy != null) b.AppendFormat("Order ({0})\n", orderBy);
            b.AppendFormat("As External Name [{0}].[{1}].{2}", assName, mi.DeclaringType.FullName, mi.Name);
            b.AppendFormat("\nGo\nExec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'FUNCTION',  '{0}'", name);

            ret.Name = name;
            ret.TSql4Create = b.ToString().Replace("<<Create>>", "Create");
            ret.TSql4Alter = b.ToString().Replace("<<Create>>", "Alter");
            ret.TSql4CreatePrn = $"Print '   Create Function dbo.{name}'";
            ret.TSql4AlterPrn = $"Print '   Alter Function dbo.{name}'";
            ret.TSql4Delete = $"Drop Function dbo.{name}";
            ret.TSql4DeletePrn = $"Print '   Drop Function dbo.{name}'";
            ret.TSql4Exists = $"If Exists(Select * From sys.objects Where Name = '{name}' and SCHEMA_NAME(schema_id) = 'dbo')";
            ret.Target = getTargetDb(mi);
            return ret;
        }//GetTsqlFnDeclaration

        /// <summary>
        /// Produce the TSQL drop, create, create conditional code for the input chass to be seen as a Aggregate, only one type of attribute 
        /// is possible to match the input method.
        /// </summary>
        /// <param name="t">the method to be analyzed</param>
        /// <param name="suda">the SQLUserDefinedAggregate attribute contiaing the options for the aggregate</param>
        /// <returns></returns>
        SqlClrObject GetTsqlAGDeclaration(Type t, SqlUserDefinedAggregateAttribute suda) {
            // The type is assumed to have Accumulate and Terminate, the methods a SQL CLR
            // aggregate contract uses. If either is missing, this throws.
            MethodInfo accumulate = t.GetMethod("Accumulate");
            MethodInfo terminate = t.GetMethod("Terminate");
            ParameterInfo[] mpa = accumulate.GetParameters();
            ParameterInfo rp = terminate.ReturnParameter;
            string assName = t.Assembly.GetName().Name;
            StringBuilder b = new StringBuilder();
            SqlClrObject ret = new SqlClrObject() {
                SFType = SqlClrObject.ObjType.UDA,
            };

            // The aggregate is named after the CLR type name. No Name property is read from the
            // attribute.
            b.AppendFormat("<<Create>> Aggregate [{0}] (\n", t.Name);
            for (int i = 0; i < mpa.Length; i++) {
                ParameterInfo p = mpa[i];
                string sqlType = ClrType2TSqlType(p);
                b.AppendFormat("\t\t@{0,-24} {1}{2} \n", p.Name, sqlType, i < mpa.Length - 1 ? "," : "");
            }//for
            b.AppendFormat("\t)\nReturns ");
            string retType = ClrType2TSqlType(rp);
            b.AppendFormat("{0}\n", retType);
            // Aggregates reference the whole type, so unlike functions no method name follows.
            b.AppendFormat("External Name [{0}].[{1}]", assName, t.FullName);
            b.AppendFormat("\nGo\nExec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'AGGREGATE',  '{0}'", t.Name);

            ret.Name = t.Name;
            ret.TSql4Create = b.ToString().Replace("<<Create>>", "Create");
            // T-SQL has no Alter Aggregate: the alter form drops the aggregate if it exists and creates it anew.
            ret.TSql4Alter = $"If Exists(Select * From sys.objects Where Name = '{t.Name}' and SCHEMA_NAME(schema_id) = 'dbo') Drop Aggregate dbo.{t.Name}\nGo\n" + ret.TSql4Create;
            ret.TSql4CreatePrn = $"Print '   Create Aggregate dbo.{t.Name}'";
            ret.TSql4AlterPrn = $"Print '   Alter Aggregate dbo.{t.Name}'";
            ret.TSql4Delete = $"Drop Aggregate dbo.{t.Name}";
            ret.TSql4DeletePrn = $"Print '   Drop Aggregate dbo.{t.Name}'";
            ret.TSql4Exists = $"If Exists(Select * From sys.objects Where Name = '{t.Name}' and SCHEMA_NAME(schema_id) = 'dbo')";
            ret.Target = getTargetDb(t);
            return ret;
        }//GetTsqlAGDeclaration

        // Reformat the definition of a table deleting odd spaces
        static string reformatTableDefinition(string tableDefinition, int tabsBeforeColsName) {
            StringBuilder b = new StringBuilder();
            string prefix = new string('\t', tabsBeforeColsName);
            // A comma between digits, as in Decimal(18, 2), is turned into a tilde first so the
            // column split below does not cut it.
            tableDefinition = Regex.Replace(tableDefinition, @"(\d+)\s*,\s*(\d+)", @"$1~$2");       // Place a tilde for decimal separator
            // Each comma-separated piece is one column definition.
            string[] tda = tableDefinition.Split(',');
            for (int j = 0; j < tda.Length; j++) {
                string tdj = tda[j].Trim();
                tdj = Regex.Replace(tdj, @"(\d+)~(\d+)", @"$1,$2");                                 // Re-establish the comma for decimal separator
                // The column name, bracketed or a plain word, is padded to 25 characters before
                // its type, e.g. "Id                        Int".
                tdj = Regex.Replace(tdj, @"^((\[.+?\])|(\w+))\s+(.+)$", m => $"{m.Groups[1], -25} {m.Groups[4]}");
                b.AppendFormat("{0}{1}{2}\n", prefix, tdj, j < tda.Length - 1 ? "," : "");
            }
            return b.ToString();
        }

        /// <summary>
        /// Create conditional code for distribute the library. scan the assembly for SP, functions and aggregates
        /// </summary>
        /// <param name="asm">the assembly conainting methods with possible attribytes</param>
        /// <returns>array of SqlClrObject</returns>
        public SqlClrObject[] ExtractInfo(Assembly asm) {
            Type[] types = asm.GetExportedTypes();
            List<SqlClrObject> ret = new List<SqlClrObject>();
            // Append Stored Procedures, Functions to the list of Sql_Statements
            foreach (var t in types) {
                // A type carrying the aggregate attribute is emitted only as an aggregate, and its
                // methods are not scanned.
                var aga = t.GetCustomAttribute<SqlUserDefinedAggregateAttribute>();
                if (aga != null) {
                    var sqlInfo = GetTsqlAGDeclaration(t, aga);
                    if (sqlInfo != null)
                        ret.Add(sqlInfo);
                } else
                    foreach (MethodInfo mi in t.GetMethods(BindingFlags.Public | BindingFlags.Static)) {
                        object[] attrs = mi.GetCustomAttributes(false);
                        SqlProcedureAttribute spa = attrs.OfType<SqlProcedureAttribute>().FirstOrDefault();
                        // When a method has both attributes, the procedure attribute wins and the
                        // function attribute is ignored.
                        if (spa != null) {
                            var sqlInfo = GetTsqlSPDeclaration(mi, spa);
                            if (sqlInfo != null)
                                ret.Add(sqlInfo);
                        } else {
                            SqlFunctionAttribute sfa = attrs.OfType<SqlFunctionAttribute>().FirstOrDefault();
                            if (sfa != null) {
                                var sqlInfo = GetTsqlFnDeclaration(mi, sfa);
                                if (sqlInfo != null)
                                    ret.Add(sqlInfo);
                            }//if (sfa != null)
                        }//if (spa != null) else
                    }//foreach (...)
            }//foreach (var t in types)
            return ret.ToArray();
        }//ExtractInfo
    }//class
}//namespace
