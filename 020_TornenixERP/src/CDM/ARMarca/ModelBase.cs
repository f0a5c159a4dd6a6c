/*
 * Holds a list of ARMarca roots and loads, validates and saves them inside a read-write DC created
 * per operation. Every Load overload funnels into the protected Load(DC, ...), which checks the
 * first filter's root name and then hands one filter to LoadChildren. That in turn projects DBM
 * rows into ARMarca objects and refreshes their computed properties. Save can be used once per
 * instance and runs attach, optional validation, then SubmitChanges in that order. LoadJson and
 * StartTrackingOnAllLoadedEntities prepare models that arrive as JSON, and the warm-up runs a load
 * that matches no rows.
 */
using System.Linq;
using Tornenix.CDM;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;

namespace Tornenix.ERP.CDM.ARMarca
{
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, Tornenix.IWarmup
	{
		/// <summary>
		/// Set by the first Save; a second Save on the same instance throws, even when the first
		/// one failed after this point.
		/// </summary>
		private bool saveCalled;

		public Type LoadCtxType { get { return typeof(LoadCtx); } }
		public Type SaveCtxType { get { return typeof(SaveCtx); } }

		//------------------------------------------------------------
		// MODEL ROOTS
		//------------------------------------------------------------
		// - model.ARMarca[idx].Entity      => wrap DbmEntity
		//------------------------------------------------------------
		public List<ARMarca> ARMarca { get; set; }


		//------------------------------------------------------------
		// EMPTY
		//------------------------------------------------------------
		[JsonIgnore]
		public bool Empty
		{
			get
			{
				// A null list and an empty list both count as empty.
				return (this.ARMarca?.Count() ?? 0) == 0;
			}
		}


		//------------------------------------------------------------
		// LOAD
		//------------------------------------------------------------
		public bool Load(string cd_ARMarca)
		{
			return this.Load(new LoadCtx(), cd_ARMarca);
		}

		public bool Load(RootEntityWhere filter)
		{
			return this.Load(new LoadCtx(), new RootEntityWhere[] { filter });
		}

		public bool Load(LoadCtx loadCtx, string cd_ARMarca)
		{
			// The code becomes the single primary-key value of a filter named ARMarca.
			return this.Load(loadCtx, new Tornenix.CDM.RootEntityWhere[] { new RootEntityWhere { RootEntityName = "ARMarca", PKs = new object[] { cd_ARMarca } } });
		}

		public bool Load(params RootEntityWhere[] filters)
		{
			return this.Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// A normal load clears any LoadAsNew flag left set on a reused context.
			loadCtx.LoadAsNew = false;
            using (var rwDc = DC.CreateRw(true))
            {
                return this.Load(rwDc, loadCtx, filters);
            }
		}

		public bool LoadAsNew()
		{
			return this.LoadAsNew(new LoadCtx());
		}

		public bool LoadAsNew(LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew = true;
            using (var rwDc = DC.CreateRw(true))
            {
                // The filter 1=0 matches no rows, so ARMarca ends up as an empty list. The
                // root-name check is skipped because LoadAsNew is true.
                return this.Load(rwDc, loadCtx, new RootEntityWhere { Filter = "1=0" });
            }
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			filters = filters ?? new RootEntityWhere[] { };
			// Only filters[0] is checked, and a null name passes. For example, RootEntityName
			// 'Foo' throws with "found 'Foo'" unless the load is as new.
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "ARMarca")
				throw new Exception("Property filters[0].RootEntityName must be 'ARMarca' (found '" + filters[0].RootEntityName + "')");
			// The first filter that is unnamed or named ARMarca is chosen. With no filters, null
			// is passed and loadARMarca falls back to the where text "true", which loads every
			// row.
			this.LoadChildren(dc, loadCtx, filters?.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "ARMarca"));

