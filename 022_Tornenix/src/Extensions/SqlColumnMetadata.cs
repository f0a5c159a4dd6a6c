/*
 * Turns one schema row describing a result column into an object with typed public fields. The
 * constructor reads columns 0 through 29 strictly by position through the Get<T> row extension, so
 * the row's columns must come in exactly the order of the fields; column names are never checked.
 */
using System;
using System.Data;

namespace Tornenix.Extensions;

public class SqlColumnMetadata {
  public string ColumnName;
  public int ColumnOrdinal;
  public int ColumnSize;
  public short NumericPrecision;
  public short NumericScale;
  public bool IsUnique;
  public bool IsKey;
  public string BaseServerName;
  public string BaseCatalogName;
  public string BaseColumnName;
  public string BaseSchemaName;
  public string BaseTableName;
  public Type DataType;
  public bool AllowDBNull;
  public int ProviderType;
  public bool IsAliased;
  public bool IsExpression;
  public bool IsIdentity;
  public bool IsAutoIncrement;
  public bool IsRowVersion;
  public bool IsHidden;
  public bool IsLong;
  public bool IsReadOnly;
  public Type ProviderSpecificDataType;
  public string DataTypeName;
  public string XmlSchemaCollectionDatabase;
  public string XmlSchemaCollectionOwningSchema;
  public string XmlSchemaCollectionName;
  public string UdtAssemblyQualifiedName;
  public int NonVersionedProviderType;

  /// <summary>
  /// Each Get&lt;T&gt; call asks for the value at a fixed index as the field's type, so a source
  /// table whose columns come in another order fills the wrong fields instead of being matched by
  /// name.
  /// </summary>
  public SqlColumnMetadata (DataRow row) {
    ColumnName = row.Get<string>(0);
    ColumnOrdinal = row.Get<int>(1);
    ColumnSize = row.Get<int>(2);
    NumericPrecision = row.Get<short>(3);
    NumericScale = row.Get<short>(4);
    IsUnique = row.Get<bool>(5);
    IsKey = row.Get<bool>(6);
    BaseServerName = row.Get<string>(7);
    BaseCatalogName = row.Get<string>(8);
    BaseColumnName = row.Get<string>(9);
    BaseSchemaName = row.Get<string>(10);
    BaseTableName = row.Get<string>(11);
    // Columns 12 and 23 hold System.Type objects rather than names, so they are read as Type;
    // DataTypeName at index 24 carries the type name as a string.
    DataType = row.Get<Type>(12);
    AllowDBNull = row.Get<bool>(13);
    ProviderType = row.Get<int>(14);
    IsAliased = row.Get<bool>(15);
    IsExpression = row.Get<bool>(16);
    IsIdentity = row.Get<bool>(17);
    IsAutoIncrement = row.Get<bool>(18);
    IsRowVersion = row.Get<bool>(19);
    IsHidden = row.Get<bool>(20);
    IsLong = row.Get<bool>(21);
    IsReadOnly = row.Get<bool>(22);
    ProviderSpecificDataType = row.Get<Type>(23);
    DataTypeName = row.Get<string>(24);
    XmlSchemaCollectionDatabase = row.Get<string>(25);
    XmlSchemaCollectionOwningSchema = row.Get<string>(26);
    XmlSchemaCollectionName = row.Get<string>(27);
    UdtAssemblyQualifiedName = row.Get<string>(28);
    NonVersionedProviderType = row.Get<int>(29);
  }


}
