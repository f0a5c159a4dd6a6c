/*
 * Wraps a DBM.ARARMisura row as an abstract entity whose properties read and write straight
 * through to Entity, so the wrapper keeps no copy of the data. After deserialization, the string
 * fields are passed through AdjustValue, and only then does the overridable hook run.
 * LoadValidationEntities fetches DBM.ARMisura rows keyed by Cd_ARMisura for a batch of these
 * entities. ValidateChecks gathers the row's check results into one message list, and
 * AttachToContext hands the row to a writable DC.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;

namespace Tornenix.ERP.CDM.AR
{
	public abstract class ARARMisuraBase : CdmEntity<DBM.ARARMisura>
	{
		/// <summary>
		/// No property here has a backing field: getting reads Entity and setting writes Entity, so
		/// a change shows up in the wrapped DBM row at once.
		/// </summary>
		public System.String Cd_AR
		{	
			get { return Entity.Cd_AR; }
			set { Entity.Cd_AR = value; }
		}
		
		public System.String Cd_ARMisura
		{	
			get { return Entity.Cd_ARMisura; }
			set { Entity.Cd_ARMisura = value; }
		}
		
		public System.Boolean DefaultMisura
		{	
			get { return Entity.DefaultMisura; }
			set { Entity.DefaultMisura = value; }
		}
		
		public System.Byte Riga
		{	
			get { return Entity.Riga; }
			set { Entity.Riga = value; }
		}
		
		public System.String TipoARMisura
		{	
			get { return Entity.TipoARMisura; }
			set { Entity.TipoARMisura = value; }
		}
		
		public System.Data.Linq.Binary Ts
		{	
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}
		
		public System.Decimal UmFatt
		{	
			get { return Entity.UmFatt; }
			set { Entity.UmFatt = value; }
		}
		
		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context){}

		/// <summary>
		/// The serializer calls this once deserialization finishes. The three string fields go
		/// through AdjustValue and are written back to Entity before the virtual OnJsonDeserialized
		/// runs, so an override sees the adjusted values. Cd_ARMisura and TipoARMisura pass a
		/// numeric argument that Cd_AR does not.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized] 
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{	
			Cd_AR = this.AdjustValue(Cd_AR, false);
			Cd_ARMisura = this.AdjustValue(Cd_ARMisura, false, 2);
			TipoARMisura = this.AdjustValue(TipoARMisura, false, 1);
			OnJsonDeserialized(context);
		}		
		
		public ARARMisura GetOriginalEntity() 
		{
			return this.GetOriginalEntity<ARARMisura>(); 
		} 
		
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARARMisuraBase, T>> lamdba)
		{
			return GetMemberOriginalValue<ARARMisuraBase, T>(lamdba); 
		} 
		
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARARMisuraBase, T>> lamdba)
		{
			return IsMemberModified<ARARMisuraBase, T>(lamdba); 
		} 
		
		public ARARMisuraBase() 
		{
			Entity = new Tornenix.ERP.DBM.ARARMisura();
			initialize();
		}
			
		public ARARMisuraBase(Tornenix.ERP.DBM.ARARMisura dbmEntity)  
		{ 
			Entity = dbmEntity;
			initialize();
		} 
		
		private void initialize()
		{
		} 
		
		public static object LoadValidationEntities(List<ARARMisura> entities)
		{
			dynamic expando = new System.Dynamic.ExpandoObject();

			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				expando.Cd_ARMisura = dc.GetValidationEntities<ARARMisura, DBM.ARMisura>(entities, $"Cd_ARMisura", $"Cd_ARMisura,Descrizione");  
			}

			return expando;
		} 
	
		public virtual List<string> ValidateChecks(List<string> messages, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			// A null list is replaced by a new one, so the return value must be used. A non-null
			// list is handed to each check as is, so one list can collect messages across several
			// entities.
			messages = messages == null ? new List<string>() : messages;

			Entity.ValidateCheck_CK_ARARMisura_Cd_AR(messages);
			Entity.ValidateCheck_CK_ARARMisura_DefaultMisura_TipoARMisura(messages);
			Entity.ValidateCheck_CK_ARARMisura_DefaultMisura_UMFatt(messages);
			Entity.ValidateCheck_CK_ARARMisura_Riga(messages);
			Entity.ValidateCheck_CK_ARARMisura_TipoARMisura(messages);
			Entity.ValidateCheck_CK_ARARMisura_UMFatt(messages);

			return messages;
		}
		
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
	}
}
