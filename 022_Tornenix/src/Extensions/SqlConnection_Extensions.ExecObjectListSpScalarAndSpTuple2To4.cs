using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace Tornenix.Extensions {
  public static partial class SqlConnection_Extensions {

    #region SqlConnection Extensions - queryValueTuple<List<T>>

    /// <summary>
    /// Async worker for the four-column tuple lists. The await stays inside the using block so the
    /// command is disposed only after the reader task has finished. Returning the task without
    /// awaiting it would dispose the command while the query is still running.
    /// </summary>
    private static async Task<List<ValueTuple<T1, T2, T3, T4>>> execVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms) {
      // The command is built on this connection, so the connection must already be open.
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        // A null transaction is allowed and means no transaction. If the connection has a pending
        // local transaction, SqlClient rejects a command whose Transaction does not match it, so
        // callers inside a transaction must pass that same transaction.
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
      }
    }

    /// <summary>
    /// Sync worker for the five-column tuple lists. Apart from the arity, all the execVTupleList
    /// workers have the same body: create the command, attach the transaction, run it, and dispose
    /// it.
    /// </summary>
    private static List<ValueTuple<T1, T2, T3, T4, T5>> execVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return cmd.ExecVTupleList<T1, T2, T3, T4, T5>();
      }
    }

    /// <summary>
    /// The await must stay inside the using block so the command outlives the asynchronous read.
    /// </summary>
    private static async Task<List<ValueTuple<T1, T2, T3, T4, T5>>> execVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
      }
    }

    /// <summary>
    /// Six-column sync form. Each row becomes a ValueTuple in column order.
    /// </summary>
    private static List<ValueTuple<T1, T2, T3, T4, T5, T6>> execVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6>();
      }
    }

    /// <summary>
    /// Six-column async form. The cancellation token is passed through to the command-level reader.
    /// </summary>
    private static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> execVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
      }
    }

    /// <summary>
    /// Seven-column sync form. This is the largest arity that fits in a flat ValueTuple.
    /// </summary>
    private static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> execVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>();
      }
    }

    /// <summary>
    /// Seven-column async form. The await inside using keeps the command alive until the list is
    /// complete.
    /// </summary>
    private static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
      }
    }

    /// <summary>
    /// From eight columns up, the return type nests the extra items in a rest tuple. For example, 8
    /// columns give ValueTuple&lt;T1..T7, ValueTuple&lt;T8&gt;&gt;. The C# tuple syntax still lets
    /// callers read the eighth value as Item8.
    /// </summary>
    private static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
      }
    }

    /// <summary>
    /// Eight-column async form. It has the same nested rest-tuple shape as the sync form.
    /// </summary>
    private static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
      }
    }

    /// <summary>
    /// Nine columns: items 8 and 9 go into the nested ValueTuple&lt;T8, T9&gt;.
    /// </summary>
    private static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
      }
    }

    /// <summary>
    /// Nine-column async form, with the same nesting as the sync form.
    /// </summary>
    private static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
      }
    }

    /// <summary>
    /// Ten columns: TA is the tenth type argument and sits third in the nested rest tuple,
    /// ValueTuple&lt;T8, T9, TA&gt;.
    /// </summary>
    private static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
      }
    }

    /// <summary>
    /// Ten-column async form. It is the largest tuple arity offered here.
    /// </summary>
    private static async Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>>>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn,
      string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
      }
    }

    #endregion SqlConnection Extensions - queryValueTuple<List<T>>

    #region SqlCommand Extensions - ExecObjectList<T>

    /// <summary>
    /// <para>Execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure output column/field 
    /// names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static List<T> ExecObjectList<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) where T : class, new() =>
      conn.execObjectList<T>(queryText, null, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// <para>Execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure output column/field 
    /// names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="transaction">(<see cref="SqlTransaction"/>) SQL transaction along which the SqlCommand will execute</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static List<T> ExecObjectList<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) where T : class, new() =>
      conn.execObjectList<T>(queryText, transaction, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// <para>Execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure output column/field 
    /// names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="commandTimeout">(<see cref="int"/>) When will the operation be to long and have an error to operate on SqlCommand parameter
    /// commandTimeout</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static List<T> ExecObjectList<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) where T : class, new() =>
      conn.execObjectList<T>(queryText, null, commandTimeout, sqlParms);

    /// <summary>
    /// <para>Execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure output column/field 
    /// names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="transaction">(<see cref="SqlTransaction"/>) SQL transaction along which the SqlCommand will execute</param>
    /// <param name="commandTimeout">(<see cref="int"/>) When will the operation be to long and have an error to operate on SqlCommand parameter
    /// commandTimeout</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static List<T> ExecObjectList<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
      params SqlParameter[] sqlParms) where T : class, new() =>
      conn.execObjectList<T>(queryText, transaction, commandTimeout, sqlParms);

    /// <summary>
    /// <para>Asynchronously (async)  execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure 
    /// output column/field names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static Task<List<T>> ExecObjectListAsync<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
      where T : class, new() =>
      conn.execObjectListAsync<T>(queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// <para>Asynchronously (async)  execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure 
    /// output column/field names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="cancellationToken">(<see cref="CancellationToken"/>) Allow the async currently execution to be cancelled</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static Task<List<T>> ExecObjectListAsync<T>(this SqlConnection conn, string queryText, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms)
      where T : class, new() =>
      conn.execObjectListAsync<T>(queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// <para>Asynchronously (async)  execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure 
    /// output column/field names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="transaction">(<see cref="SqlTransaction"/>) SQL transaction along which the SqlCommand will execute</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static Task<List<T>> ExecObjectListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
      where T : class, new() =>
      conn.execObjectListAsync<T>(queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// <para>Asynchronously (async)  execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure 
    /// output column/field names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="commandTimeout">(<see cref="int"/>) When will the operation be to long and have an error to operate on SqlCommand parameter
    /// commandTimeout</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static Task<List<T>> ExecObjectListAsync<T>(this SqlConnection conn, string queryText, int commandTimeout,
      params SqlParameter[] sqlParms) where T : class, new() =>
      conn.execObjectListAsync<T>(queryText, null, commandTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// <para>Asynchronously (async)  execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure 
    /// output column/field names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="transaction">(<see cref="SqlTransaction"/>) SQL transaction along which the SqlCommand will execute</param>
    /// <param name="commandTimeout">(<see cref="int"/>) When will the operation be to long and have an error to operate on SqlCommand parameter
    /// commandTimeout</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static Task<List<T>> ExecObjectListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
      params SqlParameter[] sqlParms) where T : class, new() =>
      conn.execObjectListAsync<T>(queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// <para>Asynchronously (async)  execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure 
    /// output column/field names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="transaction">(<see cref="SqlTransaction"/>) SQL transaction along which the SqlCommand will execute</param>
    /// <param name="cancellationToken">(<see cref="CancellationToken"/>) Allow the async currently execution to be cancelled</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static Task<List<T>> ExecObjectListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction,
      CancellationToken cancellationToken, params SqlParameter[] sqlParms) where T : class, new() =>
      conn.execObjectListAsync<T>(queryText, transaction, defaultBulkCopyTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// <para>Asynchronously (async)  execute the command and map all output object entries into a List<[T]>, where [T] is an object class generated from query/stored procedure 
    /// output column/field names and datatype information.</para>
    /// <para>Enumerates all rows returned and copies query output columns/fields to object properties by column/field name. Multiple result sets are not supported,
    /// so that only the values/objects for the first result set will be returned.  Not specific to stored procedure calling and works well to clean up
    /// calling SQL command functionality when used with EF and retrieving IEnumerable results <br/><br/>
    /// With a variant <see cref="SqlConnection_Extensions.ExecObjectListAsync{T}(SqlConnection, string, CancellationToken, SqlParameter[])"/> that supports the async/await
    /// pattern.</para>
    /// <para>Decorate the output class with <c>[Db(alias:"{alias}",name:"{Column_or_Output_Name}",redIn:bool,noMap:bool)]</c> attributes to override property to 
    /// column mapping by naming convention "with or without '_' separating words". ex: <c>object.Orders_Customer_ID => Orders_Customer_ID column name</c>. Attribute flags
    /// and alias option values can be specified as follows:
    /// <list type="table">
    ///   <item>
    ///     <term><c>red=redIn:bool</c></term>
    ///     <description>
    ///       If false, reads will not map if the column exists in the query output. When true the column inside the query results will be searched for 
    /// based on <c>alias</c> or <c>name</c> regardles of if the column naming convention is different than the object property naming convention
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <term><c>noMap=noMap:bool</c></term>
    ///     <description>If true, get/set will not be attempted between identifed properties and their output query columns</description>
    ///   </item>
    ///   <item>
    ///     <term><c>alias=alias:string</c></term>
    ///     <description>Alias the lookup/match up to a different name with the query output. If left blank property name is used.  When specified, object column 
    /// mapping will be performed based only on the alias and name will be completely ignored.</description>
    ///   </item>
    ///   <item>
    ///     <term><c>name=name:string</c></term>
    ///     <description>
    /// <para>If a value is not passed for <c>name</c> the object property name is used to search the query output columns.</para>
    /// <para><c>name</c> is used when aliasing is </para>
    /// <para><c>name</c> is the output column name to find in the query output columns.  When the attribute is fully specified, <c>name</c> will be ignored.</para>
    /// <para><b>WARNING:</b> if <c>redIn=false</c> when property is set with <c>name</c>, the value will be used regardless of the background object property name</para>
    ///     </description>
    ///   </item>
    /// </list>
    /// </para>
    /// </summary>
    /// <typeparam name="T">Output object type for mapping query output rows returned</typeparam>
    /// <param name="conn">(<see cref="SqlConnection"/>) Database connection object on which the command will happen</param>
    /// <param name="queryText">(<see cref="string"/>) Stored procedure name</param>
    /// <param name="transaction">(<see cref="SqlTransaction"/>) SQL transaction along which the SqlCommand will execute</param>
    /// <param name="commandTimeout">(<see cref="int"/>) When will the operation be to long and have an error to operate on SqlCommand parameter
    /// commandTimeout</param>
    /// <param name="cancellationToken">(<see cref="CancellationToken"/>) Allow the async currently execution to be cancelled</param>
    /// <param name="sqlParms">(<see cref="SqlParameter[]"/>) SqlParmater values and type/value information</param>
    /// <returns>(<see cref="List{T}"/>) An list of output objects to identify query rows and operations.</returns>
    public static Task<List<T>> ExecObjectListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
      CancellationToken cancellationToken, params SqlParameter[] sqlParms) where T : class, new() =>
      conn.execObjectListAsync<T>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// Implementing method for <c>ExecObjectList</c> variants
    /// </summary>
    private static List<T> execObjectList<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout,
      params SqlParameter[] sqlParms) where T : class, new() {
      // CreateCommand builds a text command, so queryText may be ad hoc SQL as well as a procedure
      // name.
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        // The transaction must be set before execution. A null value runs the command outside any
        // transaction.
        cmd.Transaction = transaction;
        // Mapping is done by the command-level ExecObjectList. The command is disposed when this
        // returns or throws.
        return cmd.ExecObjectList<T>();
      }
    }

    /// <summary>
    /// Async/await-pattern suports implementing method for <c>ExecObjectListAsync</c> variants
    /// </summary>
    private static async Task<List<T>> execObjectListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction,
      int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      where T : class, new() {
      // The await sits inside the using block, so the command is disposed only after mapping
      // completes or the token cancels it.
      using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
        // The same transaction rule applies as in the sync form: pass the connection's pending
        // transaction, or null when there is none.
        cmd.Transaction = transaction;
        return await cmd.ExecObjectListAsync<T>(cancellationToken);
      }
    }

    #endregion SqlCommand Extensions - ExecObjectList<T>

    #region SqlCommand Extensions - ExecSpScalar<T>

    /// <summary>
    /// Scalar from a stored procedure with no transaction and the default timeout.
    /// </summary>
    public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      => conn.execSpScalar<T>(procedure, null, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// Pass the connection's open transaction here when one is pending, or SqlClient will refuse to
    /// execute.
    /// </summary>
    public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
      => conn.execSpScalar<T>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// commandTimeout is passed through to the command unchanged. Under ADO.NET, 0 means wait
    /// without limit.
    /// </summary>
    public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      => conn.execSpScalar<T>(procedure, null, commandTimeout, sqlParms);

    /// <summary>
    /// The fully specified sync form. The other sync overloads fill in null or the default timeout
    /// and end up here.
    /// </summary>
    public static T ExecSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout,
      params SqlParameter[] sqlParms) => conn.execSpScalar<T>(procedure, transaction, commandTimeout, sqlParms);

    /// <summary>
    /// default(CancellationToken) can never be cancelled, so this call only ends on completion,
    /// error or timeout.
    /// </summary>
    public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      => conn.execSpScalarAsync<T>(procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// The token allows cancellation. The command timeout still applies alongside it.
    /// </summary>
    public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, CancellationToken cancellationToken,
      params SqlParameter[] sqlParms) =>
      conn.execSpScalarAsync<T>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// Async with a transaction but no cancellation.
    /// </summary>
    public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      params SqlParameter[] sqlParms) => conn.execSpScalarAsync<T>(procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async with a custom timeout, no transaction and no cancellation.
    /// </summary>
    public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      => conn.execSpScalarAsync<T>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async with a transaction and timeout, but no cancellation.
    /// </summary>
    public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout,
      params SqlParameter[] sqlParms) => conn.execSpScalarAsync<T>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// The fully specified async form. Every ExecSpScalarAsync overload funnels into
    /// execSpScalarAsync with these same four settings.
    /// </summary>
    public static Task<T> ExecSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
      conn.execSpScalarAsync<T>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// CreateSpCommand, not CreateCommand, is used here, so procedure must name a stored procedure
    /// rather than hold SQL text.
    /// </summary>
    private static T execSpScalar<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout,
      params SqlParameter[] sqlParms) {
      // The command is created per call and disposed on return, so no command state carries over
      // between calls.
      using (var cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return cmd.ExecSpScalar<T>();
      }
    }

    /// <summary>
    /// The awaited result keeps the command undisposed until the scalar has been read.
    /// </summary>
    private static async Task<T> execSpScalarAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout,
      CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
      using (var cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms)) {
        cmd.Transaction = transaction;
        return await cmd.ExecSpScalarAsync<T>(cancellationToken);
      }
    }

    #endregion SqlCommand Extensions - ExecSpScalar<T>

    #region SqlConnection Extensions - queryTuple<[T]>

    /// <summary>
    /// Two output values are returned as a reference Tuple, which is unlike the ValueTuple lists
    /// above. No transaction is used, and the timeout is the default one.
    /// </summary>
    public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
     => conn.execSpTuple<T1, T2>(procedure, null, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// Pass the pending transaction of the connection, if there is one.
    /// </summary>
    public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// Custom timeout, with no transaction.
    /// </summary>
    public static Tuple<T1, T2> ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2>(procedure, null, commandTimeout, sqlParms);

    /// <summary>
    /// The fully specified sync two-value form.
    /// </summary>
    public static Tuple<T1, T2>
      ExecSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2>(procedure, transaction, commandTimeout, sqlParms);

    /// <summary>
    /// Async with no transaction, the default timeout and an uncancellable token.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      => conn.execSpTupleAsync<T1, T2>(procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async with a caller token, no transaction and the default timeout.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      => conn.execSpTupleAsync<T1, T2>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// Async with a transaction, the default timeout and no cancellation.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2>(procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async with a custom timeout, no transaction and no cancellation.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout,
      params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async with a transaction and timeout, but no cancellation.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      int commandTimeout, params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// The fully specified async two-value form.
    /// </summary>
    public static Task<Tuple<T1, T2>> ExecSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// Three output values, with no transaction and the default timeout.
    /// </summary>
    public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
     => conn.execSpTuple<T1, T2, T3>(procedure, null, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// Three values inside the caller's transaction.
    /// </summary>
    public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2, T3>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// Three values with a custom timeout.
    /// </summary>
    public static Tuple<T1, T2, T3> ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2, T3>(procedure, null, commandTimeout, sqlParms);

    /// <summary>
    /// The fully specified sync three-value form.
    /// </summary>
    public static Tuple<T1, T2, T3>
      ExecSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2, T3>(procedure, transaction, commandTimeout, sqlParms);

    /// <summary>
    /// Async three values, with no cancellation possible.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      => conn.execSpTupleAsync<T1, T2, T3>(procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async three values with a caller token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      => conn.execSpTupleAsync<T1, T2, T3>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// Async three values in a transaction.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async three values with a custom timeout.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout,
      params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2, T3>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async three values with a transaction and timeout.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      int commandTimeout, params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// The fully specified async three-value form.
    /// </summary>
    public static Task<Tuple<T1, T2, T3>> ExecSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2, T3>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// Four output values, with no transaction and the default timeout.
    /// </summary>
    public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
     => conn.execSpTuple<T1, T2, T3, T4>(procedure, null, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// Four values inside the caller's transaction.
    /// </summary>
    public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2, T3, T4>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);

    /// <summary>
    /// Four values with a custom timeout.
    /// </summary>
    public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2, T3, T4>(procedure, null, commandTimeout, sqlParms);

    /// <summary>
    /// The fully specified sync four-value form.
    /// </summary>
    public static Tuple<T1, T2, T3, T4>
      ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
      => conn.execSpTuple<T1, T2, T3, T4>(procedure, transaction, commandTimeout, sqlParms);

    /// <summary>
    /// Async four values, with no cancellation possible.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
      => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    /// <summary>
    /// Async four values with a caller token.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
      => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

    /// <summary>
    /// Async four values in a transaction with the default timeout.
    /// </summary>
    public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction,
      params SqlParameter[] sqlParms) =>
      conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

    #endregion SqlConnection Extensions - queryTuple<[T]>
  }
}
