using System;

namespace Tornenix.DBM.Attributes
{
  #region ColumnSetAttribute
  /// <summary>
  /// Description Attribute: verticalizza le descrizioni dedle entity
  /// </summary>
  /// <seealso cref="Attribute" />
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
  public class ColumnSetAttribute : Attribute
  /* ========================================================================== */
  {
    /// <summary> Descrizione del campo/tabella. </summary>
    public string Description { get; set; }
  }
  #endregion
}
