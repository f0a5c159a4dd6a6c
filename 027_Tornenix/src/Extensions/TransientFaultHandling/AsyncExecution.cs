using Tornenix.Extensions.TransientFaultHandling.Core.Properties;
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// Supports asynchronous execution by retrying a specific operation that returns <see cref="bool"/> when a transient error occurs.
    /// </summary>
    internal class AsyncExecution : AsyncExecution<bool>
    {
        private static Task<bool>? cachedBoolTask = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncExecution" /> class.
        /// </summary>
        /// <param name="taskAction">A function returning a <see cref="Task"/> that represents the operation that should be retried when a transient error occurs.</param>
        /// <param name="shouldRetry">The function to determine whether to retry when a transient error occurs.</param>
        /// <param name="isTransient">The function to determine whether an error is transient.</param>
        /// <param name="onRetrying">A delegate that is notified when a retry is about to occur.</param>
        /// <param name="fastFirstRetry">If <see langword="true"/>, then retry immediately for the first transient error. Otherwise, wait based on the retry policy.</param>
        /// <param name="cancellationToken">Cancellation for the retry operation.</param>
        public AsyncExecution(Func<Task> taskAction,
            ShouldRetry shouldRetry,
            Func<Exception, bool> isTransient,
            Action<int, Exception, TimeSpan>? onRetrying,
            bool fastFirstRetry,
            CancellationToken cancellationToken)
            : base(() => startAsGenericTask(taskAction),
                  shouldRetry,
                  isTransient,
                  onRetrying,
                  fastFirstRetry,
                  cancellationToken)
        {
        }

        /// <summary>
        /// Adapts a non-generic Task to Task&lt;bool&gt; so the generic retry logic can be reused.
        /// The bool is always true and carries no meaning.
        /// </summary>
        private static Task<bool> startAsGenericTask(Func<Task> taskAction)
        {
            var task = taskAction();
            if (task == null)
            {
                throw new ArgumentException(string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.TaskCannotBeNull,
                    "taskAction"),
                    nameof(taskAction));
            }

            // short-circuit the simple, but I hope common, case
            if (task.Status == TaskStatus.RanToCompletion)
            {
                return getCachedTask();
            }
            // A task in the Created state was never started and would never complete, so waiting
            // on it would never end.
            if (task.Status == TaskStatus.Created)
            {
                throw new ArgumentException(string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.TaskMustBeScheduled,
                    "taskAction"),
                    nameof(taskAction));
            }

            var completion = new TaskCompletionSource<bool>();
            // Faults pass on the inner exceptions, so retry logic sees the original errors rather
            // than an AggregateException. ExecuteSynchronously runs this continuation without an
            // extra scheduling hop.
            task.ContinueWith(result =>
            {
                if (result.IsFaulted)
                    completion.TrySetException(result.Exception!.InnerExceptions);
                else if (result.IsCanceled)
                    completion.TrySetCanceled();
                else
                    completion.TrySetResult(true);
                return;
            }, TaskContinuationOptions.ExecuteSynchronously);
            return completion.Task;
        }

        private static System.Threading.Tasks.Task<bool> getCachedTask()
        {
            // There is no lock here. Racing first calls may each build a task, but every one is
            // already completed with true, so any of them can be returned.
            if (cachedBoolTask == null)
            {
                var newCachedBoolTask = new TaskCompletionSource<bool>();
                newCachedBoolTask.TrySetResult(true);
                cachedBoolTask = newCachedBoolTask.Task;
            }
            return cachedBoolTask;
        }
    }
}
