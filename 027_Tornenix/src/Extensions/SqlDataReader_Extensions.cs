/*
 * Reads typed values out of a SqlDataReader: single columns, the first column of a row, whole rows
 * as reference or value tuples, and lists of such rows, each in a synchronous and an async form.
 * Every typed read goes through GetFieldValueEx or GetFieldValueExAsync, which turn DBNull into
 * default for nullable and reference types and map enums from either their name or their number.
 * The Load methods read the row the reader is already on, the Read methods first advance one row,
 * and the List methods advance until the reader reports no more rows. Columns are read by position
 * starting at zero, so the query's column order must match the order of the type arguments. A
 * separate helper returns the SqlCommand a reader belongs to by reading a non-public property
 * through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
  /// <summary>
  /// All members are extension methods on SqlDataReader, and the class holds only one piece of
  /// static state, the cached reflection handle below.
  /// </summary>
  public static class SqlDataReader_Extensions
  {
    /// <summary>
    /// Handle to the reader's non-public instance property named Command, looked up once in the
    /// static initializer and then reused by every GetCommand call. GetPropertyWeiN is called as it
    /// stands; whatever it returns is stored here unchanged.
    /// </summary>
    private readonly static PropertyInfo piSqlDataReader_Command =
      typeof(SqlDataReader)
        .GetPropertyWeiN( "Command", BindingFlags.Instance | BindingFlags.NonPublic);

    /// <summary>
    /// Reads the cached property from this reader and casts the result to SqlCommand. No lookup by
    /// name happens per call, because the property handle is already cached in the field above.
    /// </summary>
    public static SqlCommand GetCommand( this SqlDataReader reader)
    {
      return (SqlCommand) piSqlDataReader_Command.GetValue( reader);
    }

    /// <summary>
    /// Resolves the column name to its position with GetOrdinal and hands over to the index
    /// overload. All null and enum handling therefore lives in one place. If the name is unknown,
    /// GetOrdinal fails before any value is read.
    /// </summary>
    public static T GetFieldValueEx<T>( this SqlDataReader dr, string colName)
    {
      var iCol= dr.GetOrdinal( colName);
      return dr.GetFieldValueEx<T>( iCol);
    }

    /// <summary>
    /// This is the async twin of the name overload. The name lookup itself is synchronous, and only
    /// the value read that follows takes the cancellation token.
    /// </summary>
    public static Task<T> GetFieldValueExAsync<T>( this SqlDataReader dr, string colName, CancellationToken cancellationToken= default)
    {
      var iCol= dr.GetOrdinal( colName);
      return dr.GetFieldValueExAsync<T>( iCol, cancellationToken);
    }

    /// <summary>
    /// Core conversion used by every synchronous reader in this class. For an enum, or a nullable
    /// enum, it parses a string column or converts a numeric column. For a nullable or reference
    /// type it returns default on DBNull. Every other case is passed straight to
    /// GetFieldValue&lt;T&gt;.
    /// </summary>
    public static T GetFieldValueEx<T>( this SqlDataReader dr, int colIndex)
    {
      var typeT= typeof(T);

      // Both facts are taken before any branching, so the column is tested for DBNull exactly
      // once. The out value from IsNullableOf is used below only through the ?? fallback.
      bool isNullable= Type_Extensions.IsNullableOf( typeT, out var nullableUnderlying)
        , isDBNull= dr.IsDBNull( colIndex);

      // For int? this becomes the underlying type whenever IsNullableOf supplies one, so that an
      // enum wrapped in a nullable is still caught by the enum test that follows; otherwise T
      // itself is used.
      var typeX= nullableUnderlying ?? typeT;
      // Enums are handled before the general path because the stored value is a string or a number
      // rather than the enum type itself. GetFieldValue<T> is never reached for them.
      if (typeX.IsEnum)
      {
        // A nullable enum over DBNull yields null. This test needs both conditions, so a
        // non-nullable enum goes on to read the raw value.
        if (isNullable && isDBNull)
          return default;

        // Example: a column holding " Active " is trimmed to "Active" and parsed by name, while a
        // column holding 2 is converted to the enum member whose value is 2. The cast to T also
        // works for a nullable enum, because the boxed enum unboxes into T?.
        var o= dr.GetValue( colIndex);
        return o is string s
          ? (T) Enum.Parse( typeX, s.Trim())
          : (T) Enum.ToObject( typeX, o);
      }

      // Example: for string or int? over DBNull this returns null. For int over DBNull the
      // condition is false, because int is neither nullable nor a reference type, so the read
      // falls through to GetFieldValue<int>.
      if ((isNullable || ! typeT.IsValueType) && isDBNull)
        return default;

      // Only reached for a value that is not DBNull, or for a non-nullable value type; in both
      // cases the library's own typed read decides the conversion.
      return dr.GetFieldValue<T>( colIndex);
    }

    /// <summary>
    /// Follows the same rules and order as the synchronous index overload, but awaits the DBNull
    /// test and the final typed read with the caller's token.
    /// </summary>
    public static async Task<T> GetFieldValueExAsync<T>( this SqlDataReader dr, int colIndex, CancellationToken cancellationToken= default)
    {
      var typeT= typeof(T);
      // The DBNull test is awaited before the type analysis is used. As a result, an enum column
      // is already known to be null or not by the time the enum branch runs.
      bool isNullable= Type_Extensions.IsNullableOf(typeT, out var nullableUnderlying)
         , isDBNull= await dr.IsDBNullAsync( colIndex, cancellationToken);

      var typeX= nullableUnderlying ?? typeT;
      if (typeX.IsEnum)
      {
        if (isNullable && isDBNull)
          return default;

        // Mirrors the synchronous enum branch step for step: a trimmed string is parsed by name,
        // and any other value is converted as a number.
        var o= dr.GetValue( colIndex);
        return o is string s
          ? (T) Enum.Parse( typeX, s.Trim())
          : (T) Enum.ToObject( typeX, o);
      }

      // Applies the same null rule as the synchronous path, so both paths return the same result
      // for the same column and T.
      if ((isNullable || ! typeT.IsValueType) && isDBNull)
        return default;

      // Awaited with the same token, so cancellation can interrupt the value read as well as the
      // DBNull test.
      return await dr.GetFieldValueAsync<T>( colIndex, cancellationToken);
    }

    /// <summary>
    /// Public entry point for reading one value from the next row. The check on T and the row
    /// handling live in readScalar.
    /// </summary>
    public static T ReadScalar<T>( this SqlDataReader dr)
      => dr.readScalar<T>();

    /// <summary>
    /// Without a token this forwards to the private overload that supplies default, which is the
    /// same as CancellationToken.None.
    /// </summary>
    public static Task<T> ReadScalarAsync<T>( this SqlDataReader dr)
      => dr.readScalarAsync<T>(); 
    /// <summary>
    /// Passes the caller's token on to both the row advance and the value read.
    /// </summary>
    public static Task<T> ReadScalarAsync<T>( this SqlDataReader dr, CancellationToken cancellationToken)
      => dr.readScalarAsync<T>( cancellationToken);

    /// <summary>
    /// Refuses a T for which IsScalar is false before the reader is touched, so a rejected call
    /// consumes no row. It then advances one row and reads only column 0.
    /// </summary>
    private static T readScalar<T>( this SqlDataReader dr)
    {
      if (! typeof(T).IsScalar())
        throw new NotScalarException<T>();
      
      // Example: a query returning the rows 5 and 7, read as int, gives 5 and leaves the second
      // row unread. An empty result gives default(T), which is 0 for int and null for string or
      // int?.
      return dr.Read() ? dr.GetFieldValueEx<T>( 0) : default;
    }

    /// <summary>
    /// Exists only to supply the default token, so the public overload without a token has a single
    /// target.
    /// </summary>
    private static Task<T> readScalarAsync<T>( this SqlDataReader dr)
      => dr.readScalarAsync<T>( default);
    /// <summary>
    /// The async form of readScalar, with the same IsScalar check, ahead of any awaited reader
    /// call.
    /// </summary>
    private static async Task<T> readScalarAsync<T>( this SqlDataReader dr, CancellationToken cancellationToken)
    {
      if (! typeof(T).IsScalar())
        throw new NotScalarException<T>();

      // Both the row advance and the column read honour the token. If there is no row, default(T)
      // is returned without reading any column.
      return await dr.ReadAsync( cancellationToken) ? await dr.GetFieldValueExAsync<T>(0, cancellationToken) : default;
    }

    /// <summary>
    /// Every LoadTuple overload reads the current row, so Read or ReadAsync must already have
    /// returned true. Columns are read from 0 upward in the order of the type arguments, because C#
    /// evaluates constructor arguments from left to right.
    /// </summary>
    public static Tuple<T1> LoadTuple<T1>( this SqlDataReader dr)
      => new Tuple<T1>( dr.GetFieldValueEx<T1>(0));
    public static Tuple<T1, T2> LoadTuple<T1, T2>( this SqlDataReader dr)
      => new Tuple<T1,T2>( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1));
    public static Tuple<T1, T2, T3> LoadTuple<T1, T2, T3>( this SqlDataReader dr)
      => new Tuple<T1, T2, T3>( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2));
    public static Tuple<T1, T2, T3, T4> LoadTuple<T1, T2, T3, T4>( this SqlDataReader dr)
      => new Tuple<T1, T2, T3, T4>( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3));
    public static Tuple<T1, T2, T3, T4, T5> LoadTuple<T1, T2, T3, T4, T5>( this SqlDataReader dr)
      => new Tuple<T1, T2, T3, T4, T5>( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4));
    public static Tuple<T1, T2, T3, T4, T5, T6> LoadTuple<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
      => new Tuple<T1, T2, T3, T4, T5, T6>( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5));
    public static Tuple<T1, T2, T3, T4, T5, T6, T7> LoadTuple<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
      => new Tuple<T1, T2, T3, T4, T5, T6, T7>( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6));
    /// <summary>
    /// The last constructor argument is the Rest item: T8 is a Tuple type, whose items are read
    /// from the eighth column on.
    /// </summary>
    public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
      => new Tuple<T1, T2, T3, T4, T5, T6, T7, T8>( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), loadTupleRest<T8>( dr, 7));
    /// <summary>
    /// Builds the Rest item of an eight-slot Tuple. For each generic argument of T it reads one
    /// column, starting at firstColIndex. Example: for T = Tuple&lt;string, bool&gt; with
    /// firstColIndex 7, it reads column 7 as string and column 8 as bool, then constructs
    /// Tuple&lt;string, bool&gt; from those two values.
    /// </summary>
    private static T loadTupleRest<T>( SqlDataReader dr, int firstColIndex)
    {
      // The generic arguments of T decide how many columns are consumed. A T with no generic
      // arguments reads no columns at all.
      Type[] restTypes = typeof(T).GetGenericArguments();
      object[] values = new object[restTypes.Length];
      // Chosen by its parameter list (SqlDataReader, int), so the overload that takes a column
      // name is not matched. The open generic method is closed per element type inside the loop.
      MethodInfo miGet = typeof(SqlDataReader_Extensions).GetMethod( "GetFieldValueEx", new Type[] { typeof(SqlDataReader), typeof(int) });
      for (int i = 0; i < restTypes.Length; i++)
        values[i] = miGet.MakeGenericMethod( restTypes[i]).Invoke( null, new object[] { dr, firstColIndex + i });
      // Activator matches a constructor of T by the runtime types of the values. The element order
      // in the array follows the generic argument order, which matches the tuple constructor's
      // parameter order.
      return (T) Activator.CreateInstance( typeof(T), values);
    }

    /// <summary>
    /// Advances one row and loads it, or returns null when there is no row. A caller can therefore
    /// tell an empty result from a row of nulls. Extra rows are left unread.
    /// </summary>
    public static Tuple<T1, T2> ReadTuple<T1, T2>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadTuple<T1, T2>() : null;
    public static Tuple<T1, T2, T3> ReadTuple<T1, T2, T3>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadTuple<T1, T2, T3>() : null;
    public static Tuple<T1, T2, T3, T4> ReadTuple<T1, T2, T3, T4>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4>() : null;
    public static Tuple<T1, T2, T3, T4, T5> ReadTuple<T1, T2, T3, T4, T5>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4, T5>() : null;
    public static Tuple<T1, T2, T3, T4, T5, T6> ReadTuple<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4, T5, T6>() : null;
    public static Tuple<T1, T2, T3, T4, T5, T6, T7> ReadTuple<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7>() : null;
    public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ReadTuple<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>() : null;

    /// <summary>
    /// The token-less async overloads all forward CancellationToken.None to the overloads that take
    /// a token.
    /// </summary>
    public static Task<Tuple<T1, T2>> ReadTupleAsync<T1, T2>( this SqlDataReader dr)
      => dr.ReadTupleAsync<T1, T2>( CancellationToken.None);
    public static Task<Tuple<T1, T2, T3>> ReadTupleAsync<T1, T2, T3>( this SqlDataReader dr)
      => dr.ReadTupleAsync<T1, T2, T3>( CancellationToken.None);
    public static Task<Tuple<T1, T2, T3, T4>> ReadTupleAsync<T1, T2, T3, T4>( this SqlDataReader dr)
      => dr.ReadTupleAsync<T1, T2, T3, T4>( CancellationToken.None);
    public static Task<Tuple<T1, T2, T3, T4, T5>> ReadTupleAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr)
      => dr.ReadTupleAsync<T1, T2, T3, T4, T5>( CancellationToken.None);
    public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
      => dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6>( CancellationToken.None);
    public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
      => dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>( CancellationToken.None);
    public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
      => dr.ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( CancellationToken.None);

    /// <summary>
    /// Awaits the row advance first and loads the columns only when a row exists. An empty result
    /// completes with null, the same convention as the synchronous ReadTuple.
    /// </summary>
    public static async Task<Tuple<T1, T2>> ReadTupleAsync<T1, T2>( this SqlDataReader dr, CancellationToken cancellationToken)
      => await dr.ReadAsync( cancellationToken) ? await dr.loadTupleAsync<T1, T2>( cancellationToken) : null;
    public static async Task<Tuple<T1, T2, T3>> ReadTupleAsync<T1, T2, T3>( this SqlDataReader dr, CancellationToken cancellationToken)
      => await dr.ReadAsync( cancellationToken) ? await dr.loadTupleAsync<T1, T2, T3>( cancellationToken) : null;
    public static async Task<Tuple<T1, T2, T3, T4>> ReadTupleAsync<T1, T2, T3, T4>( this SqlDataReader dr, CancellationToken cancellationToken)
      => await dr.ReadAsync( cancellationToken) ? await dr.loadTupleAsync<T1, T2, T3, T4>( cancellationToken) : null;
    public static async Task<Tuple<T1, T2, T3, T4, T5>> ReadTupleAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr, CancellationToken cancellationToken)
      => await dr.ReadAsync( cancellationToken) ? await dr.loadTupleAsync<T1, T2, T3, T4, T5>( cancellationToken) : null;
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr, CancellationToken cancellationToken)
      => await dr.ReadAsync( cancellationToken) ? await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6>( cancellationToken) : null;
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr, CancellationToken cancellationToken)
      => await dr.ReadAsync( cancellationToken) ? await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>( cancellationToken) : null;
    public static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr, CancellationToken cancellationToken)
      => await dr.ReadAsync( cancellationToken) ? await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( cancellationToken) : null;

    /// <summary>
    /// The columns are awaited one after another in ascending order rather than started together.
    /// This keeps only one read active on the reader at any moment.
    /// </summary>
    private static async Task<Tuple<T1, T2>> loadTupleAsync<T1, T2>( this SqlDataReader dr, CancellationToken cancellationToken)
    {
      var t1= await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
      var t2= await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
      return new Tuple<T1, T2>( t1, t2);
    }
    private static async Task<Tuple<T1, T2, T3>> loadTupleAsync<T1, T2, T3>( this SqlDataReader dr, CancellationToken cancellationToken)
    {
      var t1= await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
      var t2= await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
      var t3= await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
      return new Tuple<T1, T2, T3>( t1, t2, t3);
    }
    private static async Task<Tuple<T1, T2, T3, T4>> loadTupleAsync<T1, T2, T3, T4>( this SqlDataReader dr, CancellationToken cancellationToken)
    {
      var t1= await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
      var t2= await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
      var t3= await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
      var t4= await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
      return new Tuple<T1, T2, T3, T4>( t1, t2, t3, t4);
    }
    private static async Task<Tuple<T1, T2, T3, T4, T5>> loadTupleAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr, CancellationToken cancellationToken)
    {
      var t1= await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
      var t2= await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
      var t3= await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
      var t4= await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
      var t5= await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
      return new Tuple<T1, T2, T3, T4, T5>( t1, t2, t3, t4, t5);
    }
    private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> loadTupleAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr, CancellationToken cancellationToken)
    {
      var t1= await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
      var t2= await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
      var t3= await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
      var t4= await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
      var t5= await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
      var t6= await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
      return new Tuple<T1, T2, T3, T4, T5, T6>( t1, t2, t3, t4, t5, t6);
    }
    private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr, CancellationToken cancellationToken)
    {
      var t1= await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
      var t2= await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
      var t3= await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
      var t4= await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
      var t5= await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
      var t6= await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
      var t7= await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
      return new Tuple<T1, T2, T3, T4, T5, T6, T7>( t1, t2, t3, t4, t5, t6, t7);
    }
    /// <summary>
    /// The first seven columns are read asynchronously. The Rest item is read as well, starting at
    /// column 7.
    /// </summary>
    private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr, CancellationToken cancellationToken)
    {
      var t1= await dr.GetFieldValueExAsync<T1>(0, cancellationToken);
      var t2= await dr.GetFieldValueExAsync<T2>(1, cancellationToken);
      var t3= await dr.GetFieldValueExAsync<T3>(2, cancellationToken);
      var t4= await dr.GetFieldValueExAsync<T4>(3, cancellationToken);
      var t5= await dr.GetFieldValueExAsync<T5>(4, cancellationToken);
      var t6= await dr.GetFieldValueExAsync<T6>(5, cancellationToken);
      var t7= await dr.GetFieldValueExAsync<T7>(6, cancellationToken);
      // loadTupleRest has no async form, so the Rest columns go through reflection and the
      // synchronous GetFieldValueEx, and do not observe the token.
      var t8= loadTupleRest<T8>( dr, 7);
      return new Tuple<T1, T2, T3, T4, T5, T6, T7, T8>( t1, t2, t3, t4, t5, t6, t7, t8);
    }

    /// <summary>
    /// LoadVTuple has the same precondition and column order as LoadTuple. The result is a value
    /// tuple, so no object is allocated for the row itself.
    /// </summary>
    public static (T1,T2) LoadVTuple<T1, T2>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1));
    public static (T1,T2,T3) LoadVTuple<T1, T2, T3>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2));
    public static (T1,T2,T3,T4) LoadVTuple<T1, T2, T3, T4>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3));
    public static (T1,T2,T3,T4,T5) LoadVTuple<T1, T2, T3, T4, T5>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4));
    public static (T1,T2,T3,T4,T5,T6) LoadVTuple<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5));
    public static (T1,T2,T3,T4,T5,T6,T7) LoadVTuple<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6));
    /// <summary>
    /// Unlike LoadTuple with eight arguments, here T8 is an ordinary column type read from column
    /// 7. The compiler nests the value tuple's Rest on its own, so this and the nine- and
    /// ten-element forms read one flat column per type argument.
    /// </summary>
    public static (T1,T2,T3,T4,T5,T6,T7,T8) LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), dr.GetFieldValueEx<T8>(7));
    public static (T1,T2,T3,T4,T5,T6,T7,T8,T9) LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), dr.GetFieldValueEx<T8>(7), dr.GetFieldValueEx<T9>(8));
    public static (T1,T2,T3,T4,T5,T6,T7,T8,T9,TA) LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( this SqlDataReader dr)
      => ( dr.GetFieldValueEx<T1>(0), dr.GetFieldValueEx<T2>(1), dr.GetFieldValueEx<T3>(2), dr.GetFieldValueEx<T4>(3), dr.GetFieldValueEx<T5>(4), dr.GetFieldValueEx<T6>(5), dr.GetFieldValueEx<T7>(6), dr.GetFieldValueEx<T8>(7), dr.GetFieldValueEx<T9>(8), dr.GetFieldValueEx<TA>(9));

    /// <summary>
    /// With no row this returns default, meaning every element is default. Unlike ReadTuple, that
    /// result cannot be told apart from a row whose columns all map to default.
    /// </summary>
    public static (T1,T2) ReadVTuple<T1, T2>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2>() : default;
    public static (T1,T2,T3) ReadVTuple<T1, T2, T3>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2, T3>() : default;
    public static (T1,T2,T3,T4) ReadVTuple<T1, T2, T3, T4>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4>() : default;
    public static (T1, T2, T3, T4, T5) ReadVTuple<T1, T2, T3, T4, T5>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5>() : default;
    public static (T1, T2, T3, T4, T5, T6) ReadVTuple<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6>() : default;
    public static (T1, T2, T3, T4, T5, T6, T7) ReadVTuple<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7>() : default;
    public static (T1,T2,T3,T4,T5,T6,T7,T8) ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>() : default;
    public static (T1,T2,T3,T4,T5,T6,T7,T8,T9) ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>() : default;
    public static (T1,T2,T3,T4,T5,T6,T7,T8,T9,T10) ReadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>( this SqlDataReader dr)
      => dr.Read() ? dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>() : default;

    /// <summary>
    /// This is the async form of ReadVTuple, and an empty result completes with the all-default
    /// tuple. The token covers both the row advance and each column read.
    /// </summary>
    public static async Task<(T1,T2)> ReadVTupleAsync<T1, T2>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2>( cancellationToken) : default;
    public static async Task<(T1,T2,T3)> ReadVTupleAsync<T1, T2, T3>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2, T3>( cancellationToken) : default;
    public static async Task<(T1,T2,T3,T4)> ReadVTupleAsync<T1, T2, T3, T4>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2, T3, T4>( cancellationToken) : default;
    public static async Task<(T1,T2,T3,T4,T5)> ReadVTupleAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5>( cancellationToken) : default;
    public static async Task<(T1,T2,T3,T4,T5,T6)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6>( cancellationToken) : default;
    public static async Task<(T1,T2,T3,T4,T5,T6,T7)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>( cancellationToken) : default;
    public static async Task<(T1,T2,T3,T4,T5,T6,T7,T8)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( cancellationToken) : default;
    public static async Task<(T1,T2,T3,T4,T5,T6,T7,T8,T9)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>( cancellationToken) : default;
    public static async Task<(T1,T2,T3,T4,T5,T6,T7,T8,T9,T10)> ReadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.ReadAsync( cancellationToken) ? await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>( cancellationToken) : default;

    /// <summary>
    /// The awaits inside the tuple literal run from left to right, so column 0 finishes before
    /// column 1 starts. The tuple is built only after every element has completed.
    /// </summary>
    public static async Task<(T1, T2)> LoadVTupleAsync<T1, T2>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => ( await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
           await dr.GetFieldValueExAsync<T2>(1, cancellationToken));
    public static async Task<(T1,T2,T3)> LoadVTupleAsync<T1, T2, T3>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => ( await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
           await dr.GetFieldValueExAsync<T2>(1, cancellationToken),
           await dr.GetFieldValueExAsync<T3>(2, cancellationToken));
    public static async Task<(T1,T2,T3,T4)> LoadVTupleAsync<T1, T2, T3, T4>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => ( await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
           await dr.GetFieldValueExAsync<T2>(1, cancellationToken),
           await dr.GetFieldValueExAsync<T3>(2, cancellationToken),
           await dr.GetFieldValueExAsync<T4>(3, cancellationToken));
    public static async Task<(T1,T2,T3,T4,T5)> LoadVTupleAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => ( await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
           await dr.GetFieldValueExAsync<T2>(1, cancellationToken),
           await dr.GetFieldValueExAsync<T3>(2, cancellationToken),
           await dr.GetFieldValueExAsync<T4>(3, cancellationToken),
           await dr.GetFieldValueExAsync<T5>(4, cancellationToken));
    public static async Task<(T1,T2,T3,T4,T5,T6)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => (await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
          await dr.GetFieldValueExAsync<T2>(1, cancellationToken),
          await dr.GetFieldValueExAsync<T3>(2, cancellationToken),
          await dr.GetFieldValueExAsync<T4>(3, cancellationToken),
          await dr.GetFieldValueExAsync<T5>(4, cancellationToken),
          await dr.GetFieldValueExAsync<T6>(5, cancellationToken));
    public static async Task<(T1,T2,T3,T4,T5,T6,T7)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => ( await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
           await dr.GetFieldValueExAsync<T2>(1, cancellationToken),
           await dr.GetFieldValueExAsync<T3>(2, cancellationToken),
           await dr.GetFieldValueExAsync<T4>(3, cancellationToken),
           await dr.GetFieldValueExAsync<T5>(4, cancellationToken),
           await dr.GetFieldValueExAsync<T6>(5, cancellationToken),
           await dr.GetFieldValueExAsync<T7>(6, cancellationToken));
    public static async Task<(T1,T2,T3,T4,T5,T6,T7,T8)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => ( await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
           await dr.GetFieldValueExAsync<T2>(1, cancellationToken),
           await dr.GetFieldValueExAsync<T3>(2, cancellationToken),
           await dr.GetFieldValueExAsync<T4>(3, cancellationToken),
           await dr.GetFieldValueExAsync<T5>(4, cancellationToken),
           await dr.GetFieldValueExAsync<T6>(5, cancellationToken),
           await dr.GetFieldValueExAsync<T7>(6, cancellationToken),
           await dr.GetFieldValueExAsync<T8>(7, cancellationToken));
    public static async Task<(T1,T2,T3,T4,T5,T6,T7,T8,T9)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => ( await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
           await dr.GetFieldValueExAsync<T2>(1, cancellationToken),
           await dr.GetFieldValueExAsync<T3>(2, cancellationToken),
           await dr.GetFieldValueExAsync<T4>(3, cancellationToken),
           await dr.GetFieldValueExAsync<T5>(4, cancellationToken),
           await dr.GetFieldValueExAsync<T6>(5, cancellationToken),
           await dr.GetFieldValueExAsync<T7>(6, cancellationToken),
           await dr.GetFieldValueExAsync<T8>(7, cancellationToken),
           await dr.GetFieldValueExAsync<T9>(8, cancellationToken));
    public static async Task<(T1,T2,T3,T4,T5,T6,T7,T8,T9,TA)> LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => ( await dr.GetFieldValueExAsync<T1>(0, cancellationToken),
           await dr.GetFieldValueExAsync<T2>(1, cancellationToken),
           await dr.GetFieldValueExAsync<T3>(2, cancellationToken),
           await dr.GetFieldValueExAsync<T4>(3, cancellationToken),
           await dr.GetFieldValueExAsync<T5>(4, cancellationToken),
           await dr.GetFieldValueExAsync<T6>(5, cancellationToken),
           await dr.GetFieldValueExAsync<T7>(6, cancellationToken),
           await dr.GetFieldValueExAsync<T8>(7, cancellationToken),
           await dr.GetFieldValueExAsync<T9>(8, cancellationToken),
           await dr.GetFieldValueExAsync<TA>(9, cancellationToken));

    /// <summary>
    /// Reads column 0 of every remaining row into a new list. The IsScalar check happens inside
    /// readScalarList before any row is consumed.
    /// </summary>
    public static List<T> ReadScalarList<T>( this SqlDataReader dr)
      => dr.readScalarList<T>();

    /// <summary>
    /// This is the async form of ReadScalarList, with the token passed on to every row advance and
    /// value read.
    /// </summary>
    public static async Task<List<T>> ReadScalarListAsync<T>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => await dr.readScalarListAsync<T>( cancellationToken);

    /// <summary>
    /// Each ReadTupleList overload collects every remaining row of the current result set as a
    /// Tuple. It returns an empty list, not null, when there are no rows.
    /// </summary>
    public static List<Tuple<T1, T2>> ReadTupleList<T1, T2>( this SqlDataReader dr)
        => dr.readTupleList<T1, T2>();
    public static List<Tuple<T1, T2, T3>> ReadTupleList<T1, T2, T3>( this SqlDataReader dr)
      => dr.readTupleList<T1, T2, T3>();
    public static List<Tuple<T1, T2, T3, T4>> ReadTupleList<T1, T2, T3, T4>( this SqlDataReader dr)
      => dr.readTupleList<T1, T2, T3, T4>();
    public static List<Tuple<T1, T2, T3, T4, T5>> ReadTupleList<T1, T2, T3, T4, T5>( this SqlDataReader dr)
      => dr.readTupleList<T1, T2, T3, T4, T5>();
    public static List<Tuple<T1, T2, T3, T4, T5, T6>> ReadTupleList<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
      => dr.readTupleList<T1, T2, T3, T4, T5, T6>();
    public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ReadTupleList<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
        => dr.readTupleList<T1, T2, T3, T4, T5, T6, T7>();
    public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ReadTupleList<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
      => dr.readTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();

    /// <summary>
    /// This is the async form of ReadTupleList. Each row is loaded fully before the next ReadAsync.
    /// </summary>
    public static Task<List<Tuple<T1, T2>>> ReadTupleListAsync<T1, T2>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readTupleListAsync<T1, T2>( cancellationToken);
    public static Task<List<Tuple<T1, T2, T3>>> ReadTupleListAsync<T1, T2, T3>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readTupleListAsync<T1, T2, T3>( cancellationToken);
    public static Task<List<Tuple<T1, T2, T3, T4>>> ReadTupleListAsync<T1, T2, T3, T4>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readTupleListAsync<T1, T2, T3, T4>( cancellationToken);
    public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ReadTupleListAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readTupleListAsync<T1, T2, T3, T4, T5>( cancellationToken);
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readTupleListAsync<T1, T2, T3, T4, T5, T6>( cancellationToken);
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readTupleListAsync<T1, T2, T3, T4, T5, T6, T7>( cancellationToken);
    public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ReadTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>( cancellationToken);

    /// <summary>
    /// Collects every remaining row as a value tuple, with the same column order as LoadVTuple.
    /// </summary>
    public static List<(T1, T2)> ReadVTupleList<T1, T2>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2>();
    public static List<(T1, T2,T3)> ReadVTupleList<T1, T2, T3>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2, T3>();
    public static List<(T1, T2,T3,T4)> ReadVTupleList<T1, T2, T3, T4>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2, T3, T4>();
    public static List<(T1, T2,T3,T4,T5)> ReadVTupleList<T1, T2, T3, T4, T5>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2, T3, T4, T5>();
    public static List<(T1, T2,T3,T4,T5,T6)> ReadVTupleList<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2, T3, T4, T5, T6>();
    public static List<(T1, T2,T3,T4,T5,T6,T7)> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2, T3, T4, T5, T6, T7>();
    public static List<(T1, T2,T3,T4,T5,T6,T7,T8)> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
    public static List<(T1, T2,T3,T4,T5,T6,T7,T8,T9)> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
    public static List<(T1, T2,T3,T4,T5,T6,T7,T8,T9,TA)> ReadVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( this SqlDataReader dr)
      => dr.readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();

    /// <summary>
    /// This is the async form of ReadVTupleList, with the caller's token passed on to each row
    /// advance and column read.
    /// </summary>
    public static Task<List<(T1, T2)>> ReadVTupleListAsync<T1, T2>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2>( cancellationToken);
    public static Task<List<(T1, T2,T3)>> ReadVTupleListAsync<T1, T2, T3>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2, T3>( cancellationToken);
    public static Task<List<(T1, T2,T3,T4)>> ReadVTupleListAsync<T1, T2, T3, T4>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2, T3, T4>( cancellationToken);
    public static Task<List<(T1, T2,T3,T4,T5)>> ReadVTupleListAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2, T3, T4, T5>( cancellationToken);
    public static Task<List<(T1, T2,T3,T4,T5,T6)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6>( cancellationToken);
    public static Task<List<(T1, T2,T3,T4,T5,T6,T7)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>( cancellationToken);
    public static Task<List<(T1, T2,T3,T4,T5,T6,T7,T8)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>( cancellationToken);
    public static Task<List<(T1, T2,T3,T4,T5,T6,T7,T8,T9)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>( cancellationToken);
    public static Task<List<(T1, T2,T3,T4,T5,T6,T7,T8,T9,TA)>> ReadVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( this SqlDataReader dr, CancellationToken cancellationToken= default)
      => dr.readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( cancellationToken);

    /// <summary>
    /// Checks that T passes IsScalar before reading. It then advances until Read returns false,
    /// taking column 0 from each row. Example: rows 3, NULL and 8 read as int? give the list [3,
    /// null, 8].
    /// </summary>
    private static List<T> readScalarList<T>( this SqlDataReader dr)
    {
      if (! typeof(T).IsScalar())
        throw new NotScalarException<T>();
      
      var list= new List<T>();
      // The loop stops at the end of the current result set and does not move to the next one. A
      // caller that wants a later result set must call NextResult itself.
      while (dr.Read())
        list.Add( dr.GetFieldValueEx<T>(0));

      return list;
    }

    /// <summary>
    /// Follows the same rules as readScalarList. Each value is awaited before the next row is
    /// requested, so rows are read strictly one at a time.
    /// </summary>
    private static async Task<List<T>> readScalarListAsync<T>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      if (! typeof(T).IsScalar())
        throw new NotScalarException<T>();
      
      var list= new List<T>();
      // Cancellation is observed at each row advance and each value read. An exception from either
      // discards the partly filled list.
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.GetFieldValueExAsync<T>( 0, cancellationToken));

      return list;
    }

    /// <summary>
    /// Each readTupleList overload loops Read and LoadTuple until the rows run out, so each list
    /// element is one row and the list keeps the row order of the query.
    /// </summary>
    private static List<Tuple<T1, T2>> readTupleList<T1, T2>( this SqlDataReader dr)
    {
      var list= new List<Tuple<T1, T2>>();
      while (dr.Read())
        list.Add( dr.LoadTuple<T1, T2>());

      return list;
    }
    private static List<Tuple<T1, T2, T3>> readTupleList<T1, T2, T3>( this SqlDataReader dr)
    {
      var list= new List<Tuple<T1, T2, T3>>();
      while (dr.Read())
        list.Add( dr.LoadTuple<T1, T2, T3>());

      return list;
    }
    private static List<Tuple<T1, T2, T3, T4>> readTupleList<T1, T2, T3, T4>( this SqlDataReader dr)
    {
      var list= new List<Tuple<T1, T2, T3, T4>>();
      while (dr.Read())
        list.Add( dr.LoadTuple<T1, T2, T3, T4>());

      return list;
    }
    private static List<Tuple<T1, T2, T3, T4, T5>> readTupleList<T1, T2, T3, T4, T5>( this SqlDataReader dr)
    {
      var list= new List<Tuple<T1, T2, T3, T4, T5>>();
      while (dr.Read())
        list.Add( dr.LoadTuple<T1, T2, T3, T4, T5>());

      return list;
    }
    private static List<Tuple<T1, T2, T3, T4, T5, T6>> readTupleList<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
    {
      var list= new List<Tuple<T1, T2, T3, T4, T5, T6>>();
      while (dr.Read())
        list.Add( dr.LoadTuple<T1, T2, T3, T4, T5, T6>());

      return list;
    }
    private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> readTupleList<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
    {
      var list= new List<Tuple<T1, T2, T3, T4, T5, T6, T7>>();
      while (dr.Read())
        list.Add( dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7>());

      return list;
    }
    /// <summary>
    /// Each row is loaded through the eight-argument LoadTuple, so T8 must be a Tuple type, and its
    /// items are read from column 7 onward.
    /// </summary>
    private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> readTupleList<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
    {
      var list= new List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>();
      while (dr.Read())
        list.Add( dr.LoadTuple<T1, T2, T3, T4, T5, T6, T7, T8>());

      return list;
    }

    /// <summary>
    /// Each readTupleListAsync overload awaits ReadAsync and then the whole row load, so list
    /// elements stay in row order.
    /// </summary>
    private static async Task<List<Tuple<T1, T2>>> readTupleListAsync<T1, T2>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<Tuple<T1, T2>>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.loadTupleAsync<T1, T2>( cancellationToken));

      return list;
    }
    private static async Task<List<Tuple<T1, T2, T3>>> readTupleListAsync<T1, T2, T3>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<Tuple<T1, T2, T3>>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.loadTupleAsync<T1, T2, T3>( cancellationToken));

      return list;
    }
    private static async Task<List<Tuple<T1, T2, T3, T4>>> readTupleListAsync<T1, T2, T3, T4>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<Tuple<T1, T2, T3, T4>>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.loadTupleAsync<T1, T2, T3, T4>( cancellationToken));

      return list;
    }
    private static async Task<List<Tuple<T1, T2, T3, T4, T5>>> readTupleListAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<Tuple<T1, T2, T3, T4, T5>>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.loadTupleAsync<T1, T2, T3, T4, T5>( cancellationToken));

      return list;
    }
    private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> readTupleListAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<Tuple<T1, T2, T3, T4, T5, T6>>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6>( cancellationToken));

      return list;
    }
    private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> readTupleListAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<Tuple<T1, T2, T3, T4, T5, T6, T7>>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7>( cancellationToken));

      return list;
    }
    /// <summary>
    /// The rows are loaded by the eight-argument loadTupleAsync, so the Rest columns are read
    /// synchronously, without the token, for every row.
    /// </summary>
    private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> readTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.loadTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( cancellationToken));

      return list;
    }

    /// <summary>
    /// Each readVTupleList overload follows the same loop as readTupleList but builds value tuples.
    /// An empty result gives an empty list.
    /// </summary>
    private static List<(T1, T2)> readVTupleList<T1, T2>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2>());

      return list;
    }
    private static List<(T1, T2, T3)> readVTupleList<T1, T2, T3>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2, T3)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2, T3>());

      return list;
    }
    private static List<(T1, T2, T3, T4)> readVTupleList<T1, T2, T3, T4>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2, T3, T4)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2, T3, T4>());

      return list;
    }
    private static List<(T1, T2, T3, T4, T5)> readVTupleList<T1, T2, T3, T4, T5>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2, T3, T4, T5)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2, T3, T4, T5>());

      return list;
    }
    private static List<(T1, T2, T3, T4, T5, T6)> readVTupleList<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2, T3, T4, T5, T6)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2, T3, T4, T5, T6>());

      return list;
    }
    private static List<(T1, T2, T3, T4, T5, T6, T7)> readVTupleList<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2, T3, T4, T5, T6, T7)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7>());

      return list;
    }
    private static List<(T1, T2, T3, T4, T5, T6, T7, T8)> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2, T3, T4, T5, T6, T7, T8)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8>());

      return list;
    }
    private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>());

      return list;
    }
    /// <summary>
    /// The ten-element form reads columns 0 through 9 of each row. Each element is converted by
    /// GetFieldValueEx, so DBNull and enum handling are the same as for single values.
    /// </summary>
    private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> readVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( this SqlDataReader dr)
    {
      var list= new List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>();
      while (dr.Read())
        list.Add( dr.LoadVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>());

      return list;
    }

    /// <summary>
    /// Each readVTupleListAsync overload awaits the row advance, then the row's columns in
    /// ascending order, before adding the row to the list.
    /// </summary>
    private static async Task<List<(T1,T2)>> readVTupleListAsync<T1, T2>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2>( cancellationToken));

      return list;
    }
    private static async Task<List<(T1,T2,T3)>> readVTupleListAsync<T1, T2, T3>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2,T3)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2, T3>( cancellationToken));

      return list;
    }
    private static async Task<List<(T1,T2,T3,T4)>> readVTupleListAsync<T1, T2, T3, T4>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2,T3,T4)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2, T3, T4>( cancellationToken));

      return list;
    }
    private static async Task<List<(T1,T2,T3,T4,T5)>> readVTupleListAsync<T1, T2, T3, T4, T5>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2,T3,T4,T5)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2, T3, T4, T5>( cancellationToken));

      return list;
    }
    private static async Task<List<(T1,T2,T3,T4,T5,T6)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2,T3,T4,T5,T6)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6>( cancellationToken));

      return list;
    }
    private static async Task<List<(T1,T2,T3,T4,T5,T6,T7)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2,T3,T4,T5,T6,T7)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7>( cancellationToken));

      return list;
    }
    private static async Task<List<(T1,T2,T3,T4,T5,T6,T7,T8)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2,T3,T4,T5,T6,T7,T8)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>( cancellationToken));

      return list;
    }
    private static async Task<List<(T1,T2,T3,T4,T5,T6,T7,T8,T9)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2,T3,T4,T5,T6,T7,T8,T9)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>( cancellationToken));

      return list;
    }
    /// <summary>
    /// The ten-element async form awaits columns 0 through 9 of each row in order. It returns the
    /// list once ReadAsync reports no further rows in the current result set.
    /// </summary>
    private static async Task<List<(T1,T2,T3,T4,T5,T6,T7,T8,T9,TA)>> readVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( this SqlDataReader dr, CancellationToken cancellationToken= default)
    {
      var list= new List<(T1,T2,T3,T4,T5,T6,T7,T8,T9,TA)>();
      while (await dr.ReadAsync( cancellationToken))
        list.Add( await dr.LoadVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( cancellationToken));

      return list;
    }
  }
}
