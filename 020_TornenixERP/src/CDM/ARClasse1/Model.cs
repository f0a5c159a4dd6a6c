/*
 * Loads a list of ARClasse1 entities from the database by key or filter, or from JSON, and saves
 * that list back as one unit. Loading opens a writable data context, checks that the first filter
 * targets ARClasse1, projects matching rows into entities and refreshes their computed properties.
 * Saving is allowed once per model instance: it attaches every entity to a new context, optionally
 * runs the entity checks and throws with the collected messages, then submits all changes. LoadCtx
 * carries the LoadAsNew flag from the public Load overloads to the protected one, and SaveCtx
 * derives from it.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Web.Hosting;

namespace Tornenix.ERP.CDM.ARClasse1
{
	public class LoadCtx : CdmLoadSaveCtx
	{
		/// <summary>
		/// Excluded from JSON; the model's Load and LoadAsNew overloads set it, and it decides
		/// whether the root-name check in the protected Load runs.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public bool LoadAsNew { get; internal set; }
    }

	public class SaveCtx : LoadCtx
	{ }
	
	public class Model : ModelBase
	{ }
	
	public class ARClasse1 : ARClasse1Base
	{
		public ARClasse1() : base()
		{ }

		public ARClasse1(Tornenix.ERP.DBM.ARClasse1 dbmEntity) : base(dbmEntity)
		{ }
	}
}

namespace Tornenix.ERP.CDM.ARClasse1
{
	/// <summary>
	/// Model <see cref="ARClasse1"/>.
	/// </summary>
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
	{
		#region Properties

		public Type LoadCtxType { get { return typeof(LoadCtx); } }
		public Type SaveCtxType { get { return typeof(SaveCtx); } }

		// Root
		public List<ARClasse1> ARClasse1 { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public bool Empty { get { return (ARClasse1?.Count() ?? 0) == 0; } }

		#endregion

		#region Load

		public bool Load(string cd_ARClasse1)
		{
			return Load(new LoadCtx(), cd_ARClasse1);
		}

		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), filter);
		}

		public bool Load(LoadCtx loadCtx, string cd_ARClasse1)
		{
			// Builds one primary-key filter; for example, Load("A") produces RootEntityName
			// "ARClasse1" with PKs ["A"].
			return Load(loadCtx, new RootEntityWhere[] { new RootEntityWhere { RootEntityName = "ARClasse1", PKs = new object[] { cd_ARClasse1 } } });
		}

		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Clears the flag so that a context previously used by LoadAsNew does not skip the
			// root-name check.
			loadCtx.LoadAsNew = false;
			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, filters);
		}

		public bool LoadAsNew()
		{
			return LoadAsNew(new LoadCtx());
		}

		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
			// The 1=0 filter matches no rows, so the list comes back empty and the method returns
			// false, leaving the model ready for new entities.
			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Null filters are treated as none; FirstOrDefault then yields null, and loadARClasse1
			// falls back to "true", which loads every row.
			filters = filters ?? new RootEntityWhere[0];

			// Only the first filter's name is checked, and only when not loading as new.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "ARClasse1")
				throw new Exception("Property filters[0].RootEntityName must be 'ARClasse1' (found '" + filters[0].RootEntityName + "')");

			// Uses the first filter that is unnamed or names ARClasse1; any further filters are
			// ignored.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName ==  "ARClasse1"));

			return !Empty;
		}

		public bool LoadJson(string json)
		{
			Tornenix.Serialization.Json.PopulateObject(json, this);
			// Tracking starts only after the JSON has been applied to the entities.
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		#endregion

		#region Save

		/// <summary>
		/// Never reset, so each model instance can run Save only once.
		/// </summary>
		private bool saveCalled = false;

		public void Save(bool validate)
		{
			Save(null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var rwDc = DC.CreateRw(true))
				Save(rwDc, saveCtx, validate);
		}

		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception("Save already called!");

			// Set before any work, so a Save that fails part way still blocks a second call on
			// this instance.
			saveCalled = true;
			// Entities are attached before validation and submit, and a validation failure throws
			// before SubmitChanges, so nothing is written.
			AttachToContext(rwDc, saveCtx);
			if (validate)
				Validate(rwDc, saveCtx);
			SubmitChanges(rwDc, saveCtx);
		}

		#endregion

		#region Custom code

		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var filters = new RootEntityWhere[1];

			// An empty list yields null and more than one entity throws; a single entity yields
			// one filter built from its primary-key values.
			if (ARClasse1.Count() == 0) return null;
			if (ARClasse1.Count() > 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARClasse1 {0}".Merge(ARClasse1.Count()));
			filters[0] = new RootEntityWhere { RootEntityName = "ARClasse1", PKs = ARClasse1[0].Entity.PKAsObjectArray };

			return filters;
		}

		public object LoadValidationEntities()
		{
			dynamic val = new ExpandoObject();

			// Nests the per-entity payload under ARClasse1 in the returned expando.
			val.ARClasse1 = ARClasse1Base.LoadValidationEntities(ARClasse1);

			return val;
		}
		#endregion

		#region Load children

		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARClasse1)
		{
			ARClasse1 = loadARClasse1(dc, loadCtx, filterARClasse1);
		}

		#endregion

		#region ARClasse1

		List<ARClasse1> loadARClasse1(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes the literal "true", so every ARClasse1 row is loaded.
			var where = (filter != null) ? filter.ToDLinqWhere(dc) : "true";
			var baseEntities = LoadARClasse1Entities(dc, loadCtx, where);
			// Computed properties are refreshed after projection so they reflect the loaded column
			// values.
			foreach (var child in baseEntities)
				child.Entity.RefreshComputedProperties();
			return baseEntities;
		}

		protected virtual List<ARClasse1> LoadARClasse1Entities(DC dc, LoadCtx loadCtx, string where)
		{
			// Virtual so a subclass can change how rows are queried while the refresh step in
			// loadARClasse1 still runs.
			return dc.Project<Tornenix.ERP.DBM.ARClasse1, ARClasse1>(where).ToList();
		}

		#endregion

		#region Validate

		protected virtual void Validate(DC rwDc, SaveCtx saveCtx) 
		{
			var messages = new List<String>();

			// Messages from every entity go into one list, so a single exception reports every
			// failed check.
			foreach (var child in ARClasse1)
				child.ValidateChecks(messages, saveCtx);

			if (messages.Any())
				throw new Exception("Validation errors: " + messages.Aggregate(','));
		}

		#endregion

		#region AttachToContext

		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach (var child in ARClasse1)
				child.AttachToContext(rwDc, saveCtx);
		}

		#endregion

		#region SubmitChanges

		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}

		#endregion

		#region StartTrackingOnAllLoadedEntities

		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is treated as empty, so calling this before any load does nothing.
			foreach (var child in ARClasse1 ?? new List<ARClasse1>())
				child.StartTracking();
		}

		#endregion 

		#region IWarmup

		void IWarmup.WarmUp()
		{
			// The filter "false" matches no rows, so warm-up runs the whole load path without
			// returning data.
			new Model().Load(new RootEntityWhere { Filter = "false" });
		}

		#endregion
	}
}
