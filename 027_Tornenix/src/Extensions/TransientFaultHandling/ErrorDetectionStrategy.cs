using System;
using Tornenix.Extensions.TransientFaultHandling.Core.Properties;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// Represents a strategy that determines whether an exception is transient.
    /// </summary>
    internal class ErrorDetectionStrategy : ITransientErrorDetectionStrategy
    {
        /// <summary>
        /// Gets the default transient error detection strategy that treats all exceptions as transient errors.
        /// </summary>
        /// <value>The default <see cref="ErrorDetectionStrategy"/> instance.</value>
        public static ErrorDetectionStrategy AlwaysTransient { get; } = new ErrorDetectionStrategy();

        /// <summary>
        /// Gets a transient error detection strategy that never treats any exception as a transient error.
        /// </summary>
        /// <value>The default <see cref="ErrorDetectionStrategy"/> instance.</value>
        public static ErrorDetectionStrategy NeverTransient { get; } = new ErrorDetectionStrategy(_ => false);

        private readonly Func<Exception, bool> isTransient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorDetectionStrategy"/> class.
        /// </summary>
        /// <param name="isTransient">A delegate that determines whether an exception is transient.</param>
        public ErrorDetectionStrategy(Func<Exception, bool>? isTransient = null)
        {
            // A null delegate means every exception counts as transient, and AlwaysTransient
            // relies on this default. After construction the field is never null.
            this.isTransient = isTransient ?? new Func<Exception, bool>(_ => true);
        }

        /// <summary>Determines whether the <see cref="Exception"/> should be considered transient. </summary>
        /// <param name="exception">The exception to be evaluated.</param>
        /// <returns><see langword="true"/> if the exception is transient, <see langword="false"/> otherwise.</returns>
        public bool IsTransient(Exception exception) => isTransient(exception);
    }
}
