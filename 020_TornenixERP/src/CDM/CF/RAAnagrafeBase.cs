/*
 * Wraps a data-layer RAAnagrafe record in an editable domain object whose properties read and
 * write straight through to the wrapped Entity. After deserialization, the string fields and
 * Data_Nas are passed through AdjustValue before a virtual hook runs, so subclasses see the
 * adjusted values. Before saving, LoadValidationEntities gathers the lookup rows for the coded
 * fields of a whole batch, ValidateChecks collects check messages from the entity, and
 * AttachToContext binds the entity to a writable data context. Original-value and modification
 * queries are forwarded to the base class, typed to this class.
 */
#pragma warning disable CS0108, CS1591, IDE0060, IDE0130
#region using;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using Tornenix.CDM;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
#endregion using;

namespace Tornenix.ERP.CDM.CF
{
  #region genBase RAAnagrafe::RAAnagrafeBase;
  public abstract partial class RAAnagrafeBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.RAAnagrafe>
  {
    #region CDM;

    #region properties;
    /// <summary>
    /// Every property in this region holds no state of its own: get and set go straight to the
    /// wrapped Entity, so a change is seen by anyone else holding that same record.
    /// </summary>
    public string CAP_Nas
    {
      get
      {
        return Entity.CAP_Nas;
      }
      set
      {
        Entity.CAP_Nas = value;
      }
    }

    public string CAP_Res
    {
      get
      {
        return Entity.CAP_Res;
      }
      set
      {
        Entity.CAP_Res = value;
      }
    }

    public string Cd_AE_Paese
    {
      get
      {
        return Entity.Cd_AE_Paese;
      }
      set
      {
        Entity.Cd_AE_Paese = value;
      }
    }

    /// <summary>Codice fiscale, non puo' essere null e deve essere di lunghezza 7</summary>
    public string Cd_CF
    {
      get
      {
        return Entity.Cd_CF;
      }
      set
      {
        Entity.Cd_CF = value;
      }
    }

    public string Cd_Nazione_Nas
    {
      get
      {
        return Entity.Cd_Nazione_Nas;
      }
      set
      {
        Entity.Cd_Nazione_Nas = value;
      }
    }

    public string Cd_Nazione_Res
    {
      get
      {
        return Entity.Cd_Nazione_Res;
      }
      set
      {
        Entity.Cd_Nazione_Res = value;
      }
    }

    public string Cd_Provincia_Nas
    {
      get
      {
        return Entity.Cd_Provincia_Nas;
      }
      set
      {
        Entity.Cd_Provincia_Nas = value;
      }
    }

    public string Cd_Provincia_Res
    {
      get
      {
        return Entity.Cd_Provincia_Res;
      }
      set
      {
        Entity.Cd_Provincia_Res = value;
      }
    }

    public string Cd_TipoReddito
    {
      get
      {
        return Entity.Cd_TipoReddito;
      }
      set
      {
        Entity.Cd_TipoReddito = value;
      }
    }

    public string Cd_Tributo
    {
      get
      {
        return Entity.Cd_Tributo;
      }
      set
      {
        Entity.Cd_Tributo = value;
      }
    }

    public string Cognome
    {
      get
      {
        return Entity.Cognome;
      }
      set
      {
        Entity.Cognome = value;
      }
    }

    public string Comune_Nas
    {
      get
      {
        return Entity.Comune_Nas;
      }
      set
      {
        Entity.Comune_Nas = value;
      }
    }

    public string Comune_Res
    {
      get
      {
        return Entity.Comune_Res;
      }
      set
      {
        Entity.Comune_Res = value;
      }
    }

    public DateTime? Data_Nas
    {
      get
      {
        return Entity.Data_Nas;
      }
      set
      {
        Entity.Data_Nas = value;
      }
    }

    public string Indirizzo_Res
    {
      get
      {
        return Entity.Indirizzo_Res;
      }
      set
      {
        Entity.Indirizzo_Res = value;
      }
    }

    public string Nome
    {
      get
      {
        return Entity.Nome;
      }
      set
      {
        Entity.Nome = value;
      }
    }

    public string PartitaIva
    {
      get
      {
        return Entity.PartitaIva;
      }
      set
      {
        Entity.PartitaIva = value;
      }
    }

