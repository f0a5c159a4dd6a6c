/*
 * Wraps a DBM.ARCodCF row that links a Cd_AR to a Cd_CF together with CodiceAlternativo,
 * Descrizione, FornitorePreferenziale and Ricarica; every property reads and writes Entity
 * directly. After deserialization, AdjustValue runs on the five string fields before the virtual
 * hook. LoadValidationEntities resolves each Cd_CF against DBM.CF, and ValidateChecks runs four
 * entity checks into one message list.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;

namespace Tornenix.ERP.CDM.AR
{
	public abstract class ARCodCFBase : CdmEntity<DBM.ARCodCF>
	{
		public System.String Cd_AR
		{	
			get { return Entity.Cd_AR; }
			set { Entity.Cd_AR = value; }
		}
		
		public System.String Cd_CF
		{	
			get { return Entity.Cd_CF; }
			set { Entity.Cd_CF = value; }
		}
		
		public System.String CodiceAlternativo
		{	
			get { return Entity.CodiceAlternativo; }
			set { Entity.CodiceAlternativo = value; }
		}
		
		public System.String Descrizione
		{	
			get { return Entity.Descrizione; }
			set { Entity.Descrizione = value; }
		}
		
		public System.Boolean FornitorePreferenziale
		{	
			get { return Entity.FornitorePreferenziale; }
			set { Entity.FornitorePreferenziale = value; }
		}
		
		public System.String Ricarica
		{	
			get { return Entity.Ricarica; }
			set { Entity.Ricarica = value; }
		}
		
		public System.Data.Linq.Binary Ts
		{	
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}
		
		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context){}

		[System.Runtime.Serialization.OnDeserialized] 
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{	
			Cd_AR = this.AdjustValue(Cd_AR, false);
			Cd_CF = this.AdjustValue(Cd_CF, false, 7);
			// CodiceAlternativo is the only string here adjusted with true, and Cd_CF is the only
			// one given a numeric argument.
			CodiceAlternativo = this.AdjustValue(CodiceAlternativo, true);
			Descrizione = this.AdjustValue(Descrizione, false);
			Ricarica = this.AdjustValue(Ricarica, false);
			OnJsonDeserialized(context);
		}		
		
		public ARCodCF GetOriginalEntity() 
		{
			return this.GetOriginalEntity<ARCodCF>(); 
		} 
		
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARCodCFBase, T>> lamdba)
		{
			return GetMemberOriginalValue<ARCodCFBase, T>(lamdba); 
		} 
		
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARCodCFBase, T>> lamdba)
		{
			return IsMemberModified<ARCodCFBase, T>(lamdba); 
		} 
		
		public ARCodCFBase() 
		{
			Entity = new Tornenix.ERP.DBM.ARCodCF();
			initialize();
		}
			
		public ARCodCFBase(Tornenix.ERP.DBM.ARCodCF dbmEntity)  
		{ 
			Entity = dbmEntity;
			initialize();
		} 
		
		private void initialize()
		{
		} 
		
		public static object LoadValidationEntities(List<ARCodCF> entities)
		{
			dynamic expando = new System.Dynamic.ExpandoObject();

			// The DC from CreateRo is opened and disposed within this call. The lookup matches on
			// Cd_CF and returns Cd_CF plus Descrizione, stored on the expando under the Cd_CF
			// member so callers read it by that name.
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				expando.Cd_CF = dc.GetValidationEntities<ARCodCF, DBM.CF>(entities, $"Cd_CF", $"Cd_CF,Descrizione");  
			}

			return expando;
		} 
	
		public virtual List<string> ValidateChecks(List<string> messages, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			// A null list is replaced by a new one, so the return value must be used. A non-null
			// list is passed to each check unchanged, so one list can collect messages from
			// several entities.
			messages = messages == null ? new List<string>() : messages;

			Entity.ValidateCheck_CK_ARCodCF_Cd_AR(messages);
			Entity.ValidateCheck_CK_ARCodCF_CF(messages);
			Entity.ValidateCheck_CK_ArCodCF_CodiceAlternativo(messages);
			Entity.ValidateCheck_CK_ARCodCF_FornitorePreferenziale(messages);

			return messages;
		}
		
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
	}
}
