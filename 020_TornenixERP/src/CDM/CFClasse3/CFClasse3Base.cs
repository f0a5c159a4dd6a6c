/*
 * Wraps a data-layer CFClasse3 record in a CDM entity whose properties read and write straight
 * through to base.Entity, so the wrapper keeps no field values of its own. Both constructors set
 * Entity before anything else can touch it. After JSON deserialization an internal hook passes the
 * string fields through AdjustValue and then calls the overridable OnJsonDeserialized. Validation
 * has two parts: a static loader that fetches referenced CFClasse1 and CFClasse2 rows for a list
 * of entities, and ValidateChecks, which appends check-constraint messages to a shared list.
 */
namespace Tornenix.ERP.CDM.CFClasse3
{
    using Tornenix.DBM;
    using Tornenix.CDM;
    using Tornenix.ERP.DBM;
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
   	using Tornenix.Linq;
    using Tornenix.Extensions;
    using System.Runtime.Serialization;
    using System.Dynamic;
    
    public abstract class CFClasse3Base: CdmEntity<Tornenix.ERP.DBM.CFClasse3>
    {
        #region  rw/ro/readOriginaProp
        /// <summary>
        /// Every accessor in this region goes to the wrapped record, so a set here changes
        /// base.Entity at once and is what AttachToContext later hands to the context.
        /// </summary>
        public string Cd_CFClasse1 {get {return base.Entity.Cd_CFClasse1; } set { base.Entity.Cd_CFClasse1 = value; }}
        public string Cd_CFClasse2 {get {return base.Entity.Cd_CFClasse2; } set { base.Entity.Cd_CFClasse2 = value; }}
        public string Cd_CFClasse3 {get {return base.Entity.Cd_CFClasse3; } set { base.Entity.Cd_CFClasse3 = value; }}
        public bool CFClasse3_Def {get {return base.Entity.CFClasse3_Def; } set { base.Entity.CFClasse3_Def = value; }}
        public string Descrizione {get {return base.Entity.Descrizione; } set { base.Entity.Descrizione = value; }}
        public string Provvigione {get {return base.Entity.Provvigione; } set { base.Entity.Provvigione = value; }}
        public string Sconto {get {return base.Entity.Sconto; } set { base.Entity.Sconto = value; }}
        public Binary Ts {get {return base.Entity.Ts; } set { base.Entity.Ts = value; }}
        #endregion
        #region Serializable
    	#region JsonDeserialized
        /// <remarks>
        /// Override this for rounding, uppering, lowering, trimming
        /// </remarks>
        virtual public void OnJsonDeserialized(StreamingContext context)
        {}
    	/// <summary>
    	/// The serializer calls this after the object is populated. The three code fields are
    	/// adjusted with an extra argument of 3 and the three text fields without it, while Ts and
    	/// CFClasse3_Def are left untouched. The virtual hook runs last, so overrides see the
    	/// adjusted values.
    	/// </summary>
    	[OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            Cd_CFClasse1 = AdjustValue(Cd_CFClasse1,false,3);
            Cd_CFClasse2 = AdjustValue(Cd_CFClasse2,false,3);
            Cd_CFClasse3 = AdjustValue(Cd_CFClasse3,false,3);
            Descrizione = AdjustValue(Descrizione,false);
            Provvigione = AdjustValue(Provvigione,false);
            Sconto = AdjustValue(Sconto,false);
            OnJsonDeserialized(context);
        }
        #endregion
        #endregion
        #region GetOriginal
    	/// <summary>
    	/// Returns the tracked original state typed as the CDM CFClasse3 subclass, not the
    	/// data-layer record.
    	/// </summary>
    	public CFClasse3 GetOriginalEntity()
    	{
    		return base.GetOriginalEntity<CFClasse3>();
    	}
        /// <summary>
        /// The lambda selects a property of this type, for example x =&gt; x.Sconto, and the base
        /// class resolves which member it names.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFClasse3Base, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CFClasse3Base, T>(lamdba);
        }
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CFClasse3Base, T>> lamdba)
        {
            return base.IsMemberModified<CFClasse3Base, T>(lamdba);
        }
        #endregion
        #region Costruttori
        public CFClasse3Base()
        {
            base.Entity = new Tornenix.ERP.DBM.CFClasse3();
            initialize();
        }
    	public CFClasse3Base(Tornenix.ERP.DBM.CFClasse3 dbmEntity)
    	{
            base.Entity = dbmEntity;
            initialize();
        }
        /// <remarks>
        /// Override this method 
        /// </remarks>
        private void initialize()
        {
        }
        #endregion
        #region Validation
        /// <summary>
        /// Each lookup opens and disposes its own read-only context. The result is an ExpandoObject
        /// with one member per referenced table, named after the foreign-key field: Cd_CFClasse1
        /// holds CFClasse1 rows and Cd_CFClasse2 holds CFClasse2 rows, the latter matched on both
        /// code fields.
        /// </summary>
        public static object LoadValidationEntities(List<CFClasse3> entities)
        {
            dynamic ret = new ExpandoObject();
            using (var dc = DC.CreateRo())
            {
                ret.Cd_CFClasse1 = dc.GetValidationEntities<CFClasse3, Tornenix.ERP.DBM.CFClasse1>(entities, "Cd_CFClasse1","Cd_CFClasse1,Descrizione");
            };
            using (var dc = DC.CreateRo())
            {
                ret.Cd_CFClasse2 = dc.GetValidationEntities<CFClasse3, Tornenix.ERP.DBM.CFClasse2>(entities, "Cd_CFClasse1,Cd_CFClasse2","Cd_CFClasse1,Cd_CFClasse2,Descrizione");
            };
            return ret;
        }
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced so callers may pass null. The same list is returned, which
            // lets Model.Validate collect messages from every entity into one list.
            messages = messages ?? new List<string>();
            Entity.ValidateCheck_CK_CFClasse3_Cd_CFClasse3(messages);
            Entity.ValidateCheck_CK_CFClasse3_Provvigione(messages);
            Entity.ValidateCheck_CK_CFClasse3_Sconto(messages);
            return messages;
        }
        #endregion
        #region AttachToContext
    	/// <summary>
    	/// saveCtx is not used here; it only reaches overrides.
    	/// </summary>
    	virtual public void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
    	{
    		Entity.AttachToContext(rwDc, false);
    	}
        #endregion
    }
}
