/*
 * Default Note wrapper: the constructor gives each note a new ChangeTracker, while lookup loading,
 * checks and attaching add nothing of their own. ValidateChecks returns the list it was given, or
 * a new empty one for null.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.Agente
{
  partial class NoteBase
  {
    #region Constructors
    
    public NoteBase()
    {
      initialize();
    }
    
    private void initialize()
    {
      ChangeTracker = new ChangeTracker();
    }
    
    #endregion (Constructors)
    
    #region Validation methods
    
    /// <summary>
    /// Notes have no lookup data, so an empty dynamic object is returned.
    /// </summary>
    public static dynamic LoadValidationEntities(List<Note> entities)
    {
      return new ExpandoObject();
    }
    
    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
    {
      messages = messages ?? new List<string>();
      return messages;
    }
    
    #endregion
    
    #region Attach to DC methods
    
    public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
    }
    
    #endregion
  }
}
