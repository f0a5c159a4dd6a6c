using Vallarex.Calbenix.Dranotra.SqlBuilder;

namespace Tornenix.Sme.Core.SqlBuilder
{
    /// <summary>
    /// A query that can both be run on its own and be written inside another statement.
    /// </summary>
    public interface ISqlItemAndExecutableQuery : ISqlItem, IExecutableQuery
    {
    }
}
