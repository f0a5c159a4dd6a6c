namespace Dranotra.Data.SqlServer;

/// <summary>
/// The user_type_id of a column's type, as sys.columns reports it.
/// </summary>
public enum SysUserTypes
{
}
