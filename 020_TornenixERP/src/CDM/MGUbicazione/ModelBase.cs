using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Transactions;

using Tornenix.DBM;
using Tornenix;
using Tornenix.Serialization;
using Tornenix.Extensions;
using Tornenix.Reflection;
using Tornenix.CDM;

using dba 	= Tornenix.ERP.DBM;			// shortcut to dbmodel

namespace Tornenix.ERP.CDM.MGUbicazione
{
	public abstract class ModelBase : Tornenix.CDM.ICdmModel<LoadCtx, SaveCtx>, Tornenix.IWarmup
	{				
		#region ICdmModel

		public Type LoadCtxType
		{
			get { return typeof( LoadCtx ); }
		}

		public Type SaveCtxType
		{
			get { return typeof( SaveCtx ); }
		}

		#endregion


		#region Childs

		public List<MGUbicazione> MGUbicazione{ get; set; }

		#endregion


		#region RootWithRekeyableEntites commom code

		/// <summary>
		/// Set by Save, so a model instance can be saved once only; a second call throws.
		/// </summary>
		bool saveCalled = false;

		[Newtonsoft.Json.JsonIgnore]
		public bool Empty
		{
			// A null list counts as empty, so Empty can be read before any load.
			get { return (this.MGUbicazione?.Count() ?? 0) == 0; }
		}

		#endregion
		
		
		#region Load

		public bool Load( string cd_MG, string cd_MGUbicazione )
		{
			return this.Load( new LoadCtx(), cd_MG, cd_MGUbicazione );
		}
		
		public bool Load( RootEntityWhere filter )
		{
			return this.Load( new LoadCtx(), new[]{ filter } );
		}

		public bool Load( LoadCtx loadCtx, string cd_MG, string cd_MGUbicazione )
		{
			return this.Load( loadCtx, new[] { new RootEntityWhere { RootEntityName = "MGUbicazione", PKs  =  new object[] { cd_MG, cd_MGUbicazione } } } );
		}
		
        public bool Load( params RootEntityWhere[] filters )
        {
			return this.Load( new LoadCtx(), filters );     
        }

		public bool Load( LoadCtx loadCtx, params RootEntityWhere[] filters )
        {
			// Forced to false so that a LoadCtx previously passed to LoadAsNew does not skip the
			// root-name check.
			loadCtx.LoadAsNew = false;
			
			using ( var dc = dba.DC.CreateRw(true) )
			{
				return this.Load( dc, loadCtx, filters );
			}
        }

		public bool LoadAsNew()
		{
			return LoadAsNew( new LoadCtx() );
		}

		public bool LoadAsNew( LoadCtx loadCtx )
		{
			loadCtx.LoadAsNew = true;
			
			// The filter 1=0 matches no row, so the list is empty and the call returns false.
			using ( var dc = dba.DC.CreateRw(true) )	
			{
				// ·· si impone un filtro che non selezioni alcuna entità
				return this.Load( dc, loadCtx, new RootEntityWhere{ Filter = "1=0" } );
			}
		}

		protected virtual bool Load( dba.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			filters = filters ?? new RootEntityWhere[0];
			
			// Only the first filter is checked, and never in LoadAsNew mode; a null root name is
			// accepted.
			if ( !loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "MGUbicazione") 
				throw new Exception( "Property filters[0].RootEntityName must be 'MGUbicazione' (found '" + filters[0].RootEntityName + "')" );
						
			// Only the first filter named MGUbicazione or unnamed is used; the rest are ignored.
			// With no match the where becomes true and every row is loaded.
			this.LoadChildren( dc, loadCtx, filters.FirstOrDefault( w => w.RootEntityName == null || w.RootEntityName == "MGUbicazione" ) );

			return !this.Empty;
		}
		
		public bool LoadJson( string json ) 
		{
			// riempe l'instanza dei valori contenuti nel json
			Json.PopulateObject( json, this );
			
			// setta la proprietà _originalEntity
			this.StartTrackingOnAllLoadedEntities();
			
			// Tracking starts after populating, so the JSON values become the original values.
			return Empty == false;
		}

		#endregion
		
		
		#region Save
		
		public void Save( bool validate )
		{
			this.Save( null, validate );
		}

