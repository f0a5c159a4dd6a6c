/*
 * Partial part of the Agente wrapper that owns its Note children. Both constructors end in
 * initialize, so Set_Note is never null. LoadChildren fills the notes through the abstract
 * LoadNoteEntities hook. ValidateChecks and AttachToContext handle the Agente row first and then
 * each note, sharing one DC or one message list.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM;

namespace Tornenix.ERP.CDM.Agente
{
  public abstract partial class AgenteBase
  {
    #region Entity set getters
    
    /// <summary>
    /// Filled by LoadChildren; the setter is private, so only this class replaces the set.
    /// </summary>
    public CdmEntitySet<Note> Set_Note { get; private set; }
    
    #endregion (Entity set getters)
    
    #region Constructors

    public AgenteBase()
    {
      Entity = new DBM.Agente();
      initialize();
    }

    /// <summary>
    /// Wraps an existing DBM row instead of creating a new one.
    /// </summary>
    public AgenteBase(DBM.Agente dbmEntity)
    {
      Entity = dbmEntity;
      initialize();
    }
    
    private void initialize()
    {
      Set_Note = new CdmEntitySet<Note>();
    }
    
    #endregion (Constructors)
    
    #region (Entity set) children Load methods
  
    public virtual void LoadChildren(DC dc, LoadCtx loadCtx)
    {
      Set_Note.Assign(loadNote(dc, loadCtx));
    }
    
    private List<Note> loadNote(DC dc, LoadCtx loadCtx)
    {
      return LoadNoteEntities(dc, loadCtx);
    }
  
    /// <summary>
    /// Supplied by a derived class; it decides how notes are read for this Agente.
    /// </summary>
    protected abstract List<Note> LoadNoteEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx);
    
    #endregion (Entity set) children Load methods
    
    #region (Entity set) children LoadValidationEntites
    
    public static dynamic LoadValidationEntities(List<Agente> entities)
    {
      dynamic ve = new ExpandoObject();
      
      using (DC dc = DC.CreateRo())
      {
        // For the Agente list, reads the CF rows referenced by Cd_CF_For, limited to the listed
        // columns, through a read-only DC that is closed before returning.
        ve.Cd_CF_For = dc.GetValidationEntities<Agente, DBM.CF>(entities, "Cd_CF_For", "Cd_CF,CAP,Cd_Nazione,Cd_Provincia,CodiceFiscale,Descrizione,Localita,PartitaIva,Provvigione,Sconto,TipoDitta");
      }
      
      return ve;
    }
    
    #endregion ((Entity set) children LoadValidationEntites
    
    #region Validation methods
  
    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
    {
      // A null list is replaced, so callers can start a fresh collection by passing null.
      messages = messages ?? new List<string>();
      
      Entity.ValidateCheck_CK_Agente_Cd_Agente(messages);
      Entity.ValidateCheck_CK_Agente_Provvigione(messages);
      Entity.ValidateCheck_CK_Agente_Sconto(messages);
      
      // Notes append to the same list after the three row-level checks, so the result holds the
      // Agente's messages followed by its notes'.
      foreach (var entity in Set_Note)
      {
        (entity as Note).ValidateChecks(messages, saveCtx); 
      }
      
      return messages;
    }
    
    #endregion
    
    #region Attach to DC methods
    
    public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      // The Agente row is attached before its notes.
      Entity.AttachToContext(rwDc);
      
      foreach (var entity in Set_Note)
      {
        (entity as Note).AttachToContext(rwDc, saveCtx);
      }
    }
    
    #endregion
  }
}
