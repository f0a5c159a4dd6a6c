/*
 * Wraps a DBM Provincia entity as a CDM entity whose properties read and write straight through to
 * that entity. After JSON deserialization, each string field passes through AdjustValue before the
 * virtual OnJsonDeserialized hook runs. The static LoadValidationEntities fetches related Nazione
 * and Regione data for a list of entities. During ModelBase's save, ValidateChecks and
 * AttachToContext hand validation and context attachment to the DBM entity.
 */
using System.Linq.Expressions;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Tornenix.CDM;
using System.Dynamic;
using System.Data.Linq;
using System.Runtime.Serialization;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.Provincia
{
  public abstract class ProvinciaBase : CdmEntity<Tornenix.ERP.DBM.Provincia>
  {
    #pragma warning disable SA1516

    #region Proxy Code

    public string Cd_Nazione
    {
  		get { return this.Entity.Cd_Nazione; }
  		set { this.Entity.Cd_Nazione = value; }
	}

    public string Cd_Provincia
    {
  		get { return this.Entity.Cd_Provincia; }
  		set { this.Entity.Cd_Provincia = value; }
	}

    public string Cd_Regione
    {
  		get { return this.Entity.Cd_Regione; }
  		set { this.Entity.Cd_Regione = value; }
	}

    public string Descrizione
    {
  		get { return this.Entity.Descrizione; }
  		set { this.Entity.Descrizione = value; }
	}

    public Binary Ts
    {
  		get { return this.Entity.Ts; }
  		set { this.Entity.Ts = value; }
	}

    public virtual void OnJsonDeserialized(StreamingContext context) { }

    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context)
    {
   		// Each field gets its own AdjustValue arguments, and Descrizione passes no number.
   		this.Cd_Nazione = this.AdjustValue(this.Cd_Nazione, false, 2);
   		this.Cd_Provincia = this.AdjustValue(this.Cd_Provincia, false, 3);
   		this.Cd_Regione = this.AdjustValue(this.Cd_Regione, true, 3);
   		this.Descrizione = this.AdjustValue(this.Descrizione, false);
   		// The subclass hook runs last, after all four fields are adjusted.
   		this.OnJsonDeserialized(context);
   	}

    #endregion

    #region "DBM methods"

    public Provincia GetOriginalEntity()
    {
      // Typed shortcut for the generic GetOriginalEntity.
      return this.GetOriginalEntity<Provincia>();
    }

    public T GetMemberOriginalValue<T>(Expression<Func<ProvinciaBase, T>> lamdba)
    {
      return this.GetMemberOriginalValue<ProvinciaBase, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<ProvinciaBase, T>> lamdba)
    {
      return this.IsMemberModified<ProvinciaBase, T>(lamdba);
    }

    #endregion

    public ProvinciaBase()
    {
      // The forwarding properties need an entity, so one is created here from the start.
      this.Entity = new Tornenix.ERP.DBM.Provincia();
      this.initialize();
    }
    public ProvinciaBase(Tornenix.ERP.DBM.Provincia dbmEntity)
    {
      this.Entity = dbmEntity;
      this.initialize();
    }

    private void initialize()
    {
    }

    public static dynamic LoadValidationEntities(List<Tornenix.ERP.CDM.Provincia.Provincia> entities)
    {
      dynamic ve = new ExpandoObject();
      // Each lookup opens its own read-only context. Nazione is matched on Cd_Nazione, and Regione
      // on the pair Cd_Nazione, Cd_Regione. Each result is stored under the name of the field it
      // checks.
      using(var dc = Tornenix.ERP.DBM.DC.CreateRo(false))
      {
        ve.Cd_Nazione = dc.GetValidationEntities<Provincia, Tornenix.ERP.DBM.Nazione>(entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
      }
      using(var dc = Tornenix.ERP.DBM.DC.CreateRo(false))
      {
        ve.Cd_Regione = dc.GetValidationEntities<Provincia, Tornenix.ERP.DBM.Regione>(entities, "Cd_Nazione,Cd_Regione", "Cd_Nazione,Cd_Regione,Descrizione");
      }
      return ve;
    }

    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
    {
      // A null list is replaced, and the same list is returned with whatever the two checks add.
      messages = messages ?? new List<string>();
      
      this.Entity.ValidateCheck_CK_Provincia_Cd_Nazione(messages);
      this.Entity.ValidateCheck_CK_Provincia_Cd_Provincia(messages);
      return messages;
    }

    public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      // saveCtx is not passed on, and the DBM entity is attached with false.
      this.Entity.AttachToContext(rwDc, false);
    }

    #pragma warning restore SA1516
  }
}
