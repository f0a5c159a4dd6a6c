using System;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static Tornenix.Extensions.TransientFaultHandling.RetryManager;

namespace Tornenix.Extensions
{
    /// <summary>
    /// SqlConnection的扩展方法集合（执行命令或存储过程时，集成重试功能）
    /// </summary>
    public static partial class SqlConnection_WithRetry_Extensions
    {
        /// <summary>
        /// 连接执行SQL或存储过程返回StringBuilder格式（执行存储过程时，连接需要包含数据库名称）值，集成重试功能
        /// </summary>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<StringBuilder> ExecStringBuilderWithRetryAsync(this SqlConnection conn, string queryText,
            int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The connection is checked outside the retried delegate, so a failed check throws
            // straight to the caller and is never retried.
            checkConnection(conn);

            // The delegate captures every argument, including the token and parameter array, so
            // each invocation by the policy reuses the same objects. Parameters changed by one
            // attempt are seen by the next.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecStringBuilderAsync(queryText, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2> ExecTupleWithRetry<T1, T2>(this SqlConnection conn, string queryText,
            params SqlParameter[] sqlParms)
        {
            // Runs once before the policy starts. Anything it throws is outside SqlPolicy and
            // never goes through retry handling.
            checkConnection(conn);

            // The lambda defers the query until SqlPolicy invokes it. Calling ExecTuple directly
            // here would run it once, outside the policy.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2>(queryText, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2> ExecTupleWithRetry<T1, T2>(this SqlConnection conn, string queryText,
            int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Validation comes first, so no query is attempted against a connection that fails the
            // check.
            checkConnection(conn);

            // commandTimeout is in seconds and is passed unchanged to every invocation of the
            // delegate, so it bounds one attempt, not the sum of all attempts.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2>> ExecTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText,
            params SqlParameter[] sqlParms)
        {
            // Throws synchronously, before any Task exists, because this method is not async.
            checkConnection(conn);

            // The policy wraps a delegate that returns a Task, so this method returns whatever
            // Task SqlPolicy hands back. It neither awaits nor wraps the result itself.
            return SqlPolicy.ExecuteAction(() => conn.ExecTupleAsync<T1, T2>(queryText, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2>> ExecTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // This check runs at call time, not when the returned Task is awaited.
            checkConnection(conn);

            // The same cancellationToken is captured for every invocation, so once it is
            // cancelled, any later invocation gets an already-cancelled token.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2>> ExecTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText,
            int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Checked before the policy is entered. A failing check never reaches the returned
            // Task.
            checkConnection(conn);

            // Same as the token-free overload, but the timeout in seconds applies to each
            // invocation of the delegate separately.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2>> ExecTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText,
            int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Synchronous precondition check, so callers see its exception at the call site rather
            // than from the awaited Task.
            checkConnection(conn);

            // Both the timeout and the token are captured once and shared by every invocation the
            // policy makes.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2>(queryText, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3> ExecTupleWithRetry<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The check stays outside the delegate, so it runs exactly once however many times the
            // policy invokes the query.
            checkConnection(conn);

            // Three result sets map in order to T1, T2, T3. The arity here must match the
            // ExecTuple overload being called.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3>(queryText, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3> ExecTupleWithRetry<T1, T2, T3>(this SqlConnection conn, string queryText,
            int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Validated once, before retry handling begins.
            checkConnection(conn);

            // The timeout in seconds is forwarded to each invocation of the query.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3>> ExecTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn,
            string queryText, params SqlParameter[] sqlParms)
        {
            // Throws before a Task is created, because the method body is not async.
            checkConnection(conn);

            // The returned Task comes straight from SqlPolicy. Awaiting it is left to the caller.
            return SqlPolicy.ExecuteAction(() => conn.ExecTupleAsync<T1, T2, T3>(queryText, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3>> ExecTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn,
            string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // A precondition check that runs at call time, outside the policy.
            checkConnection(conn);

            // One token is shared by every invocation of the delegate.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3>> ExecTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn,
            string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Kept outside the lambda so that a failed check is not passed through the retry
            // policy.
            checkConnection(conn);

            // The timeout is per invocation, not a total across attempts.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3>> ExecTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn,
            string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Runs before the delegate is built, so an invalid connection never reaches SqlPolicy.
            checkConnection(conn);

            // The timeout and the token are both captured once and reused unchanged by every
            // invocation.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3>(queryText, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4> ExecTupleWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Checked once, outside retry handling.
            checkConnection(conn);

            // T1 to T4 follow the order of the result sets the query returns.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3, T4>(queryText, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4> ExecTupleWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string queryText,
            int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check precedes the policy call, so its failure is not retried.
            checkConnection(conn);

            // The timeout in seconds is applied to each invocation separately.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3, T4>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn,
            string queryText, params SqlParameter[] sqlParms)
        {
            // Throws synchronously at the call site, not through the returned Task.
            checkConnection(conn);

            // The Task from SqlPolicy is returned as is, without awaiting it here.
            return SqlPolicy.ExecuteAction(() => conn.ExecTupleAsync<T1, T2, T3, T4>(queryText, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn,
            string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // A precondition that runs once, when the method is called.
            checkConnection(conn);

            // One token instance is captured for every invocation of the query.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn,
            string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Runs outside SqlPolicy, so a failed check is not retried.
            checkConnection(conn);

            // The timeout bounds each invocation of the query, not the total time.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn,
            string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Validated before the policy is entered.
            checkConnection(conn);

            // Timeout and token are captured together and shared by every invocation.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4>(queryText, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4, T5> ExecTupleWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Checked once per call, outside the retried delegate.
            checkConnection(conn);

            // Five result sets are read in order into T1 to T5.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3, T4, T5>(queryText, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4, T5> ExecTupleWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // A failing check throws directly, bypassing the policy.
            checkConnection(conn);

            // The timeout in seconds is forwarded unchanged to every invocation.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3, T4, T5>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5>(
            this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Throws before any Task exists, because the method is not async.
            checkConnection(conn);

            // Returns the policy's Task directly.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5>(queryText, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5>(
            this SqlConnection conn, string queryText, CancellationToken cancellationToken,
            params SqlParameter[] sqlParms)
        {
            // Runs at call time, not at await time.
            checkConnection(conn);

            // The same token is reused by every invocation.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5>(
            this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Kept outside the lambda, so the check is never retried.
            checkConnection(conn);

            // The timeout applies to each invocation separately.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5>(
            this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken,
            params SqlParameter[] sqlParms)
        {
            // A precondition checked once, before SqlPolicy runs.
            checkConnection(conn);

            // Timeout and token are both shared across every invocation.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5>(queryText, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTupleWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Validated outside the policy, before the first invocation.
            checkConnection(conn);

            // Six result sets map positionally to T1 to T6.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3, T4, T5, T6>(queryText, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTupleWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // A failed check is thrown directly, not retried.
            checkConnection(conn);

            // The timeout in seconds bounds each single invocation.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3, T4, T5, T6>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(
            this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Throws synchronously, before the Task is produced.
            checkConnection(conn);

            // The policy's Task is returned without being awaited here.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(
            this SqlConnection conn, string queryText, CancellationToken cancellationToken,
            params SqlParameter[] sqlParms)
        {
            // Checked at call time, outside the retry scope.
            checkConnection(conn);

            // One token is captured for every invocation.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(
            this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Runs once, before the delegate is handed to SqlPolicy.
            checkConnection(conn);

            // The timeout is per invocation, not cumulative.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(
            this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken,
            params SqlParameter[] sqlParms)
        {
            // A precondition evaluated outside the policy.
            checkConnection(conn);

            // Timeout and token are reused unchanged by every invocation.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTupleWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Checked once, so it is not repeated by the policy.
            checkConnection(conn);

            // Seven result sets fill T1 to T7 in order.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTupleWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // A failing check never passes through SqlPolicy.
            checkConnection(conn);

            // The timeout in seconds is applied to each invocation.
            return SqlPolicy.ExecuteAction(() => conn.ExecTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Throws before a Task is created.
            checkConnection(conn);

            // Returns the policy's Task unawaited.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlConnection conn, string queryText, CancellationToken cancellationToken,
            params SqlParameter[] sqlParms)
        {
            // Runs at call time, outside the retried delegate.
            checkConnection(conn);

            // The token is shared by every invocation.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Validated once, before retry handling.
            checkConnection(conn);

            // The timeout bounds each invocation separately.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="cancellationToken">取消Token</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(
            this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken,
            params SqlParameter[] sqlParms)
        {
            // A precondition checked outside the policy.
            checkConnection(conn);

            // Both the timeout and the token are captured once for all invocations.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, commandTimeout, cancellationToken,
                    sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <typeparam name="T8">第8个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTupleWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Checked once, outside retry handling.
            checkConnection(conn);

            // Eight result sets map positionally to T1 to T8, the largest arity these overloads
            // offer.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, sqlParms));
        }

        /// <summary>
        /// 连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);），集成重试功能
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <typeparam name="T8">第8个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="commandTimeout">超时时间（秒）</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTupleWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // A failed check is not retried.
            checkConnection(conn);

            // The timeout in seconds applies to each invocation.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// 异步连接执行SQL或存储过程返回类型值（DataReader分别填入两个不同的值
        /// 样例：var (a,b) = conn.ExecTuple<int,string>("SP_Test", sqlParms);）, 集成重试策略
        /// </summary>
        /// <typeparam name="T1">第1个数据表数值</typeparam>
        /// <typeparam name="T2">第2个数据表数值</typeparam>
        /// <typeparam name="T3">第3个数据表数值</typeparam>
        /// <typeparam name="T4">第4个数据表数值</typeparam>
        /// <typeparam name="T5">第5个数据表数值</typeparam>
        /// <typeparam name="T6">第6个数据表数值</typeparam>
        /// <typeparam name="T7">第7个数据表数值</typeparam>
        /// <typeparam name="T8">第8个数据表数值</typeparam>
        /// <param name="conn">连接对象</param>
        /// <param name="queryText">数据库脚本/存储过程</param>
        /// <param name="sqlParms">参数列表（参数名对齐存储过程参数名）</param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7,
            T8>(
            this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Throws synchronously, before a Task exists.
            checkConnection(conn);

            // The policy's Task is returned without being awaited here.
            return SqlPolicy.ExecuteAction(() =>
                conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, sqlParms));
        }
    }
}
