/*
 * Wraps a database-layer PGRata row with pass-through column properties, plus two values, FakeCol3
 * and FakeCol4, that live on this object and raise change notifications themselves. PGBase creates
 * and loads these rows for each parent, and the model's save path calls ValidateChecks and
 * AttachToContext on each one. LoadValidationEntities gathers lookup rows for the two Spese code
 * columns. ValidateChecks combines the database-layer checks with one check coded here over
 * FakeCol3 and Imponibile.
 */
namespace Tornenix.ERP.CDM.PG {
    public abstract class PGRataBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.PGRata> {
        /// <summary>
        /// Stored on this object, not in Entity; initialize sets it to 12.3 through the property
        /// setter.
        /// </summary>
        private System.Nullable<decimal> _FakeCol3;

        /// <summary>
        /// Stored here, not in Entity, and left at 0 because initialize does not set it.
        /// </summary>
        private decimal _FakeCol4;

        #region Properties

        /// <summary>
        /// The column properties from here to Ts read and write Entity directly. FakeCol3 and
        /// FakeCol4 are the exceptions and use the fields above.
        /// </summary>
        public string Cd_Aliquota_Spese {
            get {
                return this.Entity.Cd_Aliquota_Spese;
            }
            set {
                this.Entity.Cd_Aliquota_Spese = value;
            }
        }


        public string Cd_CGConto_Spese {
            get {
                return this.Entity.Cd_CGConto_Spese;
            }
            set {
                this.Entity.Cd_CGConto_Spese = value;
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


        /// <summary>
        /// Both getter and setter pass through AdjustValue. The setter compares the adjusted value
        /// with the field and raises PropertyChanging (with old and new values) and PropertyChanged
        /// only on a real change, so assigning an equal value is silent. Two nulls compare as
        /// equal.
        /// </summary>
        public System.Nullable<decimal> FakeCol3 {
            get {
                return base.AdjustValue(this._FakeCol3);
            }
            set {
                value = base.AdjustValue(value);
                if ((this._FakeCol3 != value)) {
                    this.SendPropertyChanging("FakeCol3", this._FakeCol3, value);
                    this._FakeCol3 = value;
                    this.SendPropertyChanged("FakeCol3");
                }
            }
        }


        /// <summary>
        /// Uses the same notification pattern as FakeCol3, but without AdjustValue.
        /// </summary>
        public decimal FakeCol4 {
            get {
                return this._FakeCol4;
            }
            set {
                if ((this._FakeCol4 != value)) {
                    this.SendPropertyChanging("FakeCol4", this._FakeCol4, value);
                    this._FakeCol4 = value;
                    this.SendPropertyChanged("FakeCol4");
                }
            }
        }


        public short Giorni {
            get {
                return this.Entity.Giorni;
            }
            set {
                this.Entity.Giorni = value;
            }
        }


        public int Id_PGRata {
            get {
                return this.Entity.Id_PGRata;
            }
            set {
                this.Entity.Id_PGRata = value;
            }
        }


        public decimal Imponibile {
            get {
                return this.Entity.Imponibile;
            }
            set {
                this.Entity.Imponibile = value;
            }
        }


        public decimal Imposta {
            get {
                return this.Entity.Imposta;
            }
            set {
                this.Entity.Imposta = value;
            }
        }


        public decimal Spese {
            get {
                return this.Entity.Spese;
            }
            set {
                this.Entity.Spese = value;
            }
        }


        public string TipoRata {
            get {
                return this.Entity.TipoRata;
            }
            set {
                this.Entity.TipoRata = value;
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


        #endregion //Properties

        #region Constructors

        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) {
        }

        /// <summary>
        /// Normalizes the strings and FakeCol3 after JSON input. Unlike PGBase, Cd_PG here gets
        /// true as its second argument. The third argument is 3, 12, 4 and 1 for Cd_Aliquota_Spese,
        /// Cd_CGConto_Spese, Cd_PG and TipoRata.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context) {
            this.Cd_Aliquota_Spese = base.AdjustValue(this.Cd_Aliquota_Spese, true, 3);
            this.Cd_CGConto_Spese = base.AdjustValue(this.Cd_CGConto_Spese, true, 12);
            this.Cd_PG = base.AdjustValue(this.Cd_PG, true, 4);
            this.Descrizione = base.AdjustValue(this.Descrizione, false);
            this.FakeCol3 = base.AdjustValue(this.FakeCol3);
            this.TipoRata = base.AdjustValue(this.TipoRata, false, 1);
            this.OnJsonDeserialized(context);
        }

        #endregion //Constructors
        
        #region Methods
        
        public PGRata GetOriginalEntity() {
            return base.GetOriginalEntity<PGRata>();
        }

        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<PGRataBase, T>> lamdba) {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<PGRataBase, T>> lamdba) {
            return base.IsMemberModified(lamdba);
        }

        #endregion //Methods

        #region Constructors

        /// <summary>
        /// Entity is set before initialize, so both new and wrapped rows start with FakeCol3 at
        /// 12.3, since that value is not read from Entity.
        /// </summary>
        public PGRataBase() {
            this.Entity = new Tornenix.ERP.DBM.PGRata();
            this.initialize();
        }

        public PGRataBase(Tornenix.ERP.DBM.PGRata dbmEntity) {
            this.Entity = dbmEntity;
            this.initialize();
        }

        private void initialize() {
            this.FakeCol3 = ((decimal)(12.3));

        }

        /// <summary>
        /// Opens a separate CreateRo DC for each lookup, Aliquota for Cd_Aliquota_Spese and CGConto
        /// for Cd_CGConto_Spese, and disposes each before the next one opens.
        /// </summary>
        public static object LoadValidationEntities(System.Collections.Generic.List<PGRata> entities) {
            dynamic d = new System.Dynamic.ExpandoObject();
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo(false)) {
                d.Cd_Aliquota_Spese = Tornenix.CDM.Cdm_Extensions.GetValidationEntities<PGRata, Tornenix.ERP.DBM.Aliquota>(dc, entities, "Cd_Aliquota_Spese", "Cd_Aliquota,Descrizione");
            }
            using (var dc = Tornenix.ERP.DBM.DC.CreateRo(false)) {
                d.Cd_CGConto_Spese = Tornenix.CDM.Cdm_Extensions.GetValidationEntities<PGRata, Tornenix.ERP.DBM.CGConto>(dc, entities, "Cd_CGConto_Spese", "Cd_CGConto,Descrizione");
            }
            return d;
        }

