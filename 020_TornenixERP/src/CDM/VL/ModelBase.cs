/*
 * Holds the VL root entities of a CDM model and drives their load and save against the ERP data
 * context. Every public Load overload supplies a LoadCtx and filters as needed, opens a read-write
 * DC and funnels into the protected Load. That method picks the VL filter and fills VL through
 * LoadChildren and LoadVLEntities. Save can run once per instance and calls AttachToContext, the
 * optional Validate and SubmitChanges on one DC, in that order.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace Tornenix.ERP.CDM.VL
{
	public abstract class ModelBase : Tornenix.CDM.ICdmModel<LoadCtx, SaveCtx>, Tornenix.CDM.ICdmModel, Tornenix.IWarmup
	{
      public Type LoadCtxType => typeof(LoadCtx);
      public Type SaveCtxType => typeof(SaveCtx);

      public List<VL> VL { get; set; }


      [JsonIgnore]
		public bool Empty => (VL?.Count() ?? 0) == 0;

		public bool Load(string cd_VL)
		{
			return Load(new LoadCtx(),
				new Tornenix.CDM.RootEntityWhere() { RootEntityName = "VL", PKs = new object[] { cd_VL } }
			);
		}

		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), filter);
		}

		public bool Load(LoadCtx loadCtx, string cd_VL)
		{
			return Load(loadCtx, new Tornenix.CDM.RootEntityWhere() { RootEntityName = "VL", PKs = new object[] { cd_VL } }
			);
		}

		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		/// <summary>
		/// Clears LoadAsNew, so a LoadCtx reused after LoadAsNew goes back to the normal
		/// filter-name check.
		/// </summary>
		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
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
				// The filter 1=0 can match no row, so VL comes back empty and this returns false;
				// the filter has no RootEntityName, so it is the one picked for VL.
				return Load(dc, loadCtx, new Tornenix.CDM.RootEntityWhere() { Filter = "1=0" });
			}
		}


		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
         filters = filters ?? new RootEntityWhere[0];
         // The name check is skipped for LoadAsNew; otherwise a first filter naming another root
         // throws. A null name counts as VL, and when no filter matches, loadVL gets null and uses
         // the where true, loading every VL row.
         if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "VL")
				throw new Exception("Property filters[0].RootEntityName must be 'VL' (found '" + filters[0].RootEntityName + "')");
			         
			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "VL"));

			return !Empty;
		}

		public bool LoadJson(string json)
		{
         Tornenix.Serialization.Json.PopulateObject(json, this, null);

			StartTrackingOnAllLoadedEntities();

         return !Empty; 
		}


		public void Save(bool validate)
		{
			Save(null, validate);
		}


		public void Save(SaveCtx saveCtx, bool validate)
		{
			using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true))
			{
				Save(dc, saveCtx, validate);
			}
		}

		/// <summary>
		/// Set by the first Save and never reset, so a second Save on the same instance throws
		/// before touching the context.
		/// </summary>
		private bool saveCalled = false;

		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled = true;

			AttachToContext(rwDc, saveCtx);
			if (validate)
				Validate(rwDc, saveCtx);
			SubmitChanges(rwDc, saveCtx);
		}

		public RootEntityWhere[] BuildRootEntityWhere()
		{
			var filters = new RootEntityWhere[1];

			// With one root, the filter carries that root's primary key values; zero roots give
			// null, and more than one root throws.
			if (this.VL.Count() == 0)
				return null;

			else if (this.VL.Count() == 1)
				filters[0] = new RootEntityWhere() { RootEntityName = "VL", PKs = this.VL[0].Entity.PKAsObjectArray };

			else
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for VL {0}".Merge(this.VL.Count()));

			return filters;
		}
      
		public dynamic LoadValidationEntities()
		{
			dynamic validationEntities = new System.Dynamic.ExpandoObject();

			// VLBase.LoadValidationEntities returns an empty ExpandoObject, so the VL member holds
			// no lookups.
			validationEntities.VL = VLBase.LoadValidationEntities(VL);

			return validationEntities;
		}

		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filterVL)
		{
         VL = this.loadVL(dc, loadCtx, filterVL);
		}

      private List<VL> loadVL(DC dc, LoadCtx loadCtx, Tornenix.CDM.RootEntityWhere filter)
      {

         string where = filter != null ? filter.ToDLinqWhere(dc) : "true";
        
         var entities = LoadVLEntities(dc, loadCtx, where);
         // Each projected entity has its computed properties refreshed before the list replaces
         // VL.
         entities.ForEach(e => e.Entity.RefreshComputedProperties());
         return entities;
      }

      protected virtual List<VL> LoadVLEntities(DC dc, LoadCtx  loadCtx, string where)
      {
         return dc.Project<DBM.VL, VL>(where).ToList();
      }


      protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{
			var messages = new List<string>();
			foreach (var e in VL)
			{
				e.ValidateChecks(messages, saveCtx);
			}
			// Messages from all entities are collected first, so one exception reports every
			// failing check at once.
			if (messages.Any())
				throw new Exception("Validation errors: " + messages.Aggregate(','));
		}

      protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
      {
			foreach (var e in VL)
			{
            e.AttachToContext(rwDc, saveCtx);
			}
		}


      protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{
			rwDc.SubmitChanges();
		}


      public void StartTrackingOnAllLoadedEntities()
		{
			foreach (var e in VL ?? new List<VL>())
			{
				e.StartTracking();
			}
		}
      void IWarmup.WarmUp()
      {
         // Runs the full load path on a fresh Model with a filter that matches no row.
         new Model().Load(new RootEntityWhere() { Filter = "false" });
      }
   }
}
