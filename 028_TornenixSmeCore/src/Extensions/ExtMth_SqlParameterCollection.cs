/*
 * Adds a parameter with the standard AddWithValue, which infers its type from the value, then sets
 * Direction, SqlDbType or both on the returned parameter, so an explicit SqlDbType replaces the
 * inferred one. Each overload returns the parameter so that an Output or InputOutput value can be
 * read back after execution.
 */
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace Tornenix.Sme.Core.Extensions
{
    /// <summary>
    /// Class to contain extension methods that extend the <see cref="System.Data.SqlClient.SqlParameterCollection" /> class.
    /// </summary>
    public static class ExtMth_SqlParameterCollection
    {
        public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, object value, ParameterDirection pd)
        {
            SqlParameter p = parms.AddWithValue(parameterName, value);
            p.Direction = pd;
            return p;
        }

        public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, object value, SqlDbType dbt)
        {
            SqlParameter p = parms.AddWithValue(parameterName, value);
            p.SqlDbType = dbt;
            return p;
        }

        public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, object value, SqlDbType dbt, ParameterDirection pd)
        {
            SqlParameter p = parms.AddWithValue(parameterName, value);
            p.SqlDbType = dbt;
            p.Direction = pd;
            return p;
        }
    }
}
