/*
 * Extends SqlDataReader with methods that turn rows of the current result set into typed values:
 * one scalar, a reference Tuple, a ValueTuple, an object, a list of any of these, or column
 * metadata. Every positional read goes through GetFieldValueEx or GetFieldValueExAsync, which
 * convert one column by ordinal, map NULL to default for nullable and reference targets, and turn
 * text or integral columns into enum values. Single-row Read* methods advance the reader once and
 * return default when no row is left. List methods advance until the reader is exhausted. The
 * reader's position is the only state, so each call consumes rows and callers must order calls to
 * match the result set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
#nullable enable
namespace Tornenix.Extensions
{
    /// <summary>
    /// Holds no fields of its own; all state lives in the SqlDataReader passed to each method,
    /// whose row position the Read* methods move forward and the Load* methods leave where it is.
    /// </summary>
    public static class SqlDataReader_Extensions2
    {
        /// <summary>
        /// Extended version of GetFieldValue. It supports both enum, nullable enum, and .Net scalar. For enum, note that use of this extended version must be consistent between save and reading.
        /// CAUTION: You must NOT try using this method to get a nullable CLR scalar. Instead use the .Net provided GetFieldValue to achieve that.
        /// </summary>
        public static T GetFieldValueEx<T>(this SqlDataReader dr, string colName)
        {
            // Resolves the column name to its ordinal once and reuses the ordinal overload, so
            // both overloads convert the same way; GetOrdinal throws IndexOutOfRangeException when
            // no column has that name, before any value is read.
            return GetFieldValueEx<T>(dr, dr.GetOrdinal(colName));
        }

        /// <summary>
        /// Extended version of GetFieldValueAsync. It supports both enum, nullable enum, and .Net scalar. For enum, note that use of this extended version must be consistent between save and reading.
        /// CAUTION: You must NOT try using this method to get a nullable CLR scalar. Instead use the .Net provided GetFieldValue to achieve that.
        /// </summary>
        public static Task<T> GetFieldValueExAsync<T>(this SqlDataReader dr, string colName, CancellationToken cancellationToken = default)
        {
            // Same name-to-ordinal step as the synchronous overload; the ordinal lookup itself is
            // not awaited, only the null check and value read that follow.
            return GetFieldValueExAsync<T>(dr, dr.GetOrdinal(colName), cancellationToken);
        }

        /// <summary>
        /// Extended version of GetFieldValue. It supports both enum, nullable enum, and .Net scalar.  For enum, note that use of this extended version must be consistent between save and reading.
        /// CAUTION: You must NOT try using this method to get a nullable CLR scalar. Instead use the .Net provided GetFieldValue to achieve that.
        /// </summary>
        public static T GetFieldValueEx<T>(this SqlDataReader dr, int colIndex)
        {

            // ot keeps the requested type exactly as written, for example MyEnum? or int, and
            // decides below whether NULL may become default.
            var ot = typeof(T);
            // IsNullableOf sets isNull and hands back the wrapped type in nt; t is then nt when
            // one was given, otherwise ot, so MyEnum? and MyEnum both reach the enum branch with t
            // = MyEnum.
            var isNull = ot.IsNullableOf(out var nt);
            var t = nt ?? ot;

            // is DbNull?
            var isDBNull = dr.IsDBNull(colIndex);

            // enum
            if (t.IsEnum)
            {
                // A nullable enum over a NULL column yields null here. A non-nullable enum over
                // NULL does not stop: GetValue returns DBNull.Value, which is neither text nor
                // integral, so Enum.ToObject throws ArgumentException.
                if (isNull && isDBNull) return default;

                // The raw provider value decides the conversion route: text columns are matched by
                // member name, other columns are treated as the enum's numeric value.
                var o = dr.GetValue(colIndex);

                if (o is string s)
                {
                    if (isDBNull && isNull) return default;
                    // Surrounding spaces are trimmed first, so a padded char column holding
                    // "Active    " still parses to Active. Enum.Parse is case-sensitive here, also
                    // accepts numeric text such as "2", and throws ArgumentException for an
                    // unknown name.
                    return (T)Enum.Parse(t, s.Trim());
                }
                else
                {
                    // Enum.ToObject converts any boxed integral value to t, so a tinyint 3 and a
                    // bigint 3 both become the member whose value is 3, defined or not. The boxed
                    // enum unboxes into either T or T? because t is the underlying type of both.
                    return (T)Enum.ToObject(t, o);
                }
            }

            // .Net scalar, nullable included
            if ((isNull || ot.IsValueType == false) && isDBNull) return default;
            // Reached for every non-enum type. NULL arrives here only when T is a non-nullable
            // value type, because reference types such as string and nullable types such as int?
            // already returned default above; for int over NULL, the provider's GetFieldValue
            // throws SqlNullValueException instead of giving 0.
            return dr.GetFieldValue<T>(colIndex);
        }

        /// <summary>
        /// Extended version of GetFieldValue. It supports both enum, nullable enum, and primitive types. For enum, note that use of this extended version must be consistent between save and reading.
        /// CAUTION: You must NOT try using this method to get a nullable CLR type. Use the .Net prodived GetFieldValueAsync to achieve that.
        /// </summary>
        public static async Task<T> GetFieldValueExAsync<T>(this SqlDataReader dr, int colIndex, CancellationToken cancellationToken = default)
        {

            // Same type resolution as the synchronous overload: ot as requested, and below t as
            // the enum or scalar type with any Nullable wrapper removed.
            var ot = typeof(T);
            var isNull = ot.IsNullableOf(out var nt);
            var t = nt ?? ot;

            // is DbNull?
            var isDBNull = await dr.IsDBNullAsync(colIndex, cancellationToken);
            // enum
            if (t.IsEnum)
            {
                // Null handling for enums mirrors the synchronous version: only a nullable enum
                // turns NULL into null, while a non-nullable enum over NULL fails in
                // Enum.ToObject.
                if (isNull && isDBNull) return default;

                // The enum's raw value is read with the synchronous GetValue after the awaited
                // null check, so only the null check and the scalar path below run asynchronously.
                var o = dr.GetValue(colIndex);

                if (o is string s)
                {
                    if (isDBNull && isNull) return default;
                    // Text is trimmed and parsed by member name, case-sensitively, exactly as in
                    // the synchronous overload.
                    return (T)Enum.Parse(t, s.Trim());
                }
                else
                {
                    // Integral values are converted by numeric value to the enum type, then
                    // unboxed to T or T?.
                    return (T)Enum.ToObject(t, o);
                }
            }

            // .Net scalar, nullable included
            if ((isNull || ot.IsValueType == false) && isDBNull) return default;
            // Non-enum values go through the provider's GetFieldValueAsync with the caller's
            // token; NULL reaches it only for non-nullable value types, and the resulting
            // exception surfaces through the returned task.
            return await dr.GetFieldValueAsync<T>(colIndex, cancellationToken);
        }

        /// <summary>
        /// Returns metadata of each column of the dataset inside
        /// </summary>
        public static List<SqlColumnMetadata> GetMetadataAsList(this SqlDataReader dr)
        {
            // Keeps hidden columns, so the list has one entry per schema row.
            return GetMetadataAsList(dr, false);
        }

        /// <summary>
        /// Returns metadata of each column of the dataset inside
        /// </summary>
        public static List<SqlColumnMetadata> GetMetadataAsList(this SqlDataReader dr, bool skipHiddenCol)
        {
            // Filled in schema-table order, which follows column ordinals, so entry i describes
            // column i only as long as no column is skipped.
            var metaList = new List<SqlColumnMetadata>();

            // GetSchemaTable describes whichever result set the reader is currently on, one
            // DataRow per column, and each row is wrapped in its own SqlColumnMetadata.
            foreach (DataRow row in dr.GetSchemaTable().Rows)
            {
                var meta = new SqlColumnMetadata(row);
                // Columns whose metadata reports IsHidden are dropped only when skipHiddenCol is
                // true; after such a skip, list positions no longer line up with the ordinals that
                // the positional readers in this class use.
                if (skipHiddenCol && meta.IsHidden) continue;
                metaList.Add(meta);
            }
            return metaList;
        }

        /// <summary>
        /// Returns metadata of the first resultset as Metadata object in the reader
        /// </summary>
        public static SqlResultsetMetadata GetMetadata(this SqlDataReader dr, bool skipHiddenCol = false)
        {
            // Builds the summary from the reader's current result set; the hidden-column flag is
            // passed through unchanged and nothing here moves the reader.
            return new SqlResultsetMetadata(dr, skipHiddenCol);
        }
        #region ReadScalar
        /// <summary>
        /// Reads a scala data from the reader
        /// </summary>
        public static T ReadScalar<T>(this SqlDataReader dr)
        {
            // Delegates to readScalar, which checks T before touching the reader and then consumes
            // at most one row.
            return readScalar<T>(dr);
        }

        /// <summary>
        /// Async version of ReadScalar
        /// </summary>
        public static Task<T> ReadScalarAsync<T>(this SqlDataReader dr)
        {
            // Carries no cancellation token; the private overload fills in CancellationToken.None.
            return readScalarAsync<T>(dr);
        }
        public static Task<T> ReadScalarAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            // The token is passed to both the row advance and the column conversion.
            return readScalarAsync<T>(dr, cancellationToken);
        }

        #endregion

        // ReadTuple

        #region ReadTuple
        /// <summary>
        /// Reads and load a Tuple from teh current row of the reader
        /// </summary>
        public static Tuple<T1, T2> ReadTuple<T1, T2>(this SqlDataReader dr)
        {
            // Moves to the next row; with no row left, default for the Tuple reference type is
            // null, so callers must check the tuple itself for null rather than its items.
            if (!dr.Read()) return default;
            return LoadTuple<T1, T2>(dr);
        }

        public static Tuple<T1, T2, T3> ReadTuple<T1, T2, T3>(this SqlDataReader dr)
        {
            // Same pattern for three items: one row consumed, columns 0 to 2 converted, null when
            // the reader is exhausted.
            if (!dr.Read()) return default;
            return LoadTuple<T1, T2, T3>(dr);
        }

        public static Tuple<T1, T2, T3, T4> ReadTuple<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Four items from columns 0 to 3, or null when the reader has no further row.
            return LoadTuple<T1, T2, T3, T4>(dr);
        }

        public static Tuple<T1, T2, T3, T4, T5> ReadTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            return LoadTuple<T1, T2, T3, T4, T5>(dr);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6> ReadTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Six items from columns 0 to 5; like every ReadTuple overload, any extra columns in
            // the row are ignored.
            return LoadTuple<T1, T2, T3, T4, T5, T6>(dr);
        }

        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ReadTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Seven items from columns 0 to 6, the largest Tuple filled without a Rest slot.
            return LoadTuple<T1, T2, T3, T4, T5, T6, T7>(dr);
        }

        /// <summary>
        /// The eighth type argument is a Tuple type, passed as the Rest slot of the eight-arity
        /// Tuple; its items are read from the eighth column onward.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Returns null with no row; otherwise the columns consumed are seven plus the item
            // count of T8, so T8 = Tuple<int, string> reads columns 0 to 8.
            return LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>(dr);
        }

        public static Task<Tuple<T1, T2>> ReadTupleAsync<T1, T2>(this SqlDataReader dr)
        {
            // The token-less async overloads pass CancellationToken.None, so these reads cannot be
            // cancelled from outside.
            return ReadTupleAsync<T1, T2>(dr, CancellationToken.None);
        }

        public static Task<Tuple<T1, T2, T3>> ReadTupleAsync<T1, T2, T3>(this SqlDataReader dr)
        {
            return ReadTupleAsync<T1, T2, T3>(dr, CancellationToken.None);
        }

        public static Task<Tuple<T1, T2, T3, T4>> ReadTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            return ReadTupleAsync<T1, T2, T3, T4>(dr, CancellationToken.None);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ReadTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            return ReadTupleAsync<T1, T2, T3, T4, T5>(dr, CancellationToken.None);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            return ReadTupleAsync<T1, T2, T3, T4, T5, T6>(dr, CancellationToken.None);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            return ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(dr, CancellationToken.None);
        }

        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            // The eight-arity token-less overload also passes CancellationToken.None; its Rest
            // items are read synchronously in any case.
            return ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, CancellationToken.None);
        }

        public static async Task<Tuple<T1, T2>> ReadTupleAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            // ReadAsync advances one row with the caller's token; on false the task completes with
            // a null Tuple, and the remaining async overloads follow the same shape.
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await loadTupleAsync<T1, T2>(dr, cancellationToken);
        }
        public static async Task<Tuple<T1, T2, T3>> ReadTupleAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await loadTupleAsync<T1, T2, T3>(dr, cancellationToken);
        }
        public static async Task<Tuple<T1, T2, T3, T4>> ReadTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await loadTupleAsync<T1, T2, T3, T4>(dr, cancellationToken);
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5>> ReadTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            // Five columns are awaited one by one after the row advance, each with the same token.
            return await loadTupleAsync<T1, T2, T3, T4, T5>(dr, cancellationToken);
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await loadTupleAsync<T1, T2, T3, T4, T5, T6>(dr, cancellationToken);
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(dr, cancellationToken);
        }
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            // The eight-arity async path awaits columns 0 to 6 and then fills the Rest tuple
            // synchronously from column 7 onward.
            return await loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, cancellationToken);
        }
        #endregion

        #region ReadValueTuple
        /// <summary>
        /// Reads and load a Tuple from teh current row of the reader
        /// </summary>
        public static ValueTuple<T1, T2> ReadVTuple<T1, T2>(this SqlDataReader dr)
        {
            // Returns a ValueTuple whose items are all default when no row is left, so an
            // exhausted reader cannot be told apart from a row whose columns convert to defaults,
            // for example (0, null) for (int, string).
            if (!dr.Read()) return default;
            return LoadVTuple<T1, T2>(dr);
        }

        public static ValueTuple<T1, T2, T3> ReadVTuple<T1, T2, T3>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Three-item version: one row consumed, columns 0 to 2, all-default when no row
            // remains.
            return LoadVTuple<T1, T2, T3>(dr);
        }

        public static ValueTuple<T1, T2, T3, T4> ReadVTuple<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            return LoadVTuple<T1, T2, T3, T4>(dr);
        }

        public static ValueTuple<T1, T2, T3, T4, T5> ReadVTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            return LoadVTuple<T1, T2, T3, T4, T5>(dr);
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6> ReadVTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Six-item version over columns 0 to 5 with the same all-default result for an
            // exhausted reader.
            return LoadVTuple<T1, T2, T3, T4, T5, T6>(dr);
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> ReadVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            return LoadVTuple<T1, T2, T3, T4, T5, T6, T7>(dr);
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Eight or more items place T8 onward in a nested ValueTuple in the Rest slot, the
            // layout C# tuple syntax uses, so callers can still name the eighth element Item8.
            return LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(dr);
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Nine items: columns 7 and 8 go into the nested ValueTuple<T8, T9>.
            return LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(dr);
        }

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, T10>> ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(this SqlDataReader dr)
        {
            if (!dr.Read()) return default;
            // Ten items: columns 7 to 9 go into the nested ValueTuple<T8, T9, T10>.
            return LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(dr);
        }

        public static async Task<ValueTuple<T1, T2>> ReadVTupleAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            // Async counterpart of ReadVTuple; an exhausted reader yields an all-default
            // ValueTuple here too.
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await LoadVTupleAsync<T1, T2>(dr, cancellationToken);
        }

        public static async Task<ValueTuple<T1, T2, T3>> ReadVTupleAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await LoadVTupleAsync<T1, T2, T3>(dr, cancellationToken);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4>> ReadVTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await LoadVTupleAsync<T1, T2, T3, T4>(dr, cancellationToken);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5>> ReadVTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await LoadVTupleAsync<T1, T2, T3, T4, T5>(dr, cancellationToken);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ReadVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await LoadVTupleAsync<T1, T2, T3, T4, T5, T6>(dr, cancellationToken);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(dr, cancellationToken);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            // The eight-item async version awaits column 7 as well and wraps it in the nested
            // ValueTuple.
            return await LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, cancellationToken);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(dr, cancellationToken);
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, T10>>> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!await dr.ReadAsync(cancellationToken)) return default;
            // The ten-item version awaits columns 0 to 9 in order, the last three ending up in the
            // nested ValueTuple.
            return await LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(dr, cancellationToken);
        }
        #endregion

        #region ReadTObject

        public static T ReadObject<T>(this SqlDataReader dr) where T : class, new()
        {

            // Consumes one row; with no row the result is null and the materializer is not called,
            // so T is not constructed.
            if (!dr.Read()) return default;

            // How columns map to T's members is decided entirely by SqlDataMaterializer<T>.
            return LoadObject<T>(dr);
        }
        public static async Task<T> ReadObjectAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default) where T : class, new()
        {
            // Same as ReadObject, with the row advance awaited and cancellable through the token.
            if (!await dr.ReadAsync(cancellationToken)) return default;
            return await LoadObjectAsync<T>(dr, cancellationToken);
        }

        #endregion

        // ReadList

        #region ReadScalarList
        public static List<T> ReadScalarList<T>(this SqlDataReader dr)
        {
            // Reads every remaining row of the current result set, taking column 0 of each.
            return readScalarList<T>(dr);
        }

        public static async Task<List<T>> ReadScalarListAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            // Async list of column-0 values; the token is used for every row advance and value
            // read.
            return await readScalarListAsync<T>(dr, cancellationToken);
        }

        #endregion 

        #region ReadTupleList
        public static List<Tuple<T1, T2>> ReadTupleList<T1, T2>(this SqlDataReader dr)
        {
            // Consumes all remaining rows; each row becomes one Tuple built from columns 0 and 1.
            return readTupleList<T1, T2>(dr);
        }
        public static List<Tuple<T1, T2, T3>> ReadTupleList<T1, T2, T3>(this SqlDataReader dr)
        {
            return readTupleList<T1, T2, T3>(dr);
        }
        public static List<Tuple<T1, T2, T3, T4>> ReadTupleList<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            return readTupleList<T1, T2, T3, T4>(dr);
        }
        public static List<Tuple<T1, T2, T3, T4, T5>> ReadTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            return readTupleList<T1, T2, T3, T4, T5>(dr);
        }
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            return readTupleList<T1, T2, T3, T4, T5, T6>(dr);
        }
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            return readTupleList<T1, T2, T3, T4, T5, T6, T7>(dr);
        }
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            // Each row also fills a Rest tuple through the reflection helper, so T8 must be a
            // Tuple type.
            return readTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(dr);
        }

        public static Task<List<Tuple<T1, T2>>> ReadTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            // Async tuple list; each row is advanced and loaded before the next is requested.
            return readTupleListAsync<T1, T2>(dr, cancellationToken);
        }
        public static Task<List<Tuple<T1, T2, T3>>> ReadTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readTupleListAsync<T1, T2, T3>(dr, cancellationToken);
        }
        public static Task<List<Tuple<T1, T2, T3, T4>>> ReadTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readTupleListAsync<T1, T2, T3, T4>(dr, cancellationToken);
        }
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ReadTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readTupleListAsync<T1, T2, T3, T4, T5>(dr, cancellationToken);
        }
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readTupleListAsync<T1, T2, T3, T4, T5, T6>(dr, cancellationToken);
        }
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(dr, cancellationToken);
        }
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, cancellationToken);
        }

        #endregion

        #region ReadValueTupleList
        public static List<ValueTuple<T1, T2>> ReadVTupleList<T1, T2>(this SqlDataReader dr)
        {
            // Consumes all remaining rows into ValueTuples built from columns 0 and 1; an empty
            // result gives an empty list.
            return readVTupleList<T1, T2>(dr);
        }
        public static List<ValueTuple<T1, T2, T3>> ReadVTupleList<T1, T2, T3>(this SqlDataReader dr)
        {
            return readVTupleList<T1, T2, T3>(dr);
        }
        public static List<ValueTuple<T1, T2, T3, T4>> ReadVTupleList<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            return readVTupleList<T1, T2, T3, T4>(dr);
        }
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ReadVTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            return readVTupleList<T1, T2, T3, T4, T5>(dr);
        }
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ReadVTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            return readVTupleList<T1, T2, T3, T4, T5, T6>(dr);
        }
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            return readVTupleList<T1, T2, T3, T4, T5, T6, T7>(dr);
        }
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            // Each row's column 7 lands in the nested one-item ValueTuple.
            return readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(dr);
        }
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr)
        {
            return readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(dr);
        }
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr)
        {
            // Each row gives a ValueTuple whose nested Rest holds columns 7 to 9.
            return readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(dr);
        }

        public static Task<List<ValueTuple<T1, T2>>> ReadVTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            // Async ValueTuple list; rows and columns are awaited strictly one after another.
            return readVTupleListAsync<T1, T2>(dr, cancellationToken);
        }
        public static Task<List<ValueTuple<T1, T2, T3>>> ReadVTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readVTupleListAsync<T1, T2, T3>(dr, cancellationToken);
        }
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ReadVTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readVTupleListAsync<T1, T2, T3, T4>(dr, cancellationToken);
        }
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ReadVTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readVTupleListAsync<T1, T2, T3, T4, T5>(dr, cancellationToken);
        }
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readVTupleListAsync<T1, T2, T3, T4, T5, T6>(dr, cancellationToken);
        }
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(dr, cancellationToken);
        }
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, cancellationToken);
        }
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            return readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(dr, cancellationToken);
        }
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            // The ten-item async list passes the token through to every row advance and column
            // read.
            return readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(dr, cancellationToken);
        }
        #endregion

        #region ReadObjectList

        public static List<T> ReadObjectList<T>(this SqlDataReader dr) where T : class, new()
        {
            // Building the list, including how rows are advanced, is left to
            // SqlDataMaterializer<T>.MaterializeList.
            return readObjectList<T>(dr);
        }
        public static Task<List<T>> ReadObjectListAsync<T>(this SqlDataReader dr) where T : class, new()
        {
            // Token-less overload: the materializer receives CancellationToken.None.
            return readObjectListAsync<T>(dr, CancellationToken.None);
        }
        public static Task<List<T>> ReadObjectListAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken) where T : class, new()
        {
            // Passes the caller's token straight to the materializer.
            return readObjectListAsync<T>(dr, cancellationToken);
        }

        #endregion

        #region Core methods
        private static T readScalar<T>(this SqlDataReader dr)
        {
            // The type check runs before Read, so a T that IsScalar rejects throws
            // NotScalarException<T> without moving the reader.
            if (!typeof(T).IsScalar())
                throw new NotScalarException<T>();

            // With no row, default(T) is returned: null for reference and nullable types, 0 for
            // int. A row whose column 0 is NULL is different and throws for int inside
            // GetFieldValueEx.
            if (!dr.Read()) return default;

            // Only column 0 of the first row is used; later columns and rows stay on the reader
            // for the caller.
            return dr.GetFieldValueEx<T>(0);
        }

        private static Task<T> readScalarAsync<T>(this SqlDataReader dr)
        {
            // Fills in CancellationToken.None so both public async overloads share one
            // implementation.
            return readScalarAsync<T>(dr, CancellationToken.None);
        }
        private static async Task<T> readScalarAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            if (!typeof(T).IsScalar())
                throw new NotScalarException<T>();

            // The row advance is awaited with the caller's token; a cancelled token faults the
            // task before any value is read.
            var ok = await dr.ReadAsync(cancellationToken);
            if (!ok) return default;

            // Column 0 goes through the async converter with the same token, keeping NULL and enum
            // handling identical to the synchronous path.
            return await dr.GetFieldValueExAsync<T>(0, cancellationToken);
        }

        public static Tuple<T1> LoadTuple<T1>(this SqlDataReader dr)
        {
            // Builds a Tuple from column 0 of the row the reader is already on; unlike ReadTuple
            // it never calls Read, so the caller must have positioned the reader on a row.
            return new Tuple<T1>(dr.GetFieldValueEx<T1>(0));
        }
        public static Tuple<T1, T2> LoadTuple<T1, T2>(this SqlDataReader dr)
        {
            // Items map to ordinals 0 and 1 in argument order; column names and any further
            // columns play no part.
            return new Tuple<T1, T2>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1));
        }
        public static Tuple<T1, T2, T3> LoadTuple<T1, T2, T3>(this SqlDataReader dr)
        {
            // Three items from ordinals 0, 1 and 2 of the current row.
            return new Tuple<T1, T2, T3>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2));
        }

        public static Tuple<T1, T2, T3, T4> LoadTuple<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            return new Tuple<T1, T2, T3, T4>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3));
        }
        public static Tuple<T1, T2, T3, T4, T5> LoadTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            // Five items from ordinals 0 to 4, each converted with its own type argument.
            return new Tuple<T1, T2, T3, T4, T5>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4));
        }
        public static Tuple<T1, T2, T3, T4, T5, T6> LoadTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            return new Tuple<T1, T2, T3, T4, T5, T6>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5));
        }
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> LoadTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            // Seven items from ordinals 0 to 6, the largest Tuple with no Rest slot.
            return new Tuple<T1, T2, T3, T4, T5, T6, T7>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6));
        }
        /// <summary>
        /// Public loader for the current row; the number of columns consumed depends on how many
        /// items T8 carries.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            // The Rest slot takes a Tuple type (T8), whose items are read from column 7 onward.
            return new Tuple<T1, T2, T3, T4, T5, T6, T7, T8>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), loadTupleRest<T8>(dr, 7));
        }
        /// <summary>
        /// Fills a tuple of type T from consecutive columns, using reflection because the item
        /// types are only known from T's generic arguments at run time.
        /// </summary>
        private static T loadTupleRest<T>(SqlDataReader dr, int firstColIndex)
        {
            // T's generic arguments list the Rest items' types in order, so Tuple<int, string>
            // yields [int, string].
            Type[] restTypes = typeof(T).GetGenericArguments();
            // One boxed slot per item, later passed as constructor arguments in the same order.
            object?[] values = new object?[restTypes.Length];
            // Picks the ordinal overload of GetFieldValueEx by its (SqlDataReader, int)
            // parameters, which separates it from the column-name overload; the generic definition
            // is closed per item type in the loop.
            MethodInfo miGet = typeof(SqlDataReader_Extensions2).GetMethod("GetFieldValueEx", new Type[] { typeof(SqlDataReader), typeof(int) })!;
            for (int i = 0; i < restTypes.Length; i++)
                values[i] = miGet.MakeGenericMethod(restTypes[i]).Invoke(null, new object[] { dr, firstColIndex + i });
            // Calls T's constructor with the values in order, so argument count and types follow
            // T's own generic arguments.
            return (T)Activator.CreateInstance(typeof(T), values)!;
        }
        private static Task<Tuple<T1>> loadTupleAsync<T1>(this SqlDataReader dr)
        {
            // The token-less private loaders pass CancellationToken.None to the cancellable
            // overloads below.
            return loadTupleAsync<T1>(dr, CancellationToken.None);
        }
        private static Task<Tuple<T1, T2>> loadTupleAsync<T1, T2>(this SqlDataReader dr)
        {
            return loadTupleAsync<T1, T2>(dr, CancellationToken.None);
        }
        private static Task<Tuple<T1, T2, T3>> loadTupleAsync<T1, T2, T3>(this SqlDataReader dr)
        {
            return loadTupleAsync<T1, T2, T3>(dr, CancellationToken.None);
        }
        private static Task<Tuple<T1, T2, T3, T4>> loadTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            return loadTupleAsync<T1, T2, T3, T4>(dr, CancellationToken.None);
        }
        private static Task<Tuple<T1, T2, T3, T4, T5>> loadTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            return loadTupleAsync<T1, T2, T3, T4, T5>(dr, CancellationToken.None);
        }
        private static Task<Tuple<T1, T2, T3, T4, T5, T6>> loadTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            return loadTupleAsync<T1, T2, T3, T4, T5, T6>(dr, CancellationToken.None);
        }
        private static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            return loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(dr, CancellationToken.None);
        }
        private static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            return loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, CancellationToken.None);
        }
        private static async Task<Tuple<T1>> loadTupleAsync<T1>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            // Single-item loader: awaits column 0 of the current row and wraps it.
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            return new Tuple<T1>(v1);
        }
        private static async Task<Tuple<T1, T2>> loadTupleAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            // Columns are awaited one at a time in ascending ordinal order, so the reader is never
            // asked for an earlier column after a later one; every loader below keeps that order.
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            return new Tuple<T1, T2>(v1, v2);
        }
        private static async Task<Tuple<T1, T2, T3>> loadTupleAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            // Three columns, 0 to 2, awaited in sequence and then packed into the Tuple.
            return new Tuple<T1, T2, T3>(v1, v2, v3);
        }
        private static async Task<Tuple<T1, T2, T3, T4>> loadTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            return new Tuple<T1, T2, T3, T4>(v1, v2, v3, v4);
        }
        private static async Task<Tuple<T1, T2, T3, T4, T5>> loadTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            // Five columns, 0 to 4, each awaited before the next starts.
            return new Tuple<T1, T2, T3, T4, T5>(v1, v2, v3, v4, v5);
        }
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> loadTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            var v6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            return new Tuple<T1, T2, T3, T4, T5, T6>(v1, v2, v3, v4, v5, v6);
        }
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            var v6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            var v7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            // Seven columns, 0 to 6, awaited in order.
            return new Tuple<T1, T2, T3, T4, T5, T6, T7>(v1, v2, v3, v4, v5, v6, v7);
        }
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            var v6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            var v7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            // The Rest items come from the synchronous reflection helper starting at column 7, so
            // those reads are not awaited and do not see the token.
            var v8 = loadTupleRest<T8>(dr, 7);
            // The Tuple constructor requires v8 to be a tuple and throws ArgumentException
            // otherwise.
            return new Tuple<T1, T2, T3, T4, T5, T6, T7, T8>(v1, v2, v3, v4, v5, v6, v7, v8);
        }
        public static ValueTuple<T1, T2> LoadVTuple<T1, T2>(this SqlDataReader dr)
        {
            // Like LoadTuple, ValueTuple loaders read the current row by ordinal without advancing
            // the reader.
            return new ValueTuple<T1, T2>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1));
        }
        public static ValueTuple<T1, T2, T3> LoadVTuple<T1, T2, T3>(this SqlDataReader dr)
        {
            return new ValueTuple<T1, T2, T3>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2));
        }

        public static ValueTuple<T1, T2, T3, T4> LoadVTuple<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            // Four items from ordinals 0 to 3 of the current row.
            return new ValueTuple<T1, T2, T3, T4>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3));
        }
        public static ValueTuple<T1, T2, T3, T4, T5> LoadVTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            return new ValueTuple<T1, T2, T3, T4, T5>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4));
        }
        public static ValueTuple<T1, T2, T3, T4, T5, T6> LoadVTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            return new ValueTuple<T1, T2, T3, T4, T5, T6>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5));
        }
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> LoadVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            // Seven items, the largest ValueTuple without a nested Rest.
            return new ValueTuple<T1, T2, T3, T4, T5, T6, T7>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6));
        }
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            // Column 7 is wrapped in a one-item ValueTuple that fills the Rest slot.
            return new ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), new ValueTuple<T8>(dr.GetFieldValueEx<T8>(7)));
        }
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr)
        {
            // Columns 7 and 8 fill the nested ValueTuple<T8, T9>.
            return new ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), new ValueTuple<T8, T9>(dr.GetFieldValueEx<T8>(7), dr.GetFieldValueEx<T9>(8)));
        }
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr)
        {
            // Columns 7, 8 and 9 fill the nested ValueTuple<T8, T9, TA>.
            return new ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), new ValueTuple<T8, T9, TA>(dr.GetFieldValueEx<T8>(7), dr.GetFieldValueEx<T9>(8), dr.GetFieldValueEx<TA>(9)));
        }

        public static async Task<ValueTuple<T1, T2>> LoadVTupleAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            // The async ValueTuple loaders await each column in ascending order with the shared
            // token, on the row the reader is already on.
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            return new ValueTuple<T1, T2>(v1, v2);
        }

        public static async Task<ValueTuple<T1, T2, T3>> LoadVTupleAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            return new ValueTuple<T1, T2, T3>(v1, v2, v3);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4>> LoadVTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            // Four awaited columns, 0 to 3, packed after all reads finish.
            return new ValueTuple<T1, T2, T3, T4>(v1, v2, v3, v4);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5>> LoadVTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            return new ValueTuple<T1, T2, T3, T4, T5>(v1, v2, v3, v4, v5);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6>> LoadVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            var v6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            return new ValueTuple<T1, T2, T3, T4, T5, T6>(v1, v2, v3, v4, v5, v6);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            var v6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            var v7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            // Seven awaited columns, 0 to 6.
            return new ValueTuple<T1, T2, T3, T4, T5, T6, T7>(v1, v2, v3, v4, v5, v6, v7);
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            var v6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            var v7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            var v8 = await dr.GetFieldValueExAsync<T8>(7, cancellationToken);
            // Column 7 is awaited like the others, unlike the Tuple path, then wrapped for the
            // Rest slot.
            return new ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>(v1, v2, v3, v4, v5, v6, v7, new ValueTuple<T8>(v8));
        }

        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            var v6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            var v7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            var v8 = await dr.GetFieldValueExAsync<T8>(7, cancellationToken);
            var v9 = await dr.GetFieldValueExAsync<T9>(8, cancellationToken);
            // Columns 7 and 8 are awaited and nested into the Rest ValueTuple.
            return new ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>(v1, v2, v3, v4, v5, v6, v7, new ValueTuple<T8, T9>(v8, v9));
        }
        public static async Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var v1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            var v2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            var v3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            var v4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            var v5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            var v6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            var v7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            var v8 = await dr.GetFieldValueExAsync<T8>(7, cancellationToken);
            var v9 = await dr.GetFieldValueExAsync<T9>(8, cancellationToken);
            var v10 = await dr.GetFieldValueExAsync<TA>(9, cancellationToken);
            // Columns 7 to 9 are awaited and nested into the Rest ValueTuple.
            return new ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>(v1, v2, v3, v4, v5, v6, v7, new ValueTuple<T8, T9, TA>(v8, v9, v10));
        }

        public static T LoadObject<T>(this SqlDataReader dr) where T : class, new()
        {
            // Maps the current row into a new T; the reader must already be on a row, since no
            // Read happens here.
            return SqlDataMaterializer<T>.MaterializeObject(dr);
        }

        public static Task<T> LoadObjectAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default) where T : class, new()
        {
            // Async mapping of the current row, with the token handed to the materializer.
            return SqlDataMaterializer<T>.MaterializeObjectAsync(dr, cancellationToken);
        }

        private static List<T> readScalarList<T>(this SqlDataReader dr)
        {
            // Checked before the loop so that an unsupported T fails without consuming any rows.
            if (!typeof(T).IsScalar()) throw new NotScalarException<T>();

            // Starts empty and stays empty when the result set has no rows, so callers get an
            // empty list, never null.
            List<T> list = new List<T>();
            // Loops until Read returns false, leaving the reader past the last row of the current
            // result set; reaching a later set needs NextResult.
            while (dr.Read())
            {
                // A NULL in column 0 becomes null for reference or nullable T, but throws for a
                // non-nullable value type and ends the whole list read.
                list.Add(dr.GetFieldValueEx<T>(0));
            }

            return list;
        }

        private static async Task<List<T>> readScalarListAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            if (!typeof(T).IsScalar()) throw new NotScalarException<T>();

            List<T> list = new List<T>();
            // Each row advance is awaited with the token, so cancellation can stop the loop
            // between rows.
            while (await dr.ReadAsync(cancellationToken))
            {
                // Column 0 of each row uses the async converter with the same token.
                list.Add(await dr.GetFieldValueExAsync<T>(0, cancellationToken));
            }

            return list;
        }

        private static List<Tuple<T1, T2>> readTupleList<T1, T2>(this SqlDataReader dr)
        {
            var list = new List<Tuple<T1, T2>>();
            // Each pass advances one row and loads columns by position; if a conversion throws,
            // rows already read stay consumed and the partial list is dropped.
            while (dr.Read())
            {
                list.Add(LoadTuple<T1, T2>(dr));
            }

            return list;
        }
        private static List<Tuple<T1, T2, T3>> readTupleList<T1, T2, T3>(this SqlDataReader dr)
        {
            var list = new List<Tuple<T1, T2, T3>>();
            while (dr.Read())
            {
                list.Add(LoadTuple<T1, T2, T3>(dr));
            }

            return list;
        }
        private static List<Tuple<T1, T2, T3, T4>> readTupleList<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            var list = new List<Tuple<T1, T2, T3, T4>>();
            while (dr.Read())
            {
                list.Add(LoadTuple<T1, T2, T3, T4>(dr));
            }

            return list;
        }
        private static List<Tuple<T1, T2, T3, T4, T5>> readTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            var list = new List<Tuple<T1, T2, T3, T4, T5>>();
            while (dr.Read())
            {
                list.Add(LoadTuple<T1, T2, T3, T4, T5>(dr));
            }

            return list;
        }
        private static List<Tuple<T1, T2, T3, T4, T5, T6>> readTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            var list = new List<Tuple<T1, T2, T3, T4, T5, T6>>();
            while (dr.Read())
            {
                list.Add(LoadTuple<T1, T2, T3, T4, T5, T6>(dr));
            }

            return list;
        }
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> readTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            var list = new List<Tuple<T1, T2, T3, T4, T5, T6, T7>>();
            while (dr.Read())
            {
                list.Add(LoadTuple<T1, T2, T3, T4, T5, T6, T7>(dr));
            }

            return list;
        }
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> readTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            var list = new List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>();
            while (dr.Read())
            {
                // For this arity each row's Rest tuple is built through reflection, one invoke per
                // Rest item.
                list.Add(LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>(dr));
            }

            return list;
        }

        private async static Task<List<Tuple<T1, T2>>> readTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<Tuple<T1, T2>>();
            // Each row is advanced and then fully loaded before the next advance, keeping reads in
            // row and column order.
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await loadTupleAsync<T1, T2>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<Tuple<T1, T2, T3>>> readTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<Tuple<T1, T2, T3>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await loadTupleAsync<T1, T2, T3>(dr, cancellationToken));
            }
            return list;
        }
        private async static Task<List<Tuple<T1, T2, T3, T4>>> readTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<Tuple<T1, T2, T3, T4>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await loadTupleAsync<T1, T2, T3, T4>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<Tuple<T1, T2, T3, T4, T5>>> readTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<Tuple<T1, T2, T3, T4, T5>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await loadTupleAsync<T1, T2, T3, T4, T5>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> readTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<Tuple<T1, T2, T3, T4, T5, T6>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await loadTupleAsync<T1, T2, T3, T4, T5, T6>(dr, cancellationToken));
            }
            return list;
        }
        private async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> readTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<Tuple<T1, T2, T3, T4, T5, T6, T7>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(dr, cancellationToken));
            }
            return list;
        }
        private async static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> readTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                // Each row's Rest items are read synchronously inside the async loop.
                list.Add(await loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, cancellationToken));
            }
            return list;
        }

        private static List<ValueTuple<T1, T2>> readVTupleList<T1, T2>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2>>();
            // Consumes all remaining rows; an empty result gives an empty list, never null.
            while (dr.Read())
            {
                list.Add(LoadVTuple<T1, T2>(dr));
            }

            return list;
        }
        private static List<ValueTuple<T1, T2, T3>> readVTupleList<T1, T2, T3>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2, T3>>();
            while (dr.Read())
            {
                list.Add(LoadVTuple<T1, T2, T3>(dr));
            }

            return list;
        }
        private static List<ValueTuple<T1, T2, T3, T4>> readVTupleList<T1, T2, T3, T4>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4>>();
            while (dr.Read())
            {
                list.Add(LoadVTuple<T1, T2, T3, T4>(dr));
            }

            return list;
        }
        private static List<ValueTuple<T1, T2, T3, T4, T5>> readVTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5>>();
            while (dr.Read())
            {
                list.Add(LoadVTuple<T1, T2, T3, T4, T5>(dr));
            }

            return list;
        }
        private static List<ValueTuple<T1, T2, T3, T4, T5, T6>> readVTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6>>();
            while (dr.Read())
            {
                list.Add(LoadVTuple<T1, T2, T3, T4, T5, T6>(dr));
            }

            return list;
        }
        private static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> readVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>();
            while (dr.Read())
            {
                list.Add(LoadVTuple<T1, T2, T3, T4, T5, T6, T7>(dr));
            }

            return list;
        }
        private static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>();
            while (dr.Read())
            {
                list.Add(LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(dr));
            }

            return list;
        }
        private static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>();
            while (dr.Read())
            {
                list.Add(LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(dr));
            }

            return list;
        }
        private static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>>();
            while (dr.Read())
            {
                // Each row's ten columns are read by ordinal, the last three nested in the Rest
                // ValueTuple.
                list.Add(LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(dr));
            }

            return list;
        }

        private async static Task<List<ValueTuple<T1, T2>>> readVTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2>>();
            // Awaits each row advance and then that row's columns before moving on.
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await LoadVTupleAsync<T1, T2>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<ValueTuple<T1, T2, T3>>> readVTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2, T3>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await LoadVTupleAsync<T1, T2, T3>(dr, cancellationToken));
            }
            return list;
        }
        private async static Task<List<ValueTuple<T1, T2, T3, T4>>> readVTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await LoadVTupleAsync<T1, T2, T3, T4>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> readVTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await LoadVTupleAsync<T1, T2, T3, T4, T5>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> readVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await LoadVTupleAsync<T1, T2, T3, T4, T5, T6>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(dr, cancellationToken));
            }
            return list;
        }
        private async static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                list.Add(await LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(dr, cancellationToken));
            }
            return list;
        }

        private async static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr, CancellationToken cancellationToken = default)
        {
            var list = new List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>>();
            while (await dr.ReadAsync(cancellationToken))
            {
                // The ten-item async loop passes the token to every advance and column read.
                list.Add(await LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(dr, cancellationToken));
            }
            return list;
        }
        private static List<T> readObjectList<T>(this SqlDataReader dr) where T : class, new()
        {
            // Row iteration and member mapping are handled by
            // SqlDataMaterializer<T>.MaterializeList.
            return SqlDataMaterializer<T>.MaterializeList(dr);
        }

        private async static Task<List<T>> readObjectListAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default) where T : class, new()
        {
            // Awaits the materializer's list task, passing the caller's token through.
            return await SqlDataMaterializer<T>.MaterializeListAsync(dr, cancellationToken);
        }

        #endregion

    }
}
#nullable disable
