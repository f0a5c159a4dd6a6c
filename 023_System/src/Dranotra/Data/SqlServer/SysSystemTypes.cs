namespace Dranotra.Data.SqlServer;

/// <summary>
/// The system_type_id of SQL Server's built-in types, as sys.columns and sys.types report it.
/// </summary>
public enum SysSystemTypes : byte
{
    Image = 34,
    Text = 35,
    Uniqueidentifier = 36,
    Date = 40,
    Time = 41,
    Datetime2 = 42,
    Datetimeoffset = 43,
    Tinyint = 48,
    Smallint = 52,
    Int = 56,
    Smalldatetime = 58,
    Real = 59,
    Money = 60,
    Datetime = 61,
    Float = 62,
    Sql_variant = 98,
    Ntext = 99,
    Bit = 104,
    Decimal = 106,
    Numeric = 108,
    Smallmoney = 122,
    Bigint = 127,
    Varbinary = 165,
    Varchar = 167,
    Binary = 173,
    Char = 175,
    Timestamp = 189,
    Nvarchar = 231,
    Nchar = 239,
    Udt = 240,
    Xml = 241
}
