/*
 * Wraps a DBM.ARLotto row that pairs Cd_AR with Cd_ARLotto, exposing both and Ts as pass-through
 * properties over Entity. Both strings are adjusted after deserialization, before the virtual hook
 * runs. No related rows are loaded for validation, and ValidateChecks runs one check per code
 * field.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;

namespace Tornenix.ERP.CDM.AR
{
	public abstract class ARLottoBase : CdmEntity<DBM.ARLotto>
	{
		public System.String Cd_AR
		{	
			get { return Entity.Cd_AR; }
			set { Entity.Cd_AR = value; }
		}
		
		public System.String Cd_ARLotto
		{	
			get { return Entity.Cd_ARLotto; }
			set { Entity.Cd_ARLotto = value; }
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
			// Both fields are adjusted with false and no numeric argument.
			Cd_AR = this.AdjustValue(Cd_AR, false);
			Cd_ARLotto = this.AdjustValue(Cd_ARLotto, false);
			OnJsonDeserialized(context);
		}		
		
		public ARLotto GetOriginalEntity() 
		{
			return this.GetOriginalEntity<ARLotto>(); 
		} 
		
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARLottoBase, T>> lamdba)
		{
			return GetMemberOriginalValue<ARLottoBase, T>(lamdba); 
		} 
		
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARLottoBase, T>> lamdba)
		{
			return IsMemberModified<ARLottoBase, T>(lamdba); 
		} 
		
		public ARLottoBase() 
		{
			Entity = new Tornenix.ERP.DBM.ARLotto();
			initialize();
		}
			
		/// <summary>
		/// Wraps the caller's row without copying it, so property sets through this object change
		/// that same row.
		/// </summary>
		public ARLottoBase(Tornenix.ERP.DBM.ARLotto dbmEntity)  
		{ 
			Entity = dbmEntity;
			initialize();
		} 
		
		private void initialize()
		{
		} 
		
		public static object LoadValidationEntities(List<ARLotto> entities)
		{
			return new System.Dynamic.ExpandoObject();
		} 
	
		public virtual List<string> ValidateChecks(List<string> messages, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			messages = messages == null ? new List<string>() : messages;

			Entity.ValidateCheck_CK_ARLotto_Cd_AR(messages);
			Entity.ValidateCheck_CK_ARLotto_Cd_ARLotto(messages);

			return messages;
		}
		
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
	}
}
