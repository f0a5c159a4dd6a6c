/*
 * Loads and saves DOSdTAnag records as one model. Every public Load overload builds
 * RootEntityWhere filters, opens a read/write DC and passes them to the protected Load, which
 * checks the root entity name and fills the DOSdTAnag list through LoadChildren. LoadAsNew runs
 * the same path with a filter that matches no row. Save may run once per model instance: it
 * attaches every record to the context, optionally validates all of them, then submits. LoadJson
 * fills the model from JSON and then starts change tracking on the loaded records.
 */
using Tornenix.ERP.DBM;
using Tornenix.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using Tornenix.CDM;
using Tornenix.Extensions;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.CDM.DOSdTAnag
{
	#region Load context

	public class LoadCtx : CdmLoadSaveCtx
	{
		/// <summary>
		/// Only the Load and LoadAsNew methods set this, and JSON ignores it, so a client cannot
		/// choose it through a serialized context.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	#endregion

	#region Save context

	public class SaveCtx : LoadCtx
	{
	}
	#endregion


	#region Model & Entity classes

	public class Model : ModelBase
	{
	}

	public class DOSdTAnag : DOSdTAnagBase
	{
		public DOSdTAnag()
			: base()
		{
		}

		public DOSdTAnag(Tornenix.ERP.DBM.DOSdTAnag dbmEntity)
			: base(dbmEntity)
		{
		}
	}

	#endregion

	#region Model base

	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
	{
		/// <summary>
		/// Set on the first Save, so a second Save on the same instance throws.
		/// </summary>
		private bool saveCalled;

		public Type LoadCtxType
		{
			get { return typeof(LoadCtx); }
		}

		public Type SaveCtxType
		{
			get { return typeof(SaveCtx); }
		}

		public List<DOSdTAnag> DOSdTAnag { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public bool Empty
		{
			// A null list counts as empty, the same as a list with zero records.
			get { return (this.DOSdTAnag == null ? 0 : this.DOSdTAnag.Count()) == 0; }
		}

		public bool Load(string cd_DOSdTAnag)
		{
			return Load(new LoadCtx(), cd_DOSdTAnag);
		}

		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), new RootEntityWhere[] { filter });
		}

		public bool Load(LoadCtx loadCtx, string cd_DOSdTAnag)
		{
			return Load(loadCtx, new RootEntityWhere[]
			{
				new RootEntityWhere() { RootEntityName = "DOSdTAnag", PKs = new object[] { cd_DOSdTAnag } }
			});
		}

		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Reset here so that a context reused after LoadAsNew loads existing rows again.
			loadCtx.LoadAsNew = false;
			using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true))
			{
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
			using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true))
			{
				// "1=0" matches no row, so the list comes back empty and the method returns false.
				return Load(dc, loadCtx, new RootEntityWhere[] { new RootEntityWhere() { Filter = "1=0" } });
			}
		}

		protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			filters = filters ?? new RootEntityWhere[0];

			// Only the first filter's name is checked, and a null name passes; with LoadAsNew the
			// check is skipped.
			if (!loadCtx.LoadAsNew && filters.Length != 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "DOSdTAnag")
			{
				throw new Exception("Property filters[0].RootEntityName must be 'DOSdTAnag' (found '" + filters[0].RootEntityName + "')");
			}

			// The first filter whose name is null or "DOSdTAnag" is used and the rest are ignored;
			// when none match, null is passed and every row is loaded.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "DOSdTAnag"));

			return !Empty;
		}

		public bool LoadJson(string json)
		{
			Tornenix.Serialization.Json.PopulateObject(json, this, null);
			// A null list is skipped by StartTrackingOnAllLoadedEntities.
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		public void Save(bool validate)
		{
			Save((SaveCtx)null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var rwDc = Tornenix.ERP.DBM.DC.CreateRw(true))
			{
				Save(rwDc, saveCtx, validate);
			}
		}

		protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled) { throw new Exception("Save already called!"); }
			// The flag is set before any work, so a retry after a failed attach, validation or
			// submit also throws.
			saveCalled = true;

			AttachToContext(rwDc, saveCtx);

			if (validate) { Validate(rwDc, saveCtx); }

			SubmitChanges(rwDc, saveCtx);
		}

		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var result = new RootEntityWhere[1];

			// Returns null for zero records and throws for more than one, so only a single-record
			// model yields a reload filter.
			if (this.DOSdTAnag.Count() == 0) { return null; }

			if (this.DOSdTAnag.Count() != 1)
			{
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for DOSdTAnag {0}".Merge(this.DOSdTAnag.Count()));
			}

			result[0] = new RootEntityWhere() { RootEntityName = "DOSdTAnag", PKs = (object[])this.DOSdTAnag[0].Entity.PKAsObjectArray };
			return result;
		}

		public object LoadValidationEntities()
		{
			dynamic result = new ExpandoObject();

			result.DOSdTAnag = DOSdTAnagBase.LoadValidationEntities(this.DOSdTAnag);

			return result;
		}

		protected virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filterDOSdTAnag)
		{
			this.DOSdTAnag = loadDOSdTAnag(dc, loadCtx, filterDOSdTAnag);
		}

		private List<DOSdTAnag> loadDOSdTAnag(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// With no filter the where clause "true" selects every row.
			var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
			var entities = LoadDOSdTAnagEntities(dc, loadCtx, where);

			foreach (var entity in entities)
			{
				// Computed properties on each projected DBM entity are refreshed before the list
				// is returned.
				entity.Entity.RefreshComputedProperties();
			}

			return entities;
		}

		protected virtual List<DOSdTAnag> LoadDOSdTAnagEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<Tornenix.ERP.DBM.DOSdTAnag, DOSdTAnag>(where).ToList();
		}

		protected virtual void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			var messages = new List<string>();

			foreach (var entity in this.DOSdTAnag)
			{
				entity.ValidateChecks(messages, saveCtx);
			}

			// Messages from every record are gathered first, so a single exception reports them
			// all.
			if (messages.Any())
			{
				throw new Exception("Validation errors: " + messages.Aggregate(','));
			}
		}

		protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			foreach (var entity in this.DOSdTAnag)
			{
				entity.AttachToContext(rwDc, saveCtx);
			}
		}

		protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}

		public void StartTrackingOnAllLoadedEntities()
		{
			foreach (var entity in this.DOSdTAnag ?? new List<DOSdTAnag>())
			{
				entity.StartTracking();
			}
		}

		void IWarmup.WarmUp()
		{
			// The "false" filter runs the load path once without returning any row.
			new Model().Load(new RootEntityWhere[] { new RootEntityWhere() { Filter = "false" } });
		}
	}

	#endregion

}
