/*
 * Wraps a DBM.ARImg row that holds picture bytes in Picture1Raw, alongside Picture1OriginalFile,
 * Picture1OriginalLen, a note, Riga and TipoImg; properties go straight through to Entity.
 * Deserialization adjusts the string fields and Picture1Raw before the virtual hook. Validation
 * loads no related rows, and ValidateChecks runs four entity checks, one of them on Picture1Raw.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;

namespace Tornenix.ERP.CDM.AR
{
	public abstract class ARImgBase : CdmEntity<DBM.ARImg>
	{
		public System.String Cd_AR
		{	
			get { return Entity.Cd_AR; }
			set { Entity.Cd_AR = value; }
		}
		
		public System.Int32 Id_ARImg
		{	
			get { return Entity.Id_ARImg; }
			set { Entity.Id_ARImg = value; }
		}
		
		public System.String Note_ARImg
		{	
			get { return Entity.Note_ARImg; }
			set { Entity.Note_ARImg = value; }
		}
		
		public System.String Picture1OriginalFile
		{	
			get { return Entity.Picture1OriginalFile; }
			set { Entity.Picture1OriginalFile = value; }
		}
		
		public System.Int32 Picture1OriginalLen
		{	
			get { return Entity.Picture1OriginalLen; }
			set { Entity.Picture1OriginalLen = value; }
		}
		
		public System.Data.Linq.Binary Picture1Raw
		{	
			get { return Entity.Picture1Raw; }
			set { Entity.Picture1Raw = value; }
		}
		
		public System.Byte Riga
		{	
			get { return Entity.Riga; }
			set { Entity.Riga = value; }
		}
		
		public System.String TipoImg
		{	
			get { return Entity.TipoImg; }
			set { Entity.TipoImg = value; }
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
			Note_ARImg = this.AdjustValue(Note_ARImg, true);
			Picture1OriginalFile = this.AdjustValue(Picture1OriginalFile, true);
			// Picture1Raw is a Binary rather than a string, so this call needs an AdjustValue that
			// accepts Binary. Id_ARImg and Picture1OriginalLen are numeric and are not adjusted at
			// all.
			Picture1Raw = this.AdjustValue(Picture1Raw, true);
			TipoImg = this.AdjustValue(TipoImg, false, 1);
			OnJsonDeserialized(context);
		}		
		
		public ARImg GetOriginalEntity() 
		{
			return this.GetOriginalEntity<ARImg>(); 
		} 
		
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARImgBase, T>> lamdba)
		{
			return GetMemberOriginalValue<ARImgBase, T>(lamdba); 
		} 
		
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARImgBase, T>> lamdba)
		{
			return IsMemberModified<ARImgBase, T>(lamdba); 
		} 
		
		public ARImgBase() 
		{
			Entity = new Tornenix.ERP.DBM.ARImg();
			initialize();
		}
			
		public ARImgBase(Tornenix.ERP.DBM.ARImg dbmEntity)  
		{ 
			Entity = dbmEntity;
			initialize();
		} 
		
		private void initialize()
		{
		} 
		
		public static object LoadValidationEntities(List<ARImg> entities)
		{
			// This entity needs no lookups, so no DC is opened and callers get an ExpandoObject
			// with no members. Reading a member off it dynamically throws at run time rather than
			// returning null.
			return new System.Dynamic.ExpandoObject();
		} 
	
		public virtual List<string> ValidateChecks(List<string> messages, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			messages = messages == null ? new List<string>() : messages;

			Entity.ValidateCheck_CK_ARImg_Cd_AR(messages);
			Entity.ValidateCheck_CK_ARImg_Picture1Raw(messages);
			Entity.ValidateCheck_CK_ARImg_Riga(messages);
			Entity.ValidateCheck_CK_ARImg_TipoImg(messages);

			return messages;
		}
		
		/// <summary>
		/// Attaches only the wrapped DBM row to the writable DC, with false as the second argument.
		/// Because the method is virtual, an override can attach further rows before or after
		/// calling it.
		/// </summary>
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, Tornenix.ERP.CDM.AR.SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}
	}
}
