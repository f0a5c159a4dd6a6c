namespace System.Data
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Reflection;

    public static class DbCommandBuilder_Extensions
    {
        /// <summary>
        /// These lookups bind to non-public DbCommandBuilder members by name, so each is null when
        /// the running framework lacks that member; BuildCache checks them before use.
        /// </summary>
        static readonly MethodInfo miBuildInformation = typeof(DbCommandBuilder).GetMethod("BuildInformation", BindingFlags.NonPublic | BindingFlags.Instance, new Type[] { typeof(DataTable) });
        static readonly FieldInfo fi_dbSchemaTable = typeof(DbCommandBuilder).GetField("_dbSchemaTable", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly FieldInfo fi_sourceColumnNames = typeof(DbCommandBuilder).GetField("_sourceColumnNames", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// https://stackoverflow.com/questions/50541856/manually-setup-dbcommandbuilder-refresh-cache
        ///  >Because there didn't seem to be any way to decorate the schema-table with extended properties to 
        ///  >give SQLCommandBuilder the pk/auto-inc and ordinal index information it needs to generate the CUID commands.
        ///  > So I decided the easiest way to achieve my aim is to manuall populate SQLCommandBuilder's internal dbTableSchemaInfo object.
        /// </summary>
        /// <param name="cb">The DbCommandBuilder object.</param>
        /// <param name="schemaTable"></param>
        public static void BuildCache(this DbCommandBuilder cb, DataTable schemaTable)
        {
            if (miBuildInformation == null) throw new Exception($"Can't find {nameof(DbCommandBuilder)}.BuildInformation private method");
            if (fi_dbSchemaTable == null) throw new Exception($"Can't find {nameof(DbCommandBuilder)}._dbSchemaTable private field");
            if (fi_sourceColumnNames == null) throw new Exception($"Can't find {nameof(DbCommandBuilder)}._sourceColumnNames private field");

            // Column names are taken in schema-table row order, so each array index matches the
            // ordinal of that row.
            var _sourceColumnNames = schemaTable.Rows.Cast<DataRow>().Select(r => r.Field<string>("ColumnName")).ToArray();

            // BuildInformation runs first and the fields are set afterwards, so the supplied table
            // and names are what the builder holds when this returns.
            miBuildInformation.Invoke(cb, new object[] { schemaTable });
            fi_dbSchemaTable.SetValue(cb, schemaTable);
            fi_sourceColumnNames.SetValue(cb, _sourceColumnNames);
        }
    }
}
