/*
 * Reads typed values out of a SqlDataReader row and describes the columns of its result set. The
 * nullable getters check IsDBNull before calling the typed getter and return null for a database
 * NULL. The metadata methods turn each row of GetSchemaTable into a SqlColumnMetadata. They return
 * it either as a plain list or as a SelectStmtMetadata keyed by column name, and can drop columns
 * flagged hidden.
 */
namespace Vallarex.Calbenix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    public static class ExtensionMethods_SqlDataReader
    {
        //-------------------------------------------
        public static int GetInt(this SqlDataReader dr, int i)
        {
            // Reads the value by ordinal and widens any small integer form, whether a CLR or a
            // SqlTypes value, to int. A smallint 7 comes back as short 7 and is returned as 7.
            var obj = dr[i];

            // Any other value, including DBNull or a bigint, reaches the final unboxing cast and
            // throws InvalidCastException.
            if (obj is int)
                return (int)obj;
            else if (obj is short)
                return (int)((short)obj);
            else if (obj is byte)
                return (int)((byte)obj);
            else if (obj is System.Data.SqlTypes.SqlInt32) 
                return ((System.Data.SqlTypes.SqlInt32)obj).Value;
            else if (obj is System.Data.SqlTypes.SqlInt16) 
                return ((System.Data.SqlTypes.SqlInt16)obj).ToSqlInt32().Value;
            else if (obj is System.Data.SqlTypes.SqlByte)
                return ((System.Data.SqlTypes.SqlByte)obj).ToSqlInt32().Value;
            else
                return (int)obj;
        }

        //-------------------------------------------
        // Get a null-able ColumnValue as a String
        public static String GetNullableString(this SqlDataReader dr, int i)
        {
            // The typed getters here do not convert. GetString on a NULL throws, which is why
            // IsDBNull is checked first. Each getter below also needs the column's exact SQL type,
            // so GetInt32 on a smallint column throws InvalidCastException.
            if (!dr.IsDBNull(i))
                return dr.GetString(i);
            return null;
        }

        //-------------------------------------------
        // Get a null-able ColumnValue as a DateTime
        public static DateTime? GetNullableDateTime(this SqlDataReader dr, int i)
        {
            if (!dr.IsDBNull(i))
                return dr.GetDateTime(i);
            return null;
        }

        //-------------------------------------------
        // Get a null-able ColumnValue as a Int16
        public static Int16? GetNullableInt16(this SqlDataReader dr, int i)
        {
            if (!dr.IsDBNull(i))
                return dr.GetInt16(i);
            return null;
        }

        //-------------------------------------------
        // Get a null-able ColumnValue as a Int32
        public static Int32? GetNullableInt32(this SqlDataReader dr, int i)
        {
            if (!dr.IsDBNull(i))
                return dr.GetInt32(i);
            return null;
        }

        //-------------------------------------------
        // Get a null-able ColumnValue as a Int64
        public static Int64? GetNullableInt64(this SqlDataReader dr, int i)
        {
            if (!dr.IsDBNull(i))
                return dr.GetInt64(i);
            return null;
        }

        public static List<SqlColumnMetadata> GetMetadataAsList(this SqlDataReader dr)
        {
            // Keeps hidden columns by default.
            return dr.GetMetadataAsList(false);
        }

        public static List<SqlColumnMetadata> GetMetadataAsList(this SqlDataReader dr, bool skipHiddenCol)
        {
            var list = new List<SqlColumnMetadata>();
            SqlColumnMetadata col;
            // The schema table has one row per column of the current result set, in ordinal order.
            foreach (DataRow r in dr.GetSchemaTable().Rows)
            {
                col = new SqlColumnMetadata(r);
                // Hidden columns, such as the key columns the server adds under
                // CommandBehavior.KeyInfo, are kept unless skipHiddenCol is true.
                if (!skipHiddenCol || !col.IsHidden)
                {
                    list.Add(col);
                }
            }
            return list;
        }

        public static SelectStmtMetadata GetMetadata(this SqlDataReader dr)
        {
            // Unlike the list, the keyed collection throws when two columns share the same name.
            return new SelectStmtMetadata(dr);
        }

        public static SelectStmtMetadata GetMetadata(this SqlDataReader dr, bool skipHiddenCol)
        {
            return new SelectStmtMetadata(dr, skipHiddenCol);
        }


    }
}