        /// <summary>
        /// Follows the same list contract as PGBase.ValidateChecks: a null list is replaced,
        /// messages are appended and nothing throws. The locally coded FakeCol3 check runs last.
        /// </summary>
        public virtual System.Collections.Generic.List<string> ValidateChecks(System.Collections.Generic.List<string> messages, SaveCtx saveCtx) {
            messages = messages != null ? messages : new System.Collections.Generic.List<string>();
            this.Entity.ValidateCheck_CK_PGRata_Imponibile(messages);
            this.Entity.ValidateCheck_CK_PGRata_Imposta(messages);
            this.Entity.ValidateCheck_CK_PGRata_Spese_Cd_Aliquota(messages);
            this.Entity.ValidateCheck_CK_PGRata_Spese_Cd_Conto(messages);
            this.Entity.ValidateCheck_CK_PGRata_TipoRata(messages);
            this.ValidateCheck_CK_PGRata_FakeCol3_Imponibile(messages);
            return messages;
        }

        /// <summary>
        /// Valid when FakeCol3 is between 2 and 20.5 inclusive, or when Imponibile is above 0.
        /// FakeCol3 12.3 with Imponibile 0 passes. FakeCol3 25 with Imponibile 0 fails and adds the
        /// check name. A null FakeCol3 makes both comparisons false, so only Imponibile &gt; 0 can
        /// pass.
        /// </summary>
        public bool ValidateCheck_CK_PGRata_FakeCol3_Imponibile(System.Collections.Generic.List<string> messages) {
            var isValid =
                this.FakeCol3 >= 2 && this.FakeCol3 <= 20.5M
                || this.Imponibile > 0;
            if (isValid == false) {
                messages.Add("CK_PGRata_FakeCol3_Imponibile");
            }
            return isValid;
        }

        /// <summary>
        /// Attaches only Entity; FakeCol3 and FakeCol4 stay on this object and are not passed to
        /// rwDc.
        /// </summary>
        public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx) {
            this.Entity.AttachToContext(rwDc, false);
        }

        #endregion //Constructors


    }
}
