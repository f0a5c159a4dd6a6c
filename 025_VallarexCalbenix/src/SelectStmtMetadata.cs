/*
 * Collects the column metadata of a reader's current result set into a collection keyed by column
 * name. Every constructor reaches the private init that reads GetSchemaTable. Connection
 * constructors run the query text, command constructors run the command, and reader constructors
 * use an existing reader. Readers opened here are disposed once the schema is read, while a reader
 * passed in stays with its caller.
 */
namespace Vallarex.Calbenix
{
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.SqlClient;

    public class SelectStmtMetadata : KeyedCollection<string, SqlColumnMetadata>
    {
        //---------------------------------------------------
        public SelectStmtMetadata(SqlConnection cn, string queryText, bool skipHiddenCol, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            // The behavior is passed through unchanged. SchemaOnly fetches column information
            // without rows, and KeyInfo adds hidden key columns that skipHiddenCol can filter.
            using (var dr = cn.ExecuteReader(behavior, queryText, sqlParms))
            {
                init(dr, skipHiddenCol);
            }
        }

        public SelectStmtMetadata(SqlConnection cn, string queryText, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            using (var dr = cn.ExecuteReader(behavior, queryText, sqlParms))
            {
                init(dr, false);
            }
        }
        public SelectStmtMetadata(SqlConnection cn, string queryText, params SqlParameter[] sqlParms)
        {
            // CommandBehavior.Default executes the query normally, so rows are produced even
            // though only the schema is read.
            using (var dr = cn.ExecuteReader(CommandBehavior.Default, queryText, sqlParms))
            {
                init(dr, false);
            }
        }


        //---------------------------------------------------
        public SelectStmtMetadata(SqlCommand cmd, bool skipHiddenCol, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            init(cmd, skipHiddenCol, behavior, sqlParms);
        }

        public SelectStmtMetadata(SqlCommand cmd, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            init(cmd, false, behavior, sqlParms);
        }

        public SelectStmtMetadata(SqlCommand cmd, params SqlParameter[] sqlParms)
        {
            init(cmd, false, CommandBehavior.Default, sqlParms);
        }


        //---------------------------------------------------
        public SelectStmtMetadata(SqlDataReader dr, bool skipHiddenCol)
        {
            // The caller keeps ownership of the reader, which is neither advanced nor closed here.
            init(dr, skipHiddenCol);
        }

        public SelectStmtMetadata(SqlDataReader dr)
        {
            init(dr, false);
        }


        //---------------------------------------------------
        private void init(SqlCommand cmd, bool skipHiddenCol, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            // This overload owns the reader it opens and disposes it once the schema has been
            // read.
            using (var dr = cmd.ExecuteReader(behavior, sqlParms))
            {
                init(dr, skipHiddenCol);
            }
        }

        //---------------------------------------------------
        private void init(SqlDataReader dr, bool skipHiddenCol)
        {
            var schema = dr.GetSchemaTable();
            SqlColumnMetadata col;
            foreach (DataRow r in schema.Rows)
            {
                col = new SqlColumnMetadata(r);
                if (!skipHiddenCol || !col.IsHidden)
                {
                    // Add throws ArgumentException on a repeated key, so 'Select a.Id, b.Id' fails
                    // on the second Id. The default string comparer is case-sensitive, so Id and
                    // ID count as different keys.
                    this.Add(col);
                }
            }
        }

        //---------------------------------------------------
        protected override string GetKeyForItem(SqlColumnMetadata col)
        {
            // The column name is the lookup key, so metadata["Id"] finds the column named Id.
            return col.ColumnName;
        }


    }
}
