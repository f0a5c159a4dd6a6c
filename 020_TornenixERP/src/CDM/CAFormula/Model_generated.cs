using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CAFormula
{

	#pragma warning disable S2333 // Partial modifiers

	#region accessi DbmEntity
	using DC = Tornenix.ERP.DBM.DC;


	#endregion //DbmEntity

	#region Model
	public class Model : ModelBase
	{}
	#endregion

	#region CAFormula
	public class CAFormula : CAFormulaBase
	{
		public CAFormula() : base() { } 
		public CAFormula(Tornenix.ERP.DBM.CAFormula dbmEntity) : base(dbmEntity) { }
	}
	#endregion

	#region ModelBase
	/// <summary>
	/// ICdmModel interface
	/// </summary>
	public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, IWarmup
	{
		#region ICdmModel interface
		public Type LoadCtxType { get { return typeof(LoadCtx);	} }
		public Type SaveCtxType { get { return typeof(SaveCtx);	} }
		#endregion

		#region Model properties
		public List<CAFormula> CAFormula { get; set;}

		/// <summary>
		/// State for client
		/// </summary>
		[JsonIgnore]
		public bool Empty
		{
			get { return (CAFormula?.Count() ?? 0) == 0; }
		}
		#endregion

		#region Load/Save
		public bool Load(string cd_CAFormula) {			return Load(new LoadCtx(), cd_CAFormula);		}

		public bool Load(RootEntityWhere filter) {			return Load(new LoadCtx(), filter);		}

		public bool Load(LoadCtx loadCtx,string cd_CAFormula) 
		{
			return Load(loadCtx, new RootEntityWhere() {RootEntityName = "CAFormula", PKs = new object[]{ cd_CAFormula }});
		}

		public bool Load(params RootEntityWhere[] filters)
		{
			return Load(new LoadCtx(), filters);
		}

		public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			loadCtx.LoadAsNew = false;
			using(var dc = DC.CreateRw(true))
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
			using(var dc = DC.CreateRw(true))
			{
				return Load(dc, loadCtx, new RootEntityWhere() { Filter = "1=0" });
			}
		}

		protected virtual bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
		{
			filters = filters ?? new RootEntityWhere[0];
			
			if(!loadCtx.LoadAsNew && filters.Length > 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "CAFormula")
				throw new Exception("Property filters[0].RootEntityName must be 'CAFormula' (found '" + filters[0].RootEntityName + "')");


			LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "CAFormula"));
			return !Empty;
		}

		/// <summary>
		/// Populate instance with the values included in the json string.
		///
		///	This method is like the other Load methods but does not clear and reload
		///	the lists. Object that are in json are upsert and not removed when not in json.
		/// </summary>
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
			using(var rwDc = DC.CreateRw(true))
			{
				Save(rwDc, saveCtx, validate);				
			}
		}

		/// <summary>
		/// bool to check if save has been already called on this Model instance (Save can be called only once).
		/// </summary>
		private bool saveCalled;

		/// <summary>
		/// 	Save a model into db with the following steps:
		/// 1) Attach entities to the DataContext: the operation selected is dependent on ChangeTracker...
		///	2) 	validate the model (using checks) with 'validate' being true. It is recommined to validate: there will be less error when
		///		 saving and also performaces are better.
		/// 3) Call SubmitChanges.
		/// </summary>
		protected virtual void Save(DC rwDc, SaveCtx saveCtx, bool validate)
		{
			if(saveCalled) throw new Exception("Save already called!");
			saveCalled = true;		

			AttachToContext(rwDc, saveCtx);
			if(validate) Validate(rwDc, saveCtx);
			SubmitChanges(rwDc, saveCtx);  
		}

		/// <summary>
		/// Construct an array of RootEntityWhere with one RootEntityWhere per root entity inside the model.
		/// </summary>
		public RootEntityWhere[] BuildRootEntityWhere()
		{		
			var rootEntityWhere = new RootEntityWhere[1];
			if(CAFormula.Count() == 0) return null;
			if(CAFormula.Count() > 1) throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for CAFormula {0}".Merge(CAFormula.Count()));
			rootEntityWhere[0] = new RootEntityWhere()
			{
				RootEntityName = "CAFormula",
				PKs = CAFormula[0].Entity.PKAsObjectArray
			};
			return rootEntityWhere;
		}

		public object LoadValidationEntities()
		{
			//We have to derive the expansdo member name from the modelname and not from the entity.EntityClass if the model don't return instances of the full entities
			dynamic loadValidationEntities = new System.Dynamic.ExpandoObject();

			var cAFormula = CAFormula;
			loadValidationEntities.CAFormula = CAFormulaBase.LoadValidationEntities(cAFormula);

			return loadValidationEntities;
		}

		#endregion

		#region Pseudo abstract methods
		protected virtual void LoadChildren(DC dc, LoadCtx loadCtx,	RootEntityWhere filterCAFormula)
		{
			CAFormula = loadCAFormula(dc, loadCtx, filterCAFormula);
		}

		List<CAFormula> loadCAFormula(DC dc, LoadCtx loadCtx,	RootEntityWhere filter)
		{
			var dlinqWhere = filter?.ToDLinqWhere(dc) ?? "true";
			var entities = LoadCAFormulaEntities(dc, loadCtx, dlinqWhere);
			foreach(var entity in entities) entity.Entity.RefreshComputedProperties();
			return entities;
		}

		protected virtual List<CAFormula> LoadCAFormulaEntities(DC dc, LoadCtx loadCtx, string where)
			=> dc.Project<Tornenix.ERP.DBM.CAFormula, CAFormula>(where).ToList();

		protected virtual void Validate(DC rwDc, SaveCtx saveCtx)
		{			
			var messages = new List<string>();
		
			//call validate method recursively on children
			foreach(var item in CAFormula) item.ValidateChecks(messages, saveCtx);

			if(messages.Any()) throw new Exception("Validation errors: " + messages.Aggregate(','));
		}

		protected virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			//call methodAttachToContext recursively on all children					
			foreach(var item in CAFormula) 		item.AttachToContext(rwDc, saveCtx);	
		}

		protected virtual void SubmitChanges(DC rwDc, SaveCtx saveCtx)
		{			
			rwDc.SubmitChanges();
		}

		public void StartTrackingOnAllLoadedEntities()
		{			
			//call StartTracking recursively on all elements			
			foreach(var item in CAFormula ?? new List<CAFormula>()) 				item.StartTracking();								
		}

		#endregion

		#region IWarmup interface
		void IWarmup.WarmUp()
		{
			new Model().Load(new RootEntityWhere() { Filter = "false" });
		}
		#endregion


	}
	#endregion

	#region CAFormulaBase
	public abstract class CAFormulaBase : CdmEntity<Tornenix.ERP.DBM.CAFormula>
	{
		#region properties
		public string		Cd_CAFormula
		{ 
			get { return Entity.Cd_CAFormula; }
			set { Entity.Cd_CAFormula = value; }
		}
		public string		Descrizione
		{ 
			get { return Entity.Descrizione; }
			set { Entity.Descrizione = value; }
		}
		public int		Id_CAFormulaMis
		{ 
			get { return Entity.Id_CAFormulaMis; }
			set { Entity.Id_CAFormulaMis = value; }
		}
		public string		Note_CAFormula
		{ 
			get { return Entity.Note_CAFormula; }
			set { Entity.Note_CAFormula = value; }
		}
		public bool		Ribaltamento
		{ 
			get { return Entity.Ribaltamento; }
			set { Entity.Ribaltamento = value; }
		}
		public bool		Ripartizione
		{ 
			get { return Entity.Ripartizione; }
			set { Entity.Ripartizione = value; }
		}
		public Binary		Ts
		{ 
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}
		#endregion

		#region ISerializable inteface
		virtual public void OnJsonDeserialized(StreamingContext context)
		{
		}

		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			Cd_CAFormula = AdjustValue(Cd_CAFormula,false);
			Descrizione = AdjustValue(Descrizione,false);
			Note_CAFormula = AdjustValue(Note_CAFormula,true);
			OnJsonDeserialized(context);
		}

		public CAFormula GetOriginalEntity()
		{
			return GetOriginalEntity<CAFormula>();
		}
		
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CAFormulaBase, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CAFormulaBase, T>(lamdba);
		}

		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CAFormulaBase, T>> lamdba)
		{
			return base.IsMemberModified<CAFormulaBase, T>(lamdba);
		}
		#endregion

		#region Constructors
		public CAFormulaBase()
		{
			Entity = new Tornenix.ERP.DBM.CAFormula();
			initialize();
		}

		public CAFormulaBase(Tornenix.ERP.DBM.CAFormula dbmEntity)
		{
			Entity = dbmEntity;
			initialize();
		}

		void initialize()
		{
		}
		#endregion

		#region Referenced by ...
		/// <summary>
		/// Helper method used to expose referenced entities useful for form validation (rules, errors etc.)
		/// </summary>
		public static object LoadValidationEntities(List<CAFormula> entities)
		{
			dynamic result = new System.Dynamic.ExpandoObject();
			using(var dc = DC.CreateRo())
			{
				result.Id_CAFormulaMis = dc.GetValidationEntities<CAFormula,Tornenix.ERP.DBM.CAFormulaMis>(entities, "Id_CAFormulaMis", "Id_CAFormulaMis,Descrizione");
			}
			return result;
		}
		#endregion

		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{			
			messages = messages ?? new List<string>();
			Entity.ValidateCheck_CK_CAFormula_Cd_CAFormula(messages);
			Entity.ValidateCheck_CK_CAFormula_Ripartizione_Ribaltamento(messages);
			return messages;
		}

		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			//Attach entity
			Entity.AttachToContext(rwDc);
		}	


	}
	#endregion
}