			return !this.Empty;
		}

		public bool LoadJson(string json)
		{
			// The existing instance is populated in place, tracking is started on the roots, and
			// the result reports whether any root arrived.
			Json.PopulateObject(json, this);
			this.StartTrackingOnAllLoadedEntities();
			return !this.Empty;
		}


		//------------------------------------------------------------
		// SAVE
		//------------------------------------------------------------
		public void Save(bool validate)
		{
			this.Save(null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var rwDc = DC.CreateRw(true))
			{
				this.Save(rwDc, saveCtx, validate);
			}
		}

		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (this.saveCalled)
				throw new Exception("Save already called!");
			this.saveCalled = true;
			// Roots are attached before validation and submission. A validation exception
			// therefore stops before SubmitChanges, and nothing is written.
			this.AttachToContext(rwDc, saveCtx);
			if (validate)
				this.Validate(rwDc, saveCtx);
			this.SubmitChanges(rwDc, saveCtx);
		}
		//------------------------------------------------------------
		// BUILD ROOT ENTITY WHERE
		//------------------------------------------------------------
		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var result = new RootEntityWhere[1];
			// No roots gives null rather than an empty array; ModelSave avoids this case by
			// checking Empty first.
			if (this.ARMarca.Count() == 0)
				return null;
			// More than one root throws, because the result holds a single primary-key filter.
			if (this.ARMarca.Count() != 1)
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for ARMarca {0}".Merge(this.ARMarca.Count()));
			result[0] = new RootEntityWhere
			{
				RootEntityName = "ARMarca",
				PKs = (object[])this.ARMarca[0].Entity.PKAsObjectArray
			};

			return result;
		}

		//------------------------------------------------------------
		// LOAD VALIDATION ENTITIES
		//------------------------------------------------------------
		public object LoadValidationEntities()
		{
			dynamic result = new ExpandoObject();
			var entities_ARMarca = this.ARMarca;
            // The result has a single ARMarca member holding what
            // ARMarcaBase.LoadValidationEntities returns for the list.
            result.ARMarca = ARMarcaBase.LoadValidationEntities(entities_ARMarca);
			return result;
		}


		//------------------------------------------------------------
		// LOAD CHILDREN
		//------------------------------------------------------------
		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterARMarca)
		{
			this.ARMarca = loadARMarca(dc, loadCtx, filterARMarca);
		}

		private List<ARMarca> loadARMarca(DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A null filter becomes the where text "true", so every row is selected.
			var where = filter?.ToDLinqWhere(dc) ?? "true";
			var entities = LoadARMarcaEntities(dc, loadCtx, where);
			foreach (var entity in entities)
				entity.Entity.RefreshComputedProperties();
			return entities;
		}

		protected virtual List<Tornenix.ERP.CDM.ARMarca.ARMarca> LoadARMarcaEntities(DC dc, LoadCtx loadCtx, string where)
		{
			// Projects DBM ARMarca rows matching the where text straight into CDM ARMarca objects.
			var data = dc.Project<Tornenix.ERP.DBM.ARMarca, ARMarca>(where);
			return data.ToList();
		}

		//------------------------------------------------------------
		// VALIDATE
		//------------------------------------------------------------
		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var messages = new List<string>();
			foreach (var item in this.ARMarca)
				item.ValidateChecks(messages, saveCtx);
			// Messages from every root are collected before throwing, so one exception reports all
			// failed checks together.
			if (messages.Any())
				throw new Exception("Validation errors: " + messages.Aggregate(','));
		}

		//------------------------------------------------------------
		// ATTACH TO CONTEXT
		//------------------------------------------------------------
		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			foreach (var item in this.ARMarca)
				item.AttachToContext(rwDc, saveCtx);
		}


		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
            // A single SubmitChanges writes every root attached earlier in the same DC.
            rwDc.SubmitChanges();
		}


		//------------------------------------------------------------
		// PRIVATE
		//------------------------------------------------------------
		public void StartTrackingOnAllLoadedEntities()
		{
			// A null list is tolerated, so this can run on a model that was never loaded.
			foreach (var item in this.ARMarca ?? new List<ARMarca>())
			{
				item.StartTracking();
			}
		}

        void Tornenix.IWarmup.WarmUp()
        {
            // Runs the full load path on a fresh Model, not this instance, with the filter
            // "false", so no rows come back.
            new Tornenix.ERP.CDM.ARMarca.Model().Load(new[] { new RootEntityWhere { Filter = "false" } });
        }
    }
}
