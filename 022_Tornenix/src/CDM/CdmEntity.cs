namespace Tornenix.CDM
{
  /// <summary>
  /// Base for entities in the CDM namespace that hold their own values (no data-layer entity
  /// behind them).
  /// </summary>
  public abstract class CdmEntity : DBM.Entity
  {
    /// <summary>
    /// A new entity of the same type with the same property values, those named in changes taken
    /// from there instead (GetOriginalEntity passes the original ones); it gets a tracker of its own.
    /// </summary>
    public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes)
    {
      var clone = (CdmEntity)System.Activator.CreateInstance(GetType());
      foreach (var p in GetType().GetProperties())
        if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.Name != nameof(ChangeTracker))
          p.SetValue(clone, changes != null && changes.TryGetValue(p.Name, out var v) ? v : p.GetValue(this));
      return clone;
    }
  }
}
