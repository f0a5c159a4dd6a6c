/*
 * Delegate that takes the retry count and last exception and decides whether to retry, returning
 * the wait in delay.
 */
using System;

namespace Tornenix.Extensions.TransientFaultHandling
{
    internal delegate bool ShouldRetry(int retryCount, Exception lastException, out TimeSpan delay);
}
