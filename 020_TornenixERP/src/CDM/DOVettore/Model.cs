using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Linq.Expressions;
using Tornenix.CDM;
using Tornenix;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;

namespace Tornenix.ERP.CDM.DOVettore
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		/// <summary>
		/// Kept out of JSON and settable only internally, so only the Load methods decide it.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	/// <summary>
	/// SaveCtx derives from LoadCtx so a save context can be handed straight to a reload.
	/// </summary>
	public class SaveCtx : LoadCtx
	{
	}

	public class Model : ModelBase
	{
	}
}

namespace Tornenix.ERP.CDM.DOVettore
{
	public class DOVettore : DOVettoreBase
	{
		public DOVettore() : base() { }
		public DOVettore(Tornenix.ERP.DBM.DOVettore dbmEntity) : base(dbmEntity) { }
	}

	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
	{
		public Type LoadCtxType { get { return typeof(LoadCtx); } }
		public Type SaveCtxType { get { return typeof(SaveCtx); } }

		public List<DOVettore> DOVettore { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public bool Empty { get { return (this.DOVettore?.Count() ?? 0) == 0; } }

		/// <summary>
		/// Loads the entire model from the database for the specified DOVettore key.
		/// </summary>
		/// <param name="cd_DOVettore">The key of the root entity.</param>
		/// <returns><c>true</c>if at least one root entity has been loaded, otherwise <c>false</c>.</returns>
		public bool Load(string cd_DOVettore)
		{
			return this.Load(new LoadCtx(), cd_DOVettore);
		}

		/// <summary>
		/// Loads the entire model from the database based on the specified root entity filter. 
		/// </summary>
		/// <param name="filter">One root entity filter.</param>
		/// <returns><c>true</c>if one root entity has been loaded, otherwise <c>false</c>.</returns>
		public bool Load(RootEntityWhere filter)
		{
			return this.Load(new LoadCtx(), new RootEntityWhere[] { filter });
		}

		/// <summary>
		/// Loads the entire model from the database for the specified DOVettore key.
		/// </summary>
		/// <param name="loadCtx">The load context.</param>
		/// <param name="cd_DOVettore">The key of the root entity.</param>
		/// <returns><c>true</c>if at least one root entity has been loaded, otherwise <c>false</c>.</returns>
		public bool Load(LoadCtx loadCtx, string cd_DOVettore)
		{                                                                                                                                             
			return this.Load(loadCtx, new RootEntityWhere[] { new RootEntityWhere() { RootEntityName = "DOVettore", PKs = new object[] { cd_DOVettore } } });
		}

		

		/// <summary>
		/// Loads the entire model from the database based on the specified root entity filters. At least one filter must be specified.
		/// </summary>
		/// <param name="filters">One or more root entity filters.</param>
		/// <returns><c>true</c>if at least one root entity has been loaded, otherwise <c>false</c>.</returns>
		public bool Load(params RootEntityWhere[] filters)
		{
			return this.Load(new LoadCtx(), filters);
		}

		/// <summary>
		/// Loads the entire model from the database based on the specified root entity filters. At least one filter must be specified.
		/// </summary>
		/// <param name="loadCtx">The load context.</param>
		/// <param name="filters">One or more root entity filters.</param>
		/// <returns><c>true</c>if at least one root entity has been loaded, otherwise <c>false</c>.</returns>
		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Resets the flag so a context reused after LoadAsNew still gets the root-name check
			// and a real query.
			loadCtx.LoadAsNew = false;

			using (var dc = DC.CreateRw(true))
				return this.Load(dc, loadCtx, filters);
		}

		public bool LoadAsNew()
		{
			return this.LoadAsNew(new LoadCtx());
		}

		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			using (var dc = DC.CreateRw(true))
				return this.Load(dc, loadCtx, new RootEntityWhere[] { new RootEntityWhere() { Filter = "1=0" } });
		}



		

