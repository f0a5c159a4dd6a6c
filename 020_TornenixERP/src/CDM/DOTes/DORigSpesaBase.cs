/*
 * Wraps a data-layer DORigSpesa row so that every property reads and writes the object held in
 * Entity, which either constructor sets before any property can be used. After JSON
 * deserialization, string, nullable and code fields are passed through AdjustValue, and then a
 * virtual hook lets subclasses add their own work. The static LoadValidationEntities gathers rows
 * referenced by foreign-key fields into one dynamic object for script-side validation.
 * ValidateChecks runs the entity's check-constraint methods into a shared message list, and
 * AttachToContext hands the wrapped row to a writable data context.
 */
namespace Tornenix.ERP.CDM.DOTes
{
  using System;
  using System.Collections.Generic;
  using System.Data.Linq;
  using System.Linq.Expressions;
  using System.Runtime.Serialization;
  using System.Xml.Linq;
  using Tornenix.CDM;
  using Tornenix.DBM;
  using Tornenix.ERP.DBM;
  using Newtonsoft.Json;


  //Wrapper di DORigSpesa
  //NON Implementa le properties aggiunte dall'utente, per la stessa entity
  public abstract class DORigSpesaBase : CdmEntity<Tornenix.ERP.DBM.DORigSpesa>
  {
    #region Entity property wrappers

    /// <summary>
    /// Each wrapper holds no state of its own: getters and setters go straight to Entity, so a
    /// change is visible at once to anything else holding the same data-layer object.
    /// </summary>
    public Byte CADurata { get { return Entity.CADurata; } set { Entity.CADurata = value; } }
    public Decimal Cambio { get { return Entity.Cambio; } set { Entity.Cambio = value; } }
    public Int16 CAPartenza { get { return Entity.CAPartenza; } set { Entity.CAPartenza = value; } }
    public String Cd_Aliquota { get { return Entity.Cd_Aliquota; } set { Entity.Cd_Aliquota = value; } }
    public String Cd_Aliquota_E { get { return Entity.Cd_Aliquota_E; } set { Entity.Cd_Aliquota_E = value; } }
    public String Cd_Aliquota_R { get { return Entity.Cd_Aliquota_R; } set { Entity.Cd_Aliquota_R = value; } }
    public String Cd_CACda { get { return Entity.Cd_CACda; } set { Entity.Cd_CACda = value; } }
    public String Cd_CAFormula { get { return Entity.Cd_CAFormula; } set { Entity.Cd_CAFormula = value; } }
    public String Cd_CAVda { get { return Entity.Cd_CAVda; } set { Entity.Cd_CAVda = value; } }
    public String Cd_CGConto { get { return Entity.Cd_CGConto; } set { Entity.Cd_CGConto = value; } }
    public String Cd_ReverseCharge { get { return Entity.Cd_ReverseCharge; } set { Entity.Cd_ReverseCharge = value; } }
    public String Cd_SottoCommessa { get { return Entity.Cd_SottoCommessa; } set { Entity.Cd_SottoCommessa = value; } }
    public String Cd_VL { get { return Entity.Cd_VL; } set { Entity.Cd_VL = value; } }
    public Boolean Contabile { get { return Entity.Contabile; } set { Entity.Contabile = value; } }
    public DateTime? DataDoc { get { return Entity.DataDoc; } set { Entity.DataDoc = value; } }
    public Byte Decimali { get { return Entity.Decimali; } set { Entity.Decimali = value; } }
    public String Descrizione { get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }
    public Boolean DoIntentoFix { get { return Entity.DoIntentoFix; } set { Entity.DoIntentoFix = value; } }
    public Boolean Esecutivo { get { return Entity.Esecutivo; } set { Entity.Esecutivo = value; } }
    /// <summary>
    /// Read-only values from the entity's _Computed members carry JsonIgnore, so they are never
    /// sent in JSON, and they cannot be set from it since they have no setter.
    /// </summary>
    [JsonIgnore]
    public Boolean Evasa { get { return Entity.Evasa_Computed; } }
    public XElement ExtraInfo { get { return Entity.ExtraInfo; } set { Entity.ExtraInfo = value; } }
    [JsonIgnore]
    public Boolean? ExtraInfoPresent { get { return Entity.ExtraInfoPresent_Computed; } }
    public Int32 Id_DORigSpesa { get { return Entity.Id_DORigSpesa; } set { Entity.Id_DORigSpesa = value; } }
    public Int32? Id_DORigSpesa_Evade { get { return Entity.Id_DORigSpesa_Evade; } set { Entity.Id_DORigSpesa_Evade = value; } }
    public Int32 Id_DOTes { get { return Entity.Id_DOTes; } set { Entity.Id_DOTes = value; } }
    public Boolean ImportiIvati { get { return Entity.ImportiIvati; } set { Entity.ImportiIvati = value; } }
    [JsonIgnore]
    public Decimal ImportoE { get { return Entity.ImportoE_Computed; } }
    [JsonIgnore]
    public Decimal ImportoEvadibileE { get { return Entity.ImportoEvadibileE_Computed; } }
    /// <summary>
    /// The V amounts (ImportoV, ImportoEvasoV, ImportoEvadibileV) are settable, while the matching
    /// E amounts are only exposed read-only from the entity's _Computed members.
    /// </summary>
    public Decimal? ImportoEvadibileV { get { return Entity.ImportoEvadibileV; } set { Entity.ImportoEvadibileV = value; } }
    [JsonIgnore]
    public Decimal ImportoEvasoE { get { return Entity.ImportoEvasoE_Computed; } }
    public Decimal ImportoEvasoV { get { return Entity.ImportoEvasoV; } set { Entity.ImportoEvasoV = value; } }
    public Decimal ImportoV { get { return Entity.ImportoV; } set { Entity.ImportoV = value; } }
    public Decimal Perc { get { return Entity.Perc; } set { Entity.Perc = value; } }
    public Int16 Riga { get { return Entity.Riga; } set { Entity.Riga = value; } }
    public String TipoRigaSpesa { get { return Entity.TipoRigaSpesa; } set { Entity.TipoRigaSpesa = value; } }
    public Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }

