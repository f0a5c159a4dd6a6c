namespace Tornenix.ERP.CDM.DOTes
{
  using System;
  using System.Collections.Generic;
  using System.Data.Linq;
  using System.Linq.Expressions;
  using System.Runtime.Serialization;
  using Tornenix.CDM;
  using Tornenix.DBM;
  using Tornenix.ERP.DBM;


  //Wrapper di DORigPackList
  //NON Implementa le properties aggiunte dall'utente, per la stessa entity
  public abstract class DORigPackListBase : CdmEntity<Tornenix.ERP.DBM.DORigPackList>
  {
    /// <summary>
    /// Each property reads and writes the wrapped entity directly, so a change made here is a
    /// change to the row that AttachToContext later attaches.
    /// </summary>
    public int Id_DORig { get { return Entity.Id_DORig; } set { Entity.Id_DORig = value; } }
    public int Id_DORigPackList { get { return Entity.Id_DORigPackList; } set { Entity.Id_DORigPackList = value; } }
    public string PackListRef { get { return Entity.PackListRef; } set { Entity.PackListRef = value; } }
    public Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }

    #region Json Deserialization

    /// <summary>
    /// Runs after PackListRef has been adjusted, so overrides see the normalised value; the base
    /// body does nothing.
    /// </summary>
    public virtual void OnJsonDeserialized(StreamingContext context)
    {
      //Custom code, come, di seguito, per le property restituire i valori corretti
      //Valorizzazione e aggiornamento di property calcolate
    }

    /// <summary>
    /// Called by the serializer once an instance has been filled from JSON, before any caller can
    /// use it.
    /// </summary>
    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context)
    {
      // Normalised with upperCase false, so the case of the reference is kept as sent.
      PackListRef = this.AdjustValue(PackListRef, false);
      this.OnJsonDeserialized(context);
    }

    #endregion Json Deserialization
    #region Entity original value & change tracking

    public new DORigPackList GetOriginalEntity() { return base.GetOriginalEntity<DORigPackList>(); }

    /// <summary>
    /// ATTENZIONE restituisce il valore originale solo per le chiavi dell'entity (Id e altre chiavi UNIQUE)
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<DORigPackListBase, T>> lamdba)
    {
      return base.GetMemberOriginalValue<DORigPackListBase, T>(lamdba);
    }

    /// <summary>
    /// ATTENZIONE utilizzare GetOriginalEntity.PercorsoX.Codice, per sapere se la view tecnica primaria è cambiata per la entity
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<DORigPackListBase, T>> lamdba)
    {
      return base.IsMemberModified<DORigPackListBase, T>(lamdba);
    }

    #endregion

    #region Constructors
    /// <summary>
    /// The parameterless form always creates a fresh entity, which the JSON serializer needs to
    /// fill properties into.
    /// </summary>
    public DORigPackListBase() { Entity = new Tornenix.ERP.DBM.DORigPackList(); initialize(); }
    public DORigPackListBase(Tornenix.ERP.DBM.DORigPackList dbmEntity) { Entity = dbmEntity; initialize(); }
    private void initialize() { }
    #endregion

    #region Validations

    /// <summary>
    /// Carica i dati delle entities relative alle foreign keys
    /// </summary>
    /// <param name="entities">Entities of type DORigPackList in cache</param>
    /// <returns>Entities with key and raw row data, format to be used as validationEntities by js validations methods</returns>
    public static object LoadValidationEntities(List<DORigPackList> entities)
    {
      // No foreign key lookups for this entity, so the client gets an empty object rather than
      // null.
      return new System.Dynamic.ExpandoObject();
    }

    /// <summary>
    /// Controlli dei campi significativi per la validazione degli inserimenti/variazioni
    /// </summary>
    public virtual List<String> ValidateChecks(List<String> messages, SaveCtx saveCtx)
    {
      // A null list is replaced, so callers can always add to the returned list.
      messages = messages ?? new List<String>();

      return messages;
    }

    #endregion

    public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
      // Attached as a single row, not as part of a collection.
      Entity.AttachToContext(rwDc, false);
    }
  }
}
