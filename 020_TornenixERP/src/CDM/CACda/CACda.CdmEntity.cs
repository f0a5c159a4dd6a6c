/*
 * Wraps one database CACda row so that every property reads and writes straight through to the
 * underlying Entity, with no copy held here. After JSON deserialization, string fields are passed
 * through AdjustValue before a virtual hook runs. LoadValidationEntities fetches the referenced
 * formula and group rows for a list of entities. ValidateChecks and AttachToContext are the
 * per-row steps that the model's save path calls on each row.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.CACda
{
    public abstract class CACdaBase: CdmEntity<Tornenix.ERP.DBM.CACda>
	{																		
		#region Properties
		/// <summary>
		/// None of the properties in this region has a backing field, so a value set here lands
		/// directly on the row that AttachToContext later hands to the data context.
		/// </summary>
		public bool       CACda_Def
		{
			set { Entity.CACda_Def = value; }
			get { return Entity.CACda_Def; }
		}
		
		public String        Cd_CACda
		{
            set { Entity.Cd_CACda = value; }
			get { return Entity.Cd_CACda; }
		}
		
		public String        Cd_CAFormula
		{
            set { Entity.Cd_CAFormula = value; }
			get { return Entity.Cd_CAFormula; }
		}
		
		public String        Descrizione
		{
            set { Entity.Descrizione = value; }
			get { return Entity.Descrizione; }
		}
		
		public Int32      Id_CACdaGruppo
		{
            set { Entity.Id_CACdaGruppo = value; }
			get { return Entity.Id_CACdaGruppo; }
		}
		
		public String        Note_CACda
		{
            set { Entity.Note_CACda = value; }
			get { return Entity.Note_CACda; }
		}

        public Binary Ts
        {
            get { return Entity.Ts; }
            set { Entity.Ts = value; }
        }
		
		#endregion

        /// <summary>
        /// Empty hook that subclasses can override; it runs after the string fields have been
        /// adjusted, so overrides see the adjusted values.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context) {
        }

        /// <summary>
        /// The serializer calls this once the object is populated; Cd_CAFormula and Note_CACda pass
        /// true to AdjustValue, and the code and description pass false.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context) {
            Cd_CACda = AdjustValue(Cd_CACda, false);
			Cd_CAFormula = AdjustValue(Cd_CAFormula, true);
			Descrizione = AdjustValue(Descrizione, false);
			Note_CACda = AdjustValue(Note_CACda, true);

            OnJsonDeserialized(context);
        }

        public CACda GetOriginalEntity() {
            return GetOriginalEntity<CACda>();
        }

        /// <summary>
        /// The lambda names the member, for example x =&gt; x.Descrizione, and the call is
        /// forwarded with CACdaBase fixed as the entity type argument.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CACdaBase, T>> lamdba) {
            return base.GetMemberOriginalValue<CACdaBase, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CACdaBase, T>> lamdba) {
            return base.IsMemberModified<CACdaBase, T>(lamdba);
        }

        /// <summary>
        /// Creates a fresh database row; the other constructor wraps an existing one, and both end
        /// in initialize.
        /// </summary>
        public CACdaBase() {
            Entity = new Tornenix.ERP.DBM.CACda();
            initialize();
        }

        public CACdaBase(Tornenix.ERP.DBM.CACda dbmEntity) {
            Entity = dbmEntity;
            initialize();
        }

        void initialize() {
            
        }

        /// <summary>
        /// Returns an ExpandoObject with one member per referenced field, Cd_CAFormula and
        /// Id_CACdaGruppo; each lookup opens its own read-only context and disposes it before the
        /// next one starts.
        /// </summary>
        public static object LoadValidationEntities(List<CACda> entities) {
            dynamic validationEntities = new ExpandoObject();
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo(false)) {
                validationEntities.Cd_CAFormula = dc.GetValidationEntities<CACda, Tornenix.ERP.DBM.CAFormula>(entities, "Cd_CAFormula", "Cd_CAFormula,Descrizione");
            }
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo(false)) {
                validationEntities.Id_CACdaGruppo = dc.GetValidationEntities<CACda, Tornenix.ERP.DBM.CACdaGruppo>(entities, "Id_CACdaGruppo", "Id_CACdaGruppo");
            }
            return validationEntities;
        }

		/// <summary>
		/// A null list is replaced by a new one and the same list is returned, so a caller can
		/// gather messages from many rows into one list; the only check run here is the Cd_CACda
		/// one.
		/// </summary>
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
            messages = messages ?? new List<string>();
            Entity.ValidateCheck_CK_CACda_Cd_CACda(messages);
            return messages;
        }
         public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx) {
			Entity.AttachToContext(rwDc, false);
        }
    }
}
