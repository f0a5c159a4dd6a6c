/*
 * Wraps a database ARClasse2 record as a CDM row. Each property reads and writes the wrapped
 * Entity directly, so the row keeps no values of its own. After JSON deserialization the string
 * fields pass through AdjustValue, the two key codes with an extra argument of 3, and then the
 * overridable hook runs. Validation hands each database check a shared message list, and saving
 * attaches the wrapped entity to the read-write context supplied by the model.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using	Tornenix.ERP;
using	Tornenix.ERP.DBM;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using	Tornenix.CDM;
using Tornenix.Extensions;
using System.Dynamic;
using Tornenix.DBM;

namespace Tornenix.ERP.CDM.ARClasse2
{
	/// <summary>WARNING! This file is regenerated automatically! Place custom code in the inherited objects!</summary>	
	public abstract class ARClasse2Base : CdmEntity<ERP.DBM.ARClasse2>
	{
		#region Properties
		public string Cd_ARClasse1
		{ get { return Entity.Cd_ARClasse1; } set { Entity.Cd_ARClasse1 = value; } }
		public string Cd_ARClasse2
		{ get { return Entity.Cd_ARClasse2; } set { Entity.Cd_ARClasse2 = value; } }
		public string Descrizione
		{ get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }
		public string Provvigione
		{ get { return Entity.Provvigione; } set { Entity.Provvigione = value; } }
		public string Sconto
		{ get { return Entity.Sconto; } set { Entity.Sconto = value; } }
		public Binary Ts
		{ get { return Entity.Ts; } set { Entity.Ts = value; } }
		#endregion

		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// The two keys get the extra argument 3 while the other strings do not; the virtual
			// hook runs last, so overrides see the adjusted values.
			Cd_ARClasse1 = AdjustValue(Cd_ARClasse1, false, 3);
			Cd_ARClasse2 = AdjustValue(Cd_ARClasse2, false, 3);
			Descrizione = AdjustValue(Descrizione, false);
			Provvigione = AdjustValue(Provvigione, false);
			Sconto = AdjustValue(Sconto, false);
			OnJsonDeserialized(context);
		}

		public ARClasse2 GetOriginalEntity()
		{
			return GetOriginalEntity<ARClasse2>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<ARClasse2Base, T>> lamdba)
		{
			return GetMemberOriginalValue<ARClasse2Base, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ARClasse2Base, T>> lamdba)
		{
			return IsMemberModified<ARClasse2Base, T>(lamdba);
		}

		#region Constructors
		public ARClasse2Base() : base()
		{
			// A new row gets a fresh database entity, so the property accessors have an Entity to
			// read and write from the start.
			Entity = new ERP.DBM.ARClasse2();
			initialize();
		}
        public ARClasse2Base(ERP.DBM.ARClasse2 dbmEntity) : base()
        {
			Entity = dbmEntity;
			initialize();
        }		
        private void initialize()
        {            
        }		
        #endregion

		#region Validations
		public static dynamic LoadValidationEntities(List<ARClasse2> entities)
		{
			dynamic dyn = new System.Dynamic.ExpandoObject();
			// A read-only context is enough here, because this only looks up the ARClasse1 records
			// that the rows' Cd_ARClasse1 values refer to, asking for the columns Cd_ARClasse1 and
			// Descrizione.
			using (var dc = ERP.DBM.DC.CreateRo(false))
			{
				dyn.Cd_ARClasse1 = dc.GetValidationEntities<ARClasse2, ERP.DBM.ARClasse1>(entities, "Cd_ARClasse1", "Cd_ARClasse1,Descrizione");
			}
			return dyn;
		}

		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced, so the result holds whatever messages the three checks add.
			messages = messages ?? new List<string>();
			Entity.ValidateCheck_CK_ARClasse2_Cd_ARClasse2(messages);
			Entity.ValidateCheck_CK_ARClasse2_Provvigione(messages);
			Entity.ValidateCheck_CK_ARClasse2_Sconto(messages);
			return messages;
		}
        #endregion

        #region Attacch to data context
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{            
            // The false argument is passed unchanged to the entity's own AttachToContext; saveCtx
            // is not used here.
            Entity.AttachToContext(rwDc, false);
		}
		#endregion
	}
}
