using System;
using System.Threading;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// Runs an action and runs it again, as the <see cref="RetryStrategy"/> allows, while it fails
    /// with an error that the detection strategy calls transient. Any other error, or a transient
    /// one after the last retry, is thrown to the caller unchanged.
    /// </summary>
    public class RetryPolicy
    {
        internal RetryPolicy(ITransientErrorDetectionStrategy errorDetectionStrategy, RetryStrategy retryStrategy)
        {
            ErrorDetectionStrategy = Argument.NotNull(errorDetectionStrategy, nameof(errorDetectionStrategy));
            RetryStrategy = Argument.NotNull(retryStrategy, nameof(retryStrategy));
        }

        internal ITransientErrorDetectionStrategy ErrorDetectionStrategy { get; }

        public RetryStrategy RetryStrategy { get; }

        /// <summary>
        /// Raised before each retry, after the wait has been decided and before it starts.
        /// </summary>
        public event EventHandler<RetryingEventArgs> Retrying;

        /// <summary>
        /// A function that returns a task is retried only while it fails before handing back the
        /// task; the task itself is returned as it is.
        /// </summary>
        public TResult ExecuteAction<TResult>(Func<TResult> func)
        {
            Argument.NotNull(func, nameof(func));
            var shouldRetry = RetryStrategy.GetShouldRetry();
            for (var retryCount = 0; ; retryCount++)
            {
                try
                {
                    return func();
                }
                catch (Exception ex)
                {
                    if (!ErrorDetectionStrategy.IsTransient(ex) || !shouldRetry(retryCount, ex, out var delay))
                        throw;
                    Retrying?.Invoke(this, new RetryingEventArgs(retryCount + 1, delay, ex));
                    if (delay > TimeSpan.Zero)
                        Thread.Sleep(delay);
                }
            }
        }
    }
}
