using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Data.Linq;
using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.Serialization;
using Tornenix.ERP.DBM;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.CFSettore
{
    /// <summary>
    /// Wrapper of <see cref="ERP.DBM.CFSettore"/>.<br/>
    /// <br/>
    /// Customize class properties behavior by updating <see cref="initialize"/>.
    /// </summary>
    public abstract class CFSettoreBase : CdmEntity<ERP.DBM.CFSettore>
    {
        #region Properties

        public string Cd_CFSettore
        {
            get { return Entity.Cd_CFSettore; }
            set { Entity.Cd_CFSettore = value; }
        }

        public string Descrizione
        {
            get { return Entity.Descrizione; }
            set { Entity.Descrizione = value; }
        }

        public Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }

        #endregion

        /// <summary>
        /// Callback raised after instance deserialization from JSON; used to adjust values like null to "".
        /// Call AdjustValue for each trimmable member that needs it.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        { }

        #region internal
        /// <summary>
        /// Runs after deserialization by any serializer that honours OnDeserialized, which includes
        /// Json.NET.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            // Values are adjusted before OnJsonDeserialized is called, so an override sees the
            // adjusted Cd_CFSettore and Descrizione.
            Cd_CFSettore = AdjustValue(Cd_CFSettore, false, 3);
            Descrizione = AdjustValue(Descrizione, false);

            OnJsonDeserialized(context);
        }
        #endregion

        /// <summary>
        /// Hides the base method so callers get a typed CFSettore without passing a type argument.
        /// </summary>
        public new CFSettore GetOriginalEntity()
        {
            return base.GetOriginalEntity<CFSettore>();
        }

        /// <summary>
        /// The expression is typed on CFSettoreBase, so callers can write x =&gt; x.Descrizione
        /// without naming generic types.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFSettoreBase, T>> lamdba)
        {
            return GetMemberOriginalValue<CFSettoreBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CFSettoreBase, T>> lamdba)
        {
            return IsMemberModified<CFSettoreBase, T>(lamdba);
        }

        #region CTORs
        /// <summary>
        /// Constructor for empty instance
        /// </summary>
        public CFSettoreBase()
        {
            // Entity is assigned before initialize runs in both constructors.
            Entity = new ERP.DBM.CFSettore();
            initialize();
        }

        /// <summary>
        /// Constructor from DBM entity
        /// </summary>
        public CFSettoreBase(ERP.DBM.CFSettore dbmEntity)
        {
            // The property setters write straight through to the entity passed here.
            Entity = dbmEntity;
            initialize();
        }
        #endregion

        #region initialize
        private void initialize()
        {
        }
        #endregion

        #region ValidationEntities
        /// <summary>
        /// Load generic entities needed to client-validate the entity: e.g. id to desc lookups
        /// </summary>
        public static object LoadValidationEntities(List<CFSettore> entities)
        {
            // This entity needs no lookups, so an empty object is returned whatever the list
            // holds.
            return new ExpandoObject();
        }
        #endregion

        #region Validation
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced. Otherwise the caller's own list is filled and returned.
            messages = messages ?? new List<string>();
            Entity.ValidateCheck_CK_CFSettore_Cd_CFSettore(messages);
            return messages;
        }
        #endregion

        #region Save
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc, false);
        }
        #endregion
    }
}
