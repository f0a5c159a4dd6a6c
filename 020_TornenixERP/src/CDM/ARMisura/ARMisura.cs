/*
 * CDM entity for ARMisura. Both constructors pass straight to ARMisuraBase, one with no DBM entity
 * and one wrapping the DBM entity it is given.
 */
using Tornenix.CDM;
using Tornenix.Serialization;

namespace Tornenix.ERP.CDM.ARMisura
{
  /// <summary>
  /// CDM Entity ARMisura
  /// </summary>
  public class ARMisura : ARMisuraBase
  {
    #region Constructors
    public ARMisura() : base() { }
    public ARMisura(Tornenix.ERP.DBM.ARMisura dbmEntity) : base(dbmEntity) { }
    #endregion Constructors
  }
}
