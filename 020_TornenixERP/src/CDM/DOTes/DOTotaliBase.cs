/*
 * Exposes a document-totals record as a thin wrapper over a DBM.DOTotali entity held in the
 * inherited Entity property. Every property reads from the matching entity member, and most also
 * write straight to it, so the wrapper keeps no values of its own. Members backed by an entity
 * field ending in _Computed are getter-only and marked JsonIgnore, so JSON neither carries nor
 * sets them. Both constructors assign Entity, which every property then relies on. The validation
 * and context-attachment methods are virtual, so derived classes can extend them.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.CDM;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.ERP.DBM;
using System.Collections.Generic;



namespace Tornenix.ERP.CDM.DOTes
{
    public abstract class DOTotaliBase : CdmEntity<DBM.DOTotali> // Auto-generated class: is not recommended to edit
    {

        #region Properties
        /// <summary>
        /// Read-only: the value comes from the entity's computed member, and JsonIgnore leaves it
        /// out of serialization and deserialization alike.
        /// </summary>
        [JsonIgnore] public decimal AbbuonoE { get { return Entity.AbbuonoE_Computed; } }
        /// <summary>
        /// Settable properties write directly to the entity member; this wrapper adds no check or
        /// normalisation, so whatever the entity setter does is all that applies.
        /// </summary>
        public decimal AbbuonoV { get { return Entity.AbbuonoV; } set { Entity.AbbuonoV = value; } }
        public decimal AccontoE { get { return Entity.AccontoE; } set { Entity.AccontoE = value; } }
        public decimal AccontoV { get { return Entity.AccontoV; } set { Entity.AccontoV = value; } }
        [JsonIgnore] public decimal Arrotondamento { get { return Entity.Arrotondamento_Computed; } }
        public decimal Cambio { get { return Entity.Cambio; } set { Entity.Cambio = value; } }
        public int Id_DOTes { get { return Entity.Id_DOTes; } set { Entity.Id_DOTes = value; } }
        public decimal RA_ImportoE { get { return Entity.RA_ImportoE; } set { Entity.RA_ImportoE = value; } }
        public decimal RA_ImportoV { get { return Entity.RA_ImportoV; } set { Entity.RA_ImportoV = value; } }
        public decimal TotaPagareE { get { return Entity.TotaPagareE; } set { Entity.TotaPagareE = value; } }
        public decimal TotaPagareV { get { return Entity.TotaPagareV; } set { Entity.TotaPagareV = value; } }
        public decimal TotDocumentoE { get { return Entity.TotDocumentoE; } set { Entity.TotDocumentoE = value; } }
        public decimal TotDocumentoV { get { return Entity.TotDocumentoV; } set { Entity.TotDocumentoV = value; } }
        public decimal TotEsenteE { get { return Entity.TotEsenteE; } set { Entity.TotEsenteE = value; } }
        public decimal TotEsenteV { get { return Entity.TotEsenteV; } set { Entity.TotEsenteV = value; } }
        public decimal TotImponibileE { get { return Entity.TotImponibileE; } set { Entity.TotImponibileE = value; } }
        public decimal TotImponibileV { get { return Entity.TotImponibileV; } set { Entity.TotImponibileV = value; } }
        public decimal TotImpostaE { get { return Entity.TotImpostaE; } set { Entity.TotImpostaE = value; } }
        public decimal TotImpostaV { get { return Entity.TotImpostaV; } set { Entity.TotImpostaV = value; } }
        [JsonIgnore] public decimal TotMerceLordoE { get { return Entity.TotMerceLordoE_Computed; } }
        public decimal TotMerceLordoV { get { return Entity.TotMerceLordoV; } set { Entity.TotMerceLordoV = value; } }
        [JsonIgnore] public decimal TotMerceNettoE { get { return Entity.TotMerceNettoE_Computed; } }
        public decimal TotMerceNettoV { get { return Entity.TotMerceNettoV; } set { Entity.TotMerceNettoV = value; } }
        public decimal TotOmaggio_IE { get { return Entity.TotOmaggio_IE; } set { Entity.TotOmaggio_IE = value; } }
        public decimal TotOmaggio_IV { get { return Entity.TotOmaggio_IV; } set { Entity.TotOmaggio_IV = value; } }
        public decimal TotOmaggio_ME { get { return Entity.TotOmaggio_ME; } set { Entity.TotOmaggio_ME = value; } }
        public decimal TotOmaggio_MV { get { return Entity.TotOmaggio_MV; } set { Entity.TotOmaggio_MV = value; } }
        public decimal TotScontoE { get { return Entity.TotScontoE; } set { Entity.TotScontoE = value; } }
        public decimal TotScontoV { get { return Entity.TotScontoV; } set { Entity.TotScontoV = value; } }
        [JsonIgnore] public decimal TotSpese_AE { get { return Entity.TotSpese_AE_Computed; } }
        public decimal TotSpese_AV { get { return Entity.TotSpese_AV; } set { Entity.TotSpese_AV = value; } }
        [JsonIgnore] public decimal TotSpese_BE { get { return Entity.TotSpese_BE_Computed; } }
        public decimal TotSpese_BV { get { return Entity.TotSpese_BV; } set { Entity.TotSpese_BV = value; } }
        [JsonIgnore] public decimal TotSpese_ME { get { return Entity.TotSpese_ME_Computed; } }
        public decimal TotSpese_MV { get { return Entity.TotSpese_MV; } set { Entity.TotSpese_MV = value; } }
        [JsonIgnore] public decimal TotSpese_NE { get { return Entity.TotSpese_NE_Computed; } }
        public decimal TotSpese_NV { get { return Entity.TotSpese_NV; } set { Entity.TotSpese_NV = value; } }
        [JsonIgnore] public decimal TotSpese_RE { get { return Entity.TotSpese_RE_Computed; } }
        public decimal TotSpese_RV { get { return Entity.TotSpese_RV; } set { Entity.TotSpese_RV = value; } }
        [JsonIgnore] public decimal TotSpese_TE { get { return Entity.TotSpese_TE_Computed; } }
        public decimal TotSpese_TV { get { return Entity.TotSpese_TV; } set { Entity.TotSpese_TV = value; } }
        [JsonIgnore] public decimal TotSpese_VE { get { return Entity.TotSpese_VE_Computed; } }
        public decimal TotSpese_VV { get { return Entity.TotSpese_VV; } set { Entity.TotSpese_VV = value; } }
        [JsonIgnore] public decimal TotSpese_ZE { get { return Entity.TotSpese_ZE_Computed; } }
        public decimal TotSpese_ZV { get { return Entity.TotSpese_ZV; } set { Entity.TotSpese_ZV = value; } }
        [JsonIgnore] public decimal TotSpeseE { get { return Entity.TotSpeseE_Computed; } }
        [JsonIgnore] public decimal TotSpeseV { get { return Entity.TotSpeseV_Computed; } }
        public System.Data.Linq.Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }
        /// <summary>
        /// Empty extension point that runs after JSON deserialization has populated this object's
        /// members.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        {}

        /// <summary>
        /// The serializer calls this attributed method once the object is populated; it only
        /// forwards to the virtual hook, so subclasses can react without declaring the attribute
        /// themselves.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            OnJsonDeserialized(context);
        }

        /// <summary>
        /// Returns the entity's original state as a DOTotali through the base generic helper.
        /// </summary>
        public DOTotali GetOriginalEntity() { return GetOriginalEntity<DOTotali>(); }
        /// <summary>
        /// These typed overloads fix the source type to DOTotaliBase, so a caller can write x =&gt;
        /// x.TotDocumentoV and the base resolves that member, for example to compare an edited
        /// total with its original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<DOTotaliBase, T>> lamdba) { return base.GetMemberOriginalValue<DOTotaliBase, T>(lamdba); }
        public bool IsMemberModified<T>(Expression<Func<DOTotaliBase, T>> lamdba) { return base.IsMemberModified<DOTotaliBase, T>(lamdba); }
        #endregion

        /// <summary>
        /// New record: creates a fresh, empty entity to wrap.
        /// </summary>
        public DOTotaliBase()
        {
            Entity = new DBM.DOTotali();
            initialize();
        }

        /// <summary>
        /// Wraps the supplied entity instead of creating one, so property writes reach that
        /// instance.
        /// </summary>
        public DOTotaliBase(DBM.DOTotali dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        private void initialize()
        {
        }

        /// <summary>
        /// Returns a new, empty ExpandoObject for any input, including an empty list.
        /// </summary>
        public static object LoadValidationEntities(List<DOTotali> entities)
        {
            return new System.Dynamic.ExpandoObject();
        }

        /// <summary>
        /// Replaces a null list with a new one and otherwise returns the same list. Callers can
        /// therefore chain validations, and overrides can append their messages to the returned
        /// list.
        /// </summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();


            return messages;
        }

        /// <summary>
        /// Delegates to the entity's own AttachToContext with the read-write data context, always
        /// passing false as the second argument.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            Entity.AttachToContext(rwDc, false);
        }

    }
}