    #endregion

    #region Json Deserialization

    /// <summary>
    /// Empty extension point that subclasses override; it runs after the built-in adjustments, so
    /// overrides see already normalized values.
    /// </summary>
    public virtual void OnJsonDeserialized(StreamingContext context)
    {
      //Custom code
      //Valorizzazione e aggiornamento di property calcolate
    }

    /// <summary>
    /// Marked OnDeserialized, so the serializer calls it once the object's members have been filled
    /// from JSON; each assignment goes back through the wrapper into Entity.
    /// </summary>
    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context)
    {
      // Only Cd_Aliquota, Cd_CGConto and TipoRigaSpesa pass false (not nullable); the other codes
      // may be null.
      Cd_Aliquota = this.AdjustValue(Cd_Aliquota, false, 3);
      // The size fits each code to its column width, 3 characters for tax and currency codes,
      // 12 for accounts and 1 for TipoRigaSpesa.
      Cd_Aliquota_E = this.AdjustValue(Cd_Aliquota_E, true, 3);
      Cd_Aliquota_R = this.AdjustValue(Cd_Aliquota_R, true, 3);
      // These calls use AdjustValue without nullable flag or size, so whatever defaults that
      // overload applies hold for the CA and sub-order codes and for Descrizione.
      Cd_CACda = this.AdjustValue(Cd_CACda);
      Cd_CAFormula = this.AdjustValue(Cd_CAFormula);
      Cd_CAVda = this.AdjustValue(Cd_CAVda, true, 12);
      Cd_CGConto = this.AdjustValue(Cd_CGConto, false, 12);
      Cd_ReverseCharge = this.AdjustValue(Cd_ReverseCharge, true, 3);
      Cd_SottoCommessa = this.AdjustValue(Cd_SottoCommessa);
      Cd_VL = this.AdjustValue(Cd_VL, true, 3);
      // Nullable non-string members (DataDoc, Id_DORigSpesa_Evade, ImportoEvadibileV) also go
      // through AdjustValue.
      DataDoc = this.AdjustValue(DataDoc);
      Descrizione = this.AdjustValue(Descrizione);
      Id_DORigSpesa_Evade = this.AdjustValue(Id_DORigSpesa_Evade);
      ImportoEvadibileV = this.AdjustValue(ImportoEvadibileV);
      TipoRigaSpesa = this.AdjustValue(TipoRigaSpesa, false, 1);
      // Called last so a subclass override works on values that have already been adjusted.
      this.OnJsonDeserialized(context);
    }

    #endregion Json Deserialization
    #region Entity original value & change tracking

    /// <summary>
    /// Hides the base method with one typed to DORigSpesa, so callers get the original row without
    /// casting.
    /// </summary>
    public new DORigSpesa GetOriginalEntity() { return base.GetOriginalEntity<DORigSpesa>(); }

    /// <summary>
    /// ATTENZIONE restituisce il valore originale solo per le chiavi dell'entity (Id e altre chiavi UNIQUE)
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<DORigSpesaBase, T>> lamdba)
    {
      // The lambda picks a member of this wrapper; the base resolves it by expression, and the
      // summary above limits the result to key members.
      return base.GetMemberOriginalValue<DORigSpesaBase, T>(lamdba);
    }

    /// <summary>
    /// ATTENZIONE utilizzare GetOriginalEntity.PercorsoX.Codice, per sapere se la view tecnica primaria è cambiata per la entity
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<DORigSpesaBase, T>> lamdba)
    {
      // Tells whether the member chosen by the lambda has changed since the entity was loaded, as
      // the base change tracking decides.
      return base.IsMemberModified<DORigSpesaBase, T>(lamdba);
    }

    #endregion

    #region Constructors
    /// <summary>
    /// The parameterless form creates a fresh data-layer row; the other wraps an existing one
    /// without copying it.
    /// </summary>
    public DORigSpesaBase() { Entity = new Tornenix.ERP.DBM.DORigSpesa(); initialize(); }
    public DORigSpesaBase(Tornenix.ERP.DBM.DORigSpesa dbmEntity) { Entity = dbmEntity; initialize(); }
    /// <summary>
    /// Left empty; both constructors call it after Entity is set.
    /// </summary>
    private void initialize() { }
    #endregion

    #region Validations

    /// <summary>
    /// Carica i dati delle entities relative alle foreign keys
    /// </summary>
    /// <param name="entities">Entities of type DORigSpesa in cache</param>
    /// <returns>Entities with key and raw row data, format to be used as validationEntities by js validations methods</returns>
    public static object LoadValidationEntities(List<DORigSpesa> entities)
    {
      // ExpandoObject, so each lookup below becomes a member named after the referencing field,
      // for example validationEntities.Cd_CGConto.
      dynamic validationEntities = new System.Dynamic.ExpandoObject();
      
      // Every lookup opens its own read-only context and disposes it when the using block ends, so
      // no context is shared between lookups.
      using (var dc = DC.CreateRo(false))
      {
        // Arguments are the source rows, the field on DORigSpesa holding the key, then a
        // comma-separated list of target columns to load; Cd_Aliquota and Cd_Aliquota_E ask for
        // the same Aliquota columns.
        validationEntities.Cd_Aliquota = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.Aliquota>(dc, entities, "Cd_Aliquota", "Cd_Aliquota,Descrizione,Aliquota1,Annuale,Cd_ReverseCharge,Cd_TipoIva,DaVentilare,DescBreve,Indetraibilita,IvaMoss,IvaSplit,Plafond,SpeseBolli,UserFlag1,Ventilazione");
      }

      using (var dc = DC.CreateRo(false))
      {
        validationEntities.Cd_Aliquota_E = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.Aliquota>(dc, entities, "Cd_Aliquota_E", "Cd_Aliquota,Descrizione,Aliquota1,Annuale,Cd_ReverseCharge,Cd_TipoIva,DaVentilare,DescBreve,Indetraibilita,IvaMoss,IvaSplit,Plafond,SpeseBolli,UserFlag1,Ventilazione");
      }

      using (var dc = DC.CreateRo(false))
      {
        validationEntities.Cd_CACda = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.CACda>(dc, entities, "Cd_CACda", "Cd_CACda");
      }

      using (var dc = DC.CreateRo(false))
      {
        validationEntities.Cd_CAFormula = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.CAFormula>(dc, entities, "Cd_CAFormula", "Cd_CAFormula");
      }

      using (var dc = DC.CreateRo(false))
      {
        validationEntities.Cd_CAVda = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.CAVda>(dc, entities, "Cd_CAVda", "Cd_CAVda");
      }

      using (var dc = DC.CreateRo(false))
      {
        validationEntities.Cd_CGConto = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.CGConto>(dc, entities, "Cd_CGConto", "Cd_CGConto,ContoMerceSpesa,RATipo,RR_Enabled,SezioneBilancio");
      }

      using (var dc = DC.CreateRo(false))
      {
        validationEntities.Cd_ReverseCharge = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.ReverseCharge>(dc, entities, "Cd_ReverseCharge", "Cd_ReverseCharge");
      }

      using (var dc = DC.CreateRo(false))
      {
        // Here the source field Cd_SottoCommessa is matched against a target whose key column is
        // named Cd_DOSottoCommessa, so source and target names differ.
        validationEntities.Cd_SottoCommessa = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.DOSottoCommessa>(dc, entities, "Cd_SottoCommessa", "Cd_DOSottoCommessa,Descrizione");
      }

      using (var dc = DC.CreateRo(false))
      {
        // Self-reference: Id_DORigSpesa_Evade points at another DORigSpesa row, looked up by its
        // Id_DORigSpesa.
        validationEntities.Id_DORigSpesa_Evade = Cdm_Extensions.GetValidationEntities<DORigSpesa, Tornenix.ERP.DBM.DORigSpesa>(dc, entities, "Id_DORigSpesa_Evade", "Id_DORigSpesa");
      }

      // Returned as object; callers read its members dynamically, one per lookup block above.
      return validationEntities;
    }

    /// <summary>
    /// Controlli dei campi significativi per la validazione degli inserimenti/variazioni
    /// </summary>
    public virtual List<String> ValidateChecks(List<String> messages, SaveCtx saveCtx)
    {
      // A null list is replaced by a new one, so callers may pass null and must use the returned
      // list rather than their own reference.
      messages = messages ?? new List<String>();

      // Each check appends to the same list, so messages come out in the order of these calls and
      // earlier messages from the caller are kept.
      this.Entity.ValidateCheck_CK_DORigSpesa_CADurata(messages);
      this.Entity.ValidateCheck_CK_DORigSpesa_CAFormula(messages);
      this.Entity.ValidateCheck_CK_DORigSpesa_Cd_SottoCommessa(messages);
      this.Entity.ValidateCheck_CK_DORigSpesa_ImportoEvadibileV(messages);
      this.Entity.ValidateCheck_CK_DORigSpesa_Perc(messages);
      this.Entity.ValidateCheck_CK_DORigSpesa_Perc_ImportiIvati(messages);
      this.Entity.ValidateCheck_CK_DORigSpesa_Riga(messages);
      this.Entity.ValidateCheck_CK_DORigSpesa_TipoRigaSpesa(messages);

      // An empty list means none of the checks added a message.
      return messages;
    }

    #endregion

    /// <summary>
    /// Passes false to the entity's own AttachToContext; saveCtx is not passed on, and overrides
    /// can add work around the attach.
    /// </summary>
    public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
      Entity.AttachToContext(rwDc, false);
    }
  }
}
