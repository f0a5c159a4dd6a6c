namespace Vallarex.Calbenix
{
   /// <summary>
   ///   SQL Server's native column types, each with the system type id (xtype) that sys.columns and sys.types report.
   ///   <see cref="DbTypeSystem"/> converts them to and from <see cref="System.Data.SqlDbType"/>.
   /// </summary>
   public enum SqlNativeType
   {
      Image = 34,
      Text = 35,
      UniqueIdentifier = 36,
      TinyInt = 48,
      SmallInt = 52,
      Int = 56,
      SmallDateTime = 58,
      Real = 59,
      Money = 60,
      DateTime = 61,
      Float = 62,
      NText = 99,
      Bit = 104,
      Decimal = 106,
      Numeric = 108,
      SmallMoney = 122,
      BigInt = 127,
      VarBinary = 165,
      VarChar = 167,
      Binary = 173,
      Char = 175,
      Timestamp = 189,
      NVarChar = 231,
      NChar = 239,
      Hierarchyid = 240,
      Xml = 241
   }
}
