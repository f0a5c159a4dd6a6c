/*
 * Extension methods that turn the rows of a SqlDataReader into typed values: single fields,
 * scalars, tuples and lists of these, each in a synchronous and an asynchronous form. The scalar,
 * tuple and list readers all route through GetFieldValueEx or GetFieldValueExAsync. Those two map
 * DBNull to default for nullable and reference targets, and convert numbers or strings into enum
 * values. The Read wrappers advance the reader themselves: one row for scalars and tuples, every
 * remaining row for lists. LoadTuple only reads the row the caller has already moved to. Columns
 * are taken by position from 0, so the query's column order must match the type arguments.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
	/// <summary>
	/// Holds no per-reader state. Each method works only on the reader passed in, plus the one
	/// reflected property handle below.
	/// </summary>
	public static class SqlDataReader_Extensions
	{
		/// <summary>
		/// Resolved once, when the class is first used, and reused by GetSqlCommand. It targets a
		/// non-public instance property, so it depends on SqlDataReader's internals; GetProperty
		/// returns null when no such property exists.
		/// </summary>
		static readonly PropertyInfo piSqlDataReader_Command = typeof(SqlDataReader).GetProperty("Command", BindingFlags.NonPublic | BindingFlags.Instance);

		// columnName

		public static T GetFieldValueEx<T>(this SqlDataReader dr, string colName)
		{
			// GetOrdinal resolves the name to an index on every call. In a loop over many rows,
			// the same lookup repeats per row, and an unknown name throws before any value is
			// read.
			return dr.GetFieldValueEx<T>(dr.GetOrdinal(colName));
		}

		public static Task<T> GetFieldValueExAsync<T>(this SqlDataReader dr, string colName, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Same name-to-index step as the synchronous overload. The lookup itself is
			// synchronous; only the field read is awaited.
			return dr.GetFieldValueExAsync<T>(dr.GetOrdinal(colName), cancellationToken);
		}

		// columnIndex

		public static T GetFieldValueEx<T>(this SqlDataReader dr, int colIndex)
		{
			Type typeOfT = typeof(T);

			Type underlyingType;
			// When IsNullableOf yields an underlying type, the checks below run on that type
			// instead of T. The flag decides whether DBNull may become default(T).
			bool isNullable = typeOfT.IsNullableOf(out underlyingType);

			// For a plain type, underlyingType stays null and the base type is T itself.
			Type typeOfTBase = (underlyingType ?? typeOfT);

			// The null test runs once, up front, so both the enum branch and the general branch
			// can use it.
			bool isDBNull = dr.IsDBNull(colIndex);

			// Enums are converted by hand from the raw value, not handed to GetFieldValue<T>.
			if (typeOfTBase.IsEnum)
			{
				// Only a nullable enum maps DBNull to null. A non-nullable enum over DBNull goes
				// on to Enum.ToObject with DBNull.Value, which throws ArgumentException.
				if (isNullable && isDBNull)
					return default(T);

				// The value arrives as whatever CLR type the column holds, for example int for an
				// int column or string for a varchar column.
				object obj = dr.GetValue(colIndex);

				// Example: an int column holding 2 and T = Status gives Enum.ToObject(Status, 2),
				// the Status member whose value is 2, or an unnamed Status value 2 if no member
				// has it.
				if (!(obj is string))
					return (T)Enum.ToObject(typeOfTBase, obj); // When DB contains a number, or data is serialized using Json.NET (DataTable -> JSON -> javascript object -> serialized json.net object -> cast to enum)

				// Surrounding spaces are stripped first, so " Active " parses as "Active", as
				// char-padded columns need. This Enum.Parse overload is case-sensitive, also
				// accepts numeric text such as "2", and throws ArgumentException for an unknown
				// name.
				return (T)Enum.Parse(typeOfTBase, ((string)obj).Trim());
			}

			// DBNull becomes default(T) for nullable value types and every reference type; a
			// string column holding NULL gives null. A non-nullable value type such as int falls
			// through to GetFieldValue, which throws SqlNullValueException on DBNull.
			if ((isNullable || !typeOfT.IsValueType) && isDBNull)
				return default(T);

			// GetFieldValue<T> does no widening between types: asking for long from an int column
			// throws InvalidCastException, so T must match the column's CLR type.
			return dr.GetFieldValue<T>(colIndex);
		}

		/// <summary>
		/// Mirrors the synchronous version step for step. Only the null check and the final typed
		/// read are awaited.
		/// </summary>
		public static async Task<T> GetFieldValueExAsync<T>(
			  this SqlDataReader dr
			, int colIndex
			, CancellationToken cancellationToken = default(CancellationToken)
		)
		{
			Type typeOfT = typeof(T);

			Type underlyingType;
			bool isNullable = typeOfT.IsNullableOf(out underlyingType);

			Type typeOfTBase = (underlyingType ?? typeOfT);

			// The awaited null test also honors the token, so a cancelled token stops the read
			// here.
			bool isDBNull = await dr.IsDBNullAsync(colIndex, cancellationToken);

			if (typeOfTBase.IsEnum)
			{
				if (isNullable && isDBNull)
					return default(T);

				// The enum branch reads the raw value with the synchronous GetValue after the
				// awaited null check.
				object obj = dr.GetValue(colIndex);

				if (!(obj is string))
					return (T)Enum.ToObject(typeOfTBase, obj); // When DB contains a number, or data is serialized using Json.NET (DataTable -> JSON -> javascript object -> serialized json.net object -> cast to enum)

				return (T)Enum.Parse(typeOfTBase, ((string)obj).Trim());
			}

			if ((isNullable || !typeOfT.IsValueType) && isDBNull)
				return default(T);

			// Same typing rules as GetFieldValue<T>: the exact CLR type is required and DBNull
			// throws for non-nullable value types.
			return await dr.GetFieldValueAsync<T>(colIndex, cancellationToken);
		}

		/// <summary>
		/// Advances the reader by at most one row and reads column 0. Further rows and columns stay
		/// unread.
		/// </summary>
		public static T ReadScalar<T>(this SqlDataReader dr)
		{
			return dr.readScalar<T>();
		}

		public static Task<T> ReadScalarAsync<T>(this SqlDataReader dr)
		{
			return dr.readScalarAsync<T>();
		}

		/// <summary>
		/// Token-taking overload; the parameterless one passes CancellationToken.None.
		/// </summary>
		public static Task<T> ReadScalarAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken)
		{
			return dr.readScalarAsync<T>(cancellationToken);
		}

		/// <summary>
		/// Consumes one row and returns null when no row is left. Callers must test for null rather
		/// than catch an exception, and calling again moves to the next row.
		/// </summary>
		public static Tuple<T1, T2> ReadTuple<T1, T2>(this SqlDataReader dr)
		{
			if (!dr.Read())
				return null;

			return dr.LoadTuple<T1, T2>();
		}

		public static Tuple<T1, T2, T3> ReadTuple<T1, T2, T3>(this SqlDataReader dr)
		{
			if (!dr.Read())
				return null;

			return dr.LoadTuple<T1, T2, T3>();
		}

		public static Tuple<T1, T2, T3, T4> ReadTuple<T1, T2, T3, T4>(this SqlDataReader dr)
		{
			if (!dr.Read())
				return null;

			return dr.LoadTuple<T1, T2, T3, T4>();
		}

		public static Tuple<T1, T2, T3, T4, T5> ReadTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr)
		{
			if (!dr.Read())
				return null;

			return dr.LoadTuple<T1, T2, T3, T4, T5>();
		}

		public static Tuple<T1, T2, T3, T4, T5, T6> ReadTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
		{
			if (!dr.Read())
				return null;

			return dr.LoadTuple<T1, T2, T3, T4, T5, T6>();
		}

		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ReadTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
		{
			if (!dr.Read())
				return null;

			return dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7>();
		}

		/// <summary>
		/// The eighth type argument must itself be a Tuple type, whose items are read from column 7
		/// onward.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
		{
			if (!dr.Read())
				return null;

			return dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
		}

		/// <summary>
		/// These parameterless async overloads just forward CancellationToken.None to the
		/// token-taking overloads below.
		/// </summary>
		public static Task<Tuple<T1, T2>> ReadTupleAsync<T1, T2>(this SqlDataReader dr)
		{
			return dr.ReadTupleAsync<T1, T2>(CancellationToken.None);
		}

		public static Task<Tuple<T1, T2, T3>> ReadTupleAsync<T1, T2, T3>(this SqlDataReader dr)
		{
			return dr.ReadTupleAsync<T1, T2, T3>(CancellationToken.None);
		}

		public static Task<Tuple<T1, T2, T3, T4>> ReadTupleAsync<T1, T2, T3, T4>(this SqlDataReader dr)
		{
			return dr.ReadTupleAsync<T1, T2, T3, T4>(CancellationToken.None);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5>> ReadTupleAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr)
		{
			return dr.ReadTupleAsync<T1, T2, T3, T4, T5>(CancellationToken.None);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
		{
			return dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>(CancellationToken.None);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
		{
			return dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(CancellationToken.None);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
		{
			return dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(CancellationToken.None);
		}

		/// <summary>
		/// Returns null, not an empty tuple, when ReadAsync finds no further row. The row read and
		/// every field read observe the same token.
		/// </summary>
		public static async Task<Tuple<T1, T2>> ReadTupleAsync<T1, T2>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			if (await dr.ReadAsync(cancellationToken))
				return await dr.loadTupleAsync<T1, T2>(cancellationToken);

			return null;
		}

		public static async Task<Tuple<T1, T2, T3>> ReadTupleAsync<T1, T2, T3>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			if (await dr.ReadAsync(cancellationToken))
				return await dr.loadTupleAsync<T1, T2, T3>(cancellationToken);

			return null;
		}

		public static async Task<Tuple<T1, T2, T3, T4>> ReadTupleAsync<T1, T2, T3, T4>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			if (await dr.ReadAsync(cancellationToken))
				return await dr.loadTupleAsync<T1, T2, T3, T4>(cancellationToken);

			return null;
		}

		public static async Task<Tuple<T1, T2, T3, T4, T5>> ReadTupleAsync<T1, T2, T3, T4, T5>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			if (await dr.ReadAsync(cancellationToken))
				return await dr.loadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);

			return null;
		}

		public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleAsync<T1, T2, T3, T4, T5, T6>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			if (await dr.ReadAsync(cancellationToken))
				return await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);

			return null;
		}

		public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			if (await dr.ReadAsync(cancellationToken))
				return await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);

			return null;
		}

		/// <summary>
		/// Columns 0 to 6 are awaited. The rest tuple from column 7 onward is read synchronously
		/// inside loadTupleAsync.
		/// </summary>
		public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			if (await dr.ReadAsync(cancellationToken))
				return await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);

			return null;
		}

		/// <summary>
		/// Reads column 0 of every remaining row in the current result set; see readScalarList for
		/// the empty case.
		/// </summary>
		public static List<T> ReadScalarList<T>(this SqlDataReader dr)
		{
			return dr.readScalarList<T>();
		}

		public static async Task<List<T>> ReadScalarListAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await dr.readScalarListAsync<T>(cancellationToken);
		}

		/// <summary>
		/// Reads every remaining row of the current result set into tuples. NextResult is never
		/// called, so later result sets stay untouched.
		/// </summary>
		public static List<Tuple<T1, T2>> ReadTupleList<T1, T2>(this SqlDataReader dr)
		{
			return dr.readTupleList<T1, T2>();
		}

		public static List<Tuple<T1, T2, T3>> ReadTupleList<T1, T2, T3>(this SqlDataReader dr)
		{
			return dr.readTupleList<T1, T2, T3>();
		}

		public static List<Tuple<T1, T2, T3, T4>> ReadTupleList<T1, T2, T3, T4>(this SqlDataReader dr)
		{
			return dr.readTupleList<T1, T2, T3, T4>();
		}

		public static List<Tuple<T1, T2, T3, T4, T5>> ReadTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr)
		{
			return dr.readTupleList<T1, T2, T3, T4, T5>();
		}

		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
		{
			return dr.readTupleList<T1, T2, T3, T4, T5, T6>();
		}

		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
		{
			return dr.readTupleList<T1, T2, T3, T4, T5, T6, T7>();
		}

		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
		{
			return dr.readTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
		}

		/// <summary>
		/// The default token means callers may omit cancellation entirely.
		/// </summary>
		public static Task<List<Tuple<T1, T2>>> ReadTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			return dr.readTupleListAsync<T1, T2>(cancellationToken);
		}

		public static Task<List<Tuple<T1, T2, T3>>> ReadTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			return dr.readTupleListAsync<T1, T2, T3>(cancellationToken);
		}

		public static Task<List<Tuple<T1, T2, T3, T4>>> ReadTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			return dr.readTupleListAsync<T1, T2, T3, T4>(cancellationToken);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ReadTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			return dr.readTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			return dr.readTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			return dr.readTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			return dr.readTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
		}

		// Internal functions

		static T readScalar<T>(this SqlDataReader dr)
		{
			// The type check runs before Read, so a rejected type throws without consuming a row.
			if (typeof(T).IsScalar())
			{
				// Only the first row's column 0 is used; any later rows remain for the caller.
				if (dr.Read())
					return dr.GetFieldValueEx<T>(0);

				// An empty result gives default(T): null for reference and nullable types, 0 for
				// int. This cannot be told apart from a row holding that value.
				return default(T);
			}

			throw new Exception("Type " + typeof(T).FullName + " is not a scalar type.");
		}

		static Task<T> readScalarAsync<T>(this SqlDataReader dr)
		{
			return dr.readScalarAsync<T>(CancellationToken.None);
		}

		/// <summary>
		/// The type check happens before any await. A rejected type therefore throws when the task
		/// runs, before the reader moves.
		/// </summary>
		static async Task<T> readScalarAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken)
		{
			if (!typeof(T).IsScalar())
				throw new Exception("Type " + typeof(T).FullName + " is not a scalar type.");

			// A false ReadAsync gives default(T), matching the synchronous readScalar.
			return (await dr.ReadAsync(cancellationToken)) ? await dr.GetFieldValueExAsync<T>(0, cancellationToken) : default(T);
		}

		/// <summary>
		/// Does not call Read. The caller must already be on a row, or the field reads fail.
		/// </summary>
		public static Tuple<T1> LoadTuple<T1>(this SqlDataReader dr)
		{
			return new Tuple<T1>(dr.GetFieldValueEx<T1>(0));
		}

		public static Tuple<T1, T2> LoadTuple<T1, T2>(this SqlDataReader dr)
		{
			// C# evaluates constructor arguments left to right, so columns are read as 0, 1, 2 in
			// ascending order. That order also suits readers opened with
			// CommandBehavior.SequentialAccess.
			return new Tuple<T1, T2>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1));
		}

		public static Tuple<T1, T2, T3> LoadTuple<T1, T2, T3>(this SqlDataReader dr)
		{
			return new Tuple<T1, T2, T3>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2));
		}

		public static Tuple<T1, T2, T3, T4> LoadTuple<T1, T2, T3, T4>(this SqlDataReader dr)
		{
			return new Tuple<T1, T2, T3, T4>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3));
		}

		public static Tuple<T1, T2, T3, T4, T5> LoadTuple<T1, T2, T3, T4, T5>(this SqlDataReader dr)
		{
			return new Tuple<T1, T2, T3, T4, T5>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4));
		}

		public static Tuple<T1, T2, T3, T4, T5, T6> LoadTuple<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
		{
			return new Tuple<T1, T2, T3, T4, T5, T6>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5));
		}

		public static Tuple<T1, T2, T3, T4, T5, T6, T7> LoadTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
		{
			return new Tuple<T1, T2, T3, T4, T5, T6, T7>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6));
		}

		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
		{
			// Tuple<T1..T8> treats its eighth type argument as the "rest" part, and its
			// constructor throws ArgumentException unless that value is itself a Tuple. So T8 must
			// be a Tuple type whose items are read from column 7 onward.
			return new Tuple<T1, T2, T3, T4, T5, T6, T7, T8>(dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), loadTupleRest<T8>(dr, 7));
		}

		/// <summary>
		/// Builds the rest value of an eight-item tuple. Its item types come from the Tuple type T,
		/// and its fields from consecutive columns starting at firstColIndex.
		/// </summary>
		private static T loadTupleRest<T>(SqlDataReader dr, int firstColIndex)
		{
			// Example: T = Tuple<string, int> gives two types, read from columns 7 and 8.
			Type[] restTypes = typeof(T).GetGenericArguments();
			object[] values = new object[restTypes.Length];
			// The parameter types pick the (SqlDataReader, int) overload over the column-name one.
			// The generic definition is then closed per item type below.
			MethodInfo miGet = typeof(SqlDataReader_Extensions).GetMethod("GetFieldValueEx", new Type[] { typeof(SqlDataReader), typeof(int) });
			for (int i = 0; i < restTypes.Length; i++)
				values[i] = miGet.MakeGenericMethod(restTypes[i]).Invoke(null, new object[] { dr, firstColIndex + i });
			// Activator picks the Tuple constructor whose parameters match the boxed values in
			// order. With the example above, that is new Tuple<string, int>(col7, col8).
			return (T)Activator.CreateInstance(typeof(T), values);
		}

		static async Task<Tuple<T1, T2>> loadTupleAsync<T1, T2>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			// Fields are awaited one at a time in column order, never concurrently. A single
			// reader serves one operation at a time, and this also keeps sequential-access order.
			var item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
			var item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
			return new Tuple<T1, T2>(item1, item2);
		}

		static async Task<Tuple<T1, T2, T3>> loadTupleAsync<T1, T2, T3>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			var item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
			var item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
			var item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
			return new Tuple<T1, T2, T3>(item1, item2, item3);
		}

		static async Task<Tuple<T1, T2, T3, T4>> loadTupleAsync<T1, T2, T3, T4>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			var item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
			var item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
			var item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
			var item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
			return new Tuple<T1, T2, T3, T4>(item1, item2, item3, item4);
		}

		static async Task<Tuple<T1, T2, T3, T4, T5>> loadTupleAsync<T1, T2, T3, T4, T5>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			var item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
			var item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
			var item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
			var item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
			var item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
			return new Tuple<T1, T2, T3, T4, T5>(item1, item2, item3, item4, item5);
		}

		static async Task<Tuple<T1, T2, T3, T4, T5, T6>> loadTupleAsync<T1, T2, T3, T4, T5, T6>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			var item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
			var item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
			var item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
			var item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
			var item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
			var item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
			return new Tuple<T1, T2, T3, T4, T5, T6>(item1, item2, item3, item4, item5, item6);
		}

		static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			var item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
			var item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
			var item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
			var item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
			var item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
			var item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
			var item7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
			return new Tuple<T1, T2, T3, T4, T5, T6, T7>(item1, item2, item3, item4, item5, item6, item7);
		}

		static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
				  this SqlDataReader dr
				, CancellationToken cancellationToken
		)
		{
			var item1 = await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
			var item2 = await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
			var item3 = await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
			var item4 = await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
			var item5 = await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
			var item6 = await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
			var item7 = await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
			// Not awaited: the rest items go through the synchronous reflective path, so those
			// columns are read without the token.
			var item8 = loadTupleRest<T8>(dr, 7);
			return new Tuple<T1, T2, T3, T4, T5, T6, T7, T8>(item1, item2, item3, item4, item5, item6, item7, item8);
		}

		/// <summary>
		/// Unlike readScalar, this reads every remaining row. A result with no rows gives an empty
		/// list, never null.
		/// </summary>
		static List<T> readScalarList<T>(this SqlDataReader dr)
		{
			if (!typeof(T).IsScalar())
				throw new Exception("Type " + typeof(T).FullName + " is not a scalar type.");

			List<T> list = new List<T>();

			// Each iteration moves one row forward and reads column 0. Rows left unread by an
			// earlier ReadScalar or ReadTuple call are not revisited.
			while (dr.Read())
				list.Add(dr.GetFieldValueEx<T>(0));

			return list;
		}

		static async Task<List<T>> readScalarListAsync<T>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			if (!typeof(T).IsScalar())
				throw new Exception("Type " + typeof(T).FullName + " is not a scalar type.");

			List<T> list = new List<T>();

			// Cancellation is checked on each row advance and each field read. A cancelled token
			// ends the loop with an exception, so no partial list is returned.
			while (await dr.ReadAsync(cancellationToken))
				list.Add(await dr.GetFieldValueExAsync<T>(0, cancellationToken));

			return list;
		}

		/// <summary>
		/// An empty result set gives an empty list, whereas ReadTuple gives null for the same case.
		/// </summary>
		static List<Tuple<T1, T2>> readTupleList<T1, T2>(this SqlDataReader dr)
		{
			List<Tuple<T1, T2>> list = new List<Tuple<T1, T2>>();

			// LoadTuple reads the row that this Read just made current.
			while (dr.Read())
				list.Add(dr.LoadTuple<T1, T2>());

			return list;
		}

		static List<Tuple<T1, T2, T3>> readTupleList<T1, T2, T3>(this SqlDataReader dr)
		{
			List<Tuple<T1, T2, T3>> list = new List<Tuple<T1, T2, T3>>();

			while (dr.Read())
				list.Add(dr.LoadTuple<T1, T2, T3>());

			return list;
		}

		static List<Tuple<T1, T2, T3, T4>> readTupleList<T1, T2, T3, T4>(this SqlDataReader dr)
		{
			List<Tuple<T1, T2, T3, T4>> list = new List<Tuple<T1, T2, T3, T4>>();

			while (dr.Read())
				list.Add(dr.LoadTuple<T1, T2, T3, T4>());

			return list;
		}

		static List<Tuple<T1, T2, T3, T4, T5>> readTupleList<T1, T2, T3, T4, T5>(this SqlDataReader dr)
		{
			List<Tuple<T1, T2, T3, T4, T5>> list = new List<Tuple<T1, T2, T3, T4, T5>>();

			while (dr.Read())
				list.Add(dr.LoadTuple<T1, T2, T3, T4, T5>());

			return list;
		}

		static List<Tuple<T1, T2, T3, T4, T5, T6>> readTupleList<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr)
		{
			List<Tuple<T1, T2, T3, T4, T5, T6>> list = new List<Tuple<T1, T2, T3, T4, T5, T6>>();

			while (dr.Read())
				list.Add(dr.LoadTuple<T1, T2, T3, T4, T5, T6>());

			return list;
		}

		static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> readTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr)
		{
			List<Tuple<T1, T2, T3, T4, T5, T6, T7>> list = new List<Tuple<T1, T2, T3, T4, T5, T6, T7>>();

			while (dr.Read())
				list.Add(dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7>());

			return list;
		}

		static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> readTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr)
		{
			List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> list = new List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>();

			while (dr.Read())
				list.Add(dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>());

			return list;
		}

		/// <summary>
		/// Row advance and field reads share the token. Each row's tuple is complete before the
		/// next ReadAsync.
		/// </summary>
		static async Task<List<Tuple<T1, T2>>> readTupleListAsync<T1, T2>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			List<Tuple<T1, T2>> list = new List<Tuple<T1, T2>>();

			while (await dr.ReadAsync(cancellationToken))
				list.Add(await dr.loadTupleAsync<T1, T2>(cancellationToken));

			return list;
		}

		static async Task<List<Tuple<T1, T2, T3>>> readTupleListAsync<T1, T2, T3>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			List<Tuple<T1, T2, T3>> list = new List<Tuple<T1, T2, T3>>();

			while (await dr.ReadAsync(cancellationToken))
				list.Add(await dr.loadTupleAsync<T1, T2, T3>(cancellationToken));

			return list;
		}

		static async Task<List<Tuple<T1, T2, T3, T4>>> readTupleListAsync<T1, T2, T3, T4>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			List<Tuple<T1, T2, T3, T4>> list = new List<Tuple<T1, T2, T3, T4>>();

			while (await dr.ReadAsync(cancellationToken))
				list.Add(await dr.loadTupleAsync<T1, T2, T3, T4>(cancellationToken));

			return list;
		}

		static async Task<List<Tuple<T1, T2, T3, T4, T5>>> readTupleListAsync<T1, T2, T3, T4, T5>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			List<Tuple<T1, T2, T3, T4, T5>> list = new List<Tuple<T1, T2, T3, T4, T5>>();

			while (await dr.ReadAsync(cancellationToken))
				list.Add(await dr.loadTupleAsync<T1, T2, T3, T4, T5>(cancellationToken));

			return list;
		}

		static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> readTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			List<Tuple<T1, T2, T3, T4, T5, T6>> list = new List<Tuple<T1, T2, T3, T4, T5, T6>>();

			while (await dr.ReadAsync(cancellationToken))
				list.Add(await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken));

			return list;
		}

		static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> readTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			List<Tuple<T1, T2, T3, T4, T5, T6, T7>> list = new List<Tuple<T1, T2, T3, T4, T5, T6, T7>>();

			while (await dr.ReadAsync(cancellationToken))
				list.Add(await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken));

			return list;
		}

		static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> readTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlDataReader dr, CancellationToken cancellationToken = default(CancellationToken))
		{
			List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> list = new List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>();

			while (await dr.ReadAsync(cancellationToken))
				list.Add(await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken));

			return list;
		}

		/// <summary>
		/// Returns the command that produced the reader through the cached non-public property. The
		/// cast assumes that property holds a SqlCommand or null.
		/// </summary>
		public static SqlCommand GetSqlCommand(this SqlDataReader reader)
		{
			return (SqlCommand)piSqlDataReader_Command.GetValue(reader);
		}

		public static string GetNullableString(this SqlDataReader dr, int i)
		{
			// The null test comes first because GetString throws SqlNullValueException on DBNull.
			// A non-string column still throws InvalidCastException.
			return dr.IsDBNull(i) ? null : dr.GetString(i);
		}
	}
}
