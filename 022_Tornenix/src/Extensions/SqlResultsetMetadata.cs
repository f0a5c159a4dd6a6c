/*
 * Reads the column schema of a SQL result set into a collection keyed by column name. Constructors
 * take a connection with query text and parameters, a command, or an open reader. The first two
 * run the command and pass the reader on, and every path ends in initFromReader, which wraps each
 * schema-table row. When the connection constructors are called without skipHiddenCol they pass
 * false, while the command and reader constructors default to true.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq.Expressions;






namespace Tornenix.Extensions
{
    public class SqlResultsetMetadata : KeyedCollection<string, SqlColumnMetadata>
    {
        public SqlResultsetMetadata(SqlConnection cn, string queryText, params SqlParameter[] sqlParms )
            : this(cn, queryText, false, CommandBehavior.Default, sqlParms)
        {

        }
        public SqlResultsetMetadata(SqlConnection cn, string queryText, CommandBehavior behavior, params SqlParameter[] sqlParms )
            : this(cn, queryText, false, behavior, sqlParms)
        {

        }
        public SqlResultsetMetadata(SqlConnection cn, string queryText, bool skipHiddenCol, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            // The command exists only for this read and is disposed afterwards.
            using (var cmd = cn.CreateCommand(queryText, sqlParms))
            {
                initFromCommand(cmd, skipHiddenCol, behavior);
            }
        }
        public SqlResultsetMetadata(SqlCommand cmd, bool skipHiddenCol = true, CommandBehavior behavior = CommandBehavior.Default)
        {
            initFromCommand(cmd, skipHiddenCol, behavior);
        }
        /// <summary>
        /// The reader is read but not closed; the caller still owns it.
        /// </summary>
        public SqlResultsetMetadata(SqlDataReader dr, bool skipHiddenCol = true)
        {
            initFromReader(dr, skipHiddenCol);
        }

        private void initFromCommand(SqlCommand cmd, bool skipHiddenCol, CommandBehavior behavior)
        {
            // The reader is disposed once the schema has been read; with
            // CommandBehavior.SchemaOnly no data rows are fetched.
            using (var dr = cmd.ExecuteReader(behavior))
            {
                initFromReader(dr, skipHiddenCol);
            }
        }

        private void initFromReader(SqlDataReader dr, bool skipHiddenCol)
        {
            foreach (DataRow row in dr.GetSchemaTable().Rows)
            {
                var sqlColMetadata = new SqlColumnMetadata(row);

                // Hidden columns are dropped only when skipHiddenCol is true; otherwise every
                // column is kept.
                if (!skipHiddenCol || sqlColMetadata.IsHidden == false)
                {
                    // KeyedCollection.Add throws ArgumentException for a duplicate key, so a
                    // result set with two columns of the same name fails here.
                    Add(sqlColMetadata);
                }
            }
        }

        protected override string GetKeyForItem(SqlColumnMetadata col)
        {
            return col.ColumnName;
        }
    }
}
