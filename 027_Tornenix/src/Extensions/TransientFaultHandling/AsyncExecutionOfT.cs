using System;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// Runs an asynchronous operation and starts it again, after the wait that
    /// <see cref="ShouldRetry"/> gives, while it fails with a transient error.
    /// </summary>
    internal class AsyncExecution<TResult>
    {
        private readonly Func<Task<TResult>> taskFunc;
        private readonly ShouldRetry shouldRetry;
        private readonly Func<Exception, bool> isTransient;
        private readonly Action<int, Exception, TimeSpan>? onRetrying;
        private readonly bool fastFirstRetry;
        private readonly CancellationToken cancellationToken;

        public AsyncExecution(Func<Task<TResult>> taskFunc,
            ShouldRetry shouldRetry,
            Func<Exception, bool> isTransient,
            Action<int, Exception, TimeSpan>? onRetrying,
            bool fastFirstRetry,
            CancellationToken cancellationToken)
        {
            this.taskFunc = taskFunc;
            this.shouldRetry = shouldRetry;
            this.isTransient = isTransient;
            this.onRetrying = onRetrying;
            this.fastFirstRetry = fastFirstRetry;
            this.cancellationToken = cancellationToken;
        }

        internal async Task<TResult> ExecuteAsync()
        {
            for (var retryCount = 0; ; retryCount++)
            {
                cancellationToken.ThrowIfCancellationRequested();
                try
                {
                    return await taskFunc().ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    if (!isTransient(ex) || !shouldRetry(retryCount, ex, out var delay))
                        throw;
                    if (retryCount == 0 && fastFirstRetry)
                        delay = TimeSpan.Zero;
                    onRetrying?.Invoke(retryCount + 1, ex, delay);
                    await Task.Delay(delay, cancellationToken).ConfigureAwait(false);
                }
            }
        }
    }
}
