namespace Tornenix.ERP.CDM.DOTes
{
  using System;
  using System.Collections.Generic;
  using System.Linq.Expressions;
  using System.Runtime.Serialization;
  using Tornenix.CDM;
  using Tornenix.DBM;


  /// <summary>
  /// Unlike the other wrappers, this one holds its values in local fields and tracks changes itself
  /// instead of wrapping a database entity.
  /// </summary>
  public abstract class MatricoleBase : CdmEntity
  {
    #region Local POCOs for entity properties and navigation properties

    private String _Cd_Matricola;
    private Int32 _Id_DORig;

    #endregion

    #region Entity Properties: POCOs for valorizzazione e aggiornamento campi del database


    public String Cd_Matricola
    {
      // The getter adjusts too, so a value that reached the field without the setter is still
      // returned normalised.
      get { return this.AdjustValue(_Cd_Matricola, false); }
      set
      {
        // Adjusted before the comparison, so a value that differs only in what AdjustValue changes
        // raises no change events.
        value = this.AdjustValue(value, false);
        if (_Cd_Matricola != value)
        {
          // Changing is sent with old and new values before the field is written, and Changed
          // after, so listeners see the change in that order.
          SendPropertyChanging("Cd_Matricola", _Cd_Matricola, value);
          _Cd_Matricola = value;
          SendPropertyChanged("Cd_Matricola");
        }
      }
    }
    public Int32 Id_DORig
    {
      get { return _Id_DORig; }
      set
      {
        if (_Id_DORig != value)
        {
          SendPropertyChanging("Id_DORig", _Id_DORig, value);
          _Id_DORig = value;
          SendPropertyChanged("Id_DORig");
        }
      }
    }

    #endregion

    #region Json Deserialization

    public virtual void OnJsonDeserialized(StreamingContext context)
    {
      //Custom code, come, di seguito, per le property restituire i valori corretti
      //Valorizzazione e aggiornamento di property calcolate
    }

    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context)
    {
      // Rerunning the setter on the deserialized value may raise change events if the serializer
      // wrote the value without normalising it.
      Cd_Matricola = this.AdjustValue(Cd_Matricola, false);
      // Overrides run last, after Cd_Matricola is normalised.
      OnJsonDeserialized(context);
    }

    #endregion Json Deserialization
    #region Entity original value & change tracking

    public new Matricole GetOriginalEntity() { return base.GetOriginalEntity<Matricole>(); }

    /// <summary>
    /// ATTENZIONE restituisce il valore originale solo per le chiavi dell'entity (Id e altre chiavi UNIQUE)
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<MatricoleBase, T>> lamdba)
    {
      return base.GetMemberOriginalValue<MatricoleBase, T>(lamdba);
    }

    /// <summary>
    /// ATTENZIONE utilizzare GetOriginalEntity.PercorsoX.Codice, per sapere se la view tecnica primaria è cambiata per la entity
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<MatricoleBase, T>> lamdba)
    {
      return base.IsMemberModified<MatricoleBase, T>(lamdba);
    }

    #endregion

    #region Constructors
    public MatricoleBase()
    {
      initialize();
    }
    private void initialize()
    {
      // Created here because every setter reports to the change tracker through
      // SendPropertyChanging.
      ChangeTracker = new ChangeTracker();
    }
    #endregion

    #region Validations

    /// <summary>
    /// Carica i dati delle entities relative alle foreign keys
    /// </summary>
    /// <param name="entities">Entities of type Matricole in cache</param>
    /// <returns>Entities with key and raw row data, format to be used as validationEntities by js validations methods</returns>
    public static object LoadValidationEntities(List<Matricole> entities)
    {
      return new System.Dynamic.ExpandoObject();
    }

    /// <summary>
    /// Controlli dei campi significativi per la validazione degli inserimenti/variazioni
    /// </summary>
    public virtual List<String> ValidateChecks(List<String> messages, SaveCtx saveCtx)
    {
      messages = messages ?? new List<String>();

      // Always returns the list it was given, with nothing added, or a new empty list when it was
      // given null.
      return messages;
    }

    #endregion

    /// <summary>
    /// Empty, so saving attaches no row for this entity to the read-write context.
    /// </summary>
    public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
    {
    }
  }
}
