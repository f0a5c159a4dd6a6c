using System;
using System.Data;
using System.ComponentModel;
using System.Data.Linq;
using Tornenix.Sme.QDM.ADB;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Dynamic;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
namespace Tornenix.Sme.QDM.ADB {
    /// <summary>
    /// One row of dbo.CGLiqCTPeriodo, keyed by year id and period, with an amount stored as
    /// numeric(18,2).
    /// </summary>
    [Serializable]
    [TableEx(Description="dbo.CGLiqCTPeriodo",
    	IsView=false,PrimaryKeys="Id_CGLiqCtAnno,Periodo"
    )]
    [DebuggerDisplay("CGLiqCTPeriodo [{Id_CGLiqCtAnno},{Periodo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Table(Name="dbo.CGLiqCTPeriodo")]
    public class CGLiqCTPeriodo : IEntity<CGLiqCTPeriodo>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGLiqCTPeriodo> {

        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging listeners never
        /// learn which property is changing.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<CGLiqCTPeriodo> _ChangeTracker { get; set; }

        /// <summary>
        /// The context is resolved on first access and cached. A null result is retried on the next
        /// access.
        /// </summary>
        public DC Context { get {
                return context ?? (context = this.GetDataContext<CGLiqCTPeriodo,DC>());
            } }
        private DC context;

        //ImplementoINotifyPropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        //ImplementoINotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public CGLiqCTPeriodo()
        {
            // Each new instance starts with its own tracker and a zero amount, matching the column
            // default.
            _ChangeTracker = new ChangeTracker<CGLiqCTPeriodo>();
            this._Importo = 0;
            // Default EntityRefs have nothing loaded or assigned, so the key setters are allowed
            // until a parent is set.
            _Ref_CGLiqCTAnno = default(EntityRef<CGLiqCTAnno>);
            _Ref_CGLiqIva = default(EntityRef<CGLiqIva>);
        }

        [System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            // A record never saved has a null Ts, so an eight-byte array is put in its place
            // before serialization and the JSON always carries a Ts of timestamp length. This runs
            // on every serialization and leaves the substituted value on the object.
            this._Ts = this._Ts ?? new byte[8];
        }

        [System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
        {
        }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
        }
        /// <summary>
        /// Questa proprietà non è necessaria, viene usata da DataModels come ausilio per la View che deve corrispondere a una PK (l'ordine può essere differente).
        /// </summary>
        public static List<string> PKList1 { get{ return PK.Columns; } }

        /// <summary>
        /// Lista dei field della chiave primaria. Viene usata da DataModels. Il risultato è analogo a PK1.Columns.
        /// </summary>
        public List<string> PKList2 { get{ return PK.Columns; } }

        /// <summary>
        /// .NET su PK fa casino perché non riconosce che si tratta di tipi diversi, quindi serve un metodo che così come è definito faccia override.
        /// </summary>
        public object PK0 { get{ return new PK(this.Id_CGLiqCtAnno,this.Periodo); } }

        /// <summary>
        /// Each access builds a new PK. PK does not override Equals, so two results for the same
        /// row are not equal by == or Equals.
        /// </summary>
        public PK PK1 {  get{ return new PK(this.Id_CGLiqCtAnno,this.Periodo);  } }

        /// <summary>
        /// Same order as PK.Columns, so this array can be passed back to PK(object[]) or FindByPK.
        /// </summary>
        public object[] PK2 {  get{ return new object[]{this.Id_CGLiqCtAnno,this.Periodo};  } }

        private static IQueryable<CGLiqCTPeriodo> findByPK(DC dc, int Id_CGLiqCtAnno,byte Periodo)
        {
            // Returns an unexecuted query, so callers can still add projection or filters before
            // it hits the database.
            return dc.CGLiqCTPeriodo.Where(e=>e.Id_CGLiqCtAnno==Id_CGLiqCtAnno && e.Periodo==Periodo);
        }

        /// <summary>Ricerca record.</summary>
        public static CGLiqCTPeriodo FindByPK(DC dc, int Id_CGLiqCtAnno,byte Periodo, string extraWhere=null)
        {
            var query = findByPK(dc, Id_CGLiqCtAnno,Periodo);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>Ricerca record.</summary>
        public static CGLiqCTPeriodo FindByPK(DC dc, PK pk, string extraWhere=null)
        {
            return FindByPK(dc, pk.Id_CGLiqCtAnno,pk.Periodo, extraWhere);
        }

        /// <summary>Ricerca record.</summary>
        public static CGLiqCTPeriodo FindByPK(DC dc, object[] pk, string extraWhere=null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Ritorna il record richiesto.
        /// projection determina gli attributi da ritornare altrimenti ritorna un object.
        /// extraWhere consente di aprire l'interrogazione anche ad altri campi.
        /// Il where della chiave primaria viene aggiunto in automatico.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_CGLiqCtAnno,byte Periodo, string extraWhere=null)
        {
            IQueryable q = findByPK(dc, Id_CGLiqCtAnno,Periodo);
            if(extraWhere!=null) q=q.Where(extraWhere);
            // extraWhere is applied before the projection. When a projection is given, extraWhere
            // can still name any member of the entity, projected or not.
            if(projection!=null) q=q.Select("new("+projection+")");
            var list=((IEnumerable<object>)q).ToList();
            // The filter covers the whole key, so at most one row is expected. An empty result
            // gives null.
            return (list.Count==0 ? null : list[0]);
        }

        /// <summary>
        /// Ritorna il record richiesto.
        /// projection determina gli attributi da ritornare altrimenti ritorna un object.
        /// extraWhere consente di aprire l'interrogazione anche ad altri campi.
        /// Il where della chiave primaria viene aggiunto in automatico.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null)
        {
            return FindByPK(dc, projection, pk.Id_CGLiqCtAnno,pk.Periodo, extraWhere);
        }

        /// <summary>
        /// Ritorna il record richiesto.
        /// projection determina gli attributi da ritornare altrimenti ritorna un object.
        /// extraWhere consente di aprire l'interrogazione anche ad altri campi.
        /// Il where della chiave primaria viene aggiunto in automatico.
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Ritorna il record richiesto.
        /// projection determina gli attributi da ritornare altrimenti restituisce un oggetto non definito (object).
        /// extraWhere consente di aprire l'interrogazione anche ad altri campi.
        /// Il where della chiave primaria viene aggiunto in automatico.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_CGLiqCtAnno,byte Periodo, string extraWhere=null)
        {
            IQueryable q = findByPK(dc, Id_CGLiqCtAnno,Periodo);
            if(extraWhere!=null) q=q.Where(extraWhere);
            if(projection!=null) q=q.Select("new("+projection+")");
            // The command runs on the context's connection, which ExecuteReader needs open. The
            // caller owns the reader and must close it.
            return dc.GetCommand(q).ExecuteReader();
        }

        /// <summary>
        /// Ritorna il record richiesto.
        /// projection determina gli attributi da ritornare altrimenti restituisce un oggetto non definito (object).
        /// extraWhere consente di aprire l'interrogazione anche ad altri campi.
        /// Il where della chiave primaria viene aggiunto in automatico.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)
        {
            return FindByPK1(dc, projection, pk.Id_CGLiqCtAnno,pk.Periodo, extraWhere);
        }

        /// <summary>
        /// Ritorna il record richiesto.
        /// projection determina gli attributi da ritornare altrimenti restituisce un oggetto non definito (object).
        /// extraWhere consente di aprire l'interrogazione anche ad altri campi.
        /// Il where della chiave primaria viene aggiunto in automatico.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }


        /// <summary>
        /// Questo metodo non funziona se l'entity è confermato (proveniente da una select).
        /// Per risolvere è possibile usare il metodo creaFCEntity presente in GenericDataType_Db.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            // Saving through this path requires a context with DeferredLoadingEnabled set to
            // false. Any other context is rejected before attaching.
            if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
        }

        /// <summary>
        /// Clona l'oggetto corrente (non il figlio dell'entity).
        /// </summary>
        public CGLiqCTPeriodo Clone()
        {
            // Only column fields are copied. The parent references stay unset, and the clone gets
            // its own change tracker from the constructor. Writing the fields directly skips the
            // key guards and raises no change events. Ts shares the same Binary instance.
            return new CGLiqCTPeriodo
            {
                _Id_CGLiqCtAnno = this._Id_CGLiqCtAnno
                ,_Periodo = this._Periodo
                ,_Id_CGLiqIva = this._Id_CGLiqIva
                ,_Importo = this._Importo
                ,_Ts = this._Ts
            };
        }

        /// <summary>
        /// Uso per la funzione Debug.Print. Preferibilmente non usare altrove perché non si sa se ritorni il valore atteso in un logging.
        /// </summary>
        public override string ToString()
        {
            return $"CGLiqCTPeriodo(Id_CGLiqCtAnno: {_Id_CGLiqCtAnno},Periodo: {_Periodo})";
        }

        #region Proprietà di l'entity CGLiqCTPeriodo

        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_CGLiqCtAnno;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _Periodo;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_CGLiqIva;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _Importo;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>Nessuna descrizione disponibile</summary>
        [Column(Storage="_Id_CGLiqCtAnno", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10, VEName="CGLiqCTAnno", VEOtherKey="Id_CGLiqCtAnno")]
        public int Id_CGLiqCtAnno {
            get {
                return this._Id_CGLiqCtAnno;
            }
            set {
                // Assigning the current value raises no events.
                if ((this._Id_CGLiqCtAnno != value))
                {
                    // Once the parent is loaded or assigned, the key can only change through
                    // Ref_CGLiqCTAnno. Setting it here throws.
                    if ((this._Ref_CGLiqCTAnno.HasLoadedOrAssignedValue))
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Id_CGLiqCtAnno = value;
                    this.SendPropertyChanged("Id_CGLiqCtAnno");
                }
            }
        }

        /// <summary>Nessuna descrizione disponibile</summary>
        [Column(Storage="_Periodo", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=3)]
        public byte Periodo {
            get {
                return this._Periodo;
            }
            set {
                if ((this._Periodo != value))
                {
                    this.SendPropertyChanging();
                    this._Periodo = value;
                    this.SendPropertyChanged("Periodo");
                }
            }
        }

        /// <summary>Nessuna descrizione disponibile</summary>
        [Column(Storage="_Id_CGLiqIva", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10, VEName="CGLiqIva", VEOtherKey="Id_CGLiqIva")]
        public int Id_CGLiqIva {
            get {
                return this._Id_CGLiqIva;
            }
            set {
                if ((this._Id_CGLiqIva != value))
                {
                    // Same rule as Id_CGLiqCtAnno: after Ref_CGLiqIva is loaded or assigned,
                    // change the link through that property.
                    if ((this._Ref_CGLiqIva.HasLoadedOrAssignedValue))
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Id_CGLiqIva = value;
                    this.SendPropertyChanged("Id_CGLiqIva");
                }
            }
        }

        /// <summary>Nessuna descrizione disponibile</summary>
        [Column(Storage="_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Importo {
            get {
                return this._Importo;
            }
            set {
                if ((this._Importo != value))
                {
                    this.SendPropertyChanging();
                    this._Importo = value;
                    this.SendPropertyChanged("Importo");
                }
            }
        }

        /// <summary>Nessuna descrizione disponibile</summary>
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length=8)]
        public Binary Ts {
            // Ts is the version column: LINQ to SQL uses it for the optimistic concurrency check
            // and, with AutoSync Always, reloads it after every insert and update.
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }


        #endregion

        #region Riferimenti di l'entity CGLiqCTPeriodo

        private EntityRef<CGLiqCTAnno> _Ref_CGLiqCTAnno;

        [Association(Name="FK_CGLiqCTPeriodo_CGLiqCTAnno", Storage="_Ref_CGLiqCTAnno", ThisKey="Id_CGLiqCtAnno", OtherKey="Id_CGLiqCtAnno", IsForeignKey=true)]
        [ColumnRef(CanBeNull=false)]
        public CGLiqCTAnno Ref_CGLiqCTAnno {
            get {
                return this._Ref_CGLiqCTAnno.Entity;
            }
            set {
                var previousValue = this._Ref_CGLiqCTAnno.Entity;
                // This also runs when the value is the same but nothing was loaded or assigned
                // yet, so a first assignment of null still registers.
                if (((previousValue != value) 
                            || (this._Ref_CGLiqCTAnno.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Entity is cleared before removal from the old parent's set, so any
                        // re-entry into this setter from that set finds no previous value to
                        // detach.
                        this._Ref_CGLiqCTAnno.Entity = null;
                        previousValue.Set_CGLiqCTPeriodo.Remove(this);
                    }
                    this._Ref_CGLiqCTAnno.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGLiqCTPeriodo.Add(this);
                        // The key field is written directly because the Id_CGLiqCtAnno setter
                        // would throw once a reference is assigned. No separate Id_CGLiqCtAnno
                        // change event is raised.
                        this._Id_CGLiqCtAnno = value.Id_CGLiqCtAnno;
                    }
                    else
                    {
                        // A null parent resets the key to 0.
                        this._Id_CGLiqCtAnno = default(int);
                    }
                    this.SendPropertyChanged("Ref_CGLiqCTAnno");
                }
            }
        }


        private EntityRef<CGLiqIva> _Ref_CGLiqIva;

        /// <summary>
        /// DeleteOnNull is set, so in LINQ to SQL setting Ref_CGLiqIva to null marks this record
        /// for deletion at SubmitChanges instead of leaving an orphan.
        /// </summary>
        [Association(Name="FK_CGLiqCTPeriodo_CGLiqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [ColumnRef(CanBeNull=false)]
        public CGLiqIva Ref_CGLiqIva {
            get {
                return this._Ref_CGLiqIva.Entity;
            }
            set {
                var previousValue = this._Ref_CGLiqIva.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGLiqIva.Entity = null;
                        previousValue.Set_CGLiqCTPeriodo.Remove(this);
                    }
                    this._Ref_CGLiqIva.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGLiqCTPeriodo.Add(this);
                        // Written through the field for the same reason as Ref_CGLiqCTAnno: the
                        // guarded setter would throw.
                        this._Id_CGLiqIva = value.Id_CGLiqIva;
                    }
                    else
                    {
                        this._Id_CGLiqIva = default(int);
                    }
                    this.SendPropertyChanged("Ref_CGLiqIva");
                }
            }
        }

        #endregion
        #region Check

        /// <summary>Esegue la validazione di tutti gli attributi CHECK relativi all'entity.</summary>
        /// <param name="messages">In caso di violazione accoda il messaggio di errore alla lista.</param>
        public bool ValidateChecks_All(System.Collections.Generic.List<string> messages=null)
        {
            // The entity has no CHECK rules, so this always returns true and never adds to
            // messages.
            bool retVal = true;
            retVal &= true;
            return retVal;
        }

        #endregion


        #region Chiave primaria di CGLiqCTPeriodo

        public class PK : IPK
        {

            public int Id_CGLiqCtAnno;
            public byte Periodo;

            /// <summary>
            /// Crea un object con la stessa chiave primaria di CGLiqCTPeriodo. I field sono accessibili direttamente.
            /// </summary>
            public PK(int Id_CGLiqCtAnno,byte Periodo)
            {

                this.Id_CGLiqCtAnno = Id_CGLiqCtAnno;
                this.Periodo = Periodo;
            }

            /// <summary>Lista dei field della chiave primaria. Ci si aspetta che l'ordine corrisponda alla definizione della tabella CGLiqCTPeriodo.</summary>
            public static List<string> Columns {  get{ return columns; }  }
            /// <summary>
            /// The order here must match PK(object[]) and PK2: the year id first, then the period.
            /// </summary>
            static List<string> columns=new List<string>{  "Id_CGLiqCtAnno","Periodo" };

            /// <summary>
            /// Crea un object con la stessa chiave primaria di CGLiqCTPeriodo. I field sono accessibili direttamente. L'array deve essere dimensionato uno per attributi presenti in PK.
            /// </summary>
            public PK(object[] pk)
            {
                // These are unboxing casts, so the elements must be a boxed int and a boxed byte.
                // A long or an int in the second slot throws InvalidCastException, and an array
                // shorter than two throws IndexOutOfRangeException.
                Id_CGLiqCtAnno = (int)pk[0];
                Periodo = (byte)pk[1];
            }

            /// <summary>Aggiunge alla condizione di ricerca extraFilter la parte inerente alla chiave primaria.</summary>
            public string ToDLinqWhere(string extraFilter=null)
            {
                var retVal = "Id_CGLiqCtAnno = " + Id_CGLiqCtAnno.ToDLinq() + " && Periodo = " + Periodo.ToDLinq();
                // If extraFilter is null or whitespace, only the key condition is returned.
                // Otherwise each part is wrapped in parentheses, so an || inside the extra filter
                // cannot widen the key condition.
                if(extraFilter.IsNullOrWhiteSpace()) return retVal; else return "({0}) && ({1})".Merge(new object[]{ retVal, extraFilter });
            }

            public override string ToString()
            {
                // The parts are joined with no separator, e.g. year id 12 and period 3 give "123".
                return $"{Id_CGLiqCtAnno}{Periodo}";
            }
        }

        #endregion

    }
}
