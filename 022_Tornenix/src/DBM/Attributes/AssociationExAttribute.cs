using System;
using System.Data.Linq.Mapping;

namespace Tornenix.DBM.Attributes
{
  #region AssociationExAttribute
  /// <summary>
  /// AssociationEx Attribute: estende AssociationAttribute LinqToSql per permettere la definizione dei tipi <see cref="DbmEntity" /> nullable.<br />
  /// Usato solo su EntityRef da un tipo <see cref="DbmEntity" /> principale a un <see href="Nullable">Nullable</see> <see cref="DbmEntity" />.<br />
  /// Da applicare sia a <see cref="DataContextBase" /> che a <see cref="DbmEntity" /> su proprietà di tipo <see cref="DbmEntity" />.<br />
  /// Nelle Richieste Lambda non ha nessuna influenza: la nullabilità deve essere definita nel codice che esegue la Richiesta Lambda.
  /// </summary>
  /// <seealso cref="AssociationAttribute" />
  [AttributeUsage(AttributeTargets.Property)]
  public class AssociationExAttribute : Attribute
  /* ========================================================================== */
  {
    /// <summary>
    /// Indica se ammettere o meno null nel membro ThisKey <see cref="AssociationAttribute.ThisKey" />.
    /// </summary>
    public bool IsNullable { get; set; }
  }
  #endregion
}