    /// <summary>
    /// Perc_Imponibile, Perc_Previdenza and Perc_Ritenuta each have a matching entity check in
    /// ValidateChecks; nothing here limits their range on set.
    /// </summary>
    public decimal Perc_Imponibile
    {
      get
      {
        return Entity.Perc_Imponibile;
      }
      set
      {
        Entity.Perc_Imponibile = value;
      }
    }

    public decimal Perc_Previdenza
    {
      get
      {
        return Entity.Perc_Previdenza;
      }
      set
      {
        Entity.Perc_Previdenza = value;
      }
    }

    public decimal Perc_Ritenuta
    {
      get
      {
        return Entity.Perc_Ritenuta;
      }
      set
      {
        Entity.Perc_Ritenuta = value;
      }
    }

    /// <summary>
    /// Sesso and TipoAgente are plain bytes and, like the decimals and Ts, are not touched by the
    /// deserialization adjustment below.
    /// </summary>
    public byte Sesso
    {
      get
      {
        return Entity.Sesso;
      }
      set
      {
        Entity.Sesso = value;
      }
    }

    public string StatoFederato
    {
      get
      {
        return Entity.StatoFederato;
      }
      set
      {
        Entity.StatoFederato = value;
      }
    }

    public byte TipoAgente
    {
      get
      {
        return Entity.TipoAgente;
      }
      set
      {
        Entity.TipoAgente = value;
      }
    }

    public System.Data.Linq.Binary Ts
    {
      get
      {
        return Entity.Ts;
      }
      set
      {
        Entity.Ts = value;
      }
    }
    #endregion properties;

    #region ax;
    #region axDeserializeStrings;
    /// <summary>
    /// Override point for subclasses; it is called last, after all the fields below have been
    /// adjusted.
    /// </summary>
    public virtual void OnJsonDeserialized(StreamingContext context) { }
    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context)
    {
      // The second argument is true for every string field except Cd_CF, and a third length
      // argument is passed only for the code fields, e.g. 3 for Cd_AE_Paese and 2 for the
      // Cd_Nazione fields.
      CAP_Nas = AdjustValue(CAP_Nas, true);
      CAP_Res = AdjustValue(CAP_Res, true);
      Cd_AE_Paese = AdjustValue(Cd_AE_Paese, true, 3);
      Cd_CF = AdjustValue(Cd_CF, false, 7);
      Cd_Nazione_Nas = AdjustValue(Cd_Nazione_Nas, true, 2);
      Cd_Nazione_Res = AdjustValue(Cd_Nazione_Res, true, 2);
      Cd_Provincia_Nas = AdjustValue(Cd_Provincia_Nas, true, 3);
      Cd_Provincia_Res = AdjustValue(Cd_Provincia_Res, true, 3);
      Cd_TipoReddito = AdjustValue(Cd_TipoReddito, true, 2);
      Cd_Tributo = AdjustValue(Cd_Tributo, true, 4);
      Cognome = AdjustValue(Cognome, true);
      Comune_Nas = AdjustValue(Comune_Nas, true);
      Comune_Res = AdjustValue(Comune_Res, true);
      // Data_Nas is nullable and uses the overload with neither flag nor length.
      Data_Nas = AdjustValue(Data_Nas);
      Indirizzo_Res = AdjustValue(Indirizzo_Res, true);
      Nome = AdjustValue(Nome, true);
      PartitaIva = AdjustValue(PartitaIva, true);
      StatoFederato = AdjustValue(StatoFederato, true);
      OnJsonDeserialized(context);
    }
    #endregion axDeserializeStrings;

    #region axGetOriginalEntity;
    /// <summary>
    /// Supplies RAAnagrafe as the type argument so callers need not name it.
    /// </summary>
    public RAAnagrafe GetOriginalEntity()
    {
      return GetOriginalEntity<RAAnagrafe>();
    }
    #endregion axGetOriginalEntity;

