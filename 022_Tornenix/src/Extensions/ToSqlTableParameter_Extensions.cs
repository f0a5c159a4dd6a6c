/*
 * Builds table-valued SqlParameter objects from sequences of primitive values, so a list can reach
 * a stored procedure as one structured argument. Each typed overload turns every element into a
 * record through SqlDataRecordFactory.OneColumn, keeping duplicates and order. It then hands the
 * records to the SqlDataRecord overload, which is the only one that sets the parameter type, table
 * type name and value. Select builds the records lazily, and they are only created when that
 * overload copies them into a list, so the source is enumerated once per call.
 */
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Collections.Generic;
using System;
using System.Data;
using System.Linq;

namespace Tornenix.Extensions
{
    public static class ToSqlTableParameter_Extensions
    {
        /// <summary>
        /// Create sql client parameter from list of single types
        /// Example : list.ToSqlTableParameter( "@distinguishedNames", "nvarchar100Table")
        /// 
        /// sp code example :
        /// create procedure getUsersByMail
        /// (
        ///		@distinguishedNames as nvarchar100Table readonly
        /// )
        /// as
        /// begin
        ///       -- retrieve data from source table
        /// 	select * from @distinguishedNames 
        /// end
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<SqlDataRecord> values, string parameterName, string tableTypeName)
        {
            // Structured plus TypeName makes this a table-valued parameter; the name must match a
            // user-defined table type on the server. The records are built here so that an empty
            // sequence can be sent as null, which SqlClient takes as an empty table.
            var records = values?.ToList();
            // A null values argument passes through the null-conditional call and yields the same
            // null value as an empty sequence, so this overload does not throw for it.
            return new SqlParameter(parameterName, records != null && records.Count > 0 ? records : null) { SqlDbType = SqlDbType.Structured, TypeName = tableTypeName };
        }

        /// <summary>
        /// Unlike the record overload, these typed overloads call Select on values directly, so
        /// passing null throws ArgumentNullException instead of giving an empty table.
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<bool> values, string parameterName, string tableTypeName)
        {
            // Select is deferred: OneColumn runs for each element only when the record overload
            // calls ToList, and any exception it raises surfaces there.
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            // resultList is a sequence of records, so this call binds to the SqlDataRecord
            // overload rather than recursing.
            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        /// <summary>
        /// A byte[] binds here as IEnumerable&lt;byte&gt;, giving one row per byte; {7,7,9} gives
        /// three rows with the duplicate kept.
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<byte> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Int16> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        /// <summary>
        /// Typical use is a list of ids; with {3,1,3} the table receives 3, 1, 3 in that order,
        /// since nothing is sorted or de-duplicated.
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<Int32> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Int64> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        /// <summary>
        /// A string is an IEnumerable&lt;char&gt;, so "ab".ToSqlTableParameter(...) lands here and
        /// sends two rows, 'a' and 'b', not one string row.
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<Char> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        /// <summary>
        /// Each DateTime is passed to OneColumn as is; its Kind is not converted before it reaches
        /// the record.
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<DateTime> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Decimal> values, string parameterName, string tableTypeName)
        {
            // Unlike the other numeric overloads, this passes 20 and 8 to OneColumn with each
            // value; the Decimal? overload repeats the same pair, and the two should be kept in
            // step.
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e, 20, 8));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        /// <summary>
        /// Single and Double have separate overloads, so a float list stays float when handed to
        /// OneColumn rather than being widened to double.
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<Single> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Double> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<String> values, string parameterName, string tableTypeName)
        {
            // Strings pass -1 to OneColumn with each value, a different call from the numeric
            // overloads; there is no nullable string overload, since string is already a reference
            // type.
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e, -1));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        /// <summary>
        /// The nullable overloads map every element, null or not, so nulls are not filtered out:
        /// {true,null} still gives two records.
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<Boolean?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Byte?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Int16?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Int32?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Int64?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Char?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        /// <summary>
        /// As with DateTime, each value goes through unchanged, and a null element reaches
        /// OneColumn as a null DateTime?.
        /// </summary>
        public static SqlParameter ToSqlTableParameter(this IEnumerable<DateTime?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Decimal?> values, string parameterName, string tableTypeName)
        {
            // Uses the same 20 and 8 as the Decimal overload, so nullable and plain decimals are
            // sent the same way.
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e, 20, 8));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Single?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }

        public static SqlParameter ToSqlTableParameter(this IEnumerable<Double?> values, string parameterName, string tableTypeName)
        {
            var resultList = values.Select(e => SqlDataRecordFactory.OneColumn(e));

            return ToSqlTableParameter(resultList, parameterName, tableTypeName);
        }
    }
}
