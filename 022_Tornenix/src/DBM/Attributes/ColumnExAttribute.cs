using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using Tornenix.Extensions;

namespace Tornenix.DBM.Attributes
{
  #region ColumnExAttribute
  /// <summary>
  /// ColumnEx Attribute: estende ColumnAttribute LinqToSql per permettere la definizione delle proprietà DbmEntity non marcate con Column.<br />
  /// Da applicare sia a <see cref="DataContextBase" /> che a <see cref="DbmEntity" /> su proprietà di tipo semplice.<br />
  /// Tutti le proprietà di Linq.Mapping.ColumnAttribute sono disponibili sul tipo ColumnExAttribute.<br />
  /// Nelle Richieste Lambda è valida solo la proprietà IsPrimaryKey: le altre proprietà devono essere definite nel codice che esegue la Richiesta Lambda.<br />
  /// Gli attributi Linq non sono overridable e sono di sola lettura, dunque tutti i valori vanno definiti nel costruttore.
  /// </summary>
  /// <seealso cref="ColumnAttribute" />
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
  public class ColumnExAttribute : Attribute
  /* ========================================================================== */
  {
    /* --------------------- Nostre proprietà DbmEntity */
    public string Description { get; set; }
    public short Length { get; set; }
    public byte Precision { get; set; }
    public byte Scale { get; set; }
    public int SqlUserTypeId { get; set; }
    public string DefaultCS { get; set; }
    public string DefaultTS { get; set; }
    public string ChkName { get; set; }
    public string ChkExpr { get; set; }

    public string VEName { get; set; }
    public string ExpressionCS { get; set; }
    public string ExpressionTS { get; set; }
    public string DepOnColums { get; set; }
    public bool IsReadOnly { get; set; }
    private System.Collections.Generic.List<string> depOnColumsAA;
    /// <summary>
    /// Split without trimming, so "A, B" yields "A" and " B"; a null DepOnColums gives an empty
    /// list.
    /// </summary>
    public System.Collections.Generic.List<string> DepOnColumsAA => depOnColumsAA ?? (depOnColumsAA = DepOnColums == null ? new System.Collections.Generic.List<string>() : DepOnColums.Split(',').ToList());

    public System.Type ClrType { get; set; }
    public System.Type BaseClrType { get; set; }
    public string ClrTypeName { get; set; }
    /// <summary>
    /// Only meaningful after Load: the default Expression is an empty string, not null, so a
    /// property without Column reports IsComputed as true.
    /// </summary>
    public bool IsComputed => Expression != null;
    public bool IsChar => SqlUserTypeId.IsIn(175, 239);
    public bool IsNumber => SqlUserTypeId.IsIn(48, 52, 56, 59, 60, 62, 106, 108, 127);

    /* --------------------- Proprietà di Linq.Mapping.ColumnAttribute (tutte da assegnare nel Source) */
    private bool isPersisted;
    public bool IsPersisted {
      get {
        // Set only when a LINQ Column attribute exists on the property; ColumnEx alone leaves it
        // false.
        chkInitialized(); return isPersisted;
      }
    }

    public string Name {
      get {
        // The base-class cast reads Name and Storage declared on DataAttribute.
        chkInitialized(); return ((DataAttribute)columnAttribute).Name;
      }
    }

    public string Storage {
      get {
        chkInitialized(); return ((DataAttribute)columnAttribute).Storage;
      }
    }

    public string DbType {
      get {
        chkInitialized(); return columnAttribute.DbType;
      }
    }

    public string Expression {
      get {
        chkInitialized(); return columnAttribute.Expression;
      }
    }

    public bool IsPrimaryKey {
      get {
        chkInitialized(); return columnAttribute.IsPrimaryKey;
      }
      set {
        // Writes through to the shared ColumnAttribute instance, which may be the one LINQ to SQL
        // itself reads from the property.
        chkInitialized(); columnAttribute.IsPrimaryKey = value;
      }
    }

    public bool IsDbGenerated {
      get {
        chkInitialized(); return columnAttribute.IsDbGenerated;
      }
    }

    public bool IsVersion {
      get {
        chkInitialized(); return columnAttribute.IsVersion;
      }
    }

    public UpdateCheck UpdateCheck {
      get {
        chkInitialized(); return columnAttribute.UpdateCheck;
      }
    }

    public AutoSync AutoSync {
      get {
        chkInitialized(); return columnAttribute.AutoSync;
      }
    }

    public bool IsDiscriminator {
      get {
        chkInitialized(); return columnAttribute.IsDiscriminator;
      }
    }

    public bool CanBeNull {
      get {
        chkInitialized(); return columnAttribute.CanBeNull;
      }
    }

    private void chkInitialized()
    {
      // Instances made by the runtime for reflection are not initialized; only Load sets the flag,
      // so every mapped getter throws before it.
      if (!initialized) {
        throw new Exception("L'oggetto va creato con il metodo statico Load(PropertyInfo pi)");
      }
    }

    /// <summary>
    /// Defaults used when the property has ColumnEx but no LINQ Column attribute.
    /// </summary>
    private ColumnAttribute columnAttribute = new ColumnAttribute {
      DbType = "",
      Expression = "",
      IsPrimaryKey = false,
      IsDbGenerated = false,
      IsVersion = false,
      UpdateCheck = UpdateCheck.Never,
      AutoSync = AutoSync.Never,
      IsDiscriminator = false,
      CanBeNull = false
    };

    private bool initialized;
    /// <summary>
    /// Returns null when the property has neither attribute, so callers can use null to skip
    /// non-column properties.
    /// </summary>
    public static ColumnExAttribute Load(PropertyInfo pi)
    {
      var ca = pi.GetCustomAttribute<ColumnAttribute>();
      var cae = pi.GetCustomAttribute<ColumnExAttribute>();
      if (ca == null && cae == null) {
        return null;
      }
      if (cae == null) {
        // A ColumnEx is synthesized so Column-only properties still get the extended metadata.
        cae = new ColumnExAttribute { };
      }
      // The instance returned by GetCustomAttribute is mutated here; it is reused only if the
      // runtime hands back the same object.
      cae.initialized = true;

      if (ca != null) {
        cae.isPersisted = true;
        cae.columnAttribute = ca;
      }
      cae.ClrType = pi.PropertyType;
      // For int? BaseClrType is Int32 and ClrTypeName becomes "Int32?".
      cae.BaseClrType = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
      cae.ClrTypeName = cae.ClrType.IsNullableOf() ? cae.BaseClrType.Name + "?" : cae.ClrType.Name;
      return cae;
    }
  }
  #endregion
}
