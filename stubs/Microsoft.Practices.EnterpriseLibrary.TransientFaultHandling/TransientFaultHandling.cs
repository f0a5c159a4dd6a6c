// Stand-in for the Transient Fault Handling Application Block (Microsoft.Practices.EnterpriseLibrary.TransientFaultHandling
// and its .Data part), which no package source here serves: only the members the suite calls (building retry policies
// and subscribing to Retrying), written from those calls.
using System;
using System.Data.SqlClient;

namespace Microsoft.Practices.EnterpriseLibrary.TransientFaultHandling
{
    public interface ITransientErrorDetectionStrategy
    {
        bool IsTransient(Exception ex);
    }

    /// <summary>
    /// Treats SQL errors with the numbers of common transient conditions (timeouts, deadlocks,
    /// throttling, lost connections) as transient.
    /// </summary>
    public class SqlDatabaseTransientErrorDetectionStrategy : ITransientErrorDetectionStrategy
    {
        private static readonly int[] transientNumbers = { -2, 20, 64, 233, 1205, 4060, 10053, 10054, 10060, 10928, 10929, 40143, 40197, 40501, 40613 };

        public bool IsTransient(Exception ex)
            => ex is TimeoutException
               || ex is SqlException sql && Array.IndexOf(transientNumbers, sql.Number) >= 0;
    }

    /// <summary>
    /// How many times to retry and how long to wait; the defaults are those a policy takes when
    /// none is given.
    /// </summary>
    public abstract class RetryStrategy
    {
        public const int DefaultClientRetryCount = 10;
        public static readonly TimeSpan DefaultRetryInterval = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan DefaultRetryIncrement = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan DefaultMinBackoff = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan DefaultMaxBackoff = TimeSpan.FromSeconds(30);
        public static readonly TimeSpan DefaultClientBackoff = TimeSpan.FromSeconds(10);

        protected RetryStrategy(int retryCount)
        {
            RetryCount = retryCount;
        }

        public int RetryCount { get; }
    }

    /// <summary>
    /// Waits initialInterval, then increment longer at each retry.
    /// </summary>
    public class Incremental : RetryStrategy
    {
        public Incremental(int retryCount, TimeSpan initialInterval, TimeSpan increment) : base(retryCount)
        {
            InitialInterval = initialInterval;
            Increment = increment;
        }

        public TimeSpan InitialInterval { get; }
        public TimeSpan Increment { get; }
    }

    /// <summary>
    /// Waits about deltaBackoff times 2^retry, kept between minBackoff and maxBackoff.
    /// </summary>
    public class ExponentialBackoff : RetryStrategy
    {
        public ExponentialBackoff(int retryCount, TimeSpan minBackoff, TimeSpan maxBackoff, TimeSpan deltaBackoff) : base(retryCount)
        {
            MinBackoff = minBackoff;
            MaxBackoff = maxBackoff;
            DeltaBackoff = deltaBackoff;
        }

        public TimeSpan MinBackoff { get; }
        public TimeSpan MaxBackoff { get; }
        public TimeSpan DeltaBackoff { get; }
    }

    public class RetryingEventArgs : EventArgs
    {
        public RetryingEventArgs(int currentRetryCount, TimeSpan delay, Exception lastException)
        {
            CurrentRetryCount = currentRetryCount;
            Delay = delay;
            LastException = lastException;
        }

        public int CurrentRetryCount { get; }
        public TimeSpan Delay { get; }
        public Exception LastException { get; }
    }

    public class RetryPolicy
    {
        public RetryPolicy(ITransientErrorDetectionStrategy errorDetectionStrategy, RetryStrategy retryStrategy)
        {
            ErrorDetectionStrategy = errorDetectionStrategy ?? throw new ArgumentNullException(nameof(errorDetectionStrategy));
            RetryStrategy = retryStrategy ?? throw new ArgumentNullException(nameof(retryStrategy));
        }

        public ITransientErrorDetectionStrategy ErrorDetectionStrategy { get; }
        public RetryStrategy RetryStrategy { get; }

        /// <summary>
        /// Raised before each retry.
        /// </summary>
        public event EventHandler<RetryingEventArgs> Retrying;

        protected virtual void OnRetrying(int retryCount, Exception lastError, TimeSpan delay)
            => Retrying?.Invoke(this, new RetryingEventArgs(retryCount, delay, lastError));
    }

    public class RetryPolicy<T> : RetryPolicy where T : ITransientErrorDetectionStrategy, new()
    {
        public RetryPolicy(RetryStrategy retryStrategy) : base(new T(), retryStrategy) { }
    }
}
