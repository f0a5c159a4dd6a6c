/*
 * Wraps a DBM.ARLingua row that carries a Cd_AR's Descrizione, Note_ARLingua and their Web
 * variants for one Id_Lingua; properties read and write Entity directly. Deserialization adjusts
 * the five string fields before the virtual hook. LoadValidationEntities resolves Id_Lingua
 * against DBM.Lingua, and ValidateChecks runs the Cd_AR and Id_Lingua checks into one list.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;

namespace Tornenix.ERP.CDM.AR
{
	public abstract class ARLinguaBase : CdmEntity<DBM.ARLingua>
	{
		public System.String Cd_AR
		{	
			get { return Entity.Cd_AR; }
			set { Entity.Cd_AR = value; }
		}
		
		public System.String Descrizione
		{	
			get { return Entity.Descrizione; }
			set { Entity.Descrizione = value; }
		}
		
		public System.Int16 Id_Lingua
		{	
			get { return Entity.Id_Lingua; }
			set { Entity.Id_Lingua = value; }
		}
		
		public System.String Note_ARLingua
		{	
			get { return Entity.Note_ARLingua; }
			set { Entity.Note_ARLingua = value; }
		}
		
		public System.Data.Linq.Binary Ts
		{	
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}
		
		public System.String WebDescrizione
		{	
			get { return Entity.WebDescrizione; }
			set { Entity.WebDescrizione = value; }
		}
		
		public System.String WebNote_ARLingua
		{	
			get { return Entity.WebNote_ARLingua; }
			set { Entity.WebNote_ARLingua = value; }
		}
		
		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context){}

		[System.Runtime.Serialization.OnDeserialized] 
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{	
			Cd_AR = this.AdjustValue(Cd_AR, false);
			Descrizione = this.AdjustValue(Descrizione, false);
			// The two note fields are adjusted with true and the two description fields with
			// false, and none of them gets a numeric argument. Id_Lingua is an Int16 and is left
			// untouched.
			Note_ARLingua = this.AdjustValue(Note_ARLingua, true);
			WebDescrizione = this.AdjustValue(WebDescrizione, false);
			WebNote_ARLingua = this.AdjustValue(WebNote_ARLingua, true);
			OnJsonDeserialized(context);
		}		
		
		public ARLingua GetOriginalEntity() 
		{
			return this.GetOriginalEntity<ARLingua>(); 
		} 
		
		/// <summary>
		/// The lambda must select a member of ARLinguaBase and is forwarded with ARLinguaBase as
		/// the first type argument. For example, x =&gt; x.Descrizione makes T a string.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARLinguaBase, T>> lamdba)
		{
			return GetMemberOriginalValue<ARLinguaBase, T>(lamdba); 
		} 
		
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARLinguaBase, T>> lamdba)
		{
			return IsMemberModified<ARLinguaBase, T>(lamdba); 
		} 
		
		public ARLinguaBase() 
		{
			Entity = new Tornenix.ERP.DBM.ARLingua();
			initialize();
		}
			
		public ARLinguaBase(Tornenix.ERP.DBM.ARLingua dbmEntity)  
		{ 
			Entity = dbmEntity;
			initialize();
		} 
		
		private void initialize()
		{
		} 
		
		public static object LoadValidationEntities(List<ARLingua> entities)
		{
			dynamic expando = new System.Dynamic.ExpandoObject();

			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				// Matches on Id_Lingua and returns Id_Lingua with Descrizione; the result is
				// stored on the expando under Id_Lingua.
				expando.Id_Lingua = dc.GetValidationEntities<ARLingua, DBM.Lingua>(entities, $"Id_Lingua", $"Id_Lingua,Descrizione");  
			}

			return expando;
		} 
	
		public virtual List<string> ValidateChecks(List<string> messages, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			messages = messages == null ? new List<string>() : messages;

			Entity.ValidateCheck_CK_ARLingua_Cd_AR(messages);
			Entity.ValidateCheck_CK_ARLingua_Id_Lingua(messages);

			return messages;
		}
		
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
	}
}
