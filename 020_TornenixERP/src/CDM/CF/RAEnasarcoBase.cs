/*
 * Wraps a data-layer RAEnasarco record in a domain object whose properties read and write straight
 * through to the wrapped Entity, holding no state of their own. After deserialization only Cd_CF
 * is adjusted before a virtual hook runs. LoadValidationEntities loads no lookups, so validation
 * here consists of the five entity checks run by ValidateChecks, after which AttachToContext binds
 * the record to a writable data context.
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
  #region genBase RAEnasarco::RAEnasarcoBase;
  public abstract partial class RAEnasarcoBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.RAEnasarco>
  {
    #region CDM;

    #region properties;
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

    /// <summary>
    /// DataInizio and DataFine are not nullable; their pairing is checked by the combined
    /// DataInizio_DataFine entity check in ValidateChecks.
    /// </summary>
    public DateTime DataFine
    {
      get
      {
        return Entity.DataFine;
      }
      set
      {
        Entity.DataFine = value;
      }
    }

    public DateTime DataInizio
    {
      get
      {
        return Entity.DataInizio;
      }
      set
      {
        Entity.DataInizio = value;
      }
    }

    public int Id_RAEnasarco
    {
      get
      {
        return Entity.Id_RAEnasarco;
      }
      set
      {
        Entity.Id_RAEnasarco = value;
      }
    }

    /// <summary>
    /// Massimale, Minimale and both percentage fields each have a matching entity check in
    /// ValidateChecks.
    /// </summary>
    public decimal Massimale
    {
      get
      {
        return Entity.Massimale;
      }
      set
      {
        Entity.Massimale = value;
      }
    }

    public decimal Minimale
    {
      get
      {
        return Entity.Minimale;
      }
      set
      {
        Entity.Minimale = value;
      }
    }

    public decimal Perc_Enasarco_Agente
    {
      get
      {
        return Entity.Perc_Enasarco_Agente;
      }
      set
      {
        Entity.Perc_Enasarco_Agente = value;
      }
    }

    public decimal Perc_Enasarco_Ditta
    {
      get
      {
        return Entity.Perc_Enasarco_Ditta;
      }
      set
      {
        Entity.Perc_Enasarco_Ditta = value;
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
    public virtual void OnJsonDeserialized(StreamingContext context) { }
    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context)
    {
      // Cd_CF is adjusted with the false flag and length 7, the same call RAAnagrafeBase uses; the
      // other fields are left as deserialized.
      Cd_CF = AdjustValue(Cd_CF, false, 7);
      OnJsonDeserialized(context);
    }
    #endregion axDeserializeStrings;

    #region axGetOriginalEntity;
    /// <summary>
    /// Supplies RAEnasarco as the type argument to the base lookup of the original record.
    /// </summary>
    public RAEnasarco GetOriginalEntity()
    {
      return GetOriginalEntity<RAEnasarco>();
    }
    #endregion axGetOriginalEntity;

    #region IsMemberModified;
    /// <summary>
    /// Typed to RAEnasarcoBase so the member can be chosen with a lambda such as x =&gt;
    /// x.Massimale.
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<RAEnasarcoBase, T>> lamdba)
    {
      return base.GetMemberOriginalValue<RAEnasarcoBase, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<RAEnasarcoBase, T>> lamdba)
    {
      return base.IsMemberModified<RAEnasarcoBase, T>(lamdba);
    }
    #endregion IsMemberModified;
    #endregion ax;

    #region constructors;
    /// <summary>
    /// Starts from a new DBM record so Entity is set before any property is used.
    /// </summary>
    public RAEnasarcoBase()
    {
      Entity = new Tornenix.ERP.DBM.RAEnasarco();
      initialize();
    }

    public RAEnasarcoBase(Tornenix.ERP.DBM.RAEnasarco dbmEntity)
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
    /// Returns an empty dynamic object without reading entities or opening a context.
    /// </summary>
    static public object LoadValidationEntities(List<RAEnasarco> entities)
    {
      return new ExpandoObject();
    }

    /// <summary>
    /// Null messages become a new list; all five checks receive that same list, which is then
    /// returned.
    /// </summary>
    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
    {
      messages = messages ?? new List<string>();
      Entity.ValidateCheck_CK_RAEnasarco_DataInizio_DataFine(messages);
      Entity.ValidateCheck_CK_RAEnasarco_Massimale(messages);
      Entity.ValidateCheck_CK_RAEnasarco_Minimale(messages);
      Entity.ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Agente(messages);
      Entity.ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Ditta(messages);
      return messages;
    }
    #endregion validation;

    #region context related;

    /// <summary>
    /// Attaches Entity to the writable context with false as the second argument; saveCtx is not
    /// read.
    /// </summary>
    public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      Entity.AttachToContext(rwDc, false);
    }

    #endregion constext related;

    #endregion CDM;
  }
  #endregion genBase RAEnasarco::RAEnasarcoBase;
}
