/*
 * Loads a set of CFContatto records from the database or from JSON, can validate them, and saves
 * them back as one unit. Each public Load overload ends in the protected Load(DC, LoadCtx,
 * filters). That method checks the first filter's root name and passes the matching filter to
 * LoadChildren, which projects rows into entities and refreshes their computed properties. Save
 * works on one read-write DC in a fixed order: attach each entity, optionally validate, then
 * submit. The saveCalled flag lets an instance save only once.
 */
namespace Tornenix.ERP.CDM.CFContatto {
    using Tornenix;
	using Tornenix.CDM;
	using Tornenix.DBM;
	using Tornenix.ERP.DBM;
	using Tornenix.Extensions;
	using Newtonsoft.Json;
	using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Dynamic;
    using System.Linq;

    /// <summary>
    /// Implements ICdmModel for LoadCtx and SaveCtx and also IWarmup; LoadCtxType and SaveCtxType
    /// report those same two types at runtime.
    /// </summary>
    public abstract class ModelBase:Tornenix.CDM.ICdmModel<LoadCtx,SaveCtx>,IWarmup {
        public System.Type LoadCtxType {
            get {
                return typeof(LoadCtx);
            }
        }
        public System.Type SaveCtxType {
            get {
                return typeof(SaveCtx);
            }
        }
        #region Entities
            /// <summary>
            /// Set by the first Save; any later Save on this instance throws before it touches the
            /// DC.
            /// </summary>
            private bool saveCalled;
            // entities
            public List<CFContatto> CFContatto { get; set; }
            
            // utils
            [JsonIgnore]
            public bool Empty { get { return (CFContatto?.Count() ?? 0) == 0; } }
        #endregion

        #region Load
            public bool Load(string cd_CF,int id_CFContatto) {
                return Load(new LoadCtx(), cd_CF, id_CFContatto);
            }
            
            public bool Load(RootEntityWhere filter) {
                return Load(new LoadCtx(), new[] { filter });
            }
            
            /// <summary>
            /// Builds one filter from the primary key in the order (cd_CF, id_CFContatto); for
            /// example ("C001", 5) gives PKs {"C001", 5}.
            /// </summary>
            public bool Load(LoadCtx loadCtx,string cd_CF,int id_CFContatto) {
                return Load(loadCtx, new[] { 
					new RootEntityWhere() {
								RootEntityName = "CFContatto",
								PKs = new object[] { cd_CF,id_CFContatto }
					}
                });
            }
            
            public bool Load(params RootEntityWhere[] filters) {
                return Load(new LoadCtx(), filters);
            }
            
            public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters) {
				// Resets LoadAsNew, because a LoadCtx that was earlier passed to LoadAsNew would
				// still have it set to true; while it is true, the root name check below is
				// skipped.
				loadCtx.LoadAsNew = false;

                using (DC dc = DC.CreateRw()){
                    return Load(dc, loadCtx, filters);
				}
            }

            public bool LoadAsNew() {
                return LoadAsNew(new LoadCtx());
            }
            
            public bool LoadAsNew(LoadCtx loadCtx) {
				loadCtx.LoadAsNew = true;

                using (DC dc = DC.CreateRw()){
                    // The filter "1=0" matches no rows, so CFContatto ends up empty and this
                    // returns false.
                    return Load(dc, loadCtx, new[] { new RootEntityWhere() { Filter = "1=0" } });
				}
            }

            protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters) {
                // A null filter array is treated like an empty one.
                filters = filters ?? new RootEntityWhere [0];
                
                // Only filters[0] is checked, and a null RootEntityName counts as CFContatto.
                if (!loadCtx.LoadAsNew && filters.Length != 0 && !(filters[0].RootEntityName == null || filters[0].RootEntityName == "CFContatto"))
                    throw new Exception("Property filters[0].RootEntityName must be 'CFContatto' (found '" + filters[0].RootEntityName + "')");
                
                // Picks the first filter whose name is null or CFContatto; when there is none (for
                // example an empty array), null is passed on and loadCFContatto loads with "true",
                // meaning no row filter.
                LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CFContatto"));
                
                return !Empty;
            }
            
            /// <summary>
            /// The model will remain readonly, since it's initialized by the JSON
			/// Entity tracking will start then
            /// </summary>
            public bool LoadJson(string json) {
                Serialization.Json.PopulateObject(json, this);
                StartTrackingOnAllLoadedEntities();
                // Returns false when the JSON had no CFContatto items or left the list null.
                return !Empty;
            }

			/// <summary>
			/// Used to WarmUp the Model's Model advestihg AOT that the system must initialize the model infrastructure
			/// (for example link each RelatedOne's to their Entity definition, being the later lazy initialized)
			/// </summary>
			void IWarmup.WarmUp() {
				Model m = new Model();
				// The "false" filter loads no rows, but it still runs the whole load path once.
				m.Load(new RootEntityWhere() {Filter = "false"});
			}
        #endregion

        #region Save
            public void Save(bool validate) {
                // A null SaveCtx is passed on to attach, validate and the entity checks.
                Save(null, validate);
            }
            
            public void Save(SaveCtx saveCtx, bool validate) {
                using(DC dc = DC.CreateRw()) {
                    Save(dc, saveCtx, validate);
                }
            }

			protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate) {
				if (saveCalled)
					throw new Exception("Save already called!");

				// The flag is set before any work starts, so a Save that throws part-way still
				// blocks a second attempt on this instance.
				saveCalled = true;

				// attaches the Model's entities root and children's to the context
				AttachToContext(rwDc, saveCtx);
                
				// validate
                if (validate)
                    Validate(rwDc, saveCtx);

				// commits to db
                SubmitChanges(rwDc, saveCtx);
			}
        #endregion

        #region BuildRootEntityWhere
            public RootEntityWhere[] BuildRootEntityWhere() {
                RootEntityWhere[] filters = new RootEntityWhere [1];
                
                // CFContatto
                if (CFContatto.Count() == 0)
                    return null;
                
                // Works only for a single root record: an empty list returns null, and two or more
                // records throw.
                if (CFContatto.Count() != 1)
                    throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CFContatto {0}".Merge(CFContatto.Count()));
                
                filters[0] = new RootEntityWhere() { 
                    RootEntityName = "CFContatto", 
                    PKs = this.CFContatto[0].Entity.PKAsObjectArray 
                };

                return filters;
            }
        #endregion

        #region LoadValidationEntities
            public dynamic LoadValidationEntities() {
                dynamic ves = new ExpandoObject();
                var entities = CFContatto;

                // Collects the lookup records that the loaded entities refer to and stores them on
                // a dynamic object under the CFContatto name.
                ves.CFContatto = CFContattoBase.LoadValidationEntities(entities);
                
                return ves;
            }
        #endregion

		#region LoadChildren
			/// <summary>
			/// LoadChildren
			/// </summary>
			protected virtual void LoadChildren(DC dc, LoadCtx loadCtx, RootEntityWhere filterCFContatto) {
				CFContatto = loadCFContatto(dc, loadCtx, filterCFContatto);
			}

			#region CFContatto
				/// <summary>
				/// Load default
				/// </summary>
				private List<CFContatto> loadCFContatto(DC dc, LoadCtx loadCtx, RootEntityWhere filter) {
					// Without a filter the where text is "true", so every row is loaded.
					string where = (filter!=null ? filter.ToDLinqWhere(dc) : "true");

					var entities = LoadCFContattoEntities(dc, loadCtx, where);
							
					foreach (var entity in entities) {
						// Computed properties are refreshed on each projected entity before the
						// list is returned.
						entity.Entity.RefreshComputedProperties();
					}
					return entities;				
				}

				/// <summary>
				/// LoadCFContattoEntities
				/// </summary>
				protected virtual List<CFContatto> LoadCFContattoEntities(DC dc, LoadCtx loadCtx, string where) {
					// Projects the DBM rows that match the where text into CDM CFContatto objects;
					// overriding this changes the query.
					return dc.Project<Tornenix.ERP.DBM.CFContatto, CFContatto>(where).ToList();
				}
			#endregion
		#endregion

		#region Validate
		    protected virtual void Validate(DC rwDc, SaveCtx saveCtx) {
                // perform validation
                List<string> messages = new List<string>();
                
                // Every entity adds its messages to one shared list, so all failures are collected
                // before anything is thrown.
                foreach(CFContatto entity in CFContatto){
                    entity.ValidateChecks(messages, saveCtx);
                }

                // One exception carries all messages, combined by the Aggregate extension with
                // ','.
                if (messages.Any())
                    throw new Exception("Validation errors: " + messages.Aggregate(','));
		    }
		#endregion

		#region AttachToContext
            protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
                // insert/update entities supporting soft delete
                foreach (var entity in CFContatto){
                    // Each entity attaches its own wrapped record; nothing is written until
                    // SubmitChanges.
                    entity.AttachToContext(rwDc, saveCtx);
                }
            }
		#endregion

		#region SubmitChanges
		    protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx) {
                // A single SubmitChanges commits every attached entity together.
                rwDc.SubmitChanges();
		    }
		#endregion

        #region StartTrackingOnAllLoadedEntities
            public void StartTrackingOnAllLoadedEntities() {
                // CFContatto
                foreach (CFContatto entity in CFContatto ?? new List<CFContatto>()) {
                    entity.StartTracking();
                }
            }
        #endregion
    }
}
