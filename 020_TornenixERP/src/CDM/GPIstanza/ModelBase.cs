/*
 * Root model for a tree of instances, their activities, and each activity's documents and notes.
 * Every public Load overload creates a LoadCtx when none is given, opens a read-write data context
 * and ends in the protected Load. That method checks the filter's root name, turns the filter into
 * a dynamic LINQ where string, lets each loaded root load its own children, and then refreshes
 * computed properties. Saving attaches every root to a new context, optionally validates, and
 * submits, and a model instance may save only once. LoadJson fills the tree from JSON instead and
 * starts tracking on all four levels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tornenix.CDM;
using Tornenix.Data.Linq;
using System.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix;
using System.Data.Linq.SqlClient;
using Tornenix.DBM;
using System.Dynamic;
using Tornenix.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Web;
using Tornenix.ERP;
using System.Xml.XPath;

namespace Tornenix.ERP.CDM.GPIstanza
{
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
	{
		#region Readonly properties

		public Type LoadCtxType
		{
			get
			{
				return typeof(LoadCtx);
			}
		}

		public Type SaveCtxType
		{
			get
			{
				return typeof(SaveCtx);
			}
		}

		#endregion

		#region Children
		
		public List<GPIstanza> GPIstanza
		{
			get; set;
		}

		#endregion
		
		#region Properties
		
		[JsonIgnore]
		public bool Empty
		{
			get
			{
				// A null list counts as empty, so Empty is true before any load.
				return (this.GPIstanza?.Count() ?? 0) == 0;
			}
		}

		#endregion
		
		#region Load
		
		/// <summary>
		/// Load entities
		/// </summary>
		public bool Load(int id_GPIstanza)
		{
			return Load(new LoadCtx(), id_GPIstanza);
		}

		/// <summary>
		/// Load entities
		/// </summary>
		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), filter);
		}
		
		/// <summary>
		/// Load entities
		/// </summary>
		public bool Load(LoadCtx loadCtx, int id_GPIstanza)
		{
			// A single id becomes a primary-key filter on the root entity.
			return Load(loadCtx, new RootEntityWhere() { RootEntityName = nameof(GPIstanza), PKs = new object[] { id_GPIstanza } });
		}

		/// <summary>
		/// Load entities
		/// </summary>
		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		/// <summary>
		/// Load entities
		/// </summary>
		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Load
			loadCtx.LoadAsNew = false;
						
			// The flag is cleared before opening the context, so a LoadCtx previously used for
			// LoadAsNew goes back to a normal load.
			using (var dc = DBM.DC.CreateRw(true))
			{
				return Load(dc, loadCtx, filters);
			}
		}
				
		/// <summary>
		/// LoadAsNew
		/// </summary>
		public bool LoadAsNew()
		{
			return LoadAsNew(new LoadCtx());
		}

		/// <summary>
		/// LoadAsNew
		/// </summary>
		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			
			using (var dc = DBM.DC.CreateRw(true))
			{
				// The "1=0" filter matches no rows, so the list ends up empty and this returns
				// false. The LoadAsNew flag also skips the root-name check.
				return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
			}
		}
		
		/// <summary>
		/// Load
		/// </summary>
		protected virtual bool Load(DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// No where = load all
			filters = filters ?? new RootEntityWhere[] { };
			
			// Only the first filter's name is checked. A null name is accepted as meaning the
			// root.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != nameof(GPIstanza))
			{
				throw new Exception($"Property filters[0].RootEntityName must be '{nameof(GPIstanza)}' (found '{filters[0].RootEntityName}')");
			}
			
			// Only the first filter naming the root or no entity is used, and any others are
			// ignored. If none matches, null is passed and every row is loaded.
			this.LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == nameof(GPIstanza)));

			return this.Empty == false;
		}

		/// <summary>
		/// Load su JSON
		/// </summary>
		public bool LoadJson(string json)
		{
			// Returns true when the JSON produced at least one root.
			Tornenix.Serialization.Json.PopulateObject(json, this, null);
					
			this.StartTrackingOnAllLoadedEntities();

			return !this.Empty;
		}
		
		#endregion Load
		
		#region Save
		
		/// <summary>
		/// Save caricando e modificando le entity della linq/xml a partire dai dati del cdm
		/// </summary>
		public void Save(bool validate)
		{
			// A null save context is passed unchanged to attach, validate and submit.
			this.Save(null, validate);
		}

		/// <summary>
		/// Save caricando e modificando le entity della linq/xml a partire dai dati del cdm
		/// </summary>
		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var dc = DBM.DC.CreateRw(true))
			{
				this.Save(dc, saveCtx, validate);
			}
		}
		
		/// <summary>
		/// Guards against saving the same model twice, since attaching already rewrites entity
		/// state such as the notes XML.
		/// </summary>
		private bool saveCalled = false;
	
		/// <summary>
		/// Save
		/// </summary>
		protected virtual void Save(DBM.DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
			{
				throw new Exception("Save already called!");
			}

			saveCalled = true;
			
			// Attaching comes first so validation sees the values prepared for saving, such as
			// rebuilt note XML. A validation failure throws before SubmitChanges, so nothing is
			// written.
			this.AttachToContext(rwDc, saveCtx);

			if (validate)
			{
				this.Validate(rwDc, saveCtx);
			}
			
			this.SubmitChanges(rwDc, saveCtx);
		}

		#endregion Save
		
		#region Others
		
		/// <summary>
		/// Restituisce un RootEntityWhere basato sulle chiavi primarie dei root model
		/// </summary>
		public RootEntityWhere[] BuildRootEntityWhere()
		{
			// Returns null for no roots and throws for more than one. For exactly one root, it
			// returns a one-element array holding that root's primary keys.
			var filters = new RootEntityWhere[1];

			var countGPIstanza = this.GPIstanza.Count();

			if (countGPIstanza == 0)
			{
				return null;
			}
			else if (countGPIstanza != 1)
			{
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for GPIstanza {0}".Merge(countGPIstanza));
			}
			else
			{
				filters[0] = new RootEntityWhere()
				{
					RootEntityName = nameof(GPIstanza),
					PKs = this.GPIstanza[0].Entity.PKAsObjectArray
				};
			}

			return filters;
		}
		
		/// <summary>
		/// LoadValidationEntities
		/// </summary>
		public dynamic LoadValidationEntities()
		{
			// Flattens each level across the whole tree into one ExpandoObject. Activities are
			// gathered from all roots, then documents and notes from all activities, and each
			// level gets its own property.
			dynamic valCtx = new ExpandoObject();
			
			var gpIstanza = this.GPIstanza;
			var gpIstanzaAttivita = gpIstanza.SelectMany(e => e.Set_GPIstanzaAttivita).ToList();
			var dmsDocument = gpIstanzaAttivita.SelectMany(e => e.Set_DmsDocument).ToList();
			var note = gpIstanzaAttivita.SelectMany(e => e.Set_Note).ToList();
			

			valCtx.GPIstanza = GPIstanzaBase.LoadValidationEntities(gpIstanza);
			valCtx.GPIstanzaAttivita = GPIstanzaAttivitaBase.LoadValidationEntities(gpIstanzaAttivita);
			valCtx.DmsDocument = DmsDocumentBase.LoadValidationEntities(dmsDocument);
			valCtx.Note = NoteBase.LoadValidationEntities(note);
			return valCtx;
		}
		
		#endregion Others
		
		#region Protected methods	

		/// <summary>
		/// Load children
		/// </summary>
		protected virtual void LoadChildren(DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filterGPIstanza)
		{
			this.GPIstanza = loadGPIstanza(dc, loadCtx, filterGPIstanza);
		}
		
		/// <summary>
		/// LoadGPIstanza
		/// </summary>
		private List<GPIstanza> loadGPIstanza(DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes "true", which loads every root row.
			string where = filter?.ToDLinqWhere(dc) ?? "true";

			List<GPIstanza> entity = LoadGPIstanzaEntities(dc, loadCtx, where); // wrapper
			
			// Children are loaded before computed properties are refreshed.
			this.loadGPIstanzaChildren(dc, loadCtx, entity);
			
			foreach (var el in entity)
			{
				((DbmEntity)el.Entity).RefreshComputedProperties();
			}

			return entity;
		}
		
		/// <summary>
		/// LoadGPIstanzaEntities
		/// </summary>
		protected virtual List<GPIstanza> LoadGPIstanzaEntities(DBM.DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<Tornenix.ERP.DBM.GPIstanza, GPIstanza>(where).ToList();
		}
		
		/// <summary>
		/// LoadGPIstanzaChildren
		/// </summary>
		private void loadGPIstanzaChildren(DBM.DC dc, LoadCtx loadCtx, List<GPIstanza> entities)
		{
			foreach (var entity in entities)
			{
				entity.LoadChildren(dc, loadCtx);
			}
		}
		
		/// <summary>
		/// Validate
		/// </summary>
		protected virtual void Validate(DBM.DC rwDc, SaveCtx saveCtx)
		{
			var errors = new List<string>();

			// Each root appends its messages to the shared list. Checking for errors only after
			// every root has run lets all problems be reported together.
			foreach (var entity in this.GPIstanza) {
				entity.ValidateChecks(errors, saveCtx);
			}

			if (errors.Any())
			{
				// All messages go into one exception, combined with ','.
				throw new Exception("Validation errors: " + errors.Aggregate(','));
			}
		}

		/// <summary>
		/// AttachToContext
		/// </summary>
		protected virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
		{
			foreach(var entity in this.GPIstanza)
			{
				entity.AttachToContext(rwDc, saveCtx);
			}
		}
		protected virtual void SubmitChanges(DBM.DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}
		
		public void StartTrackingOnAllLoadedEntities()
		{
			// Before any load, a null root list is treated as empty.
			foreach (var entity in this.GPIstanza ?? new List<GPIstanza>())
			{
				entity.StartTracking();
				foreach (var child in entity.Set_GPIstanzaAttivita)
				{
					child.StartTracking();
					foreach (var grandchild in child.Set_DmsDocument)
					{
						grandchild.StartTracking();
					}
					foreach (var grandchild in child.Set_Note)
					{
						grandchild.StartTracking();
					}
				}
			}
		}
		#endregion
	
		#region IWarmUp

		void IWarmup.WarmUp()
		{
			// A fresh Model runs a query with a "false" filter, so the load path executes but
			// returns no rows.
			new Model().Load(new RootEntityWhere() { Filter = "false" });
		}

		#endregion
	}

}