		/// <summary>
		/// Carica l'intero modello dal database eseguendo tutte le query sul <paramref name="dc"/>, in base ai filtri su ognuna delle radici specificati tramite <paramref name="filters"/>.
		/// </summary>
		/// <param name="dc">Il DC sul quale eseguire le query.</param>
		/// <param name="filters">Filtri per ogni radice del modello.</param>
		/// <returns><c>true</c>se almeno una radice è stata caricata, altrimenti <c>false</c>.</returns>
		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// A null filter array is treated like an empty one.
			filters = filters ?? new RootEntityWhere[0];

			// Only filters[0] is checked, and a null RootEntityName is accepted. Checking is
			// skipped entirely for LoadAsNew.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "DOVettore")
				throw new Exception("Property filters[0].RootEntityName must be 'DOVettore' (found '" + filters[0].RootEntityName + "')");

			// Only the first filter that is unnamed or named DOVettore is used. With no filters,
			// or none that match, null is passed on, the where clause becomes "true" and every
			// DOVettore row is loaded.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "DOVettore"));
			
			return !this.Empty;
		}

		public bool LoadJson(string json)
		{
			// Tracking starts only after the JSON is applied, so the deserialized values become
			// the baseline for later change detection.
			json.PopulateObject(this);

			StartTrackingOnAllLoadedEntities();

			return !this.Empty;
		}

		


		/// <summary>
		/// Salva il modello sul database.
		/// </summary>
		/// <param name="validate">Se <c>true</c> viene eseguita la validazione, se <c>false</c> viene saltata.</param>
		public void Save(bool validate)
		{
			this.Save(null, validate);
		}

		/// <summary>
		/// Salva il modello sul database.
		/// </summary>
		/// <param name="saveCtx">Un contesto specifico per il salvataggio.</param>
		/// <param name="validate">Se <c>true</c> viene eseguita la validazione, se <c>false</c> viene saltata.</param>
		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var rwDc = DC.CreateRw(true))
				this.Save(rwDc, saveCtx, validate);
		}

		/// <summary>
		/// Salva il modello sul database usando i DC specificati.
		/// </summary>
		/// <param name="rwDc">Il DC in lettura/scrittura.</param>
		/// <param name="saveCtx">Un contesto specifico per il salvataggio.</param>
		/// <param name="validate">Se <c>true</c> viene eseguita la validazione, se <c>false</c> viene saltata.</param>
		/// <exception cref="System.Exception">Save already called!</exception>
		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			// A model instance can be saved once. The flag is set before attach and validation, so
			// a second Save throws even if the first one failed partway.
			if (saveCalled)
				throw new Exception("Save already called!");

			saveCalled = true;

			// Entities are attached first. Validation then runs, and any failing check throws
			// before SubmitChanges, so nothing is written.
			this.AttachToContext(rwDc, saveCtx);

			if (validate)
				this.Validate(rwDc, saveCtx);

			this.SubmitChanges(rwDc, saveCtx);
		}


		private bool saveCalled = false;

		/// <summary>
		/// Crea il RootEntityWhere per la radice contenuta nel modello.
		/// </summary>
		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var retVal = new RootEntityWhere[1];

			// An empty model gives null. More than one root throws, because the result holds
			// exactly one key.
			if (this.DOVettore.Count() == 0)
				return null;
			else if (this.DOVettore.Count() > 1)
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for DOVettore {0}".Merge(this.DOVettore.Count()));

			retVal[0] = new RootEntityWhere() { RootEntityName = "DOVettore", PKs = this.DOVettore[0].Entity.PKAsObjectArray };

			return retVal;
		}

		/// <summary>
		/// Carica le entità di validazione del modello.
		/// </summary>
		/// <returns>Contenuto caricato.</returns>
		public object LoadValidationEntities()
		{
			dynamic obj = new ExpandoObject();

			obj.DOVettore = DOVettoreBase.LoadValidationEntities(this.DOVettore);

			return obj;
		}

		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterDOVettore)
		{
			this.DOVettore = loadDOVettore(dc, loadCtx, filterDOVettore);
		}

		private List<DOVettore> loadDOVettore(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			var where = filter?.ToDLinqWhere(dc) ?? "true";

			var entities = this.LoadDOVettoreEntities(dc, loadCtx, where);

			// Projection fills only the mapped columns, so computed properties are refreshed on
			// each loaded entity.
			foreach (var ent in entities)
				ent.Entity.RefreshComputedProperties();

			return entities;
		}



		protected virtual List<DOVettore> LoadDOVettoreEntities(DC dc, LoadCtx loadCtx, string where)
		{
			// Projects DBM rows onto CDM DOVettore instances using the dynamic where string.
			return dc.Project<Tornenix.ERP.DBM.DOVettore, DOVettore>(where).ToList();
		}


		


		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var messages = new List<string>();
			foreach (var ent in this.DOVettore)
				ent.ValidateChecks(messages, saveCtx);

			// Every entity is checked first, so the exception carries all messages joined with ','
			// rather than just the first one.
			if (messages.Any())
				throw new Exception("Validation errors: " + messages.Aggregate(','));
		}


		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach (var ent in this.DOVettore)
				ent.AttachToContext(rwDc, saveCtx);
		}




		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}

		/// <summary>
		/// Starts change tracking on all loaded entities.
		/// </summary>
		public void StartTrackingOnAllLoadedEntities()
		{
			// Tolerates a model whose list was never set.
			foreach (var ent in this.DOVettore ?? new List<DOVettore>())
				ent.StartTracking();

		}


		void IWarmup.WarmUp()
		{
			var m = new Model();

			// The "false" filter runs the whole load path while returning no rows.
			m.Load(new RootEntityWhere() { Filter = "false" });
		}
	}

	public abstract class DOVettoreBase : CdmEntity<Tornenix.ERP.DBM.DOVettore>
	{
		
		public string CAP { 		get { return this.Entity.CAP; } 	set { this.Entity.CAP = value; } 		}
		public string Cd_DOVettore { 		get { return this.Entity.Cd_DOVettore; } 	set { this.Entity.Cd_DOVettore = value; } 		}
		public string Cd_Nazione { 		get { return this.Entity.Cd_Nazione; } 	set { this.Entity.Cd_Nazione = value; } 		}
		public string Cd_Provincia { 		get { return this.Entity.Cd_Provincia; } 	set { this.Entity.Cd_Provincia = value; } 		}
		public string Descrizione { 		get { return this.Entity.Descrizione; } 	set { this.Entity.Descrizione = value; } 		}
		public string Email { 		get { return this.Entity.Email; } 	set { this.Entity.Email = value; } 		}
		public string Fax { 		get { return this.Entity.Fax; } 	set { this.Entity.Fax = value; } 		}
		public string Indirizzo { 		get { return this.Entity.Indirizzo; } 	set { this.Entity.Indirizzo = value; } 		}
		public string Localita { 		get { return this.Entity.Localita; } 	set { this.Entity.Localita = value; } 		}
		public string NumeroIscrizioneAlbo { 		get { return this.Entity.NumeroIscrizioneAlbo; } 	set { this.Entity.NumeroIscrizioneAlbo = value; } 		}
		public string PartitaIva { 		get { return this.Entity.PartitaIva; } 	set { this.Entity.PartitaIva = value; } 		}
		public string Telefono { 		get { return this.Entity.Telefono; } 	set { this.Entity.Telefono = value; } 		}
		
		public System.Data.Linq.Binary Ts { 		get { return this.Entity.Ts; } 	set { this.Entity.Ts = value; } 		}
		
		

		/// <summary>
		/// Metodo richiamato dopo la deserializzazione.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{
			// Runs after deserialization, so every string property goes through AdjustValue before
			// OnJsonDeserialized sees it.
			this.CAP = this.AdjustValue(this.CAP, true);
Cd_DOVettore = this.AdjustValue(Cd_DOVettore, false, 2);
Cd_Nazione = this.AdjustValue(Cd_Nazione, true, 2);
Cd_Provincia = this.AdjustValue(Cd_Provincia, true, 3);
Descrizione = this.AdjustValue(Descrizione, false);
Email = this.AdjustValue(Email, true);
Fax = this.AdjustValue(Fax, true);
Indirizzo = this.AdjustValue(Indirizzo, true);
Localita = this.AdjustValue(Localita, true);
NumeroIscrizioneAlbo = this.AdjustValue(NumeroIscrizioneAlbo, true);
PartitaIva = this.AdjustValue(PartitaIva, true);
Telefono = this.AdjustValue(Telefono, true);


			// Override hook. It runs after all the adjustments above.
			this.OnJsonDeserialized(context);
		}

		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{

		}

		
		// Gets the original entity when it's tracked.
		public DOVettore GetOriginalEntity()
		{
			return base.GetOriginalEntity<DOVettore>();
		}
		
		public T GetMemberOriginalValue<T>(Expression<Func<DOVettoreBase, T>> lamdba)
		{
			return this.GetMemberOriginalValue<DOVettoreBase, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<DOVettoreBase, T>> lamdba)
		{
			return this.IsMemberModified<DOVettoreBase, T>(lamdba);
		}

		#region Constructors

		public DOVettoreBase()
		{
			// Wraps a fresh DBM entity. Entity must be set before initialize runs.
			this.Entity = new Tornenix.ERP.DBM.DOVettore();
			this.initialize();
		}

		public DOVettoreBase(Tornenix.ERP.DBM.DOVettore dbmEntity)
			: base()
		{
			// Wraps the given DBM entity without copying its values.
			this.Entity = dbmEntity;
			this.initialize();
		}

		private void initialize()
		{
			


		 
		}

		#endregion

		public static object LoadValidationEntities(List<DOVettore> entities)
        {
			dynamic retVal = new ExpandoObject();

            

            // Each lookup opens its own read-only DC.
            using (var dc = DC.CreateRo(false))
                retVal.Cd_Nazione = Cdm_Extensions.GetValidationEntities<DOVettore, Tornenix.ERP.DBM.Nazione>(dc, entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
            
            

            // Provinces are matched on the Cd_Nazione and Cd_Provincia pair, not on Cd_Provincia
            // alone.
            using (var dc = DC.CreateRo(false))
                retVal.Cd_Provincia = Cdm_Extensions.GetValidationEntities<DOVettore, Tornenix.ERP.DBM.Provincia>(dc, entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia,Descrizione");

            return retVal;
        }

		#region Metodi di validazione

		/// <summary>
		/// Esegue la validazione di tutti i checks:
		/// <list type="bullet">
		/// <item>CK_DOVettore_Cd_DOVettore</item>
		/// <item>CK_DOVettore_Cd_Nazione</item>
		/// <item>CK_DoVettore_Cd_Nazione_Cd_Provincia</item>
		/// <item>CK_DOVettore_Cd_Provincia</item>
		/// </list>
		/// </summary>
		/// <param name="messages">Elenco di eventuali messaggi di validazione da aggiungere.</param>
		/// <param name="saveCtx">Il contesto di salvataggio.</param>
		public virtual List<String> ValidateChecks(List<String> messages, SaveCtx saveCtx)
		{
			// A null list is replaced, so callers can pass null and use the return value.
			messages = messages ?? new List<string>();

			this.Entity.ValidateCheck_CK_DOVettore_Cd_DOVettore(messages);
			this.Entity.ValidateCheck_CK_DOVettore_Cd_Nazione(messages);
			this.Entity.ValidateCheck_CK_DoVettore_Cd_Nazione_Cd_Provincia(messages);
			this.Entity.ValidateCheck_CK_DOVettore_Cd_Provincia(messages);

			return messages;
		}



		/// <summary>
		/// Attacca l'entità LINQ to SQL corrispondente a <see cref="DOVettore"/>.
		/// </summary>
		/// <param name="saveCtx">Il contesto di salvataggio.</param>
		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			this.Entity.AttachToContext(rwDc, false);
		}

		#endregion
	}
}
