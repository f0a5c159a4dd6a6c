/*
 * OrThrowOnCancellation returns an already completed task unchanged. Otherwise it returns a
 * continuation that rethrows the task's fault or yields its result. Because the token is passed to
 * the continuation, the returned task cancels if the token fires before completion. The original
 * task itself keeps running.
 */
using System.Threading;
using System.Threading.Tasks;

namespace TelsaVel {
	internal static class TaskExtensions {
		public static Task OrThrowOnCancellation(this Task task, CancellationToken cancellationToken) {
			if (!task.IsCompleted) {
				return task.ContinueWith(t => t.Wait(), cancellationToken, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
			}

			return task;
		}

		public static Task<T> OrThrowOnCancellation<T>(this Task<T> task, CancellationToken cancellationToken) {
			if (!task.IsCompleted) {
				return task.ContinueWith(t => t.Result, cancellationToken, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
			}

			return task;
		}
	}
}
