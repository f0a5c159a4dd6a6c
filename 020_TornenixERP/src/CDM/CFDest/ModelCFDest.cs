/*
 * Loads, validates and saves CFDest records as one model. Each Load overload turns keys or filters
 * into a RootEntityWhere and opens a read-write DC. It then passes through the protected Load,
 * which checks the root name, and LoadChildren, which projects the matching rows into CFDest
 * objects and refreshes their computed properties. Save runs once per instance: it attaches every
 * record to a DC, optionally validates them all, then submits. LoadJson fills the model from JSON
 * and starts change tracking on each record.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using Newtonsoft.Json;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;

namespace Tornenix.ERP.CDM.CFDest
{
	public class LoadCtx : CdmLoadSaveCtx
	{
#pragma warning disable 109
		/// <summary>
		/// Hides the base member and is kept out of JSON; the Load overloads set it false and
		/// LoadAsNew sets it true before querying.
		/// </summary>
		[JsonIgnore] public new bool LoadAsNew { get; internal set; }

	}


	public class SaveCtx : LoadCtx
	{
	}


	public class Model : ModelBase
	{
	}


	public class CFDest : CFDestBase
	{
		public CFDest()
		{
		}

		public CFDest(Tornenix.ERP.DBM.CFDest dbmEntity) : base(dbmEntity)
		{
		}
	}


	public abstract class ModelBase : ICdmModel<LoadCtx,SaveCtx>, IWarmup
	{
		#region --- Data Contract ---

		public List<CFDest> CFDest { get; set; }

		#endregion --- Data Contract ---


		#region --- Properties ---

		[JsonIgnore]
		public bool Empty
		{
			get
			{
				// A null list counts as empty, just like a list with no items.
				return (CFDest?.Count() ?? 0) == 0;
			}
		}

		#endregion --- Properties ---


		#region --- Load & Save Methods ---

		public Type LoadCtxType
		{
			get {
				return typeof(LoadCtx);
			}
		}


		public Type SaveCtxType
		{
			get {
				return typeof(SaveCtx);
			}
		}


		public bool Load(string cd_CF, string cd_CFDest)
		{
			return Load(new LoadCtx(), cd_CF, cd_CFDest);
		}

		public bool Load(RootEntityWhere filter) {
			return Load(new LoadCtx(), new RootEntityWhere[] { filter });
		}

		public bool Load(LoadCtx loadCtx, string cd_CF, string cd_CFDest)
		{
			// Key values go in primary-key order, cd_CF first and then cd_CFDest.
			return Load(loadCtx, new RootEntityWhere { RootEntityName = "CFDest" , PKs = new object[] { cd_CF , cd_CFDest } });

		}

		public bool Load(params RootEntityWhere[] filters) {
			return Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters) {
			// Resetting the flag means a context reused after LoadAsNew still gets the root-name
			// check.
			loadCtx.LoadAsNew = false;

			using (ERP.DBM.DC dc = ERP.DBM.DC.CreateRw(true)) {
				return Load(dc, loadCtx, filters);
			}
		}


		public bool LoadAsNew()
		{
			return LoadAsNew(new LoadCtx());
		}

		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;

			using (ERP.DBM.DC dc = ERP.DBM.DC.CreateRw(true)) {
				// The filter 1=0 matches no row, so the list comes back empty and the method
				// returns false.
				return Load(dc, loadCtx, new RootEntityWhere { Filter = "1=0" });
			}
		}


		protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			if (filters == null) filters = new RootEntityWhere[]{};
			// Only the first filter is checked; a null RootEntityName passes, and LoadAsNew skips
			// the check.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CFDest") throw new Exception("Property filters[0].RootEntityName must be 'CFDest' (found '" + filters[0].RootEntityName + "')");
			// Only the first filter whose name is null or CFDest is used; with no filters, null is
			// passed and every row is loaded.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFDest"));
			// True when at least one row was loaded.
			return !Empty;
		}


		public bool LoadJson(string json)
		{
			Tornenix.Serialization.Json.PopulateObject(json, this, null);
			// Tracking starts only after the JSON values are in place; a null list is tolerated.
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}


		public void Save(bool validate)
		{
			Save(null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (DC dc = DC.CreateRw(true)) {
				Save(dc, saveCtx, validate);
			}
		}


		/// <summary>
		/// The flag is set before any work, so a second call throws even if the first one failed
		/// partway.
		/// </summary>
		bool saveCalled = false;
		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled = true;

			// A validation error throws after attaching but before SubmitChanges, so nothing is
			// written.
			AttachToContext(rwDc, saveCtx);

			if (validate) {
				Validate(rwDc, saveCtx);
			}

			SubmitChanges(rwDc, saveCtx);
		}


		public RootEntityWhere[] BuildRootEntityWhere()
		{
			RootEntityWhere[] allWheres = new RootEntityWhere[1];

			// No records gives null, more than one throws, and exactly one gives a filter built
			// from that record's primary keys.
			if (CFDest.Count() == 0)
				return null;

			if (CFDest.Count() != 1)
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFDest {0}".Merge(CFDest.Count()));


		allWheres[0] = new RootEntityWhere { RootEntityName = "CFDest", PKs = CFDest[0].Entity.PKAsObjectArray };


			return allWheres;
		}

		public object LoadValidationEntities() {
			dynamic ve = new ExpandoObject();
			// The result is a dynamic object whose single property, CFDest, holds the entities for
			// the loaded records.
			ve.CFDest = CFDestBase.LoadValidationEntities(CFDest);
			return ve;
		}


		protected virtual void LoadChildren(ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filterCFDest){
			CFDest = loadCFDest(dc, loadCtx, filterCFDest);
		}


		private List<CFDest> loadCFDest(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes the condition "true", which matches every row.
			var where = filter?.ToDLinqWhere(dc) ?? "true";

			List<CFDest> rds = LoadCFDestEntities(dc, loadCtx, where);
			foreach (var r in rds) r.Entity.RefreshComputedProperties();
			return rds;
		}


		protected virtual List<CFDest> LoadCFDestEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<Tornenix.ERP.DBM.CFDest, CFDest>(where).ToList();
		}


		protected virtual void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			var errors = new List<string>();
			foreach (var cFDest in CFDest)
				cFDest.ValidateChecks(errors, saveCtx);


			// Errors from every record are gathered first and then reported in one exception,
			// joined with commas.
			if (errors.Any())
				throw new Exception("Validation errors: " + errors.Aggregate(','));
		}


		protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			foreach (var cFDest in CFDest) cFDest.AttachToContext(rwDc, saveCtx);
		}


		protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}


		public void StartTrackingOnAllLoadedEntities()
		{
			foreach (var cFDest in CFDest ?? new List<CFDest>()) cFDest.StartTracking();

		}
		#endregion --- Load & Save Methods ---


		void IWarmup.WarmUp()
		{
			// Runs a full load against a fresh model with the filter "false", which matches no
			// rows.
			new Tornenix.ERP.CDM.CFDest.Model().Load(
				new RootEntityWhere[] { new RootEntityWhere { Filter = "false" } });
		}
	}
}
