/*
 * Loads, validates and saves a list of ARGruppo1 records through a read-write data context. Every
 * Load overload turns a key or caller filters into a RootEntityWhere, opens a DC and projects
 * matching DBM rows into ARGruppo1 objects, refreshing their computed properties. LoadAsNew runs
 * the same path with a filter that matches no row, so the list comes back empty. Save attaches
 * each item to the context, optionally validates, then submits once, and an instance accepts only
 * one Save. LoadJson fills the model from JSON and starts change tracking so a later Save sees the
 * edits.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using Tornenix.CDM;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.ARGruppo1
{
	//------------------------------------------------------------------//
	// CDM Filters:                                                     //
	//                                                                  //
	//  - ARGruppo1: RootEntityDbm<ARGruppo1>
	//                                                                  //
	//------------------------------------------------------------------//








	public class LoadCtx : CdmLoadSaveCtx
	{
		/// <summary>
		/// Set only by the Load and LoadAsNew entry points; when true, the protected Load skips its
		/// root-name check.
		/// </summary>
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	/// <summary>
	/// Derives from LoadCtx, so a SaveCtx can be passed wherever a LoadCtx is expected.
	/// </summary>
	public class SaveCtx : LoadCtx
	{
	}


	public class Model : ModelBase
	{
	}
	/// <summary>
	/// ARGruppo1
	/// </summary>
	public class ARGruppo1 : ARGruppo1Base // Final concrete CDM class
	{
		public ARGruppo1()
		{
		}

		public ARGruppo1(DBM.ARGruppo1 dbmEntity) : base(dbmEntity)
		{
		}


	}


	/// <summary>
	/// ARGruppo1 Model
	/// </summary>
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
	{
		/// <summary>
		/// Set before attaching, so a second Save on the same instance throws even when the first
		/// one failed.
		/// </summary>
		private bool saveCalled;

		#region Public & protected

		#region Properties
		public Type LoadCtxType => typeof(LoadCtx);
		public Type SaveCtxType => typeof(SaveCtx);

		public List<ARGruppo1> ARGruppo1 {get; set;}

		/// <summary>
		/// True both for a null list and an empty one; Load and LoadJson return its negation.
		/// </summary>
		[JsonIgnore]
		public bool Empty => (ARGruppo1?.Count() ?? 0) == 0;


		#endregion

		#region Load

		public bool Load(string cd_ARGruppo1) { return Load(new LoadCtx(), cd_ARGruppo1); }
		public bool Load(RootEntityWhere filter) { return Load(new LoadCtx(), new[] { filter }); }


		public bool Load(LoadCtx loadCtx, string cd_ARGruppo1) { return Load(loadCtx, new RootEntityWhere { RootEntityName = "ARGruppo1", PKs = new object[] { cd_ARGruppo1 } }); }

		public bool Load(params RootEntityWhere[] filters) { return Load(new LoadCtx(), filters); }

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Resets the flag, so a context reused after LoadAsNew gets the root-name check again.
			loadCtx.LoadAsNew = false;

			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, filters);
		}


		public bool LoadAsNew() { return LoadAsNew(new LoadCtx()); }

		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;

			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, new[] { new RootEntityWhere() { Filter = "1=0" } });
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// A null array becomes empty; FirstOrDefault then yields null and loadARGruppo1 falls
			// back to "true", loading every row.
			filters = filters ?? new RootEntityWhere[] {};

			

			// Only the first filter is checked; later filters with another name are dropped by
			// FirstOrDefault below, and a null name counts as ARGruppo1.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "ARGruppo1")
				throw new Exception($"Property filters[0].RootEntityName must be 'ARGruppo1' (found '{filters[0].RootEntityName}')");

			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "ARGruppo1"));

			return !Empty;
		}

		#endregion


		#region LoadJson

		public bool LoadJson(string json)
		{
			// Entities filled from JSON are not tracked until the next call, so without it Save
			// would not see their changes.
			Json.PopulateObject(json, this, null);

			StartTrackingOnAllLoadedEntities(); // To enable tracking on changes to update the db

			return !Empty;
		}

		#endregion


		#region Save

		public void Save(bool validate)
		{
			Save(null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var dc = DC.CreateRw(true))
				Save(dc, saveCtx, validate);
		}

		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled = true;

			// Items are attached before validation; a validation error throws before
			// SubmitChanges, so nothing is written, but saveCalled stays set.
			AttachToContext(rwDc, saveCtx);

			if (validate)
				Validate(rwDc, saveCtx);

			SubmitChanges(rwDc, saveCtx);
		}


		#endregion



		#region BuildRootEntityWhere


		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var res = new RootEntityWhere[1];
			
			// An empty list returns null rather than an empty array; more than one root throws,
			// otherwise one filter keyed by the single item's PKs is returned.
			if(ARGruppo1.Count()==0)
				return null;

			if (ARGruppo1.Count() > 1)
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARGruppo1 {0}".Merge(ARGruppo1.Count()));
			res[0] = new RootEntityWhere { RootEntityName = "ARGruppo1", PKs = ARGruppo1[0].Entity.PKAsObjectArray, };

			return res;
		}


		#endregion


		#region LoadValidationEntities
		public object LoadValidationEntities()
		{
			dynamic obj = new ExpandoObject();
			obj.ARGruppo1 = ARGruppo1Base.LoadValidationEntities(ARGruppo1); // Model root list
			return obj;
		}
		#endregion

		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARGruppo1)
		{
			
			ARGruppo1 = loadARGruppo1(dc, loadCtx, filterARGruppo1);
		}

		List<ARGruppo1> loadARGruppo1(DC dc, LoadCtx loadCtx, RootEntityWhere filter) // CDM Where: Single Root
		{
			// A null filter becomes "true", which matches all rows.
			var where = filter?.ToDLinqWhere(dc) ?? "true";

			var res = LoadARGruppo1Entities(dc, loadCtx, where);

			
			foreach (var item in res)
			{
				// Runs after projection, so computed values reflect the data just loaded.
				item.Entity.RefreshComputedProperties();
			}
			


			return res;
		}

		protected virtual List<ARGruppo1> LoadARGruppo1Entities(DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<DBM.ARGruppo1, ARGruppo1>(where).ToList();
		}

		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var errors = new List<string>();
			foreach (var e in ARGruppo1)
			{
				e.ValidateChecks(errors, saveCtx);
			}
			// Checks from all items are collected first, so one exception lists every failure,
			// joined by commas.
			if (errors.Any())
				throw new Exception("Validation errors: " + errors.Aggregate(','));
		}
		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach (var item in ARGruppo1)
				item.AttachToContext(rwDc, saveCtx);
		}

		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{

			rwDc.SubmitChanges();
		}

		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is tolerated here, unlike in Save.
			foreach (var entity in ARGruppo1 ?? new List<ARGruppo1>())
				entity.StartTracking();

		}

		#endregion




		void IWarmup.WarmUp()
		{
			var m = new Model();
			// A full load with a "false" filter runs the query path while reading no row.
			m.Load(new[] { new RootEntityWhere() { Filter = "false" } }); // Load but no row
		}
	}
}
