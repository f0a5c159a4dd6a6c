/*
 * Records the pending change for one entity and, for updates, its original member values keyed by
 * name. The constructors either take the action or infer it from the values, Clone makes a copy
 * with its own dictionary, and ToString reuses the debugger text.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics;
using System.Linq;
using Tornenix.Extensions;

namespace Tornenix.DBM
{
  [DebuggerDisplay("{DebuggerDisplay}")]
  public class ChangeTracker
  {
    public ChangeAction ChangeAction;
    public Dictionary<string, Object> OriginalEntity;

    private string DebuggerDisplay
    {
      get
      {
        // Original values are listed only for Update; every other action shows just its name.
        return $"ChangeAction: {ChangeAction.ToString()}"
          + (ChangeAction == ChangeAction.Update ? ": " + OriginalEntity
                                                            .Select(e => $"{e.Key}: {e.Value?.ToString()}")
                                                            .Aggregate(", ")
            : string.Empty
          );
      }
    }

    public ChangeTracker()
    {
      OriginalEntity = new Dictionary<string, object>();
    }

    public ChangeTracker(ChangeAction changeAction)
    {
      ChangeAction = changeAction;
      // Only None and Update get an empty dictionary; Insert and Delete leave OriginalEntity null,
      // which Clone checks for.
      OriginalEntity = changeAction.IsIn(ChangeAction.None, ChangeAction.Update) ? new Dictionary<string, object>() : null;
    }
    public ChangeTracker(Dictionary<string, object> originalValues)
    {
      OriginalEntity = originalValues;

      // An empty dictionary gives None, while one entry such as "Name" with "old" gives Update;
      // the dictionary is stored as passed and must not be null.
      ChangeAction = OriginalEntity.Keys.Any() ? ChangeAction.Update : ChangeAction.None;
    }

    public ChangeTracker Clone()
    {
      var copy = new ChangeTracker(this.ChangeAction);
      // The new dictionary has the same pairs, so adding or removing keys on one tracker leaves
      // the other alone, though the values themselves are shared.
      if (OriginalEntity != null) copy.OriginalEntity = OriginalEntity.ToDictionary(x => x.Key, x => x.Value);
      return copy;
    }

    public override string ToString()
    {
      return DebuggerDisplay;
    }
  }
}
