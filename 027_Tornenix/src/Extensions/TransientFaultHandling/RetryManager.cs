using System;
using System.Diagnostics;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// The shared retry policies of the ...WithRetry extensions: a SQL command that fails with a
    /// transient error (a dropped connection, a throttled or restarting server, a deadlock victim)
    /// is run again up to three times, after 1, 2 and 3 seconds. Each retry is traced.
    /// </summary>
    public static class RetryManager
    {
        private static readonly RetryStrategy sqlRetryStrategy = new RetryStrategy(3, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));

        public static RetryPolicy SqlPolicy { get; } =
            new RetryPolicy(new TransientErrorDetectorSqlAzure(), sqlRetryStrategy).Clone(nameof(SqlPolicy));

        /// <summary>
        /// Also retries the lock errors 1204 and 1222.
        /// </summary>
        public static RetryPolicy SqlPolicyAlsoDeadlocks { get; } =
            new RetryPolicy(new TransientErrorDetectorSqlAzure(true), sqlRetryStrategy).Clone(nameof(SqlPolicyAlsoDeadlocks));

        public static void TraceRetryEvent(RetryingEventArgs e, string prefix, string extraInfo)
        {
            Trace.TraceWarning($"{prefix} {extraInfo}: retry {e.CurrentRetryCount} in {e.Delay.TotalMilliseconds} ms after {e.LastException.GetType().Name}: {e.LastException.Message}");
        }
    }
}
