using System;
using System.Data;
using Dranotra.Data.SqlServer;

namespace Dranotra.Reflection;

public static class SysSystemTypes_Extensions
{
    /// <summary>
    /// Goes through the SqlDbType of the same name (numeric is decimal, sql_variant is variant),
    /// so a column gets the runtime type a reader hands back for it.
    /// </summary>
    public static Type ToClosestRuntimeType(this SysSystemTypes systemType, bool nullable)
    {
        var sqlDbType = systemType switch
        {
            SysSystemTypes.Numeric => SqlDbType.Decimal,
            SysSystemTypes.Sql_variant => SqlDbType.Variant,
            _ => (SqlDbType)Enum.Parse(typeof(SqlDbType), systemType.ToString(), true)
        };
        return sqlDbType.ToClosestRuntimeType(nullable);
    }
}
