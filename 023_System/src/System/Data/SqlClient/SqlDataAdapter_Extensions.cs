/*
 * Adds helpers to SqlDataAdapter for attaching a command builder in fluent style, filling a new
 * named DataTable, and loading data or schema from an already open SqlDataReader. The reader-based
 * overloads reach DataAdapter's protected Fill and FillSchema overloads through reflection. Each
 * MethodInfo is looked up once into a static field, and a MissingMethodException is thrown when
 * that lookup found nothing.
 */
namespace System.Data.SqlClient
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Reflection;

    public static class SqlDataAdapter_Extensions
    {
        public static SqlDataAdapter AddCommandBuilder(this SqlDataAdapter sqlDap)
        {
            // The builder registers itself with the adapter in its constructor, so it stays in
            // effect without being returned.
            var cb = new SqlCommandBuilder(sqlDap);
            return sqlDap;
        }

        public static SqlDataAdapter AddCommandBuilder(this SqlDataAdapter sqlDap, ConflictOption conflictOption)
        {
            var cb = new SqlCommandBuilder(sqlDap);
            cb.ConflictOption = conflictOption;
            return sqlDap;
        }

        public static DataTable Fill(this SqlDataAdapter sqlDap, string tableName)
        {
            var tb = new DataTable(tableName);
            sqlDap.Fill(tb);
            return tb;
        }

        static readonly MethodInfo miFill = typeof(DataAdapter).GetMethod("Fill", BindingFlags.NonPublic | BindingFlags.Instance, new Type[] { typeof(DataTable), typeof(IDataReader) });
        /// <summary>
        /// Reads rows from dr into dataTable and returns the row count reported by the protected
        /// Fill.
        /// </summary>
        public static int Fill(this SqlDataAdapter da, DataTable dataTable, SqlDataReader dr)
        {
            if (miFill == null) throw new MissingMethodException("DataAdapter.Fill");
            return (int)(miFill?.Invoke(da, new object[] { dataTable, dr }) ?? 0);
        }

        static readonly MethodInfo miFillSchema = typeof(DataAdapter).GetMethod("FillSchema", BindingFlags.NonPublic | BindingFlags.Instance, new Type[] { typeof(DataTable), typeof(SchemaType), typeof(IDataReader) });
        public static DataTable FillSchema(this SqlDataAdapter da, DataTable dataTable, SqlDataReader dr)
        {
            if (miFillSchema == null) throw new MissingMethodException("DataAdapter.FillSchema");
            // SchemaType.Mapped applies the adapter's table and column mappings to the schema read
            // from dr.
            return (DataTable)(miFillSchema?.Invoke(da, new object[] { dataTable, SchemaType.Mapped, dr }));
        }
    }
}
