/*
 * Holds a list of DOTes root records and loads, validates and saves them as one unit. Each public
 * Load overload opens a read-write DC and calls the virtual Load. That method picks the DOTes
 * filter and passes it to LoadChildren, where every loaded record loads its own children and then
 * refreshes its computed properties. Save attaches the records, optionally validates them and then
 * submits all changes in a single call, and it can run only once per instance. LoadJson fills the
 * same graph from JSON and starts change tracking on every entity in it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

using Tornenix.ERP.DBM;
using Tornenix.Serialization;
using Tornenix.Extensions;

using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.DOTes
{
	public abstract class ModelBase : Tornenix.CDM.ICdmModel<LoadCtx, SaveCtx>, Tornenix.CDM.ICdmModel, Tornenix.IWarmup
	{
		public Type LoadCtxType
		{
			get { return typeof(LoadCtx); }
		}

		public Type SaveCtxType
		{
			get { return typeof(SaveCtx); }
		}


		public List<DOTes> DOTes { get; set; }

		[Newtonsoft.Json.JsonIgnore()]
		public bool Empty
		{
			// A null list counts as empty, so Empty is true before any load.
			get { return (DOTes?.Count() ?? 0) == 0; }
		}

		public bool Load(int id_DOTes)
		{
			return Load(new LoadCtx(), id_DOTes);
		}

		public bool Load(Tornenix.CDM.RootEntityWhere filter)
		{
			return Load(new LoadCtx(), filter);
		}


		public bool Load(LoadCtx loadCtx, int id_DOTes)
		{
			// Wraps the key in a single filter that targets the DOTes root by primary key.
			return Load(loadCtx, new Tornenix.CDM.RootEntityWhere[] { new Tornenix.CDM.RootEntityWhere() { RootEntityName = "DOTes", PKs = new object[] { id_DOTes } } });
		}

		public bool Load(params Tornenix.CDM.RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
		{
			// Clearing LoadAsNew makes the root-name check in the protected Load apply to these
			// filters.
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

			using (var dc = DC.CreateRw(true))
				return Load(dc, loadCtx, new Tornenix.CDM.RootEntityWhere() { Filter = "1=0" });
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params Tornenix.CDM.RootEntityWhere[] filters)
		{
			// With null or no filters, FirstOrDefault below yields null and loadDOTes falls back
			// to "true", which loads every DOTes row.
			filters = filters ?? new Tornenix.CDM.RootEntityWhere[0];

			// Only the first filter is checked, and only for a normal load; for example, a first
			// filter named "DORig" throws here.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "DOTes")
				throw new Exception("Property filters[0].RootEntityName must be 'DOTes' (found '" + filters[0].RootEntityName + "')");

			// Only the first filter with no root name or the name "DOTes" is used; any other
			// filters are ignored.
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "DOTes"));

			return !Empty;
		}

		public bool LoadJson(string json)
		{
			Json.PopulateObject(json, this);
			// Called after PopulateObject, so tracking covers the entities that the JSON created
			// or filled.
			StartTrackingOnAllLoadedEntities();
			return !Empty;
		}

		public void Save(bool validate)
		{
			Save(null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var dc = DC.CreateRw(true))
				Save(dc, saveCtx, validate);
		}

		/// <summary>
		/// The flag is set before attaching, so a second call throws even if the first call failed
		/// partway.
		/// </summary>
		private bool saveCalled = false;
		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled = true;

			// Attaching comes first so that validation and the submit see the records in rwDc; a
			// validation error throws before SubmitChanges, so nothing is written.
			AttachToContext(rwDc, saveCtx);

			if (validate)
				Validate(rwDc, saveCtx);

			SubmitChanges(rwDc, saveCtx);
		}

		public Tornenix.CDM.RootEntityWhere[] BuildRootEntityWhere()
		{
			var result = new Tornenix.CDM.RootEntityWhere[1];

			// Returns null for an empty list, although the array was already allocated; a list
			// with two or more records throws, because only a single root can be addressed by its
			// key.
			if (DOTes.Count() == 0) return null;
			if (DOTes.Count() > 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for DOTes {0}".Merge(DOTes.Count()));
			result[0] = new Tornenix.CDM.RootEntityWhere() { RootEntityName = "DOTes", PKs = DOTes[0].Entity.PKAsObjectArray };

			return result;
		}

		public object LoadValidationEntities()
		{
			// Builds one dynamic property per entity type, taken from the graph flattened level by
			// level; DOTotali entries that are null are dropped.
			dynamic x = new System.Dynamic.ExpandoObject();
			var dotes = DOTes;
			var doRig = dotes.SelectMany(e => e.Set_DORig).ToList();
			var doRigPackList = doRig.SelectMany(e => e.Set_DORigPackList).ToList();
			var matricole = doRig.SelectMany(e => e.Set_Matricole).ToList();
			var doRigSpesa = dotes.SelectMany(e => e.Set_DORigSpesa).ToList();
			var doTotali = dotes.Select(e => e.Ext_DOTotali).Where(e => e != null).ToList();
			var dmsDocuments = dotes.SelectMany(e => e.Set_DmsDocument).ToList();
			var notes = dotes.SelectMany(e => e.Set_Note).ToList();
			x.DOTes = DOTesBase.LoadValidationEntities(dotes);
			x.DORig = DORigBase.LoadValidationEntities(doRig);
			x.DORigPackList = DORigPackListBase.LoadValidationEntities(doRigPackList);
			x.Matricole = MatricoleBase.LoadValidationEntities(matricole);
			x.DORigSpesa = DORigSpesaBase.LoadValidationEntities(doRigSpesa);
			x.DOTotali = DOTotaliBase.LoadValidationEntities(doTotali);
			x.DmsDocument = DmsDocumentBase.LoadValidationEntities(dmsDocuments);
			x.Note = NoteBase.LoadValidationEntities(notes);
			return x;
		}
		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filterDOTes)
		{
			DOTes = loadDOTes(dc, loadCtx, filterDOTes);
		}
		private List<DOTes> loadDOTes(DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filter)
		{
			// A null filter becomes "true", which matches all rows.
			var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
			var result = LoadDOTesEntities(dc, loadCtx, where);
			loadDOTesChildren(dc, loadCtx, result);
			// Runs after the children are loaded, so computed properties can use them.
			foreach (var c in result) c.Entity.RefreshComputedProperties();
			return result;
		}
		protected virtual List<DOTes> LoadDOTesEntities(DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<Tornenix.ERP.DBM.DOTes, DOTes>(where).ToList();
		}
		private void loadDOTesChildren(DC dc, LoadCtx loadCtx, List<DOTes> entities)
		{
			foreach (var e in entities)
			{
				e.LoadChildren(dc, loadCtx);
			}
		}
		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var errors = new List<string>();

			foreach (var e in DOTes) e.ValidateChecks(errors, saveCtx);

			// Every record adds its errors to the shared list first, and then a single exception
			// reports all of them.
			if (errors.Any()) throw new Exception("Validation errors: " + errors.Aggregate(','));
		}

		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach (var e in DOTes) e.AttachToContext(rwDc, saveCtx);
		}

		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}

		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is treated as empty. The loop walks the same graph as
			// LoadValidationEntities: DORig with its pack lists and Matricole, then spese, totals,
			// documents and notes.
			foreach (var e in DOTes ?? new List<DOTes>())
			{
				e.StartTracking();
				foreach (var x in e.Set_DORig)
				{
					x.StartTracking();
					foreach (var x2 in x.Set_DORigPackList)
					{
						x2.StartTracking();
					}
					foreach (var x2 in x.Set_Matricole)
					{
						x2.StartTracking();
					}
				}
				foreach (var x in e.Set_DORigSpesa)
				{
					x.StartTracking();
				}
				if (e.Ext_DOTotali != null) e.Ext_DOTotali.StartTracking();
				foreach (var x in e.Set_DmsDocument)
				{
					x.StartTracking();
				}
				foreach (var x in e.Set_Note)
				{
					x.StartTracking();
				}
			}
		}

		void Tornenix.IWarmup.WarmUp()
		{
			// Runs the full load path on a new Model with a filter that is never true, so no rows
			// are expected.
			new Model().Load(new Tornenix.CDM.RootEntityWhere() { Filter = "false" });
		}
	}
}
