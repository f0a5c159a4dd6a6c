using Tornenix;
using Tornenix.CDM;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Serialization;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Results;
using System.Web.Http.WebHost;
using System.Xml.Serialization;

namespace Tornenix.ERP.CDM.AbiCab
{
    public class LoadCtx
        : CdmLoadSaveCtx
    {
		// loadAsNew
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }
    }

    public class SaveCtx : LoadCtx
    {
    }

    public class Model
        : ModelBase
    {
    }

    public class AbiCab
        : AbiCabBase
    {
        public AbiCab()
        {
        }

        public AbiCab(Tornenix.ERP.DBM.AbiCab dbmEntity)
            : base(dbmEntity)
        {
        }
    }

    public abstract class ModelBase
        : ICdmModel<LoadCtx,SaveCtx>, ICdmModel, Tornenix.IWarmup
	{
		#region override - CDM
		// properties

		public Type LoadCtxType => typeof(LoadCtx);
		public Type SaveCtxType => typeof(SaveCtx);

		public List<Tornenix.ERP.CDM.AbiCab.AbiCab> AbiCab { get; set;}

		[JsonIgnore]
		public bool Empty => (AbiCab?.Count() ?? 0) == 0;

		// load

		public bool Load(int id_AbiCab)
		{
			return Load(new LoadCtx(), id_AbiCab);
		}

		public bool Load(RootEntityWhere filter)
		{
			return Load(new LoadCtx(), new RootEntityWhere[]{filter});
		}

		public bool Load(LoadCtx loadCtx, int id_AbiCab)
		{
			return Load(loadCtx,new RootEntityWhere[]{new RootEntityWhere{
				RootEntityName="AbiCab",
				PKs=new object[] { id_AbiCab}
			}});
		}

		// batch load

		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
			loadCtx.LoadAsNew = false;
            using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true))
                return Load(dc, loadCtx, filters);
        }

		// loadAsNew

		public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }

		public bool LoadAsNew(LoadCtx loadCtx)
        {
			loadCtx.LoadAsNew = true;
            using (var dc = Tornenix.ERP.DBM.DC.CreateRw(true))
                return Load(dc, loadCtx, new RootEntityWhere[]{new RootEntityWhere{
                    Filter="1=0"
                }});
        }

		// worker

		protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			filters = filters ?? new RootEntityWhere[] { };
			if (!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "AbiCab")
			    throw new Exception($"Property filters[0].RootEntityName must be 'AbiCab' (found '{filters[0].RootEntityName}')");
			LoadChildren(dc, loadCtx, // children
			    filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName== "AbiCab"));
			// result
			return !Empty;
		}

		// helper methods

		public bool LoadJson(string json)
		{
			Tornenix.Serialization.Json.PopulateObject(json, this, (JsonSerializerSettings)null);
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
			    Save(dc, saveCtx, validate);
		}

		bool saveCalled;
        protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate)
        {
		    if (saveCalled)
				throw new Exception("Save already called!");
			saveCalled = true;
            AttachToContext(rwDc, saveCtx);
            if (validate)
                Validate(rwDc, saveCtx);
			SubmitChanges(rwDc, saveCtx);
        }

		public Tornenix.CDM.RootEntityWhere[] BuildRootEntityWhere()
		{
			var w = new RootEntityWhere[1];
			if (AbiCab.Count() == 0) return null;
			else if (AbiCab.Count() > 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for AbiCab {0}".Merge(AbiCab.Count()));
			else w[0] = new RootEntityWhere { RootEntityName = "AbiCab", PKs = AbiCab[0].Entity.PKAsObjectArray };
			return w;
		}

		public object LoadValidationEntities()
		{
			dynamic result = new ExpandoObject();
			result.AbiCab = AbiCabBase.LoadValidationEntities(this.AbiCab);
			return result;
		}
		#endregion

		#region protected children loader methods
		protected virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx,
		    RootEntityWhere filterAbiCab)
		{
			AbiCab = loadAbiCab(dc, loadCtx, filterAbiCab);
		}
		List<Tornenix.ERP.CDM.AbiCab.AbiCab> loadAbiCab(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
			var l = LoadAbiCabEntities(dc, loadCtx, where);
			l.ToList().ForEach(item => item.Entity.RefreshComputedProperties());
			return l;
		}

		protected virtual List<Tornenix.ERP.CDM.AbiCab.AbiCab> LoadAbiCabEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<Tornenix.ERP.DBM.AbiCab, Tornenix.ERP.CDM.AbiCab.AbiCab>(where).ToList();
		}
        #endregion

		#region protected validation methods
		protected virtual void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			// entities validation
			var messages = new List<string>();
		
			foreach(var i in AbiCab)
				i.ValidateChecks(messages, saveCtx);

			// throw	
			if (messages.Any())
				throw new Exception("Validation errors: " + messages.Aggregate(','));
		}
		#endregion

		#region protected AttachToContext
		protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			foreach(var i in AbiCab)
				i.AttachToContext(rwDc, saveCtx);
		}
		#endregion

		#region protected SubmitChanges
		protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }
		#endregion

		#region utils
		public void StartTrackingOnAllLoadedEntities()
        {
            foreach (var item in AbiCab ?? new List<Tornenix.ERP.CDM.AbiCab.AbiCab>())
                item.StartTracking();
        }
		#endregion

		#region IWarmup & debug & warmup load & helpers
        void Tornenix.IWarmup.WarmUp()
        {
            new Model().Load(new RootEntityWhere {Filter = "false" });
        }
        #endregion
    }
}
