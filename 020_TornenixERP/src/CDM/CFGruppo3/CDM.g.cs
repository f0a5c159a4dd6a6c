using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Web;
using Tornenix.Extensions;
using Tornenix.CDM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CFGruppo3 {
	public class LoadCtx : CdmLoadSaveCtx {

        [JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	public class SaveCtx : LoadCtx {
	}
	
	public class Model : ModelBase {
	}

	public class CFGruppo3 : CFGruppo3Base {

		public CFGruppo3() {
		}

		public CFGruppo3(Tornenix.ERP.DBM.CFGruppo3 dbmEntity) : base(dbmEntity) {
		}
	}
		
	public abstract class ModelBase :  ICdmModel<LoadCtx, SaveCtx>, ICdmModel, Tornenix.IWarmup {

		public Type LoadCtxType { get { return typeof(LoadCtx); } }
		public Type SaveCtxType { get { return typeof(SaveCtx); } }

		// ################################################################
		// MODEL PROPS
		// ################################################################

		// DETAIL BY PATH FIELD
						public List<CFGruppo3> CFGruppo3 { get; set; }

		[JsonIgnore]
		public bool Empty {
			get {
				return (this.CFGruppo3?.Count() ?? 0) == 0;
			}
		}

		// ################################################################
		// LOADING
		// ################################################################

		public bool Load(string cd_CFGruppo1, string cd_CFGruppo2, string cd_CFGruppo3) {
			return this.Load(new LoadCtx(), cd_CFGruppo1, cd_CFGruppo2, cd_CFGruppo3);
		}							
		public bool Load(RootEntityWhere filter) {
			return this.Load(new LoadCtx(), new[] { filter });
		}

		public bool Load(LoadCtx loadCtx, string cd_CFGruppo1, string cd_CFGruppo2, string cd_CFGruppo3) {
			return this.Load(
				loadCtx, 
				new[] { 
					new RootEntityWhere {
						RootEntityName = "CFGruppo3",
						PKs = new object[]{cd_CFGruppo1, cd_CFGruppo2, cd_CFGruppo3},
					}
				}
			);
		}							
		public bool Load(params RootEntityWhere[] filters) {
			return this.Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters) {
			loadCtx.LoadAsNew = false;
			using(var dc = Tornenix.ERP.DBM.DC.CreateRw(true)) {
				return this.Load(dc, loadCtx, filters);
			}
		}

		public bool LoadAsNew() {
			return this.LoadAsNew(new LoadCtx());
		}

		public bool LoadAsNew(LoadCtx loadCtx) {
			loadCtx.LoadAsNew = true;
			using(var dc = Tornenix.ERP.DBM.DC.CreateRw(true)) {
				return this.Load(dc, loadCtx, new[] { new RootEntityWhere { Filter="1=0" } });
			}
		}

		protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters) {

			filters = filters ?? new RootEntityWhere[0];

			if(!loadCtx.LoadAsNew && filters.Length != 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CFGruppo3")
				throw new Exception("Property filters[0].RootEntityName must be 'CFGruppo3' (found '"+filters[0].RootEntityName+"')");


			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFGruppo3"));
				return this.Empty == false;
		}

		public bool LoadJson(string json) {
			Tornenix.Serialization.Json.PopulateObject(json, this, null);
			this.StartTrackingOnAllLoadedEntities();
			return !this.Empty;
		}

		// ################################################################
		// SAVING
		// ################################################################

		bool saveCalled = false;

		public void Save(bool validate) {
			this.Save((SaveCtx)null, validate);
		}

		public void Save(SaveCtx saveCtx, bool validate) {
			using(var rwDc = Tornenix.ERP.DBM.DC.CreateRw(true)) {
				this.Save(rwDc, saveCtx, validate);
			}
		}

		protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate) {
			if (saveCalled) {
				throw new Exception("Save already called!");
			}
			saveCalled = true;

			this.AttachToContext(rwDc, saveCtx);
			if (validate) {
				this.Validate(rwDc, saveCtx);
			}
			this.SubmitChanges(rwDc, saveCtx);
		}

		public RootEntityWhere[] BuildRootEntityWhere() {

			var rootEntityW = new RootEntityWhere[1];
			// one and only root entity loaded?
						if(this.CFGruppo3.Count()==0)
				return null;
			if(this.CFGruppo3.Count()!=1)
				throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFGruppo3 {0}".Merge(this.CFGruppo3.Count()));

			rootEntityW[0] = new RootEntityWhere {
				RootEntityName = "CFGruppo3",
				PKs = this.CFGruppo3[0].Entity.PKAsObjectArray,
			};
			return rootEntityW;
		}

		public object LoadValidationEntities() {
			dynamic e = new ExpandoObject();

			// multiple entities for each validation field

			e.CFGruppo3 = CFGruppo3Base.LoadValidationEntities(this.CFGruppo3);
			return e;
		}

		// ################################################################
		// LOAD CHILDREN METHODS
		// ################################################################

		protected virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filterCFGruppo3) {
			this.CFGruppo3 = loadCFGruppo3(dc, loadCtx, filterCFGruppo3);
		}

		private List<CFGruppo3> loadCFGruppo3(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filter) {

			var where = filter != null ? filter.ToDLinqWhere(dc) : "true";
			var entities = LoadCFGruppo3Entities(dc, loadCtx, where);

			foreach (var te in entities) {
				te.Entity.RefreshComputedProperties();
			}
			return entities;
		}

		protected virtual List<CFGruppo3> LoadCFGruppo3Entities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where) {

			return dc.Project<Tornenix.ERP.DBM.CFGruppo3, CFGruppo3>(where).ToList();
		}

        // ################################################################
        // VALIDATION
        // ################################################################

        protected virtual void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {

			var validationErrors = new List<string>();

			foreach(var cdmEntity in this.CFGruppo3) {
				cdmEntity.ValidateChecks(validationErrors, saveCtx);
			}

			if (validationErrors.Any()) {
				throw new Exception("Validation errors: "+validationErrors.Aggregate(','));
			}
		}

		protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
			
	foreach(var cdmEntity in this.CFGruppo3) {
		cdmEntity.AttachToContext(rwDc, saveCtx);
	}
		}

		protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
			// 2) save - changetracker will tell how to save (overriddable)
			rwDc.SubmitChanges();
		}

		// ################################################################
		// HELPERS
		// ################################################################

		public void StartTrackingOnAllLoadedEntities() {
			foreach(var cdmEntity in this.CFGruppo3 ?? new List<CFGruppo3>()) {
				cdmEntity.StartTracking();
			}
		}
		
        void Tornenix.IWarmup.WarmUp() {
            new Model().Load(new RootEntityWhere { Filter = "false" });
        }
    }

