using System;
using Tornenix.Extensions.TransientFaultHandling.Core.Properties;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// Represents a strategy that determines whether an exception is transient.
    /// </summary>
    internal class ErrorDetectionStrategy<TException> : ErrorDetectionStrategy where TException : Exception
    {
        /// <summary>
        /// Gets the default transient error detection strategy that treats all exceptions as transient errors.
        /// </summary>
        /// <value>The default <see cref="ErrorDetectionStrategy{T}"/> instance.</value>
        public new static ErrorDetectionStrategy<TException> AlwaysTransient { get; } = new ErrorDetectionStrategy<TException>();
        
        /// <summary>
        /// Gets a transient error detection strategy that never treats any exception as a transient error.
        /// </summary>
        /// <value>The default <see cref="ErrorDetectionStrategy{TError}"/> instance.</value>
        public new static ErrorDetectionStrategy<TException> NeverTransient { get; } = new ErrorDetectionStrategy<TException>(_ => false);

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorDetectionStrategy{TException}"/> class.
        /// </summary>
        /// <param name="isTransient">A delegate that determines whether an exception of type <typeparamref name="TException"/> is transient.</param>
        public ErrorDetectionStrategy(Func<TException, bool>? isTransient = null)
            : base(exception => isTransient != null
                ? exception is TException typedException && isTransient(typedException)
                : exception is TException)
        {
        }
    }
}
