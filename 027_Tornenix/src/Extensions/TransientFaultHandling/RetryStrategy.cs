using System;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// How often and after what wait a transient error is retried: up to <see cref="RetryCount"/>
    /// retries, the first after <see cref="InitialInterval"/>, each next one <see cref="Increment"/>
    /// later than the one before.
    /// </summary>
    public class RetryStrategy
    {
        public RetryStrategy(int retryCount, TimeSpan initialInterval, TimeSpan increment)
        {
            RetryCount = Argument.NotNegative(retryCount, nameof(retryCount));
            InitialInterval = Argument.NotNegative(initialInterval, nameof(initialInterval));
            Increment = Argument.NotNegative(increment, nameof(increment));
        }

        public int RetryCount { get; }
        public TimeSpan InitialInterval { get; }
        public TimeSpan Increment { get; }

        internal ShouldRetry GetShouldRetry()
        {
            return (int retryCount, Exception lastException, out TimeSpan delay) =>
            {
                if (retryCount < RetryCount)
                {
                    delay = InitialInterval + TimeSpan.FromTicks(Increment.Ticks * retryCount);
                    return true;
                }
                delay = TimeSpan.Zero;
                return false;
            };
        }
    }
}
