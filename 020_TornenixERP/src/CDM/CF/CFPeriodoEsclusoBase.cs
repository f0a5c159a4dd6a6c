//<T4TemplateHeader GenVer="9" FileTS="638826858054034119" TableName="CFPeriodoEscluso" />
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Security;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM.CF;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.CDM;

namespace Tornenix.ERP.CDM.CF
{
	/// <summary>CFPeriodoEscluso entity base class</summary>
	public abstract class CFPeriodoEsclusoBase : CdmEntity<Tornenix.ERP.DBM.CFPeriodoEscluso>
	{
        #region Generated properties

        /// <summary>Forwards value to entity</summary>
        public string Cd_CF {
			get { return Entity.Cd_CF; }
			set { Entity.Cd_CF = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public DateTime? DataFine {
			get { return Entity.DataFine; }
			set { Entity.DataFine = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public DateTime? DataInizio {
			get { return Entity.DataInizio; }
			set { Entity.DataInizio = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public byte GiornoFine {
			get { return Entity.GiornoFine; }
			set { Entity.GiornoFine = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public byte GiornoInizio {
			get { return Entity.GiornoInizio; }
			set { Entity.GiornoInizio = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public byte MeseFine {
			get { return Entity.MeseFine; }
			set { Entity.MeseFine = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public byte MeseInizio {
			get { return Entity.MeseInizio; }
			set { Entity.MeseInizio = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public string TipoRata {
			get { return Entity.TipoRata; }
			set { Entity.TipoRata = value; }
        }
        /// <summary>Forwards value to entity</summary>
        public Binary Ts {
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
        }

        #endregion

		#region Json deserialization hooks support

		/// <summary>Scaffolded - adjust values and call overriden method here</summary>
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		/// <summary>Internal use only</summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{ 
			// AdjustValue runs after the whole object is read, so every text field is normalised
			// in one pass before the overridable hook below sees it; the numeric and byte fields
			// are left as read.
			this.Cd_CF = AdjustValue(this.Cd_CF, false, 7);
			this.DataFine = AdjustValue(this.DataFine);
			this.DataInizio = AdjustValue(this.DataInizio);
			this.TipoRata = AdjustValue(this.TipoRata, false, 10);
            // Called last so an override in a derived class always sees values already adjusted
            // here.
            OnJsonDeserialized(context);
        }

        #endregion

        #region Change tracking

        public new CFPeriodoEscluso GetOriginalEntity()
		{
			// Returns the record as it was loaded, for comparison with the current values.
			return base.GetOriginalEntity<CFPeriodoEscluso>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<CFPeriodoEsclusoBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// The lambda names one property of this class, so the check stays typed instead of relying
        /// on a property name string.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CFPeriodoEsclusoBase, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        #endregion

        #region Initialization

        public CFPeriodoEsclusoBase()
		{
            // A new empty stored record is created, so every forwarding property has a target from
            // the start.
            Entity = new Tornenix.ERP.DBM.CFPeriodoEscluso();
			Initialize();
		}

        public CFPeriodoEsclusoBase(Tornenix.ERP.DBM.CFPeriodoEscluso dbmEntity)
        {
            // The given record is used as is, so changes made through this object land on that
            // same instance.
            Entity = dbmEntity;
			Initialize();
		}	

		/// <summary>Scaffolded - implement custom logic here</summary> 
		private void Initialize()
		{
        }

        #endregion

        /// <summary>
        /// Invoked before saving. Return "null" to block save. Return exiting object to
        /// continue. Can return whole infostructure from: save Property.GetRelatedEntities(), 
        /// validatable saveCtx.BagOfObjects, ..
        /// </summary>
        public static new dynamic LoadValidationEntities(List<CFPeriodoEscluso> entities)
        {
            // No lookups are needed for these checks, so an empty context is returned rather than
            // null, which keeps the save going.
            return new ExpandoObject();
        }

        /// <summary>Executes all check validations</summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced, so callers may pass null and still get a usable list back.
            messages = messages ?? new List<string>();
            // Each check appends its own messages to the shared list; none stops the others, so
            // one save reports every failed rule at once.
            Entity.ValidateCheck_CK_CFPeriodoEscluso_DataFine(messages);
            Entity.ValidateCheck_CK_CFPeriodoEscluso_GiornoFine(messages);
            Entity.ValidateCheck_CK_CFPeriodoEscluso_GiornoInizio(messages);
            Entity.ValidateCheck_CK_CFPeriodoEscluso_MeseFine(messages);
            Entity.ValidateCheck_CK_CFPeriodoEscluso_MeseInizio(messages);
            Entity.ValidateCheck_CK_CFPeriodoEscluso_TipoRata(messages);

            return messages;
        }

        /// <summary>
        /// Code templates expects AttachToContext to handle all attachments to context. 
        /// Relation enumeration included. Can't do custom property manipulation here.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            // Only this record is attached; the false flag is passed unchanged to the stored
            // entity.
            Entity.AttachToContext(rwDc, false);
        }
    }
}
