using System.Collections.Generic;
using System.Data.SqlClient;

namespace Vallarex.Calbenix.Dranotra.SqlBuilder
{
    /// <summary>
    /// Interface to something that can be executed directly against the server.
    /// </summary>
    public interface IExecutableQuery
    {
        /// <summary>
        /// Returns the SQL text; parameters that this text refers to are read from Parameters after
        /// this call.
        /// </summary>
        string BuildQuery();

        IEnumerable<SqlParameter> Parameters { get; }
    }
}
