/*
 * Wraps one database alias row so that each exposed property reads and writes straight through to
 * the underlying Entity object. After JSON deserialization, the string fields are passed through
 * AdjustValue before the overridable hook runs. Validation runs the row's check methods into a
 * message list shared with the caller. Saving attaches the row to a writable data context that the
 * caller supplies and later submits.
 */
using Tornenix;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Tornenix.Serialization;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.ARAlias
{
    public abstract class ARAliasBase : CdmEntity<Tornenix.ERP.DBM.ARAlias>
    {
        /// <summary>
        /// Every property forwards to Entity. The parameterless constructor creates one, and the
        /// other constructor stores the caller's row, before any property is used.
        /// </summary>
        public System.String Alias { get => Entity.Alias; set => Entity.Alias = value; }
        public System.String Cd_AR { get => Entity.Cd_AR; set => Entity.Cd_AR = value; }
        public System.String Cd_ARMisura { get => Entity.Cd_ARMisura; set => Entity.Cd_ARMisura = value; }
        public System.Byte Riga { get => Entity.Riga; set => Entity.Riga = value; }
        public System.String TipoAlias { get => Entity.TipoAlias; set => Entity.TipoAlias = value; }
        public Binary Ts { get => Entity.Ts; set => Entity.Ts = value; }

        /// <summary>
        /// Overridable hook, called last by the internal deserialization callback after the string
        /// fields have been adjusted.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
	    {}

        /// <summary>
        /// Runs through the OnDeserialized attribute once deserialization ends; Riga and Ts are
        /// left exactly as read.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Alias = AdjustValue(Alias,false);
            Cd_AR = AdjustValue(Cd_AR,false);
            Cd_ARMisura = AdjustValue(Cd_ARMisura,true,2);
	        TipoAlias = AdjustValue(TipoAlias,false,1);
            this.OnJsonDeserialized(context);
        }

	    /// <summary>
	    /// Returns the original entity typed as the concrete ARAlias, using the base class generic
	    /// helper.
	    /// </summary>
	    public ARAlias GetOriginalEntity()
        {
    	    return GetOriginalEntity<ARAlias>();
	    }

        /// <summary>
        /// The lambda selects a member of this type, for example e =&gt; e.Alias, and the base
        /// class resolves it.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<ARAliasBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<ARAliasBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<ARAliasBase, T>> lamdba)
        {
            return base.IsMemberModified<ARAliasBase, T>(lamdba);
        }

        public ARAliasBase()
        {
            this.Entity = new Tornenix.ERP.DBM.ARAlias();
            initialize();
        }

	    // the wrapper uses this... DONT USE FROM CLIENTS!
        public ARAliasBase(Tornenix.ERP.DBM.ARAlias dbmEntity)
        {
            this.Entity = dbmEntity;
            initialize();
        }

        private void initialize()
        {}

        /// <summary>
        /// Returns a dynamic object with one member per lookup: Cd_AR is filled from AR and
        /// Cd_ARMisura from ARARMisura. Each lookup opens its own read-only context and disposes it
        /// before the next one starts.
        /// </summary>
        public static object LoadValidationEntities(List<ARAlias> entities)
        {
	        dynamic ve = new System.Dynamic.ExpandoObject();
            using (var dc = DC.CreateRo(false))
            {
                ve.Cd_AR = dc.GetValidationEntities<ARAlias, Tornenix.ERP.DBM.AR>(entities,"Cd_AR","Cd_AR,Descrizione");
            }
            using (var dc = DC.CreateRo(false))
            {
                ve.Cd_ARMisura = dc.GetValidationEntities<ARAlias, Tornenix.ERP.DBM.ARARMisura>(entities,"Cd_AR,Cd_ARMisura","Cd_AR,Cd_ARMisura");
            }
            return ve;
        }

        /// <summary>
        /// A null list is replaced by a new one; otherwise messages are appended to the caller's
        /// list, which is also returned. This lets a model collect errors across many rows. saveCtx
        /// is unused here but reaches overrides.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();
            Entity.ValidateCheck_CK_ARAlias_Alias(messages);
            Entity.ValidateCheck_CK_ARAlias_Cd_AR(messages);
            Entity.ValidateCheck_CK_ARAlias_Riga(messages);
            Entity.ValidateCheck_CK_ARAlias_TipoAlias(messages);
            return messages;
        }

        /// <summary>
        /// Only attaches the row; submitting and disposing the context stay with the caller.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            this.Entity.AttachToContext(rwDc,false);
        }
    }
}
