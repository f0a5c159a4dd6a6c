namespace Tornenix.CDM
{
  /// <summary>
  /// Base for entities in the CDM namespace; adds nothing beyond DBM.Entity.
  /// </summary>
  public abstract class CdmEntity : DBM.Entity
  {
  }
}
