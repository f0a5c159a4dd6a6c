/*
 * Wraps the CFGruppo2 data-layer entity in a model that fills a list of rows from the database by
 * key or filter, from JSON, or as an empty new set, then saves them back. ModelBase holds the
 * list. Load opens a read-write context, checks the first filter's root name, and fills the list
 * through LoadChildren, loadCFGruppo2 and LoadCFGruppo2Entities, refreshing computed properties on
 * each row. Save attaches, optionally validates and submits on one context, and may run once per
 * model instance. CFGruppo2Base forwards each property to the wrapped entity and passes string
 * values through AdjustValue after JSON deserialization.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CFGruppo2
{
	public class LoadCtx: CdmLoadSaveCtx
	{
		/// <summary>
		/// Set by the Load overloads (false) and LoadAsNew (true) before loading, and kept out of
		/// JSON.
		/// </summary>
		[JsonIgnore]
		public bool LoadAsNew { get; internal set; }
	}

	public class SaveCtx: LoadCtx
	{
	}

	public class Model: ModelBase
	{
	}

	public class CFGruppo2: CFGruppo2Base
	{
		public CFGruppo2 ()
		{
		}

		public CFGruppo2 (Tornenix.ERP.DBM.CFGruppo2 dbmEntity): base (dbmEntity)
		{
		}
	}

	public abstract class ModelBase: ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
	{
		/// <summary>
		/// Never reset, so a second Save on the same instance throws.
		/// </summary>
		private bool saveCalled;

		public Type LoadCtxType
		{
			get { return typeof (LoadCtx); }
		}

		public Type SaveCtxType
		{
			get { return typeof (SaveCtx); }
		}

		public List<CFGruppo2> CFGruppo2 { get; set; }

		[JsonIgnore]
		public bool Empty
		{
			// A null list counts as empty, so a never-loaded model reports Empty and Load returns
			// false.
			get { return (CFGruppo2 ?? new List<CFGruppo2> ()).Count () == 0; }
		}

		public bool Load (string cd_CFGruppo1, string cd_CFGruppo2)
		{
			// PKs are given in key order, group 1 code first, then group 2 code.
			return Load (
				new LoadCtx (),
				 new RootEntityWhere () {RootEntityName= "CFGruppo2", PKs= new object[] {cd_CFGruppo1, cd_CFGruppo2}}
			);
		}

		public bool Load (RootEntityWhere filter)
		{
			return Load (
				new LoadCtx (),
				filter
			);
		}

		public bool Load (LoadCtx loadCtx, string cd_CFGruppo1, string cd_CFGruppo2)
		{
			return Load (
				loadCtx,
				 new RootEntityWhere () {RootEntityName= "CFGruppo2", PKs= new object[] {cd_CFGruppo1, cd_CFGruppo2}}
			);
		}

		public bool Load (params RootEntityWhere[] filters)
		{
			return Load (new LoadCtx (), filters);
		}
		
		public bool Load (LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// Clears a flag left on a reused context so the root-name check in the protected Load
			// applies again.
			loadCtx.LoadAsNew= false;

			using (var dc= DC.CreateRw (true))
				return Load (dc, loadCtx, filters);
		}

		public bool LoadAsNew ()
		{
			return LoadAsNew (new LoadCtx ());
		}

		public bool LoadAsNew (LoadCtx loadCtx)
		{
			loadCtx.LoadAsNew= true;

			// The condition "1=0" matches no rows, so the list ends up empty and this returns
			// false; the flag also skips the root-name check.
			using (var dc= DC.CreateRw (true))
				return Load (dc, loadCtx, new RootEntityWhere () {Filter= "1=0"});
		}

		protected virtual bool Load (DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			// With no filters, LoadChildren receives null and every row is loaded under the
			// condition "true".
			filters= filters ?? new RootEntityWhere[0];

			// Only the first filter is checked, and a null name passes. Later filters naming other
			// entities are ignored by FirstOrDefault, which takes the first filter whose name is
			// null or "CFGruppo2".
			if (!loadCtx.LoadAsNew && filters.Length>0 &&
				filters [0].RootEntityName != null && filters [0].RootEntityName !="CFGruppo2")
			    throw new Exception ("Property filters[0].RootEntityName must be 'CFGruppo2' (found '" + filters [0].RootEntityName + "')");

			LoadChildren (dc, loadCtx, filters.FirstOrDefault (w => w.RootEntityName == null || w.RootEntityName =="CFGruppo2"));
			
			return !Empty;
		}

		public bool LoadJson (string json)
		{
			Tornenix.Serialization.Json.PopulateObject (json, this, null);
			// Rows filled from JSON bypass LoadChildren, so tracking is started here on every row
			// in the list.
			StartTrackingOnAllLoadedEntities ();

			return !Empty;
		}

		public void Save (bool validate)
		{
			// Casting null selects the SaveCtx overload; the null context then reaches attach,
			// validation and each row's checks.
			Save ((SaveCtx) null, validate);
		}
		
		public void Save (SaveCtx saveCtx, bool validate)
		{
			using (var rwDc= DC.CreateRw (true))
				Save (rwDc, saveCtx, validate);
		}
		
		protected virtual void Save (DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if (saveCalled)
				throw new Exception ("Save already called!");
			saveCalled= true;

			// Rows are attached before validation and submit. A validation exception stops before
			// submit, but saveCalled is already true, so the instance cannot be saved again.
			AttachToContext (rwDc, saveCtx);

			if (validate)
				Validate (rwDc, saveCtx);
		
			SubmitChanges (rwDc, saveCtx);
		}

		public RootEntityWhere[] BuildRootEntityWhere ()
		{
			RootEntityWhere[] filters= new RootEntityWhere [1];
			
			var childCudBase= CFGruppo2;
			// No rows gives null; more than one throws because the result holds a single root key.
			// Example: one row with codes "A","B" yields one filter with PKs from that row's
			// entity.
			if (childCudBase.Count ()== 0)
				return null;
			if (childCudBase.Count ()> 1)
				throw new Exception ("CDM BuildRootEntityWhere called with multirecord root elements for CFGruppo2 {0}".Merge (childCudBase.Count ()));
			var childCud= childCudBase [0];

			filters [0]= new RootEntityWhere () {RootEntityName= "CFGruppo2", PKs= childCud.Entity.PKAsObjectArray};

			return filters;
		}

		public object LoadValidationEntities ()
		{
			dynamic vo= new ExpandoObject ();

			// The result carries, per foreign key, the lookup rows referenced by the loaded list.
			vo.CFGruppo2= CFGruppo2Base.LoadValidationEntities (CFGruppo2);
			return vo;
		}

		protected virtual void LoadChildren (DC dc, LoadCtx loadCtx, RootEntityWhere filterCFGruppo2)
		{
			CFGruppo2= loadCFGruppo2 (dc, loadCtx, filterCFGruppo2);
		}

		List<CFGruppo2> loadCFGruppo2 (DC dc, LoadCtx loadCtx, RootEntityWhere filter)
		{
			// A missing filter becomes the condition "true", which loads all rows.
			var where= filter != null ? filter.ToDLinqWhere (dc) :  "true";
			var list= LoadCFGruppo2Entities (dc, loadCtx, where);

			foreach (var item in list)
				item.Entity.RefreshComputedProperties ();

			return list;
		}

		protected virtual List<CFGruppo2> LoadCFGruppo2Entities (DC dc, LoadCtx loadCtx, string where)
		{
			return dc.Project<Tornenix.ERP.DBM.CFGruppo2, CFGruppo2> (where).ToList ();
		}

		protected virtual void Validate (DC rwDc, SaveCtx saveCtx)
		{
			List<string> errors= new List<string> ();
			
			// Messages from every row are collected before throwing, so the exception lists all
			// failures joined by commas.
			foreach (var item in CFGruppo2)
				item.ValidateChecks (errors, saveCtx);
			
			if (errors.Any ())
				throw new Exception ("Validation errors: " + errors.Aggregate (','));
		}
		
		protected virtual void AttachToContext (DC rwDc, SaveCtx saveCtx)
		{
			foreach (var item in CFGruppo2)
				item.AttachToContext (rwDc, saveCtx);
		}
		
		protected virtual void SubmitChanges (DC rwDc, SaveCtx saveCtx)
		{
			// One SubmitChanges call writes every row attached earlier in Save.
			rwDc.SubmitChanges ();
		}
		
		public void StartTrackingOnAllLoadedEntities ()
		{
			foreach (var item in this.CFGruppo2 ?? new List<CFGruppo2>())
				item.StartTracking ();
		}

		void IWarmup.WarmUp ()
		{
			// The filter "false" returns no rows while still running the full load path.
			new Model ().Load (new RootEntityWhere (){Filter= "false"});
		}
	}

	public abstract class CFGruppo2Base: CdmEntity<Tornenix.ERP.DBM.CFGruppo2>
	{
		#region Implementation of properties and navigators

		public string Cd_CACda
		{
			get { return Entity.Cd_CACda; }
			set { Entity.Cd_CACda= value; }
		}
		
		public string Cd_CFGruppo1
		{
			get { return Entity.Cd_CFGruppo1; }
			set { Entity.Cd_CFGruppo1= value; }
		}
		
		public string Cd_CFGruppo2
		{
			get { return Entity.Cd_CFGruppo2; }
			set { Entity.Cd_CFGruppo2= value; }
		}
		
		public string Descrizione
		{
			get { return Entity.Descrizione; }
			set { Entity.Descrizione= value; }
		}

		public string Provvigione
		{
			get { return Entity.Provvigione; }
			set { Entity.Provvigione= value; }
		}
		
		public string Sconto
		{
			get { return Entity.Sconto; }
			set { Entity.Sconto= value; }
		}
		
		public Binary Ts
		{
			get { return Entity.Ts; }
			set { Entity.Ts= value; }
		}

		#endregion

		#region Json deserialization events

		public virtual void OnJsonDeserialized (StreamingContext context)
		{
		}

		[OnDeserialized]
		internal void OnJsonDeserializedInternal (StreamingContext context)
		{
			// Each value goes through AdjustValue before the overridable hook runs; only Cd_CACda
			// passes true, and only the two group codes pass 3.
			Cd_CACda= AdjustValue (Cd_CACda, true);
			Cd_CFGruppo1= AdjustValue (Cd_CFGruppo1, false, 3);
			Cd_CFGruppo2= AdjustValue (Cd_CFGruppo2, false, 3);
			Descrizione= AdjustValue (Descrizione, false);
			Provvigione= AdjustValue (Provvigione, false);
			Sconto= AdjustValue (Sconto, false);

			// Runs after adjustment, so overrides see the adjusted values.
			OnJsonDeserialized (context);
		}

        #endregion

        #region GetOriginalEntity - GetMemberOriginalValue - IsMemberModified - Duplicate

        public CFGruppo2 GetOriginalEntity ()
        {
            return GetOriginalEntity<CFGruppo2> ();
        }

        public T GetMemberOriginalValue<T> (Expression<Func<CFGruppo2Base, T>> lamdba)
        {
            return GetMemberOriginalValue<CFGruppo2Base, T> (lamdba);
        }

        public bool IsMemberModified<T> (Expression<Func<CFGruppo2Base, T>> lamdba)
        {
            return IsMemberModified<CFGruppo2Base, T> (lamdba);
        }

        #endregion

        #region Constructors - Initializer

        public CFGruppo2Base ()
		{
            // A new empty entity is created here, while the other constructor wraps the entity it
            // is given.
            Entity= new Tornenix.ERP.DBM.CFGruppo2 ();
			
			initialize ();
		}

		public CFGruppo2Base (Tornenix.ERP.DBM.CFGruppo2 dbmEntity)
		{
			Entity= dbmEntity;
			
			initialize ();
		}

		private void initialize ()
		{
		}
		#endregion

		#region Validation methods - CheckAndSetValues

		public static object LoadValidationEntities (List<CFGruppo2> entities)
		{
			// Each lookup opens its own read-only context and selects only the code and
			// Descrizione columns of the referenced table.
			dynamic voBase= new ExpandoObject ();

			//Cd_CACda
			using (var dc= DC.CreateRo (false))
				voBase.Cd_CACda= dc.GetValidationEntities<CFGruppo2, Tornenix.ERP.DBM.CACda> (entities, "Cd_CACda", "Cd_CACda,Descrizione");
			//Cd_CFGruppo1
			using (var dc= DC.CreateRo (false))
				voBase.Cd_CFGruppo1= dc.GetValidationEntities<CFGruppo2, Tornenix.ERP.DBM.CFGruppo1> (entities, "Cd_CFGruppo1", "Cd_CFGruppo1,Descrizione");

			return voBase;
		}

		public virtual List<string> ValidateChecks (List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced and returned, so callers passing null still get the messages
			// appended by the three checks.
			messages= messages ?? new List<string> ();

			//CK_CFGruppo2_Cd_CFGruppo2
			Entity.ValidateCheck_CK_CFGruppo2_Cd_CFGruppo2 (messages);
			
			//CK_CFGruppo2_Provvigione
			Entity.ValidateCheck_CK_CFGruppo2_Provvigione (messages);
			
			//CK_CFGruppo2_Sconto
			Entity.ValidateCheck_CK_CFGruppo2_Sconto (messages);
			
			return messages;
		}

		public virtual void AttachToContext (DC rwDc, SaveCtx saveCtx)
		{
			// Save calls this for every row before validation and submit.
			Entity.AttachToContext (rwDc, false);
		}

		#endregion
	}
}
