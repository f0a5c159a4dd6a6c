/*
 * Helpers for SqlParameterCollection: AddWithValue overloads that also set the direction, the
 * SqlDbType or both on the new parameter, and a pair that adds an Int return-value parameter and
 * later reads it back. Each adding helper returns the new parameter so more settings can follow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    public static class SqlParameterCollection_Extensions
    {
        public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, Object value, ParameterDirection pd)
        {
            SqlParameter ret = parms.AddWithValue(parameterName, value);
            ret.Direction = pd;
            return ret;
        }

        public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, Object value, SqlDbType dbt)
        {
            SqlParameter ret = parms.AddWithValue(parameterName, value);
            // AddWithValue infers SqlDbType from the value; setting it afterwards replaces the
            // inferred type.
            ret.SqlDbType = dbt;
            return ret;
        }

        public static SqlParameter AddWithValue(this SqlParameterCollection parms, string parameterName, Object value, SqlDbType dbt, ParameterDirection pd)
        {
            SqlParameter ret = parms.AddWithValue(parameterName, value);
            ret.SqlDbType = dbt;
            ret.Direction = pd;
            return ret;
        }

        // https://docs.microsoft.com/en-us/dotnet/api/system.data.sqlclient.sqlcommand.command:
        // "Parameters must be added to the SqlParameterCollection in the same order as they appear in the stored procedure."
        public static SqlParameter AddRetParam(this SqlParameterCollection parms, string parameterName = "@RETURN_VALUE")
        {
            // Added without a value; it is filled in when the command runs, which is what the
            // ReturnValue direction is for.
            var ret = parms.Add(parameterName, SqlDbType.Int);
            ret.Direction = ParameterDirection.ReturnValue;
            return ret;
        }

        // https://docs.microsoft.com/en-us/dotnet/api/system.data.sqlclient.sqlparameter.direction
        public static Int32 GetReturnValue(this SqlParameterCollection parameters)
        {
            // The first ReturnValue parameter is found whatever its name, so one added with a
            // custom name is still read.
            SqlParameter retVal = parameters
                .Cast<SqlParameter>()
                .FirstOrDefault(p => p.Direction == ParameterDirection.ReturnValue);

            if (retVal != null && retVal.Value != null)
            {
                return (Int32)retVal.Value;
            }

            // 0 comes back when no such parameter exists or its Value is null, so it can't be told
            // apart from a procedure that returned 0.
            return 0;
        }
    }
}
