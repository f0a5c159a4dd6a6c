using System;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// Tells the <see cref="RetryPolicy.Retrying"/> subscribers which attempt comes next, how long
    /// the policy waits before it, and the transient error that caused it.
    /// </summary>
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
}
