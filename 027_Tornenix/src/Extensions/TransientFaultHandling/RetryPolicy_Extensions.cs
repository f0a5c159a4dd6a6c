using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Data.SqlClient;


namespace Tornenix.Extensions.TransientFaultHandling
{
    public static class RetryPolicy_Extensions
    {

        /// <summary>
        /// To avoid re-using the same retry policy twice, we can clone it.<br/>
        /// The Clone method clears the `Retrying` event handlers.
        /// </summary>
        public static RetryPolicy Clone(this RetryPolicy retryPolicy)
        {
            // The copy shares the source's detection and retry strategies, but the source's
            // Retrying subscribers are not carried over, so they never fire for retries made
            // through the copy.
            return new RetryPolicy(retryPolicy.ErrorDetectionStrategy, retryPolicy.RetryStrategy);
        }

        public static RetryPolicy Clone(this RetryPolicy retryPolicy, string extraInfo)
        {
            // The handler is added to the copy only, so cloning the same source repeatedly never
            // piles extra trace handlers onto it.
            var newOne = retryPolicy.Clone();

            // The tag is fixed once, at clone time. `is` also matches derived types, and any other
            // detection strategy is traced as "[Unknown]".
            var prefix =
                retryPolicy.ErrorDetectionStrategy is TransientErrorDetectorHttp ? "[HTTP]" :
                retryPolicy.ErrorDetectionStrategy is TransientErrorDetectorSqlAzure ? "[SQL]" :
                "[Unknown]";

            newOne.Retrying += (sender, e) =>
            {
                RetryManager.TraceRetryEvent(e, prefix, extraInfo);
            };

            return newOne;
        }
    }

    internal class TransientErrorDetectorHttp : ITransientErrorDetectionStrategy
    {
        private static readonly HttpStatusCode[] httpStatusCodes = new[]
        {
            HttpStatusCode.RequestTimeout,     // 408 - Can be flaky, but if retried too quickly, causes repeated timeouts, so adding a retry back-off.
            HttpStatusCode.InternalServerError,// 500 - Exception on their BE, but by service availability standards, this is an error, and can happen when they're overloaded, hence safe to retry.
            HttpStatusCode.BadGateway,         // 502 - Can be returned by a proxy after our request timeout.
            HttpStatusCode.ServiceUnavailable, // 503
            HttpStatusCode.GatewayTimeout,     // 504
        };

        private static readonly WebExceptionStatus[] webExceptionStatus = new[]
        {
            WebExceptionStatus.ConnectionClosed,
            WebExceptionStatus.Timeout,
            WebExceptionStatus.RequestCanceled,
            WebExceptionStatus.KeepAliveFailure,
            WebExceptionStatus.PipelineFailure,
            WebExceptionStatus.ReceiveFailure,
            WebExceptionStatus.ConnectFailure,
            WebExceptionStatus.SendFailure,
        };

        private static readonly SocketError[] socketErrorCodes = new[]
        {
            SocketError.ConnectionRefused,
            SocketError.TimedOut,
        };

        public bool IsTransient(Exception ex)
        {
            // A WebException is decided here and its InnerException is never inspected, so an
            // unlisted status returns false even if a transient cause is nested inside.
            if (ex is WebException webException)
            {
                if (webExceptionStatus.Contains(webException.Status))
                    return true;

                // Only a protocol error that carries an HttpWebResponse is judged by status code.
                // A protocol error with no response, or a non-HTTP response, is not transient.
                if (webException.Status == WebExceptionStatus.ProtocolError)
                {
                    if (webException.Response is HttpWebResponse responce)
                    {
                        return httpStatusCodes.Contains(responce.StatusCode);
                    }
                }

                return false;
            }

            if (ex is SocketException socketException)
            {
                // Only refused or timed-out connections qualify. Socket errors also stop the
                // inner-exception walk.
                return socketErrorCodes.Contains(socketException.SocketErrorCode);
            }

            if (ex is TimeoutException)
            {
                return true;
            }

            // An IOException that wraps another exception is not accepted here. It falls through,
            // and its inner exception is judged instead.
            if (ex is System.IO.IOException
                && ex.InnerException == null // SQL Common Exception has this inner...
               )
            {
                return true;
            }

            if (ex.InnerException == null)
                return false;

            // Walks down the InnerException chain until some level matches or the chain ends,
            // which gives false.
            return this.IsTransient(ex.InnerException);
        }
    }

    internal class TransientErrorDetectorSqlAzure : ITransientErrorDetectionStrategy
    {
        private readonly bool alsoDeadlockAreTransient;