// ------------------------------------------------------------------------------------------------------
// - ENTITIES BINDING
// ------------------------------------------------------------------------------------------------------
	public abstract class CFGruppo3Base : CdmEntity<Tornenix.ERP.DBM.CFGruppo3> {

				public string Cd_CACda {
			get { return this.Entity.Cd_CACda; }
			set { this.Entity.Cd_CACda = value; }
		}

				public string Cd_CFGruppo1 {
			get { return this.Entity.Cd_CFGruppo1; }
			set { this.Entity.Cd_CFGruppo1 = value; }
		}

				public string Cd_CFGruppo2 {
			get { return this.Entity.Cd_CFGruppo2; }
			set { this.Entity.Cd_CFGruppo2 = value; }
		}

				public string Cd_CFGruppo3 {
			get { return this.Entity.Cd_CFGruppo3; }
			set { this.Entity.Cd_CFGruppo3 = value; }
		}

				public bool CFGruppo3_Def {
			get { return this.Entity.CFGruppo3_Def; }
			set { this.Entity.CFGruppo3_Def = value; }
		}

				public string Descrizione {
			get { return this.Entity.Descrizione; }
			set { this.Entity.Descrizione = value; }
		}

				public string Provvigione {
			get { return this.Entity.Provvigione; }
			set { this.Entity.Provvigione = value; }
		}

				public string Sconto {
			get { return this.Entity.Sconto; }
			set { this.Entity.Sconto = value; }
		}

				public Binary Ts {
			get { return this.Entity.Ts; }
			set { this.Entity.Ts = value; }
		}


		// -------------------------------------------------------------------------------

		public virtual void OnJsonDeserialized(StreamingContext context) {
		}

        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context) {
        
				this.Cd_CACda = base.AdjustValue(this.Cd_CACda, true);
				this.Cd_CFGruppo1 = base.AdjustValue(this.Cd_CFGruppo1, false, 3);
				this.Cd_CFGruppo2 = base.AdjustValue(this.Cd_CFGruppo2, false, 3);
				this.Cd_CFGruppo3 = base.AdjustValue(this.Cd_CFGruppo3, false, 3);
				this.Descrizione = base.AdjustValue(this.Descrizione, false);
				this.Provvigione = base.AdjustValue(this.Provvigione, false);
				this.Sconto = base.AdjustValue(this.Sconto, false);
            this.OnJsonDeserialized(context);
        }


        // ################################################################
        // GET ORIGINAL ENTITY
        // ################################################################
        public CFGruppo3 GetOriginalEntity() {
            return base.GetOriginalEntity<CFGruppo3>();
        }

        // ################################################################
        // GET MEMBER ORIGINAL VALUE
        // ################################################################
        public T GetMemberOriginalValue<T>(Expression<Func<CFGruppo3Base, T>> lamdba) {
            return base.GetMemberOriginalValue<CFGruppo3Base, T>(lamdba);
        }

        // ################################################################
        // IS MEMBER MODIFIED
        // ################################################################
        public Boolean IsMemberModified<T>(Expression<Func<CFGruppo3Base, T>> lamdba) {
            return base.IsMemberModified<CFGruppo3Base, T>(lamdba);
        }

		//default constructor 
		public CFGruppo3Base() {
	        
			this.Entity = new Tornenix.ERP.DBM.CFGruppo3();
			initialize();
		}

		//linq entity based constructor 
		public CFGruppo3Base(Tornenix.ERP.DBM.CFGruppo3 dbmEntity) {

			this.Entity = dbmEntity;
			initialize();
		}

		void initialize() {
		}

		public static object LoadValidationEntities(List<CFGruppo3> entities) {
            dynamic e = new ExpandoObject();

			using (var dc = Tornenix.ERP.DBM.DC.CreateRo()) {
				(e as IDictionary<string, object>).Add("Cd_CACda", dc.GetValidationEntities<CFGruppo3, Tornenix.ERP.DBM.CACda>(entities, "Cd_CACda", "Cd_CACda,Descrizione"));
			}

			using (var dc = Tornenix.ERP.DBM.DC.CreateRo()) {
				(e as IDictionary<string, object>).Add("Cd_CFGruppo1", dc.GetValidationEntities<CFGruppo3, Tornenix.ERP.DBM.CFGruppo1>(entities, "Cd_CFGruppo1", "Cd_CFGruppo1,Descrizione"));
			}

			using (var dc = Tornenix.ERP.DBM.DC.CreateRo()) {
				(e as IDictionary<string, object>).Add("Cd_CFGruppo2", dc.GetValidationEntities<CFGruppo3, Tornenix.ERP.DBM.CFGruppo2>(entities, "Cd_CFGruppo1,Cd_CFGruppo2", "Cd_CFGruppo1,Cd_CFGruppo2,Descrizione"));
			}

			return e;
		}


		// ------------------------------------------------------------------------------------------------------
		// - VALIDATION METHODS
		// ------------------------------------------------------------------------------------------------------
		
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
			messages = messages ?? new List<string>();
			this.Entity.ValidateCheck_CK_CFGruppo3_Cd_CFGruppo3(messages);
			this.Entity.ValidateCheck_CK_CFGruppo3_Provvigione(messages);
			this.Entity.ValidateCheck_CK_CFGruppo3_Sconto(messages);

		    
		    return messages;
		}

        // ------------------------------------------------------------------------------------------------------
		// - TO DLINQ
		// ------------------------------------------------------------------------------------------------------

		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
			this.Entity.AttachToContext(rwDc, false);
		}
	}
}
