/*
 * Wraps a DBM.ARAlias row so that its properties read and write straight through to Entity.
 * Deserialization runs the string fields through AdjustValue before the overridable hook.
 * LoadValidationEntities looks up the ARARMisura rows that match each alias's Cd_AR and
 * Cd_ARMisura pair, and ValidateChecks collects the row's check messages into a supplied or new
 * list.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;

namespace Tornenix.ERP.CDM.AR
{
	public abstract class ARAliasBase : CdmEntity<DBM.ARAlias>
	{
		public System.String Alias
		{	
			get { return Entity.Alias; }
			set { Entity.Alias = value; }
		}
		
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
		
		public System.Byte Riga
		{	
			get { return Entity.Riga; }
			set { Entity.Riga = value; }
		}
		
		public System.String TipoAlias
		{	
			get { return Entity.TipoAlias; }
			set { Entity.TipoAlias = value; }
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
			Alias = this.AdjustValue(Alias, false);
			Cd_AR = this.AdjustValue(Cd_AR, false);
			// Cd_ARMisura is the only field here adjusted with true; Alias, Cd_AR and TipoAlias
			// pass false.
			Cd_ARMisura = this.AdjustValue(Cd_ARMisura, true, 2);
			TipoAlias = this.AdjustValue(TipoAlias, false, 1);
			OnJsonDeserialized(context);
		}		
		
		public ARAlias GetOriginalEntity() 
		{
			return this.GetOriginalEntity<ARAlias>(); 
		} 
		
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARAliasBase, T>> lamdba)
		{
			return GetMemberOriginalValue<ARAliasBase, T>(lamdba); 
		} 
		
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARAliasBase, T>> lamdba)
		{
			return IsMemberModified<ARAliasBase, T>(lamdba); 
		} 
		
		/// <summary>
		/// The parameterless constructor starts from a freshly constructed DBM.ARAlias. The other
		/// constructor wraps the given row as is, so later property sets change the caller's
		/// object.
		/// </summary>
		public ARAliasBase() 
		{
			Entity = new Tornenix.ERP.DBM.ARAlias();
			initialize();
		}
			
		public ARAliasBase(Tornenix.ERP.DBM.ARAlias dbmEntity)  
		{ 
			Entity = dbmEntity;
			initialize();
		} 
		
		private void initialize()
		{
		} 
		
		public static object LoadValidationEntities(List<ARAlias> entities)
		{
			dynamic expando = new System.Dynamic.ExpandoObject();

			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				// The match uses the two-column key Cd_AR,Cd_ARMisura, so a Cd_ARMisura is looked
				// up within the same Cd_AR rather than alone. The projection carries DefaultMisura
				// and TipoARMisura along with the key and is stored on the expando under
				// Cd_ARMisura.
				expando.Cd_ARMisura = dc.GetValidationEntities<ARAlias, ARARMisura>(entities, $"Cd_AR,Cd_ARMisura", $"Cd_AR,Cd_ARMisura,DefaultMisura,TipoARMisura");  
			}

			return expando;
		} 
	
		public virtual List<string> ValidateChecks(List<string> messages, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			messages = messages == null ? new List<string>() : messages;

			Entity.ValidateCheck_CK_ARAlias_Alias(messages);
			Entity.ValidateCheck_CK_ARAlias_Cd_AR(messages);
			Entity.ValidateCheck_CK_ARAlias_Riga(messages);
			Entity.ValidateCheck_CK_ARAlias_TipoAlias(messages);

			return messages;
		}
		
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
	}
}