        /// <summary>
        /// The flag stays false, so only the first switch applies.
        /// </summary>
        public TransientErrorDetectorSqlAzure()
        {
        }

        public TransientErrorDetectorSqlAzure(bool alseDeadlockAreTransient)
        {
            this.alsoDeadlockAreTransient = alseDeadlockAreTransient;
        }


        public bool IsTransient(Exception ex)
        {
            if (ex is SqlException sqlException)
            {
                // One matching error in the collection is enough to return true. False is returned
                // only if no error matches either switch.
                foreach (SqlError sqlErr in sqlException.Errors) // Works well with `ForTask` policy
                {
                    switch (sqlErr.Number)
                    {
                        // Number -1 counts only when the message has "transport-level error" plus
                        // one of the three provider markers. Otherwise it breaks out and the next
                        // error is checked.
                        case -1:
                            if (sqlErr.Message.ContainsIcIc("transport-level error"))
                            {
                                if (sqlErr.Message.ContainsIcIc("provider: Session Provider, error: 18"))
                                { // ERROR[08S01] Communication link failure updated 7/26/2022 with:
                                    // Client Connection ID: 79abaf89-1280-464c-9892-8c8809b02654
                                    // Error Number:64,State:0,Class:20
                                    return true;
                                }
                                if (sqlErr.Message.ContainsIcIc("provider: Session Provider, error: 19"))
                                { // "ERROR[08S01] Physical connection is not usable"
                                    return true;
                                }
                                if (sqlErr.Message.ContainsIcIc("provider: TCP Provider, error: 0 - An existing connection was forcibly closed")) // "-2146232060"
                                {
                                    return true;
                                }
                            }
                            break;
                        case 64:   // A connection was successfully established with the server, but then an error occurred during the login process. (provider: TCP Provider, error: 0 - The specified network name is no longer available.) 
                        case 121:
                        case 233:  // A connection was successfully established with the server, but then an error occurred during the login process. (provider: Shared Memory Provider, error: 0 - No process is on the other end of the pipe.)
                        case 10053:
                        case 10054: // A transport-level error has occurred when sending the request to the server. 
                        case 10060: // A network-related or instance-specific error occurred while establishing a connection to SQL Server. 
                        case 40197: // Azure
                        case 40613: // Azure
                        case 40501: // Overloaded
                        case 40540: // CTP is temporarily unavailable
                        case 1205: // transaction was deadlocked
                        case 4060:
                        case 41301: // S2 Instance failed to start
                        case 41302: // S2 Instance failed to start
                        case 41305: // The result set has been truncated due to a data synchronization update failure associated with the specified replica.
                        case 41325: // The current database has reached its size quota.
                        case 41839: // Transaction exceeded the maximum number of commit dependencies.
                        case 10928: // The %s limit for the database is %d and has been reached. See 'http://go.microsoft.com/fwlink/?LinkId=267637' for assistance.
                        case 10929: // The %s minimum guarantee is %d, maximum limit is %d and the current usage for the database is %d. However, the server is currently too busy to support requests greater than %d for this database. 
                        case 10936: // The request limit for the database is %d and has been reached. 
                        case 49918: // Cannot process request. Not enough resources to process request. 
                        case 49919: // Cannot process create or update request. Too many create or update operations in progress for subscription
                        case 49920: // Cannot process request. Too many operations in progress for subscription.
                            return true;
                        case 20:
                            return true;
                        case 596:
                            return true;
                        case 926:
                            return true;
                        case 4221:
                            return true; // TaskCanceled - blocked by prior transaction.
                    }

                    if (this.alsoDeadlockAreTransient)
                    {
                        // SqlException.Number Property. <see cref="https://learn.microsoft.com/en-us/sql/relational-databases/errors-events/database-engine-events-and-errors"/>
                        switch (sqlErr.Number)
                        {
                            // 1205 already returns true in the switch above, so in effect the flag
                            // only adds 1204 and 1222.
                            case 1204: // An error occurred within a database or SQL Server component. This error is rare and may be caused by many reasons.
                            case 1205: // Transaction was deadlocked and was chosen as the deadlock victim. 
                            case 1222: // A potential deadlocking condition has been identified. A request for a lock of a particular mode could not be granted because this would result in a deadlock. (because of non-transaction select interfering with the transaction.)
                                return true;
                        }
                    }
                }

                // The InnerException of a SqlException is never examined.
                return false;
            }

            // Any other exception type is judged by its inner exception, recursively.
            if (ex.InnerException != null)
                return this.IsTransient(ex.InnerException);

            return false;
        }
    }

 
}
