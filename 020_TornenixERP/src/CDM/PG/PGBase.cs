/*
 * Wraps a database-layer PG record, exposing its columns as pass-through properties, and owns the
 * Set_PGRata collection of rate rows matched by Cd_PG. The model's load path calls LoadChildren to
 * fill that set from the same DC. Its save path calls ValidateChecks and then AttachToContext, and
 * each of these recurses into every rate. After JSON deserialization the string columns are
 * normalized through AdjustValue, and only then does the overridable OnJsonDeserialized hook run.
 */
using System.Linq;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.PG {
    public abstract class PGBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.PG> {

        #region Properties

        /// <summary>
        /// This and each column property below read and write the wrapped Entity directly, with no
        /// field on this object. Changes land on the record that AttachToContext later hands to the
        /// DC.
        /// </summary>
        public decimal AccontoFissoE {
            get {
                return this.Entity.AccontoFissoE;
            }
            set {
                this.Entity.AccontoFissoE = value;
            }
        }


        public decimal AccontoPerc {
            get {
                return this.Entity.AccontoPerc;
            }
            set {
                this.Entity.AccontoPerc = value;
            }
        }


        public bool ApplicaNC {
            get {
                return this.Entity.ApplicaNC;
            }
            set {
                this.Entity.ApplicaNC = value;
            }
        }


        public bool Blocco {
            get {
                return this.Entity.Blocco;
            }
            set {
                this.Entity.Blocco = value;
            }
        }


        public string Cd_CGConto_Banca {
            get {
                return this.Entity.Cd_CGConto_Banca;
            }
            set {
                this.Entity.Cd_CGConto_Banca = value;
            }
        }


        public string Cd_PG {
            get {
                return this.Entity.Cd_PG;
            }
            set {
                this.Entity.Cd_PG = value;
            }
        }


        public string Descrizione {
            get {
                return this.Entity.Descrizione;
            }
            set {
                this.Entity.Descrizione = value;
            }
        }


        public string Note_PG {
            get {
                return this.Entity.Note_PG;
            }
            set {
                this.Entity.Note_PG = value;
            }
        }


        public short NumeroRate {
            get {
                return this.Entity.NumeroRate;
            }
            set {
                this.Entity.NumeroRate = value;
            }
        }


        public byte Partenza {
            get {
                return this.Entity.Partenza;
            }
            set {
                this.Entity.Partenza = value;
            }
        }


        public short PrimaRata {
            get {
                return this.Entity.PrimaRata;
            }
            set {
                this.Entity.PrimaRata = value;
            }
        }


        public string Provvigione {
            get {
                return this.Entity.Provvigione;
            }
            set {
                this.Entity.Provvigione = value;
            }
        }


        public string Sconto {
            get {
                return this.Entity.Sconto;
            }
            set {
                this.Entity.Sconto = value;
            }
        }


        public System.Data.Linq.Binary Ts {
            get {
                return this.Entity.Ts;
            }
            set {
                this.Entity.Ts = value;
            }
        }


        #region EntitySet

        /// <summary>
        /// Created in initialize over Entity.Set_PGRata. The setter is private, and LoadChildren
        /// replaces the contents through Assign rather than by setting the property.
        /// </summary>
        public Tornenix.CDM.CdmEntitySet<PGRata, Tornenix.ERP.DBM.PGRata> Set_PGRata {
            get; private set;
        }

        #endregion //EntitySet

        #endregion //Properties

        #region Constructors

        /// <summary>
        /// Empty override point; it runs after the built-in normalization in
        /// OnJsonDeserializedInternal.
        /// </summary>
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) {
        }

        /// <summary>
        /// Normalizes only the string columns after JSON input. The second argument is true for
        /// Cd_CGConto_Banca and Note_PG, and the optional third is 12 for Cd_CGConto_Banca and 4
        /// for Cd_PG.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context) {
            this.Cd_CGConto_Banca = base.AdjustValue(this.Cd_CGConto_Banca, true, 12);
            this.Cd_PG = base.AdjustValue(this.Cd_PG, false, 4);
            this.Descrizione = base.AdjustValue(this.Descrizione, false);
            this.Note_PG = base.AdjustValue(this.Note_PG, true);
            this.Provvigione = base.AdjustValue(this.Provvigione, false);
            this.Sconto = base.AdjustValue(this.Sconto, false);
            this.OnJsonDeserialized(context);
        }

        #endregion //Constructors
        
        #region Methods
        
        /// <summary>
        /// Typed wrappers over the base tracking helpers, so callers get a PG back and can write
        /// lambdas against PGBase members.
        /// </summary>
        public PG GetOriginalEntity() {
            return base.GetOriginalEntity<PG>();
        }

        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<PGBase, T>> lamdba) {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<PGBase, T>> lamdba) {
            return base.IsMemberModified(lamdba);
        }

        #endregion //Methods

        #region Constructors

        /// <summary>
        /// Both constructors set Entity before initialize, because initialize reads
        /// Entity.Set_PGRata.
        /// </summary>
        public PGBase() {
            this.Entity = new Tornenix.ERP.DBM.PG();
            this.initialize();
        }

        public PGBase(Tornenix.ERP.DBM.PG dbmEntity) {
            this.Entity = dbmEntity;
            this.initialize();
        }

        private void initialize() {
            this.Set_PGRata = new Tornenix.CDM.CdmEntitySet<PGRata, Tornenix.ERP.DBM.PGRata>(this.Entity.Set_PGRata);

        }

        /// <summary>
        /// Replaces the set's contents with the rates whose Cd_PG equals this record's, so Cd_PG
        /// must already be set when this runs.
        /// </summary>
        public virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx) {
            this.Set_PGRata.Assign(this.loadPGRata(dc, loadCtx));
        }

        /// <summary>
        /// Each rate's computed properties are refreshed after the query, the same way the model
        /// refreshes PG rows.
        /// </summary>
        private System.Collections.Generic.List<PGRata> loadPGRata(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx) {
            var list_1 = this.LoadPGRataEntities(dc, loadCtx, c => c.Cd_PG == this.Cd_PG);
            foreach (var entity_1 in list_1) {
                entity_1.Entity.RefreshComputedProperties();
            }
            return list_1;
        }

        /// <summary>
        /// Virtual hook for fetching rates; it receives the Cd_PG predicate built in loadPGRata.
        /// </summary>
        protected virtual System.Collections.Generic.List<PGRata> LoadPGRataEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, System.Linq.Expressions.Expression<System.Func<Tornenix.ERP.DBM.PGRata, bool>> where) {
            return dc.Project<Tornenix.ERP.DBM.PGRata, PGRata>(where).ToList();
        }

        /// <summary>
        /// Opens its own DC from CreateRo, separate from any load or save DC. It fetches Banca rows
        /// for the Cd_CGConto_Banca values with the field list Cd_CGConto,Descrizione.
        /// </summary>
        public static object LoadValidationEntities(System.Collections.Generic.List<PG> entities) {
            dynamic d = new System.Dynamic.ExpandoObject();
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo(false)) {
                d.Cd_CGConto_Banca = Tornenix.CDM.Cdm_Extensions.GetValidationEntities<PG, Tornenix.ERP.DBM.Banca>(dc, entities, "Cd_CGConto_Banca", "Cd_CGConto,Descrizione");
            }
            return d;
        }

        /// <summary>
        /// Appends to the given list, creating one when null, and returns it. Record checks run
        /// first, then each rate adds to the same list. Nothing throws here; the model decides what
        /// to do with the collected messages.
        /// </summary>
        public virtual System.Collections.Generic.List<string> ValidateChecks(System.Collections.Generic.List<string> messages, SaveCtx saveCtx) {
            messages = messages != null ? messages : new System.Collections.Generic.List<string>();
            this.Entity.ValidateCheck_CK_PG_AccontoPerc(messages);
            this.Entity.ValidateCheck_CK_PG_Cd_PG(messages);
            this.Entity.ValidateCheck_CK_PG_Partenza(messages);
            this.Entity.ValidateCheck_CK_PG_Provvigione(messages);
            this.Entity.ValidateCheck_CK_PG_Sconto(messages);
            foreach (var o in this.Set_PGRata) {
                o.ValidateChecks(messages, saveCtx);
            }
            return messages;
        }

        /// <summary>
        /// Attaches this record and then each rate in Set_PGRata to rwDc, so one SubmitChanges on
        /// rwDc covers the whole tree.
        /// </summary>
        public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
            this.Entity.AttachToContext(rwDc, false);
            foreach (var o in this.Set_PGRata) {
                o.AttachToContext(rwDc, saveCtx);
            }
        }

        #endregion //Constructors


    }
}
