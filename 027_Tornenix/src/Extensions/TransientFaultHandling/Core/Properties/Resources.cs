/*
 * Each property returns one fixed English format text for the checks to fill in; nothing here
 * formats it.
 */
namespace Tornenix.Extensions.TransientFaultHandling.Core.Properties
{
    /// <summary>
    /// Message formats of the argument and task checks; {0} is the argument name.
    /// </summary>
    internal static class Resources
    {
        internal static string ArgumentCannotBeNegative => "The argument {0} cannot be negative.";
        /// <summary>
        /// {1} is the upper bound that the argument may not exceed.
        /// </summary>
        internal static string ArgumentCannotBeGreaterThanBaseline => "The argument {0} cannot be greater than {1}.";
        /// <summary>
        /// {1} and {2} are the lower and upper bounds, in that order.
        /// </summary>
        internal static string ArgumentCannotBeOutOutRange => "The argument {0} must be between {1} and {2}.";
        internal static string StringCannotBeEmpty => "The string argument {0} cannot be null or empty.";
        internal static string TaskCannotBeNull => "The function {0} returned no task.";
        internal static string TaskMustBeScheduled => "The function {0} returned a task that was never started.";
    }
}
