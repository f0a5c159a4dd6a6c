/*
 * Wraps one database MGUbicazione row, and its public properties read and write straight through
 * to Entity, so the row holds all the state. The parameterless constructor creates an empty row,
 * while the other adopts a row that has already been loaded. After JSON deserialization the string
 * fields are adjusted before a virtual hook runs. During a save, ModelBase attaches each entity to
 * the writable context and gathers every entity's ValidateChecks messages into one shared list.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using Tornenix;
using Tornenix.DBM;
using Tornenix.Serialization;
using Tornenix.Extensions;
using Tornenix.CDM;

using dba	= Tornenix.ERP.DBM;			// shortcut to dbmodel

namespace Tornenix.ERP.CDM.MGUbicazione
{
	public abstract class MGUbicazioneBase : Tornenix.CDM.CdmEntity< Tornenix.ERP.DBM.MGUbicazione >
	{
		#region Virtual memebers

		public string Cd_MG
		{
			get { return this.Entity.Cd_MG; }
			set { this.Entity.Cd_MG = value; }
		}

		public string Cd_MGUbicazione
		{
			get { return this.Entity.Cd_MGUbicazione; }
			set { this.Entity.Cd_MGUbicazione = value; }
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



		#endregion


		#region Json Deserialization Hook
		
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{

			// Cd_MG is the only field whose AdjustValue call gets a third argument, 5. Subclasses
			// overriding OnJsonDeserialized see the values already adjusted.
			this.Cd_MG = this.AdjustValue(this.Cd_MG, false, 5);
			this.Cd_MGUbicazione = this.AdjustValue(this.Cd_MGUbicazione, false);
			this.Descrizione = this.AdjustValue(this.Descrizione, false);

			this.OnJsonDeserialized( context );
		}
		
		public virtual void OnJsonDeserialized( StreamingContext context ) {}

		#endregion


		#region Tracking e shortcuts


		public new MGUbicazione GetOriginalEntity()
		{
			return base.GetOriginalEntity<MGUbicazione>();
		}


		public T GetMemberOriginalValue<T>( Expression<Func<MGUbicazioneBase, T>> lamdba )
		{
			return base.GetMemberOriginalValue( lamdba );
		}


		public bool IsMemberModified<T>( Expression<Func<MGUbicazioneBase, T>> lamdba )
		{
			return base.IsMemberModified( lamdba );
		}

		#endregion


		#region NEW
		
		public MGUbicazioneBase() : base()
		{			
			Entity = new dba.MGUbicazione();
			
			initialize();
		}

		#endregion
		

		#region LOAD

		public MGUbicazioneBase( Tornenix.ERP.DBM.MGUbicazione dbmEntity ) : base()
		{
			this.Entity = dbmEntity;
			
			this.initialize();
		}
		#endregion
		

		#region Initialize
			

		private void initialize()
		{

		}		
		#endregion
	


		#region LoadValidationEntities bottom up
			
		/// <summary>
		/// Opens a read-only context and fetches the MG rows referenced by the entities' Cd_MG,
		/// limited to the listed columns. It returns them under a Cd_MG property of a dynamic
		/// object, which ModelBase nests under its own MGUbicazione property.
		/// </summary>
		public static object LoadValidationEntities( List<MGUbicazione> entities )
		{
			dynamic model = new System.Dynamic.ExpandoObject();
			
			using( dba.DC dc = dba.DC.CreateRo(false) )
			{

				List<object> mg_parents = (List<object>)dc.GetValidationEntities<MGUbicazione, dba.MG>( entities, "Cd_MG", "Cd_MG,Descrizione,Fiscale,MG_UbicazioneObbligatoria" );
				model.Cd_MG = mg_parents;

			}
			
			return model;
		}

		#endregion
		
		#region Validations

		public virtual List<string> ValidateChecks( List<string> messages, SaveCtx saveCtx )
		{
			// A null list is replaced, so callers may pass null. Otherwise the checks append to
			// the caller's list and the same list is returned, which lets one list collect the
			// failures of every entity.
			messages = messages ?? new List<string>();
			
			this.Entity.ValidateCheck_CK_MGUbicazione_Cd_MG( messages );
			this.Entity.ValidateCheck_CK_MGUbicazione_Cd_MGUbicazione( messages );
			
			return messages;
		}

		/// <summary>
		/// ModelBase calls this for each entity before Validate and SubmitChanges, so every row is
		/// in the writable context before checks and submission.
		/// </summary>
		public virtual void AttachToContext( dba.DC rwDc, SaveCtx saveCtx )
		{
			this.Entity.AttachToContext( rwDc, false );
		}

		#endregion
	}
}
