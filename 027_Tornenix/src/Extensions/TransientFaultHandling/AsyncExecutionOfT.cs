using System;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// The base of <see cref="AsyncExecution"/>: only the constructor it calls, since nothing in
    /// the suite creates or runs an AsyncExecution.
    /// </summary>
    internal class AsyncExecution<TResult>
    {
        public AsyncExecution(Func<Task<TResult>> taskFunc,
            ShouldRetry shouldRetry,
            Func<Exception, bool> isTransient,
            Action<int, Exception, TimeSpan>? onRetrying,
            bool fastFirstRetry,
            CancellationToken cancellationToken)
        {
        }
    }
}
