namespace Tornenix.Sme.QDM.ADB {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Data.Common;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using Tornenix.Sme.Core.Extensions;
    using Tornenix.Sme.Core.DataModels;

    /// <summary>
    /// Entity for dbo.CATipo with the single key Cd_CATipo; it is also the parent of CATes through
    /// FK_CATes_CATipo.
    /// </summary>
    [Table(Name="dbo.CATipo")]
    [TableEx(Description = "dbo.CATipo", IsView = false, PrimaryKeys = "Cd_CATipo")]
    [Serializable()]
    [DebuggerDisplay("CATipo [{Cd_CATipo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class CATipo: IEntity<CATipo>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CATipo> {
       
        DC context;
        public DC Context 
        {
            // The context is resolved on first access and then cached. A null result is looked up
            // again on the next access.
            get { return context = context ?? this.GetDataContext<CATipo, DC>(); }
        }
        
        /// <summary>
        /// One shared args instance with an empty name, so PropertyChanging listeners cannot tell
        /// which property is changing.
        /// </summary>
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        
            
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CATipo;
            
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _Budget;
            
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;
            
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;
            
        /// <remarks/>
        private EntitySet<CATes> _Set_CATes;

        #region INotify
        
        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging() {
            if ((PropertyChanging != null)) {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((PropertyChanged != null)) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        #endregion
        

    
                
        /// <summary>
        /// Serialized under "$ChangeTracker" so the change action travels with the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<CATipo> _ChangeTracker { get; set; }

        public CATipo() 
        {
            this._ChangeTracker = new ChangeTracker<CATipo>();
            this._Cd_CATipo = string.Empty;
            this._Budget = false;
            // Same placeholder as the Descrizione getter, the setter and the ColumnEx default, so
            // a new row satisfies the not-null varchar column.
            this._Descrizione = "<Descrizione Mancante>";
            this._Set_CATes = new EntitySet<CATes>(new Action<CATes>(this.attach_CATes), new Action<CATes>(this.detach_CATes));
        }
    
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context){
            // JSON always carries a trimmed description and an 8-byte Ts, the column length. A
            // null Ts becomes eight zero bytes. If trimming yields null, an empty string is
            // stored.
            this._Descrizione = (this._Descrizione.NullSafeTrimEnd() ?? string.Empty);
            this._Ts = this._Ts ?? new Binary(new byte[8]);
        }
    
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context){
        }
        
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context){
        }
        
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context){
            // Trims only. A null description stays null here, and the getter then returns the
            // placeholder.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
            
        }
        
        // --- REGION PRIMARY KEY ---
        public static List<String> PKList1 {
            get { return PK.Columns; }
        }


        public List<String> PKList2 {
            get { return PK.Columns; }
        }
        
        public object PK0 {
            get { return new PK(Cd_CATipo); }
        }
        
        public PK PK1 {
            get { return new PK(Cd_CATipo); }
        }
        
        public object[] PK2 {
            get { return new object[] { Cd_CATipo}; }
        }
        
