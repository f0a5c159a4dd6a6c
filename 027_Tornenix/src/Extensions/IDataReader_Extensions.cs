using System;
using System.Data;
using System.Data.Common;

namespace Tornenix.Extensions
{
    /// <summary>Provides extension methods to <see cref="System.Data.IDataReader"/>.</summary>
    public static class IDataReader_Extensions
    {
        /// <summary>
        /// If the reader is a <see cref="DbDataReader"/>, gets the specified field by applying its GetFieldValue technique.
        /// Otherwise, gets the specified field and casts it to the type described by the T generic argument.
        /// </summary>
        /// <exception cref="InvalidCastException">
        /// Unable to cast object of type <see href="TSource"/> to type <see href="T"/> OR...
        /// Unable to cast object of type <see href="System.DBNull"/> to type <see href="T"/>
        /// </exception>
        public static T GetFieldValue<T>(this IDataReader iDataReader, int ordinal)
        {
            // DbDataReader's GetFieldValue is the one applied when available; other readers fall
            // back to an unboxing cast, which throws on DBNull.
            if (iDataReader is DbDataReader dbDataReader)
                return dbDataReader.GetFieldValue<T>(ordinal);
            return (T)iDataReader.GetValue(ordinal);
        }

        #region [ new methods using generics to extend the IDataReader. ]

        /// <summary>Casts the current data read i column to the specified type.</summary>
        /// <param name="dr">The extended object itself.</param>
        /// <param name="i">The column number in the table.</param>
        public static T GetValue<T>(this IDataReader dr, int i) => dr.GetValue(i).CastDbValueTo<T>();

        /// <summary>Loads the recieved reader into a new <see cref="System.Data.DataTable"/>.</summary>
        public static DataTable ToDataTable(this IDataReader dr, string tableName = null)
        {
            var dt = new DataTable(tableName);
            // Load consumes the reader, so it cannot be read afterwards.
            dt.Load(dr);
            return dt;
        }

        #endregion
    }
}
