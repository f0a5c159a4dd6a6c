/*
 * Static guard methods for argument checks. Each returns the checked value unchanged, so a call
 * can be used inline in an assignment. On failure it throws ArgumentException,
 * ArgumentNullException or ArgumentOutOfRangeException. Messages come from resource format strings
 * formatted with the current culture.
 */
using Tornenix.Extensions.TransientFaultHandling.Core.Properties;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Tornenix.Extensions.TransientFaultHandling
{
    /// <summary>
    /// Contains static methods for argument validation purposes.
    /// </summary>
    internal static class Argument
    {
        /// <summary>
        /// The NotNull attributes let nullable analysis treat both the argument and the result as
        /// non-null after a successful call.
        /// </summary>
        [return: NotNull]
        public static string NotNullOrEmpty([NotNull] string? argumentValue, string argumentName)
        {
            if (!argumentValue.IsNullOrEmpty())
                return argumentValue;
            throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
                Resources.StringCannotBeEmpty, argumentName));
        }

        [return: NotNull]
        public static T NotNull<T>([NotNull] T? argumentValue, string argumentName) where T : class
        {
            if (argumentValue != null)
                return argumentValue;
            throw new ArgumentNullException(argumentName);
        }

        public static int NotNegative(int argumentValue, string argumentName)
        {
            if (argumentValue >= 0)
                return argumentValue;
            // The exception carries the rejected value as well as the formatted message.
            throw new ArgumentOutOfRangeException(argumentName, argumentValue, string.Format(CultureInfo.CurrentCulture,
                Resources.ArgumentCannotBeNegative, argumentName));
        }

        public static long NotNegative(long argumentValue, string argumentName)
        {
            if (argumentValue >= 0)
                return argumentValue;
            throw new ArgumentOutOfRangeException(argumentName, argumentValue, string.Format(CultureInfo.CurrentCulture,
                Resources.ArgumentCannotBeNegative, argumentName));
        }

        public static double NotGreaterThan(double argumentValue, double ceilingValue, string argumentName)
        {
            // Written as a negated "greater than", so NaN passes: every comparison with NaN is
            // false.
            if (!(argumentValue > ceilingValue))
                return argumentValue;
            throw new ArgumentOutOfRangeException(argumentName, argumentValue, string.Format(CultureInfo.CurrentCulture,
                Resources.ArgumentCannotBeGreaterThanBaseline, argumentName, ceilingValue));
        }

        public static TimeSpan InRange(TimeSpan argumentValue, TimeSpan minValue, TimeSpan maxValue, string argumentName)
        {
            // Both bounds are inclusive, so a value equal to minValue or maxValue is accepted.
            if (argumentValue >= minValue && argumentValue <= maxValue)
                return argumentValue;
            throw new ArgumentOutOfRangeException(argumentName, argumentValue, string.Format(CultureInfo.CurrentCulture,
                Resources.ArgumentCannotBeOutOutRange, argumentName, minValue, maxValue));
        }

        public static TimeSpan NotNegative(TimeSpan argumentValue, string argumentName)
        {
            // TimeSpan.Zero itself is accepted; only values below it throw.
            if (argumentValue >= TimeSpan.Zero)
                return argumentValue;
            throw new ArgumentOutOfRangeException(argumentName, argumentValue, string.Format(CultureInfo.CurrentCulture,
                Resources.ArgumentCannotBeNegative, argumentName));
        }
    }
}