        private static IQueryable<CATipo> findByPK(DC dc, string Cd_CATipo)
        {
            return dc.CATipo.Where(e=> e.Cd_CATipo == Cd_CATipo);
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// Ritorna null se non trova l'entità.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="Cd_CATipo">Valore chiave primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Entità trovata, oppure null</returns>
        public static CATipo FindByPK(DC dc, string Cd_CATipo, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_CATipo);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// Ritorna null se non trova l'entità.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="pk">Chiave Primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Entità trovata, oppure null</returns>
        public static CATipo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_CATipo, extraWhere);
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// Ritorna null se non trova l'entità.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="pk">Array contenente valori chiave primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Entità trovata, oppure null</returns>
        public static CATipo FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// Ritorna null se non trova l'entità.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Nomi delle proprietà da selezionare nella proiezine result (dynamic-linq). Una per volta se c'è select se c'è 1 solo valore.</param>
        /// <param name="Cd_CATipo">Valore chiave primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Proiezione delle proprietà del oggetto tronvato</returns>
        public static object FindByPK(DC dc, string projection, string Cd_CATipo, string extraWhere = null)
        {
            IQueryable sel = findByPK(dc, Cd_CATipo);
            if (extraWhere != null)
                sel = sel.Where(extraWhere);
            if (projection != null)
                sel = sel.Select("new(" + projection + ")");
            var list = ((IEnumerable<object>)sel).ToList();
            // Returns the first projected row, or null when the key or extraWhere matches nothing.
            if (list.Count > 0)
                return list[0];
            return null;
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// Ritorna null se non trova l'entità.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Nomi delle proprietà da selezionare nella proiezine result (dynamic-linq). Una per volta se c'è select se c'è 1 solo valore.</param>
        /// <param name="pk">Chiave Primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Proiezione delle proprietà del oggetto tronvato</returns>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_CATipo, extraWhere);
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// Ritorna null se non trova l'entità.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Nomi delle proprietà da selezionare nella proiezine result (dynamic-linq). Una per volta se c'è select se c'è 1 solo valore.</param>
        /// <param name="pks">Array di valori chiave primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Proiezione delle proprietà del oggetto tronvato</returns>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">
        /// Nomi delle proprietà da selezionare nella proiezine result (dynamic-linq). 
        /// Una per volta se c'è select se c'è 1 solo valore.
        /// </param>
        /// <param name="Cd_CATipo">Valore chiave primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Proiezione delle proprietà del oggetto trovato</returns>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CATipo, string extraWhere = null)
        {
            IQueryable sel = findByPK(dc, Cd_CATipo);
            if (extraWhere != null)
                sel = sel.Where(extraWhere);
            if (projection != null)
                sel = sel.Select("new(" + projection + ")");
            // The command runs as built, so dc.Connection must already be open. The caller owns
            // the returned reader and must dispose it.
            var cmd = dc.GetCommand(sel);
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">
        /// Nomi delle proprietà da selezionare nella proiezine result (dynamic-linq). 
        /// Una per volta se c'è select se c'è 1 solo valore.
        /// </param>
        /// <param name="pk">Chiave Primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Proiezione delle proprietà del oggetto trovato</returns>
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_CATipo, extraWhere);
        }

