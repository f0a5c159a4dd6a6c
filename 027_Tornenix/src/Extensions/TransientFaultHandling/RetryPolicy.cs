using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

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
        /// A function that returns a task is retried also while the task fails: the task handed
        /// back ends as the last attempt's task does.
        /// </summary>
        public TResult ExecuteAction<TResult>(Func<TResult> func)
        {
            Argument.NotNull(func, nameof(func));
            if (typeof(TResult).IsGenericType && typeof(TResult).GetGenericTypeDefinition() == typeof(Task<>))
                return (TResult)executeAsyncMethod.MakeGenericMethod(typeof(TResult).GetGenericArguments()).Invoke(this, new object[] { func });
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

        private static readonly MethodInfo executeAsyncMethod = typeof(RetryPolicy).GetMethod(nameof(executeAsync), BindingFlags.Instance | BindingFlags.NonPublic);

        private async Task<TResult> executeAsync<TResult>(Func<Task<TResult>> func)
        {
            var shouldRetry = RetryStrategy.GetShouldRetry();
            for (var retryCount = 0; ; retryCount++)
            {
                try
                {
                    return await func();
                }
                catch (Exception ex)
                {
                    if (!ErrorDetectionStrategy.IsTransient(ex) || !shouldRetry(retryCount, ex, out var delay))
                        throw;
                    Retrying?.Invoke(this, new RetryingEventArgs(retryCount + 1, delay, ex));
                    if (delay > TimeSpan.Zero)
                        await Task.Delay(delay);
                }
            }
        }
    }
}