		public void Save( SaveCtx saveCtx, bool validate )
		{
			using ( var dc = dba.DC.CreateRw(true) )
			{
				this.Save( dc, saveCtx, validate );
			}
		}


		protected virtual void Save( dba.DC rwDc, SaveCtx saveCtx, bool validate )
		{
			if ( saveCalled == true )
				throw new Exception( "Save already called!" );
				
			this.saveCalled = true;
			
			// Entities are attached before validation, and changes are submitted only if
			// validation throws nothing.
			this.AttachToContext( rwDc, saveCtx );

			if ( validate )
				this.Validate( rwDc, saveCtx );

			this.SubmitChanges( rwDc, saveCtx );
		}

		/// <summary>
		/// per l'invocazione del metodo il model deve contenere alla base un record root caricato e non modificato.
		/// si genera un<see cref="RootEntityWhere"/> il quale dovrà essere forito al model durante la prossima mutezione di stato 
		/// affinchè il model possa ricaricare lo stesso record.
		/// </summary>
		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var filters = new RootEntityWhere[1];
			
			// Returns null with no root row and throws with more than one. One loaded row gives a
			// single filter holding its primary key values.
			if ( this.MGUbicazione.Count() == 0) return null;

			if (this.MGUbicazione.Count() > 1) throw new Exception( "CDM BuildRootEntityWhere called with multirecord root elements for MGUbicazione {0}".Merge(this.MGUbicazione.Count())  );
			
			filters[0] = new RootEntityWhere { RootEntityName = "MGUbicazione", PKs  =  (object[])this.MGUbicazione[0].Entity.PKAsObjectArray };
			
			return filters;
		}
		#endregion


		public object LoadValidationEntities()
		{
           	dynamic model = new ExpandoObject();
            model.MGUbicazione = MGUbicazioneBase.LoadValidationEntities( this.MGUbicazione );
			return model;
		}

		protected virtual void LoadChildren( dba.DC dc, LoadCtx loadCtx, RootEntityWhere filterMGUbicazione )
		{
			this.MGUbicazione = this.loadMGUbicazione( dc, loadCtx, filterMGUbicazione);
		}


		#region loadMGUbicazione

		// carica la lista degli entity di detail filtrando gli items secondo la lamda expr fornita
		// restituisce una lista e non una instanza del model in quanto viene riutilizzato da altri metodi di load
		// ed è più veloce rispetto a creare una instanza del model\entity
		List<MGUbicazione> loadMGUbicazione( dba.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes the where true, which selects every row.
			var where = filter?.ToDLinqWhere( dc ) ?? "true";

			var entities = LoadMGUbicazioneEntities( dc, loadCtx, where );
			
			foreach (var entity in entities)
			{	
				// Computed properties are refreshed on each entity after the projection.
				entity.Entity.RefreshComputedProperties();
			}
			
			return entities;
		}
		
		protected virtual List<MGUbicazione> LoadMGUbicazioneEntities( dba.DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<DBM.MGUbicazione, MGUbicazione>( where ).ToList();
		}
		#endregion
		
		protected virtual void Validate( dba.DC rwDc, SaveCtx saveCtx )
		{
			var messages = new List<string>();			

			foreach ( var entity in this.MGUbicazione)
			{
				entity.ValidateChecks( messages, saveCtx );
			}
			
			// Every entity is checked before throwing, so one exception lists all messages.
			if ( messages.Any() )
				throw new Exception( "Validation errors: " + messages.Aggregate(',') );
		}


		protected virtual void AttachToContext( dba.DC rwDc, SaveCtx saveCtx )
		{

			foreach ( var entity in this.MGUbicazione )
			{
				entity.AttachToContext( rwDc, saveCtx );
			}
		}


		protected virtual void SubmitChanges( dba.DC rwDc, SaveCtx saveCtx )
		{
			rwDc.SubmitChanges();
		}


		public void StartTrackingOnAllLoadedEntities()
		{
			foreach ( var entity in this.MGUbicazione ?? new List<MGUbicazione>() )
			{
				entity.StartTracking();
			}
		}
		
		void IWarmup.WarmUp()
		{
			// il load causa la creazione del DC
			// un filtro false evita il caricamento di db
			var model = new Model();
			// The false filter loads no rows; the call serves only to create the data context.
			model.Load( new RootEntityWhere{ Filter = "false" } );
		}
	}
}
