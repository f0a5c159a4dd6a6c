// Stand-in for the Transient Fault Handling Application Block (Microsoft.Practices.EnterpriseLibrary.TransientFaultHandling
// and its .Data part), which no package source here serves: only the members the suite calls (building retry policies
// and subscribing to Retrying), written from those calls.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.TransientFaultHandling
{
    public interface ITransientErrorDetectionStrategy
    {
    }

    public class SqlDatabaseTransientErrorDetectionStrategy : ITransientErrorDetectionStrategy
    {
    }

    /// <summary>
    /// The defaults a policy takes when no retry count or interval is given.
    /// </summary>
    public abstract class RetryStrategy
    {
        public const int DefaultClientRetryCount = 10;
        public static readonly TimeSpan DefaultRetryInterval = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan DefaultRetryIncrement = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan DefaultMinBackoff = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan DefaultMaxBackoff = TimeSpan.FromSeconds(30);
        public static readonly TimeSpan DefaultClientBackoff = TimeSpan.FromSeconds(10);
    }

    public class Incremental : RetryStrategy
    {
        public Incremental(int retryCount, TimeSpan initialInterval, TimeSpan increment) { }
    }

    public class ExponentialBackoff : RetryStrategy
    {
        public ExponentialBackoff(int retryCount, TimeSpan minBackoff, TimeSpan maxBackoff, TimeSpan deltaBackoff) { }
    }

    public class RetryingEventArgs : EventArgs
    {
        public int CurrentRetryCount { get; }
        public Exception LastException { get; }
    }

    public class RetryPolicy
    {
        /// <summary>
        /// Raised before each retry; this stand-in runs no action, so it is never raised.
        /// </summary>
        public event EventHandler<RetryingEventArgs> Retrying;
    }

    public class RetryPolicy<T> : RetryPolicy where T : ITransientErrorDetectionStrategy, new()
    {
        public RetryPolicy(RetryStrategy retryStrategy)
        {
            if (retryStrategy == null) throw new ArgumentNullException(nameof(retryStrategy));
        }
    }
}