    #region IsMemberModified;
    /// <summary>
    /// Lets the member be picked with a lambda on this class, e.g. x =&gt; x.Cognome, and forwards
    /// it to the base implementation with RAAnagrafeBase as the source type.
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<RAAnagrafeBase, T>> lamdba)
    {
      return base.GetMemberOriginalValue<RAAnagrafeBase, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<RAAnagrafeBase, T>> lamdba)
    {
      return base.IsMemberModified<RAAnagrafeBase, T>(lamdba);
    }
    #endregion IsMemberModified;
    #endregion ax;

    #region constructors;
    /// <summary>
    /// A fresh DBM record is created, so a wrapper built this way never starts with a null Entity.
    /// </summary>
    public RAAnagrafeBase()
    {
      Entity = new Tornenix.ERP.DBM.RAAnagrafe();
      initialize();
    }

    /// <summary>
    /// The given record becomes Entity as is; nothing here checks it for null.
    /// </summary>
    public RAAnagrafeBase(Tornenix.ERP.DBM.RAAnagrafe dbmEntity)
    {
      Entity = dbmEntity;
      initialize();
    }

    private void initialize()
    {
    }
    #endregion constructors;

    #region validation;
    /// <summary>
    /// Builds one dynamic object with a member per lookup field, named after the column in
    /// RAAnagrafe, each holding what GetValidationEntities returns for the batch: the first string
    /// lists the source columns on RAAnagrafe, the second the columns to load from the lookup
    /// table. Each lookup opens and disposes its own read-only context.
    /// </summary>
    static public object LoadValidationEntities(List<RAAnagrafe> entities)
    {
      dynamic validationEntity = new ExpandoObject();
      using (var dc = DC.CreateRo())
      {
        validationEntity.Cd_AE_Paese = dc.GetValidationEntities<RAAnagrafe, DBM.AE_Paese>(entities, "Cd_AE_Paese", "Cd_AE_Paese,Descrizione");
      }
      using (var dc = DC.CreateRo())
      {
        validationEntity.Cd_Nazione_Nas = dc.GetValidationEntities<RAAnagrafe, DBM.Nazione>(entities, "Cd_Nazione_Nas", "Cd_Nazione,Descrizione");
      }
      using (var dc = DC.CreateRo())
      {
        validationEntity.Cd_Nazione_Res = dc.GetValidationEntities<RAAnagrafe, DBM.Nazione>(entities, "Cd_Nazione_Res", "Cd_Nazione,Descrizione");
      }
      using (var dc = DC.CreateRo())
      {
        // The province lookup keys on two columns, Cd_Nazione_Nas and Cd_Provincia_Nas, matched in
        // that order to Cd_Nazione and Cd_Provincia.
        validationEntity.Cd_Provincia_Nas = dc.GetValidationEntities<RAAnagrafe, DBM.Provincia>(entities, "Cd_Nazione_Nas,Cd_Provincia_Nas", "Cd_Nazione,Cd_Provincia,Descrizione");
      }
      using (var dc = DC.CreateRo())
      {
        validationEntity.Cd_Provincia_Res = dc.GetValidationEntities<RAAnagrafe, DBM.Provincia>(entities, "Cd_Nazione_Res,Cd_Provincia_Res", "Cd_Nazione,Cd_Provincia,Descrizione");
      }
      using (var dc = DC.CreateRo())
      {
        validationEntity.Cd_TipoReddito = dc.GetValidationEntities<RAAnagrafe, TipoReddito>(entities, "Cd_TipoReddito", "Cd_TipoReddito,Descrizione");
      }
      using (var dc = DC.CreateRo())
      {
        validationEntity.Cd_Tributo = dc.GetValidationEntities<RAAnagrafe, Tributo>(entities, "Cd_Tributo", "Cd_Tributo,Descrizione");
      }
      return validationEntity;
    }

    /// <summary>
    /// A null list is replaced by a new one; each entity check then receives that same list, and it
    /// is returned so callers can pass it on to further checks. saveCtx is not read in this base
    /// version.
    /// </summary>
    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
    {
      messages = messages ?? new List<string>();
      Entity.ValidateCheck_CK_RAAnagrafe_Cd_CF(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Nas(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Res(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Perc_Imponibile(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Perc_Previdenza(messages);
      Entity.ValidateCheck_CK_RAAnagrafe_Perc_Ritenuta(messages);
      return messages;
    }
    #endregion validation;

    #region context related;

    /// <summary>
    /// Attaches the wrapped Entity to the given writable context, passing false as the second
    /// argument; saveCtx is not read here.
    /// </summary>
    public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      Entity.AttachToContext(rwDc, false);
    }

    #endregion constext related;

    #endregion CDM;
  }
  #endregion genBase RAAnagrafe::RAAnagrafeBase;
}
