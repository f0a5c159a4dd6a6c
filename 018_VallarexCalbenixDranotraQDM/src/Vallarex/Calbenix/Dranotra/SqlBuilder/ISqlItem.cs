using System.Text;

namespace Vallarex.Calbenix.Dranotra.SqlBuilder
{
    /// <summary>
    /// Represents an expression element that can be appended directly to a SqlStringBuilder.
    /// </summary>
    public interface ISqlItem
    {
        /// <summary>
        /// Append SQL text to the specified StringBuilder.
        /// </summary>
        /// <param name="builder">The StringBuilder to append to.</param>
        void AppendSql(StringBuilder builder);
    }
}