        /// <summary>
        /// Trova utilizzando Chiave Primaria.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">
        /// Nomi delle proprietà da selezionare nella proiezine result (dynamic-linq). 
        /// Una per volta se c'è select se c'è 1 solo valore.
        /// </param>
        /// <param name="pks">Array di valori chiave primaria</param>
        /// <param name="extraWhere">Eventuale dynamic-linq where aggiuntivo</param>
        /// <returns>Proiezione delle proprietà del oggetto trovato</returns>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        public class PK : IPK
        {
            public string Cd_CATipo;

            public PK(string Cd_CATipo)
            {
                this.Cd_CATipo = Cd_CATipo;
            }

            public PK(object[] pk)
            {
                 // Only pk[0] is read and must be a string or null. An empty array or a value of
                 // another type throws.
                 this.Cd_CATipo = (string)pk[0];
            }

            /// <summary>
            /// One list shared by PK.Columns, PKList1 and PKList2, so changing it affects every
            /// caller.
            /// </summary>
            private static List<String> columns = new List<String>() { "Cd_CATipo" };
            public static List<String> Columns { 
                get { return columns; }
            }
            
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Both parts are parenthesised, so an || inside extraFilter cannot widen the key
                // match.
                string where = "Cd_CATipo = " + this.Cd_CATipo.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace())
                    return where;
                else
                    return "({0}) && ({1})".Merge(where, extraFilter);
            }
            public override string ToString()
            {
                return this.Cd_CATipo.ToString();
            }
        }

        public void AttachToContext(DC dc)
        {
            // Saving requires a context with deferred loading off; any other context is rejected
            // before anything is attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity<CATipo>(this);
            // Child CATes rows are attached only when this row is being inserted. For updates and
            // deletes, children must be attached separately.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                this.Set_CATes.ForEach(e => e.AttachToContext(dc));
            }
        }

        public CATipo Clone()
        {
            // Writes the fields directly, so no change events fire and no trimming runs. The clone
            // gets a new ChangeTracker and an empty CATes set, but keeps the same Ts row version.
            return new CATipo()
            {
                _Cd_CATipo = this._Cd_CATipo,
                _Budget = this._Budget,
                _Descrizione = this._Descrizione,
                _Ts = this._Ts
            };
        }


        /// <remarks/>
        [Column(Storage = "_Cd_CATipo", DbType = "char(5) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 5, CheckName = "CK_CATipo_Cd_CATipo", CheckExpr = "([Cd_CATipo] <> '')")]
        public String Cd_CATipo {
            get { return this._Cd_CATipo ?? string.Empty; }
            set {
                // A null is normalised before the comparison, so setting null on an empty code
                // raises no events. An empty code still fails CK_CATipo_Cd_CATipo.
                value = value ?? string.Empty;
                if ((this._Cd_CATipo != value)) {
                    this.SendPropertyChanging();
                    this._Cd_CATipo = value;
                    this.SendPropertyChanged("Cd_CATipo");
                }
            }
        }

        
        /// <remarks/>
        [Column(Storage = "_Budget", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS= "false")]
        public Boolean Budget {
            get { return this._Budget; }
            set {
                if ((this._Budget != value)) {
                    this.SendPropertyChanging();
                    this._Budget = value;
                    this.SendPropertyChanged("Budget");
                }
            }
        }

        
        /// <remarks/>
        [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 50, DefaultTS = "\"<Descrizione Mancante>\"")]
        public String Descrizione {
            get { return this._Descrizione ?? "<Descrizione Mancante>"; }
            set {
                // A null becomes the placeholder and trailing spaces are removed before comparing,
                // so "abc  " over "abc" counts as no change. The 50-character limit is not
                // enforced here.
                value = value ?? "<Descrizione Mancante>";
                value = value.TrimEnd();
                if ((this._Descrizione != value)) {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        
        /// <remarks/>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 8)]
        public Binary Ts {
            // Ts is the row version. LINQ to SQL generates and refreshes it after every insert or
            // update and uses it for optimistic concurrency.
            get { return this._Ts; }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        
        /// <remarks/>
        [Association(Name="FK_CATes_CATipo", Storage="_Set_CATes", OtherKey="Cd_CATipo", ThisKey="Cd_CATipo")]
        public EntitySet<CATes> Set_CATes {
            get {
                return this._Set_CATes;
            }
            set {
                // Assign changes the contents of the existing set, and the set instance itself is
                // never replaced. Removed items go through detach_CATes and added items through
                // attach_CATes.
                this._Set_CATes.Assign(value);
            }
        }
        
        private void attach_CATes(CATes entity) 
        {
            // Raises PropertyChanging on this parent before the child's reference moves.
            this.SendPropertyChanging();
            entity.Ref_CATipo = this;
        }
        
        private void detach_CATes(CATes entity) 
        {
            this.SendPropertyChanging();
            entity.Ref_CATipo = null;
        }

        public override string ToString() {
            return String.Format("CATipo(Cd_CATipo: {0})",
                Cd_CATipo
            );
        }
        
        
        public Boolean ValidateChecks_All(List<String> messages = null)
        {
            // With no list given, messages are collected in a local list and lost; only the bool
            // result reaches the caller.
            messages = messages ?? new List<String>();
            bool result = true;
            // Each check runs even after an earlier failure, so messages gets every failing check
            // name.
            if (!this.ValidateCheck_CK_CATipo_Cd_CATipo(messages)) 
                result = false;
            return result;
        }
        
        /// <remarks/>
        [CheckInfo(Name = "CK_CATipo_Cd_CATipo", SourceTS = "!!{0}.Cd_CATipo.trimEnd()", Message = "", Columns = "Cd_CATipo")]
        public Boolean ValidateCheck_CK_CATipo_Cd_CATipo(List<String> messages) {
            // This mirrors the database check [Cd_CATipo] <> ''. SQL Server ignores trailing
            // spaces when comparing, and char(5) pads values, so comparing the trimmed code
            // matches it. An all-space code fails here just as it would on save.
            if (this.Cd_CATipo.TrimEnd() != String.Empty) return true;
            messages.Add("CK_CATipo_Cd_CATipo");
            return false;
        }
        
    }
}
