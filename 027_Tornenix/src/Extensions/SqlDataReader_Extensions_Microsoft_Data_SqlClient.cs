/*
 * Maps the current row, or every remaining row, of a Microsoft.Data.SqlClient SqlDataReader into
 * typed scalars, reference Tuples, value tuples and lists of these, each in a synchronous and an
 * asynchronous form. Every column read goes through GetFieldValueEx or GetFieldValueExAsync, which
 * return default for a NULL read into a nullable or reference target and build enum values from
 * stored text or numbers. Column 0 feeds the first item, column 1 the second, and so on. The Read*
 * methods advance the reader themselves, while the Load* methods expect the caller to have already
 * positioned it on a row. GetCommand recovers the reader's command through a PropertyInfo that is
 * looked up once and cached.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;

#nullable enable

namespace Tornenix.Extensions {
    /// <summary>
    /// Keeps no state between calls except the PropertyInfo resolved when the type is initialized.
    /// Every other member works only on the reader passed to it and leaves that reader positioned
    /// wherever its last Read or ReadAsync put it.
    /// </summary>
    public static class SqlDataReader_Extensions_Microsoft_Data_SqlClient {

        /// <summary>
        /// Resolved once by reflection against SqlDataReader's non-public instance property named
        /// Command, then reused by GetCommand on every call. If this initializer throws, the whole
        /// class fails to initialize, and every extension method here then throws
        /// TypeInitializationException.
        /// </summary>
        private static readonly PropertyInfo piSqlDataReader_Command = typeof(SqlDataReader).GetPropertyWeiN("Command", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Resolves the name to an index with GetOrdinal on every call, which throws
        /// IndexOutOfRangeException for an unknown column, and then defers to the index overload.
        /// In a loop over many rows, looking the ordinal up once and passing the index avoids
        /// repeating the lookup.
        /// </summary>
        public static T GetFieldValueEx<T>(this SqlDataReader dr, string colName) => dr.GetFieldValueEx<T>(dr.GetOrdinal(colName));

        /// <summary>
        /// Async counterpart of the name overload. The GetOrdinal lookup runs synchronously before
        /// anything is awaited, and only the column read itself is asynchronous.
        /// </summary>
        public static Task<T> GetFieldValueExAsync<T>(this SqlDataReader dr, string colName, CancellationToken cancellationToken = default) => dr.GetFieldValueExAsync<T>(dr.GetOrdinal(colName), cancellationToken);

        /// <summary>
        /// Reads column colIndex of the current row as T and adds NULL and enum handling on top of
        /// SqlDataReader.GetFieldValue. For example, a NULL read as string or int? gives null,
        /// while a NULL read as int goes on to GetFieldValue&lt;int&gt;, which throws. An int
        /// column read as an enum type gives the member with that number. A varchar holding 'Open '
        /// read as an enum is trimmed to 'Open' and parsed by name.
        /// </summary>
        public static T GetFieldValueEx<T>(this SqlDataReader dr, int colIndex) {
            // T is split below into a nullable flag and the type tested for enums before the
            // column is touched.
            Type type = typeof(T);

            // A static local function, so it captures nothing and receives everything as
            // parameters. Enum detection runs on unwrappedType rather than on T, so the enum
            // branch is taken whenever the unwrapped type is an enum, even if T itself is not an
            // enum type.
            static T getVal(SqlDataReader sqlDataReader, int colIndex, Type unwrappedType, bool isNullableOf) {
                // The NULL test is made once, first, and its result serves both the enum branch
                // and the general branch below.
                bool isDBNull = sqlDataReader.IsDBNull(colIndex);

                // Enums bypass GetFieldValue<T> and are built from the raw column value instead,
                // because the stored value may be text or a number.
                if(unwrappedType.IsEnum) {
                    if(isNullableOf && isDBNull) return default; // leave as null for enums if enum is nullable.

                    // When the column is NULL but the enum target is not nullable, this returns
                    // DBNull.Value. That value then reaches Enum.ToObject below, which throws
                    // ArgumentException rather than returning a default member.
                    object val = sqlDataReader.GetValue(colIndex);

                    // Text is trimmed and parsed case-sensitively by member name, so 'Open ' gives
                    // Open while 'open' throws ArgumentException. A numeric string such as '3'
                    // also parses, to the value 3. Any other boxed value goes to Enum.ToObject,
                    // which accepts integral values without checking that they name a defined
                    // member, so 7 gives the enum value 7 even if no member has that value.
                    if(val is string sVal)
                        return (T)Enum.Parse(unwrappedType, sVal.Trim());
                    else
                        return (T)Enum.ToObject(unwrappedType, val);
                }

                // The check uses the declared target T, not unwrappedType, because it is T that
                // decides whether null can be returned.
                bool canBeNull = isNullableOf || !typeof(T).IsValueType; // Nullable<> or reference type.

                // For a nullable or reference target, a NULL returns default (null) before the
                // provider is asked. For a non-nullable value type, a NULL falls through and is
                // left to GetFieldValue<T> to reject.
                if(canBeNull && isDBNull) return default;

                // Non-NULL, non-enum values are converted by the provider. A type mismatch, such
                // as reading an nvarchar column as int, throws InvalidCastException here.
                return sqlDataReader.GetFieldValue<T>(colIndex);
            }

            // IsNullableOf supplies the flag and, through its out parameter, the type to test for
            // enums. A null out value falls back to T at the call below.
            bool isNullableOf = type.IsNullableOf(out Type? unwrappedType);

            return getVal(dr, colIndex, unwrappedType ?? type, isNullableOf);
        }

        /// <summary>
        /// Follows the same rules as the synchronous overload, with the NULL test and the final
        /// typed read awaited. The enum path still fetches its raw value synchronously, after the
        /// awaited NULL test.
        /// </summary>
        public static async Task<T> GetFieldValueExAsync<T>(this SqlDataReader dr, int colIndex, CancellationToken cancellationToken = default) {
            Type type = typeof(T);

            static async Task<T> getValAsync(SqlDataReader sqlDataReader, int colIndex, Type unwrappedType, bool isNullableOf, CancellationToken cancellationToken = default) {
                // The token reaches IsDBNullAsync and GetFieldValueAsync but not GetValue, so
                // cancellation is observed only at these two awaits.
                bool isDBNull = await sqlDataReader.IsDBNullAsync(colIndex, cancellationToken);

                if(unwrappedType.IsEnum) {
                    if(isNullableOf && isDBNull) return default; // leave as null for enums if enum is nullable.

                    // This is a synchronous read of the raw value. A NULL into a non-nullable enum
                    // reaches Enum.ToObject as DBNull.Value and throws, exactly as in the
                    // synchronous path.
                    object val = sqlDataReader.GetValue(colIndex);

                    // Strings are trimmed and parsed by name, and other values are converted
                    // numerically. This matches GetFieldValueEx, so both paths give the same enum
                    // value for the same column.
                    if(val is string sVal)
                        return (T)Enum.Parse(unwrappedType, sVal.Trim());
                    else
                        return (T)Enum.ToObject(unwrappedType, val);
                }

                // Decided from T, as in the synchronous version, so a NULL string column yields
                // null without calling the provider.
                bool canBeNull = isNullableOf || !typeof(T).IsValueType; // Nullable<> or reference type.

                // Returns null for a NULL in a nullable or reference target without awaiting
                // GetFieldValueAsync.
                if(canBeNull && isDBNull) return default;

                // The provider does the conversion. A NULL that reaches this point belongs to a
                // non-nullable value type and is rejected here.
                return await sqlDataReader.GetFieldValueAsync<T>(colIndex, cancellationToken);
            }

            // Splits T into the nullable flag and the enum-test type before delegating, as
            // GetFieldValueEx does.
            bool isNullableOf = type.IsNullableOf(out Type? unwrappedType);

            return await getValAsync(dr, colIndex, unwrappedType ?? type, isNullableOf, cancellationToken);
        }

        /// <summary>
        /// if there is no element returns <see langword="default"/>
        /// Otherwise calls <see cref="GetFieldValueEx{T}(SqlDataReader, int)"/>
        /// </summary>
        public static T ReadScalar<T>(this SqlDataReader dr) => readScalar<T>(dr);

        /// <summary>
        /// Forwards without a token. The private overload then passes CancellationToken.None to
        /// both ReadAsync and the column read.
        /// </summary>
        public static Task<T> ReadScalarAsync<T>(this SqlDataReader dr) => readScalarAsync<T>(dr);

        /// <summary>
        /// In this overload the caller's token reaches both ReadAsync and the column read, so the
        /// wait for the row can be cancelled as well as the value fetch.
        /// </summary>
        public static Task<T> ReadScalarAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken) => readScalarAsync<T>(dr, cancellationToken);

        /// <summary>
        /// Advances the reader by exactly one row and maps that row to a Tuple, or returns null
        /// when no row remains. Any further rows stay unread and are picked up by the next Read on
        /// the same reader.
        /// </summary>
        public static Tuple<T1, T2> ReadTuple<T1, T2>(this SqlDataReader dr) => dr.Read() ? dr.LoadTuple<T1, T2>() : null;
        public static Tuple<T1, T2, T3> ReadTuple<T1, T2, T3>(this SqlDataReader dr) => dr.Read() ? dr.LoadTuple<T1, T2, T3>() : null;
        public static Tuple<T1, T2, T3, T4> ReadTuple<T1, T2, T3, T4>(this SqlDataReader dr) => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4>() : null;
        public static Tuple<T1, T2, T3, T4, T5> ReadTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr) => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4, T5>() : null;
        public static Tuple<T1, T2, T3, T4, T5, T6> ReadTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr) => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4, T5, T6>() : null;
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ReadTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr) => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7>() : null;
        /// <summary>
        /// The eight-item form goes through the LoadTuple that treats T8 as the nested rest
        /// element. T8 must therefore itself be a tuple type, for example Tuple&lt;int, string&gt;,
        /// whose items are read from columns 7 and 8.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr) => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>() : null;

        /// <summary>
        /// These token-less async overloads pass CancellationToken.None to the token overloads
        /// below, which do the row advance and the column reads.
        /// </summary>
        public static Task<Tuple<T1, T2>> ReadTupleAsync<T1, T2>(this SqlDataReader dr) => dr.ReadTupleAsync<T1, T2>(CancellationToken.None);
        public static Task<Tuple<T1, T2, T3>> ReadTupleAsync<T1, T2, T3>(this SqlDataReader dr) => dr.ReadTupleAsync<T1, T2, T3>(CancellationToken.None);
        public static Task<Tuple<T1, T2, T3, T4>> ReadTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr) => dr.ReadTupleAsync<T1, T2, T3, T4>(CancellationToken.None);
        public static Task<Tuple<T1, T2, T3, T4, T5>> ReadTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr) => dr.ReadTupleAsync<T1, T2, T3, T4, T5>(CancellationToken.None);
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr) => dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>(CancellationToken.None);
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr) => dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(CancellationToken.None);
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr) => dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(CancellationToken.None);

        /// <summary>
        /// Awaits ReadAsync with the token, then loads the row through the private loadTupleAsync.
        /// A missing row yields a null Tuple, as in the synchronous ReadTuple.
        /// </summary>
        public static async Task<Tuple<T1, T2>> ReadTupleAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken) => (await dr.ReadAsync(cancellationToken)) ? await dr.loadTupleAsync<T1, T2>(cancellationToken) : null;
        public static async Task<Tuple<T1, T2, T3>> ReadTupleAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken) => (await dr.ReadAsync(cancellationToken)) ? await dr.loadTupleAsync<T1, T2, T3>(cancellationToken) : null;
        public static async Task<Tuple<T1, T2, T3, T4>> ReadTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken) => (await dr.ReadAsync(cancellationToken)) ? await dr.loadTupleAsync<T1, T2, T3, T4>(cancellationToken) : null;
        public static async Task<Tuple<T1, T2, T3, T4, T5>> ReadTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken) => (await dr.ReadAsync(cancellationToken)) ? await dr.loadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken) : null;
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken) => (await dr.ReadAsync(cancellationToken)) ? await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken) : null;
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken) => (await dr.ReadAsync(cancellationToken)) ? await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken) : null;
        /// <summary>
        /// The eight-item form awaits the first seven columns and then fills the rest tuple
        /// synchronously, through the reflective loader, from column 7 onward.
        /// </summary>
        public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken) => (await dr.ReadAsync(cancellationToken)) ? await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken) : null;

        /// <summary>
        /// Value-tuple forms cannot signal an empty result with null. With no row they return
        /// default, meaning every item is default(Tn). For example, ReadVTuple&lt;int, string&gt;
        /// on an exhausted reader gives (0, null), which cannot be told apart from a row holding 0
        /// and NULL.
        /// </summary>
        public static (T1 item1, T2 item2) ReadVTuple<T1, T2>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2>() : default;
        public static (T1 item1, T2 item2, T3 item3) ReadVTuple<T1, T2, T3>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2, T3>() : default;
        public static (T1 item1, T2 item2, T3 item3, T4 item4) ReadVTuple<T1, T2, T3, T4>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4>() : default;
        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5) ReadVTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5>() : default;
        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6) ReadVTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6>() : default;
        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7) ReadVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7>() : default;
        /// <summary>
        /// C# exposes the eighth and later items of a value tuple directly by name, so these wider
        /// forms read columns 7 to 9 plainly with GetFieldValueEx, and no rest tuple has to be
        /// built as it is for the eight-item reference Tuple.
        /// </summary>
        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8) ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>() : default;
        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9) ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>() : default;
        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, T10 item10) ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(this SqlDataReader dr) => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>() : default;

        /// <summary>
        /// Advances one row asynchronously, then awaits the column reads through LoadVTupleAsync.
        /// With no row, the result is the all-default tuple, just as in ReadVTuple.
        /// </summary>
        public static async Task<(T1 item1, T2 item2)> ReadVTupleAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2>(cancellationToken) : default;
        public static async Task<(T1 item1, T2 item2, T3 item3)> ReadVTupleAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2, T3>(cancellationToken) : default;
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4)> ReadVTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2, T3, T4>(cancellationToken) : default;
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)> ReadVTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken) : default;
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken) : default;
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken) : default;
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken) : default;
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken) : default;
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, T10 item10)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await dr.ReadAsync() ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(cancellationToken) : default;

        /// <summary>
        /// Reads every remaining row and returns column 0 of each. The IsScalar check runs before
        /// the first Read, so a rejected T throws NotScalarException and leaves the reader where it
        /// was.
        /// </summary>
        public static List<T> ReadScalarList<T>(this SqlDataReader dr) => readScalarList<T>(dr);

        /// <summary>
        /// Awaits readScalarListAsync, which passes the token to every ReadAsync and every column
        /// read.
        /// </summary>
        public static async Task<List<T>> ReadScalarListAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default) => await readScalarListAsync<T>(dr, cancellationToken);

        /// <summary>
        /// These public wrappers around readVTupleList consume every remaining row of the current
        /// result set, one value tuple per row. An exhausted reader gives an empty list, never
        /// null.
        /// </summary>
        public static List<(T1 item1, T2 item2)> ReadVTupleList<T1, T2>(this SqlDataReader dr) => dr.readVTupleList<T1, T2>();
        public static List<(T1 item1, T2 item2, T3 item3)> ReadVTupleList<T1, T2, T3>(this SqlDataReader dr) => dr.readVTupleList<T1, T2, T3>();
        public static List<(T1 item1, T2 item2, T3 item3, T4 item4)> ReadVTupleList<T1, T2, T3, T4>(this SqlDataReader dr) => dr.readVTupleList<T1, T2, T3, T4>();
        public static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)> ReadVTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr) => dr.readVTupleList<T1, T2, T3, T4, T5>();
        public static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)> ReadVTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr) => dr.readVTupleList<T1, T2, T3, T4, T5, T6>();
        public static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr) => dr.readVTupleList<T1, T2, T3, T4, T5, T6, T7>();
        public static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr) => dr.readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
        public static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr) => dr.readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
        /// <summary>
        /// The tenth type parameter is named TA. It maps to column 9 and to item10.
        /// </summary>
        public static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr) => dr.readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();


        /// <summary>
        /// These consume all remaining rows into reference Tuples via readTupleList. Unlike
        /// ReadScalarList, they make no IsScalar check on the item types.
        /// </summary>
        public static List<Tuple<T1, T2>> ReadTupleList<T1, T2>(this SqlDataReader dr) => readTupleList<T1, T2>(dr);
        public static List<Tuple<T1, T2, T3>> ReadTupleList<T1, T2, T3>(this SqlDataReader dr) => readTupleList<T1, T2, T3>(dr);
        public static List<Tuple<T1, T2, T3, T4>> ReadTupleList<T1, T2, T3, T4>(this SqlDataReader dr) => readTupleList<T1, T2, T3, T4>(dr);
        public static List<Tuple<T1, T2, T3, T4, T5>> ReadTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr) => readTupleList<T1, T2, T3, T4, T5>(dr);
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr) => readTupleList<T1, T2, T3, T4, T5, T6>(dr);
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr) => readTupleList<T1, T2, T3, T4, T5, T6, T7>(dr);
        /// <summary>
        /// The eight-item list builds each row through the rest-tuple LoadTuple, so T8 must be a
        /// tuple type whose items come from column 7 onward.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr) => readTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(dr);

        /// <summary>
        /// In these async list forms the token defaults to none and is passed to every ReadAsync
        /// and every column read inside readTupleListAsync.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ReadTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default) => readTupleListAsync<T1, T2>(dr, cancellationToken);
        public static Task<List<Tuple<T1, T2, T3>>> ReadTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default) => readTupleListAsync<T1, T2, T3>(dr, cancellationToken);
        public static Task<List<Tuple<T1, T2, T3, T4>>> ReadTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default) => readTupleListAsync<T1, T2, T3, T4>(dr, cancellationToken);
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ReadTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default) => readTupleListAsync<T1, T2, T3, T4, T5>(dr, cancellationToken);
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default) => readTupleListAsync<T1, T2, T3, T4, T5, T6>(dr, cancellationToken);
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default) => readTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(dr, cancellationToken);
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default) => readTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(dr, cancellationToken);


        /// <summary>
        /// Async value-tuple lists. readVTupleListAsync passes the token to each ReadAsync and to
        /// every column read through LoadVTupleAsync.
        /// </summary>
        public static Task<List<(T1 item1, T2 item2)>> ReadVTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2>(cancellationToken);
        public static Task<List<(T1 item1, T2 item2, T3 item3)>> ReadVTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2, T3>(cancellationToken);
        public static Task<List<(T1 item1, T2 item2, T3 item3, T4 item4)>> ReadVTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
        public static Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)>> ReadVTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
        public static Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
        public static Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
        public static Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
        public static Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
        public static Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr, CancellationToken cancellationToken = default) => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);


        /// <summary>
        /// Only column 0 of the first row is read. Extra columns are ignored and later rows remain
        /// for the caller. For example, a query returning three rows of (5, 'x') gives 5 and leaves
        /// two rows unread.
        /// </summary>
        private static T readScalar<T>(this SqlDataReader dr) {

            // Checked before the reader is touched, so a NotScalarException leaves the row
            // position unchanged.
            if(!typeof(T).IsScalar())
                throw new NotScalarException<T>();

            // An empty result gives default(T): null for a reference or Nullable type, and 0 for
            // int, which cannot be told apart from a stored 0.
            return !dr.Read() ? default : dr.GetFieldValueEx<T>(0);
        }

        /// <summary>
        /// A private token-less overload that ReadScalarAsync(dr) routes through. It supplies
        /// CancellationToken.None.
        /// </summary>
        private static Task<T> readScalarAsync<T>(this SqlDataReader dr) => dr.readScalarAsync<T>(CancellationToken.None);

        /// <summary>
        /// Takes the same steps as readScalar, using ReadAsync and GetFieldValueExAsync, and both
        /// receive the token.
        /// </summary>
        private static async Task<T> readScalarAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken) {

            if(!typeof(T).IsScalar())
                throw new NotScalarException<T>();

            // When no row is returned, default(T) comes back without any column being read.
            return !(await dr.ReadAsync(cancellationToken)) ? default : await dr.GetFieldValueExAsync<T>(0, cancellationToken);
        }

        /// <summary>
        /// Tuple.Create infers the Tuple type from the item types, and each item is read from the
        /// column matching its position. The reader must already be on a row, meaning Read or
        /// ReadAsync has returned true, and it must have at least as many columns as there are
        /// items.
        /// </summary>
        public static Tuple<T1> LoadTuple<T1>(this SqlDataReader dr)
            => Tuple.Create(dr.GetFieldValueEx<T1>(0));

        /// <summary>
        /// C# evaluates arguments left to right, so columns are read in ascending order, 0 then 1.
        /// Each read applies the NULL and enum rules of GetFieldValueEx.
        /// </summary>
        public static Tuple<T1, T2> LoadTuple<T1, T2>(this SqlDataReader dr)
            => Tuple.Create(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1));

        /// <summary>
        /// Same pattern as above, reading columns 0 to 2. A throwing column read aborts the whole
        /// Tuple, so no partially built result escapes.
        /// </summary>
        public static Tuple<T1, T2, T3> LoadTuple<T1, T2, T3>(this SqlDataReader dr)
            => Tuple.Create(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2));

        public static Tuple<T1, T2, T3, T4> LoadTuple<T1, T2, T3, T4>(this SqlDataReader dr)
            => Tuple.Create(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3));

        public static Tuple<T1, T2, T3, T4, T5> LoadTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr)
            => Tuple.Create(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4));

        public static Tuple<T1, T2, T3, T4, T5, T6> LoadTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
            => Tuple.Create(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5));

        /// <summary>
        /// Seven is the widest Tuple that has no rest element. The eight-item form below needs a
        /// nested tuple.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> LoadTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
            => Tuple.Create(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6));

        /// <summary>
        /// Uses the constructor instead of Tuple.Create because Create for eight items nests the
        /// eighth item into a Tuple&lt;T8&gt; rest element. Here T8 itself is passed as the TRest
        /// argument, and the Tuple constructor requires TRest to be a tuple type, checking this at
        /// run time; its items are read from column 7 onward.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
            => new Tuple<T1, T2, T3, T4, T5, T6, T7, T8>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), loadTupleRest<T8>(dr, 7));

        /// <summary>
        /// Builds the rest tuple T by reflection. Each generic argument of T becomes one column
        /// read, starting at firstColIndex, and the values are passed to T's constructor in order.
        /// For example, T = Tuple&lt;int, string&gt; with firstColIndex 7 reads column 7 as int and
        /// column 8 as string, then returns new Tuple&lt;int, string&gt;(v7, v8).
        /// </summary>
        private static T loadTupleRest<T>(SqlDataReader dr, int firstColIndex) {
            // The number of generic arguments decides how many columns are consumed. Two arguments
            // consume columns 7 and 8 when this is called from the eight-item loaders.
            Type[] restTypes = typeof(T).GetGenericArguments();
            // Declared as object? because a NULL read into a nullable or reference item comes back
            // as null and is passed to the constructor as such.
            object?[] values = new object?[restTypes.Length];
            // The parameter-type array picks the int-index overload of GetFieldValueEx rather than
            // the name overload. The lookup is repeated on every call, and below it is closed over
            // each item type.
            MethodInfo miGet = typeof(SqlDataReader_Extensions_Microsoft_Data_SqlClient).GetMethod("GetFieldValueEx", new Type[] { typeof(SqlDataReader), typeof(int) })!;
            // Columns are read in ascending order. An exception from a column read reaches the
            // caller wrapped in TargetInvocationException, because it passes through
            // MethodInfo.Invoke.
            for (int i = 0; i < restTypes.Length; i++)
                values[i] = miGet.MakeGenericMethod(restTypes[i]).Invoke(null, new object[] { dr, firstColIndex + i });
            // Activator.CreateInstance selects T's constructor from the count and types of the
            // values. For a Tuple, that is the constructor taking one argument per generic
            // parameter.
            return (T)Activator.CreateInstance(typeof(T), values)!;
        }

        /// <summary>
        /// A private async loader used by ReadTupleAsync and readTupleListAsync. Each column is
        /// awaited before the next read starts, so columns are requested strictly in ascending
        /// order and never concurrently on the same reader.
        /// </summary>
        private static async Task<Tuple<T1, T2>> loadTupleAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);

            // The Tuple is built only after every await has completed, so a failure on any column
            // leaves no partial Tuple behind.
            return Tuple.Create(item1, item2);
        }

        private static async Task<Tuple<T1, T2, T3>> loadTupleAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken) {

            // A value of null here, for a nullable or reference T1, means the column was NULL. It
            // is not a failure.
            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);

            return Tuple.Create(item1, item2, item3);
        }

        private static async Task<Tuple<T1, T2, T3, T4>> loadTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);

            return Tuple.Create(item1, item2, item3, item4);
        }

        private static async Task<Tuple<T1, T2, T3, T4, T5>> loadTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);

            return Tuple.Create(item1, item2, item3, item4, item5);
        }

        private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> loadTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            T6 item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);

            return Tuple.Create(item1, item2, item3, item4, item5, item6);
        }

        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            T6 item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            T7 item7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);

            return Tuple.Create(item1, item2, item3, item4, item5, item6, item7);
        }

        /// <summary>
        /// The eighth type is a rest tuple, handled after the seven awaited columns.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            T6 item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            T7 item7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            // The rest tuple is filled by the synchronous reflective loader, which takes no token,
            // starting at column 7. With Tuple<int, string> as T8, this consumes columns 7 and 8.
            T8 item8 = loadTupleRest<T8>(dr, 7);

            // The Rest tuple (T8) is passed as the TRest argument, and the Tuple constructor checks
            // at run time that TRest is a tuple type.
            return new Tuple<T1, T2, T3, T4, T5, T6, T7, T8>(item1, item2, item3, item4, item5, item6, item7, item8);
        }

        /// <summary>
        /// Value-tuple counterpart of LoadTuple. The reader must already be on a row. Tuple-literal
        /// elements are evaluated left to right, so the columns are read as 0 then 1.
        /// </summary>
        public static (T1 item1, T2 item2) LoadVTuple<T1, T2>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1));

        public static (T1 item1, T2 item2, T3 item3) LoadVTuple<T1, T2, T3>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2));

        public static (T1 item1, T2 item2, T3 item3, T4 item4) LoadVTuple<T1, T2, T3, T4>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3));

        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5) LoadVTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4));

        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6) LoadVTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5));

        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7) LoadVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6));

        /// <summary>
        /// From eight items on, value tuples need no rest handling here. Each item, including item8
        /// from column 7, is read directly.
        /// </summary>
        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8) LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), dr.GetFieldValueEx<T8>(7));

        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9) LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), dr.GetFieldValueEx<T8>(7), dr.GetFieldValueEx<T9>(8));

        /// <summary>
        /// TA is the tenth type and reads column 9, so the row must have at least ten columns.
        /// </summary>
        public static (T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10) LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr)
            => (dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), dr.GetFieldValueEx<T8>(7), dr.GetFieldValueEx<T9>(8), dr.GetFieldValueEx<TA>(9));


        /// <summary>
        /// Awaits each column in turn and only then builds the tuple. A failure or cancellation on
        /// any column discards the earlier values, with no partial result.
        /// </summary>
        public static async Task<(T1 item1, T2 item2)> LoadVTupleAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default) {
            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);

            return (item1, item2);
        }

        /// <summary>
        /// Reads columns 0 to 2 with the same per-column NULL and enum rules. Each await completes
        /// before the next column is requested.
        /// </summary>
        public static async Task<(T1 item1, T2 item2, T3 item3)> LoadVTupleAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);

            return (item1, item2, item3);
        }

        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4)> LoadVTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);

            return (item1, item2, item3, item4);
        }

        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)> LoadVTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);

            return (item1, item2, item3, item4, item5);
        }

        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            T6 item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);

            return (item1, item2, item3, item4, item5, item6);
        }

        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            T6 item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            T7 item7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);

            return (item1, item2, item3, item4, item5, item6, item7);
        }

        /// <summary>
        /// Eight or more items are still read column by column with GetFieldValueExAsync, and no
        /// rest tuple is built for value tuples.
        /// </summary>
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            T6 item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            T7 item7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            T8 item8 = await dr.GetFieldValueExAsync<T8>(7, cancellationToken);

            return (item1, item2, item3, item4, item5, item6, item7, item8);
        }

        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            T6 item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            T7 item7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            T8 item8 = await dr.GetFieldValueExAsync<T8>(7, cancellationToken);
            T9 item9 = await dr.GetFieldValueExAsync<T9>(8, cancellationToken);

            return (item1, item2, item3, item4, item5, item6, item7, item8, item9);
        }

        /// <summary>
        /// This is the widest async form, reading columns 0 to 9 and mapping column 9 to item10 of
        /// type TA.
        /// </summary>
        public static async Task<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            T1 item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
            T2 item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
            T3 item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
            T4 item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
            T5 item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
            T6 item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
            T7 item7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
            T8 item8 = await dr.GetFieldValueExAsync<T8>(7, cancellationToken);
            T9 item9 = await dr.GetFieldValueExAsync<T9>(8, cancellationToken);
            TA item10 = await dr.GetFieldValueExAsync<TA>(9, cancellationToken);

            return (item1, item2, item3, item4, item5, item6, item7, item8, item9, item10);
        }

        /// <summary>
        /// Loops until Read returns false, so the reader ends past the last row of the current
        /// result set, and an empty result gives an empty list. For example, rows (1), (NULL), (3)
        /// read as int? give [1, null, 3]. Read as int, the NULL row throws, and the list built so
        /// far is lost.
        /// </summary>
        private static List<T> readScalarList<T>(this SqlDataReader dr) {

            // Checked once for the type, before the loop, not for each row.
            if(!typeof(T).IsScalar())
                throw new NotScalarException<T>();

            List<T> retVal = new List<T>();

            while(dr.Read()) {
                retVal.Add(dr.GetFieldValueEx<T>(0));
            }

            return retVal;
        }

        /// <summary>
        /// Both ReadAsync and each column read observe the token, so cancellation can stop the loop
        /// between rows or during one. The partly filled list is then lost with the exception.
        /// </summary>
        private static async Task<List<T>> readScalarListAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            if(!typeof(T).IsScalar())
                throw new NotScalarException<T>();

            List<T> retVal = new List<T>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.GetFieldValueExAsync<T>(0, cancellationToken));
            }

            return retVal;
        }

        /// <summary>
        /// Reads every remaining row of the current result set into a new list through LoadTuple,
        /// and no row gives an empty list. Item types are not checked here, so a mismatch surfaces
        /// from GetFieldValueEx on the first row.
        /// </summary>
        private static List<Tuple<T1, T2>> readTupleList<T1, T2>(this SqlDataReader dr) {

            List<Tuple<T1, T2>> retVal = new List<Tuple<T1, T2>>();

            while(dr.Read()) {
                retVal.Add(dr.LoadTuple<T1, T2>());
            }

            return retVal;
        }

        /// <summary>
        /// Same loop with three columns per row. Rows are appended in the order the reader returns
        /// them.
        /// </summary>
        private static List<Tuple<T1, T2, T3>> readTupleList<T1, T2, T3>(this SqlDataReader dr) {

            List<Tuple<T1, T2, T3>> retVal = new List<Tuple<T1, T2, T3>>();

            while(dr.Read()) {
                retVal.Add(dr.LoadTuple<T1, T2, T3>());
            }

            return retVal;
        }

        private static List<Tuple<T1, T2, T3, T4>> readTupleList<T1, T2, T3, T4>(this SqlDataReader dr) {

            List<Tuple<T1, T2, T3, T4>> retVal = new List<Tuple<T1, T2, T3, T4>>();

            while(dr.Read()) {
                retVal.Add(dr.LoadTuple<T1, T2, T3, T4>());
            }

            return retVal;
        }

        private static List<Tuple<T1, T2, T3, T4, T5>> readTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr) {

            List<Tuple<T1, T2, T3, T4, T5>> retVal = new List<Tuple<T1, T2, T3, T4, T5>>();

            while(dr.Read()) {
                retVal.Add(dr.LoadTuple<T1, T2, T3, T4, T5>());
            }

            return retVal;
        }

        private static List<Tuple<T1, T2, T3, T4, T5, T6>> readTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr) {

            List<Tuple<T1, T2, T3, T4, T5, T6>> retVal = new List<Tuple<T1, T2, T3, T4, T5, T6>>();

            while(dr.Read()) {
                retVal.Add(dr.LoadTuple<T1, T2, T3, T4, T5, T6>());
            }

            return retVal;
        }

        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> readTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr) {

            List<Tuple<T1, T2, T3, T4, T5, T6, T7>> retVal = new List<Tuple<T1, T2, T3, T4, T5, T6, T7>>();

            while(dr.Read()) {
                retVal.Add(dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7>());
            }

            return retVal;
        }

        /// <summary>
        /// Each row becomes a Tuple whose eighth element is the rest tuple, filled from column 7
        /// onward.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> readTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr) {

            List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> retVal = new List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>();

            while(dr.Read()) {
                retVal.Add(dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>());
            }

            return retVal;
        }

        /// <summary>
        /// Each iteration awaits ReadAsync and then the per-column awaits in loadTupleAsync. Rows
        /// are therefore processed one at a time and appended in result order.
        /// </summary>
        private static async Task<List<Tuple<T1, T2>>> readTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<Tuple<T1, T2>> retVal = new List<Tuple<T1, T2>>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.loadTupleAsync<T1, T2>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<Tuple<T1, T2, T3>>> readTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<Tuple<T1, T2, T3>> retVal = new List<Tuple<T1, T2, T3>>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.loadTupleAsync<T1, T2, T3>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<Tuple<T1, T2, T3, T4>>> readTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<Tuple<T1, T2, T3, T4>> retVal = new List<Tuple<T1, T2, T3, T4>>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.loadTupleAsync<T1, T2, T3, T4>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<Tuple<T1, T2, T3, T4, T5>>> readTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<Tuple<T1, T2, T3, T4, T5>> retVal = new List<Tuple<T1, T2, T3, T4, T5>>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.loadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> readTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<Tuple<T1, T2, T3, T4, T5, T6>> retVal = new List<Tuple<T1, T2, T3, T4, T5, T6>>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> readTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<Tuple<T1, T2, T3, T4, T5, T6, T7>> retVal = new List<Tuple<T1, T2, T3, T4, T5, T6, T7>>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken));
            }

            return retVal;
        }

        /// <summary>
        /// The eight-item async list reads the rest tuple of each row synchronously, after that
        /// row's seven awaited columns.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> readTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> retVal = new List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken));
            }

            return retVal;
        }

        /// <summary>
        /// Value-tuple list. Rows are appended in reader order, and an exhausted reader gives an
        /// empty list.
        /// </summary>
        private static List<(T1 item1, T2 item2)> readVTupleList<T1, T2>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2)> retVal = new List<(T1 item1, T2 item2)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2>());
            }

            return retVal;
        }

        private static List<(T1 item1, T2 item2, T3 item3)> readVTupleList<T1, T2, T3>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2, T3 item3)> retVal = new List<(T1 item1, T2 item2, T3 item3)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2, T3>());
            }

            return retVal;
        }

        private static List<(T1 item1, T2 item2, T3 item3, T4 item4)> readVTupleList<T1, T2, T3, T4>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2, T3, T4>());
            }

            return retVal;
        }

        private static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)> readVTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2, T3, T4, T5>());
            }

            return retVal;
        }

        private static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)> readVTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2, T3, T4, T5, T6>());
            }

            return retVal;
        }

        private static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)> readVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7>());
            }

            return retVal;
        }

        private static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>());
            }

            return retVal;
        }


        /// <summary>
        /// Nine columns per row, 0 to 8, each read directly into its named item.
        /// </summary>
        private static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>());
            }

            return retVal;
        }
        
        /// <summary>
        /// The widest form, reading ten columns, 0 to 9, per row.
        /// </summary>
        private static List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)>();

            while(dr.Read()) {
                retVal.Add(dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>());
            }

            return retVal;
        }

        /// <summary>
        /// Async value-tuple list. The token reaches ReadAsync and every column read through
        /// LoadVTupleAsync.
        /// </summary>
        private static async Task<List<(T1 item1, T2 item2)>> readVTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2)> retVal = new List<(T1 item1, T2 item2)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<(T1 item1, T2 item2, T3 item3)>> readVTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2, T3 item3)> retVal = new List<(T1 item1, T2 item2, T3 item3)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2, T3>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<(T1 item1, T2 item2, T3 item3, T4 item4)>> readVTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2, T3, T4>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)>> readVTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken));
            }

            return retVal;
        }

        private static async Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken));
            }

            return retVal;
        }

        /// <summary>
        /// Ten awaited column reads per row, with each row finished before the next ReadAsync.
        /// </summary>
        private static async Task<List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlDataReader dr, CancellationToken cancellationToken = default) {

            List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)> retVal = new List<(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6, T7 item7, T8 item8, T9 item9, TA item10)>();

            while(await dr.ReadAsync(cancellationToken)) {
                retVal.Add(await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken));
            }

            return retVal;
        }

        /// <summary>
        /// Returns the SqlCommand the reader was created from by reading the non-public Command
        /// property through the cached PropertyInfo. The cast passes a null property value through
        /// as null.
        /// </summary>
        public static SqlCommand? GetCommand(this SqlDataReader reader) => (SqlCommand?)piSqlDataReader_Command.GetValue(reader);

    }
}
