/*
 * Maps one row of the dbo.OperatoriRilevazione table or view to a change-tracked entity with typed
 * columns, a parent Filiale reference and seven child collections. Every column setter normalizes
 * its value first, then raises PropertyChanging, stores the value and raises PropertyChanged, and
 * only does so when the normalized value differs. The association setters and the attach/detach
 * callbacks keep both sides of each parent/child link in step. The JSON hooks swap nulls for
 * placeholders before serialization and restore them afterwards. The nested PK class and the
 * static FindByPK overloads turn an Id_Operatore into queries that return an entity, a projected
 * row or a data reader, and AttachToContext registers a graph for saving.
 */
using System;
using System.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Collections;
using Tornenix.Sme.Core.Extensions;
using System.Data.Linq.SqlClient;
using System.Data.Common;
using Tornenix.Linq.Dynamic;

namespace Tornenix.Sme.QDM.ADB {
    /// <summary>
    /// The DebuggerDisplay reads _ChangeTracker, which the constructor creates, so instances built
    /// without the constructor can show an error in the debugger instead of the change action.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("OperatoriRilevazione [{Id_Operatore}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableEx(Description = "dbo.OperatoriRilevazione", IsView = true, PrimaryKeys = "Id_Operatore")]
    [Table(Name = "dbo.OperatoriRilevazione")]
    public class OperatoriRilevazione: IEntity<OperatoriRilevazione>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<OperatoriRilevazione> {

        #region Members (Db Fields)
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_Operatore;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Operatore;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32? _Id_Filiale;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Image;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32? _ImageLen;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int16 _Language_Id;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Note_Operatore;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Byte _NumeroOperatore;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Password;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _RichiediPwd;

        private EntityRef<Filiale> _Ref_Filiale;
        private EntitySet<OperatoreAgente> _Set_OperatoreAgente;
        private EntitySet<OperatoreCF> _Set_OperatoreCF;
        private EntitySet<OperatoreDO> _Set_OperatoreDO;
        private EntitySet<OperatoreRuolo> _Set_OperatoreRuolo;
        private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
        private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
        private EntitySet<VBSconT> _Set_VBSconT;
        #endregion Members (Db Fields)

        #region Properties (Db Fields)
        /// <summary>
        /// The key is generated by the database and, through AutoSync.OnInsert, copied back into
        /// the entity after an insert, so a new instance keeps 0 until it is saved.
        /// </summary>
        [Column(Storage = "_Id_Operatore", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
        [ColumnEx(Length = 4, Precision = 10)]
        public int Id_Operatore {
            get { return _Id_Operatore; }
            set {
                if ((_Id_Operatore != value)) {
                    SendPropertyChanging();
                    _Id_Operatore = value;
                    SendPropertyChanged("Id_Operatore");
                }
            }
        }

        /// <summary>
        /// The setter turns null into empty and trims trailing spaces before comparing, so
        /// assigning "AB  " when "AB" is stored raises no events. The getter never returns null.
        /// </summary>
        [Column(Storage = "_Cd_Operatore", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20)]
        public string Cd_Operatore {
            get { return _Cd_Operatore ?? string.Empty; }
            set {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((_Cd_Operatore != value)) {
                    SendPropertyChanging();
                    _Cd_Operatore = value;
                    SendPropertyChanged("Cd_Operatore");
                }
            }
        }

        /// <summary>
        /// Same normalization as Cd_Operatore; the empty default matches the DefaultTS of two quote
        /// characters.
        /// </summary>
        [Column(Storage = "_Descrizione", DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 80, DefaultTS = @"""""")]
        public string Descrizione {
            get { return _Descrizione ?? string.Empty; }
            set {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((_Descrizione != value)) {
                    SendPropertyChanging();
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// While Ref_Filiale has been loaded or assigned, changing this key directly throws
        /// ForeignKeyReferenceAlreadyHasValueException, so in that state the link must be changed
        /// through Ref_Filiale.
        /// </summary>
        [Column(Storage = "_Id_Filiale", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, VEName = "Filiale", VEOtherKey = "Id_Filiale")]
        public Int32? Id_Filiale {
            get { return _Id_Filiale; }
            set {
                if ((_Id_Filiale != value)) {
                    if (this._Ref_Filiale.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _Id_Filiale = value;
                    SendPropertyChanged("Id_Filiale");
                }
            }
        }

        /// <summary>
        /// A null assignment is stored as an empty Binary, and the getter substitutes an empty one
        /// for a null field, so callers never receive null.
        /// </summary>
        [Column(Storage = "_Image", DbType = "varbinary(max) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = -1, DefaultTS = @"[]")]
        public Binary Image {
            get { return _Image ?? new byte[0]; }
            set {
                value = value ?? new byte[0];
                if ((_Image != value)) {
                    SendPropertyChanging();
                    _Image = value;
                    SendPropertyChanged("Image");
                }
            }
        }

        /// <summary>
        /// The getter ignores _ImageLen and computes the length from Image through the Len
        /// extension on each read. The database fills the column from the ExpressionTSQL formula,
        /// and with AutoSync.Always LINQ to SQL reads it back after every insert and update.
        /// </summary>
        [Column(Storage = "_ImageLen", DbType = "int Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 4, Precision = 10, ExpressionTSQL = @"(CONVERT([int],len([Image]),(0)))", ExpressionTS = @"+({0}.Image.length)", DepOnColums = "")]
        public Int32? ImageLen {
            get { return Image.Len().Value; }
        }

        /// <summary>
        /// The constructor sets this to 1040, the same value as its DefaultTS.
        /// </summary>
        [Column(Storage = "_Language_Id", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, DefaultTS = @"1040")]
        public Int16 Language_Id {
            get { return _Language_Id; }
            set {
                if ((_Language_Id != value)) {
                    SendPropertyChanging();
                    _Language_Id = value;
                    SendPropertyChanged("Language_Id");
                }
            }
        }

        /// <summary>
        /// Unlike the other strings, this one is not coerced to empty, so it may hold null. The
        /// getter returns the field as stored.
        /// </summary>
        [Column(Storage = "_Note_Operatore", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 16)]
        public string Note_Operatore {
            get { return _Note_Operatore; }
            set {
                value = value.NullSafeTrimEnd();
                if ((_Note_Operatore != value)) {
                    SendPropertyChanging();
                    _Note_Operatore = value;
                    SendPropertyChanged("Note_Operatore");
                }
            }
        }

        /// <summary>
        /// Byte keeps the value in 0 to 255, matching the tinyint column.
        /// </summary>
        [Column(Storage = "_NumeroOperatore", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 3, DefaultTS = @"0")]
        public Byte NumeroOperatore {
            get { return _NumeroOperatore; }
            set {
                if ((_NumeroOperatore != value)) {
                    SendPropertyChanging();
                    _NumeroOperatore = value;
                    SendPropertyChanged("NumeroOperatore");
                }
            }
        }

        /// <summary>
        /// Normalized like Cd_Operatore: null becomes empty and trailing spaces are removed before
        /// the comparison.
        /// </summary>
        [Column(Storage = "_Password", DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 80, DefaultTS = @"""""")]
        public string Password {
            get { return _Password ?? string.Empty; }
            set {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((_Password != value)) {
                    SendPropertyChanging();
                    _Password = value;
                    SendPropertyChanged("Password");
                }
            }
        }

        /// <summary>
        /// Marked IsDbGenerated with AutoSync.Always, so after each insert or update the value read
        /// back from the database replaces whatever was set locally.
        /// </summary>
        [Column(Storage = "_RichiediPwd", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 1, Precision = 1)]
        public bool RichiediPwd {
            get { return _RichiediPwd; }
            set {
                if ((_RichiediPwd != value)) {
                    SendPropertyChanging();
                    _RichiediPwd = value;
                    SendPropertyChanged("RichiediPwd");
                }
            }
        }
        #endregion Properties (Db Fields)

        #region Associations
        /// <summary>
        /// Many-to-one link to Filiale, keyed on Id_Filiale. It is nullable, as ColumnRef(CanBeNull
        /// = true) states.
        /// </summary>
        [Association(Name = "FK_Operatore_Filiale", Storage = "_Ref_Filiale", ThisKey = "Id_Filiale", OtherKey = "Id_Filiale", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public Filiale Ref_Filiale {
            get { return _Ref_Filiale.Entity; }
            set {
                Filiale previousValue = this._Ref_Filiale.Entity;
                // The second condition lets the first assignment go through even when value equals
                // the current null entity, so the reference becomes marked as assigned.
                if (((previousValue != value)
                            || (this._Ref_Filiale.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The entity is cleared before Remove, so any callback fired by the
                        // previous parent's collection sees this side already detached. Without
                        // that, the two sides could keep setting each other.
                        _Ref_Filiale.Entity = null;
                        previousValue.Set_OperatoriRilevazione.Remove(this);
                    }
                    _Ref_Filiale.Entity = value;
                    if ((value != null)) {
                        value.Set_OperatoriRilevazione.Add(this);
                        // The foreign key is written straight to the field. Going through the
                        // Id_Filiale setter would throw, because _Ref_Filiale now has an assigned
                        // value. For the same reason, no separate change event is raised for
                        // Id_Filiale.
                        _Id_Filiale = value.Id_Filiale;
                    }
                    else {
                        _Id_Filiale = null;
                    }
                    SendPropertyChanged("Ref_Filiale");
                }
            }
        }

        /// <summary>
        /// Children joined on Id_Operatore. Assign replaces the contents of the existing EntitySet
        /// instead of swapping the instance, so the attach/detach callbacks wired in the
        /// constructor stay in place.
        /// </summary>
        [Association(Name = "FK_OperatoreAgente_Operatore", Storage = "_Set_OperatoreAgente", OtherKey = "Id_Operatore", ThisKey = "Id_Operatore")]
        public EntitySet<OperatoreAgente> Set_OperatoreAgente {
            get { return _Set_OperatoreAgente; }
            set { _Set_OperatoreAgente.Assign(value); }
        }
        /// <summary>
        /// Called by the EntitySet when an item is added. It sets the child's back-reference so
        /// both sides agree.
        /// </summary>
        private void attach_OperatoreAgente(OperatoreAgente entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = this;
        }
        /// <summary>
        /// Called by the EntitySet when an item is removed. It clears the child's back-reference.
        /// </summary>
        private void detach_OperatoreAgente(OperatoreAgente entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = null;
        }

        /// <summary>
        /// Children joined on Id_Operatore. Their callbacks follow the same pattern as
        /// OperatoreAgente.
        /// </summary>
        [Association(Name = "FK_OperatoreCF_Operatore", Storage = "_Set_OperatoreCF", OtherKey = "Id_Operatore", ThisKey = "Id_Operatore")]
        public EntitySet<OperatoreCF> Set_OperatoreCF {
            get { return _Set_OperatoreCF; }
            set { _Set_OperatoreCF.Assign(value); }
        }
        private void attach_OperatoreCF(OperatoreCF entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = this;
        }
        private void detach_OperatoreCF(OperatoreCF entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = null;
        }

        /// <summary>
        /// Children joined on Id_Operatore. Assign keeps the wired EntitySet instance.
        /// </summary>
        [Association(Name = "FK_OperatoreDo_Operatore", Storage = "_Set_OperatoreDO", OtherKey = "Id_Operatore", ThisKey = "Id_Operatore")]
        public EntitySet<OperatoreDO> Set_OperatoreDO {
            get { return _Set_OperatoreDO; }
            set { _Set_OperatoreDO.Assign(value); }
        }
        private void attach_OperatoreDO(OperatoreDO entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = this;
        }
        private void detach_OperatoreDO(OperatoreDO entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = null;
        }

        /// <summary>
        /// Children joined on Id_Operatore. Adding or removing an item sets or clears its
        /// Ref_OperatoriRilevazione through the callbacks below.
        /// </summary>
        [Association(Name = "FK_OperatoreRuolo_Operatore", Storage = "_Set_OperatoreRuolo", OtherKey = "Id_Operatore", ThisKey = "Id_Operatore")]
        public EntitySet<OperatoreRuolo> Set_OperatoreRuolo {
            get { return _Set_OperatoreRuolo; }
            set { _Set_OperatoreRuolo.Assign(value); }
        }
        private void attach_OperatoreRuolo(OperatoreRuolo entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = this;
        }
        private void detach_OperatoreRuolo(OperatoreRuolo entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = null;
        }

        /// <summary>
        /// This association and the next two join on Cd_Operatore rather than the numeric key.
        /// Changing Cd_Operatore therefore affects which PRRLAttivita, PRVRAttivita and VBSconT
        /// rows belong to this operator.
        /// </summary>
        [Association(Name = "FK_PRRLAttivita_Operatore", Storage = "_Set_PRRLAttivita", OtherKey = "Cd_Operatore", ThisKey = "Cd_Operatore")]
        public EntitySet<PRRLAttivita> Set_PRRLAttivita {
            get { return _Set_PRRLAttivita; }
            set { _Set_PRRLAttivita.Assign(value); }
        }
        private void attach_PRRLAttivita(PRRLAttivita entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = this;
        }
        private void detach_PRRLAttivita(PRRLAttivita entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = null;
        }

        /// <summary>
        /// Joined on Cd_Operatore, like Set_PRRLAttivita.
        /// </summary>
        [Association(Name = "FK_PrVRAttivita_Operatore", Storage = "_Set_PRVRAttivita", OtherKey = "Cd_Operatore", ThisKey = "Cd_Operatore")]
        public EntitySet<PRVRAttivita> Set_PRVRAttivita {
            get { return _Set_PRVRAttivita; }
            set { _Set_PRVRAttivita.Assign(value); }
        }
        private void attach_PRVRAttivita(PRVRAttivita entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = this;
        }
        private void detach_PRVRAttivita(PRVRAttivita entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = null;
        }

        /// <summary>
        /// Joined on Cd_Operatore, like Set_PRRLAttivita.
        /// </summary>
        [Association(Name = "FK_VBSconT_Operatore", Storage = "_Set_VBSconT", OtherKey = "Cd_Operatore", ThisKey = "Cd_Operatore")]
        public EntitySet<VBSconT> Set_VBSconT {
            get { return _Set_VBSconT; }
            set { _Set_VBSconT.Assign(value); }
        }
        private void attach_VBSconT(VBSconT entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = this;
        }
        private void detach_VBSconT(VBSconT entity) {
            SendPropertyChanging();
            entity.Ref_OperatoriRilevazione = null;
        }
        #endregion Associations


        #region Constructors

        /// <summary>
        /// Defaults set here match each column's DefaultTS: empty strings, an empty image, 1040 and
        /// 0. Id_Filiale and Note_Operatore stay null.
        /// </summary>
        public OperatoriRilevazione() {

            // A new tracker is created for every instance, including clones.
            _ChangeTracker = new ChangeTracker<OperatoriRilevazione>();
            _Cd_Operatore = string.Empty;
            _Descrizione = string.Empty;
            _Image = new byte[0];
            _Language_Id = 1040;
            _NumeroOperatore = 0;
            _Password = string.Empty;
            // A default EntityRef reports HasLoadedOrAssignedValue as false, so Id_Filiale can be
            // set directly until Ref_Filiale is assigned or loaded.
            _Ref_Filiale = default(EntityRef<Filiale>);
            // Each set is built with this instance's attach/detach methods, which keep
            // back-references in step for all later additions and removals.
            _Set_OperatoreAgente = new EntitySet<OperatoreAgente>(new Action<OperatoreAgente>(this.attach_OperatoreAgente), new Action<OperatoreAgente>(this.detach_OperatoreAgente));
            _Set_OperatoreCF = new EntitySet<OperatoreCF>(new Action<OperatoreCF>(this.attach_OperatoreCF), new Action<OperatoreCF>(this.detach_OperatoreCF));
            _Set_OperatoreDO = new EntitySet<OperatoreDO>(new Action<OperatoreDO>(this.attach_OperatoreDO), new Action<OperatoreDO>(this.detach_OperatoreDO));
            _Set_OperatoreRuolo = new EntitySet<OperatoreRuolo>(new Action<OperatoreRuolo>(this.attach_OperatoreRuolo), new Action<OperatoreRuolo>(this.detach_OperatoreRuolo));
            _Set_PRRLAttivita = new EntitySet<PRRLAttivita>(new Action<PRRLAttivita>(this.attach_PRRLAttivita), new Action<PRRLAttivita>(this.detach_PRRLAttivita));
            _Set_PRVRAttivita = new EntitySet<PRVRAttivita>(new Action<PRVRAttivita>(this.attach_PRVRAttivita), new Action<PRVRAttivita>(this.detach_PRVRAttivita));
            _Set_VBSconT = new EntitySet<VBSconT>(new Action<VBSconT>(this.attach_VBSconT), new Action<VBSconT>(this.detach_VBSconT));
        }
        #endregion Constructors

        #region JSON Serialization

        /// <summary>
        /// Runs before serialization under serializers that honour the OnSerializing attribute,
        /// including Json.NET.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            // Normalizes this instance's own fields, not a copy. OnJsonSerialized turns the
            // placeholders back into null afterwards, so a null Id_Filiale is null again.
            _Cd_Operatore = _Cd_Operatore.NullSafeTrimEnd() ?? string.Empty;
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            // A null key is written as 0.
            _Id_Filiale = _Id_Filiale ?? 0;
            _ImageLen = _ImageLen ?? 0;
            _Note_Operatore = _Note_Operatore.NullSafeTrimEnd() ?? string.Empty;
            _Password = _Password.NullSafeTrimEnd() ?? string.Empty;
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
            // Reusing the deserialization clean-up also turns an empty Note_Operatore into null,
            // so a note that held an empty string before serialization comes back as null.
            this.OnJsonDeserialized(context);
        }

        /// <summary>
        /// Left empty. All restoration is done in OnJsonDeserialized, once the fields are
        /// populated.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {

        }

        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            _Cd_Operatore = _Cd_Operatore.NullSafeTrimEnd();
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Note_Operatore = _Note_Operatore.NullSafeTrimEnd();
            _Password = _Password.NullSafeTrimEnd();
            // The null check is redundant with the comparison to 0, because a null Int32? is never
            // equal to 0.
            if ((_Id_Filiale == 0) && (_Id_Filiale != null)) _Id_Filiale = null;
            if ((_ImageLen == 0) && (_ImageLen != null)) _ImageLen = null;
            if ((_Note_Operatore == string.Empty)) _Note_Operatore = null;
        }
        #endregion JSON Serialization

        #region TS - DataContext/Model support
        /// <summary>
        /// One shared instance with an empty property name, so SendPropertyChanging allocates
        /// nothing. Listeners learn that something is changing but not which property.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private DC context;
        /// <summary>
        /// The result of GetDataContext is cached after the first non-null lookup. While it returns
        /// null, the lookup is repeated on every access.
        /// </summary>
        public DC Context {
            get {
                if (context == null) context = this.GetDataContext<OperatoriRilevazione, DC>();
                return context;
            }
        }
        
        #region TS - Notify Property Changed
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised before every field change, including association changes and attach/detach calls.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the field is stored, with the property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion TS - Notify Property Changed

        #region Key Methods

        /// <summary>
        /// Holds the primary key. Id_Operatore is its only column.
        /// </summary>
        public class PK: IPK {
            public int Id_Operatore;

            public PK(int Id_Operatore) {
                this.Id_Operatore = Id_Operatore;
            }

            /// <summary>
            /// pk[0] must be a boxed int. A boxed long or short fails the cast, and an empty array
            /// throws on the index.
            /// </summary>
            public PK(object[] pk) {
                Id_Operatore = (int)pk[0];
            }

            /// <summary>
            /// Returns the same shared static list every time, so a caller that modifies it changes
            /// the key columns for everyone.
            /// </summary>
            public static List<string> Columns {
                get { return columns; }
            }

            private static List<string> columns = new List<string> {"Id_Operatore"};

            /// <summary>
            /// Builds a filter string for dynamic LINQ. With an extra filter, both parts are
            /// wrapped in parentheses and joined with &amp;&amp;. For example, Id 5 with
            /// "Language_Id == 1040" yields (Id_Operatore = …5…) &amp;&amp; (Language_Id == 1040).
            /// A null or whitespace extra filter returns the key filter alone.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string where = "Id_Operatore = " + Id_Operatore.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? where : Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("({0}) && ({1})", where, extraFilter);
            }

            public override string ToString() {
                return "" + Id_Operatore;
            }
        }

        // PK Instance 
        public static List<string> PKList1 { get { return PK.Columns; } }
        /// <summary>
        /// PKList1, PKList2, PK0, PK1 and PK2 expose the same key in different shapes. The PK
        /// properties build a new object on every read.
        /// </summary>
        public List<string> PKList2 { get { return PK.Columns; } }
        public object PK0 { get { return new PK(this.Id_Operatore); } }
        public PK PK1 { get { return new PK(this.Id_Operatore); } }
        public object[] PK2 { get { return new object[] { this.Id_Operatore }; } }


        // PK Static

        private static IQueryable<OperatoriRilevazione> findByPK(DC dc, int Id_Operatore) {
            return
                dc.OperatoriRilevazione
                .Where(e => 
                    e.Id_Operatore == Id_Operatore)
                    ;
        }

        /// <summary>
        /// extraWhere is parsed as dynamic LINQ and narrows the key match. If the extra filter or
        /// the key matches nothing, FirstOrDefault returns null.
        /// </summary>
        public static OperatoriRilevazione FindByPK(DC dc, int Id_Operatore, string extraWhere = null) {
            var query = findByPK(dc, Id_Operatore);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static OperatoriRilevazione FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Id_Operatore, extraWhere);
        }

        public static OperatoriRilevazione FindByPK(DC dc, object[] pk, string extraWhere = null) {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Returns the first projected row, or null when nothing matches. With a null projection,
        /// the row is the entity itself.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_Operatore, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_Operatore);
            if (extraWhere != null) query = query.Where(extraWhere);
            // extraWhere is applied before the projection, so extraWhere can use any of the
            // entity's column names, projected or not.
            if (projection != null) query = query.Select("new(" + projection + ")");
            // The list cast relies on every element of the non-generic query being a
            // reference-type object, which holds for both the entity and dynamic new(...) rows.
            var rows = ((IEnumerable<object>)query).ToList();
            return (rows.Count > 0) ? rows[0] : null;
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_Operatore, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Runs the same query as the projected FindByPK, but returns an open DbDataReader over the
        /// generated command instead of materialized objects. The caller is responsible for closing
        /// it.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_Operatore, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_Operatore);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            return dc.GetCommand(query).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_Operatore, extraWhere);
        }
        
        /// <summary>
        /// Same as FindByPK1 for an object array. The array is converted through PK, so its first
        /// element must be a boxed int.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion Key Methods

        #region Extended Methods
        /// <summary>Attach this instance and its associated entities to dc.
        /// The attachment of the master table will also attach its children tables (transitive attachments).
        /// </summary>
        public void AttachToContext(DC dc) {
            // Attaching requires DeferredLoadingEnabled to be false, otherwise a plain Exception
            // is thrown before anything is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // Only this entity is attached at this point. Children are attached further down, and
            // only in the insert case.
            dc.AttachEntity(this);

            // eventuali FK dipendenti (vado in assoluta ignoranza di eventuali deleteRule 'cascade'/'restrict' nel database)
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
                // Each child is asked to attach itself, so the whole new graph is registered. For
                // any other change action, the children are left unattached.
                Set_OperatoreAgente.ForEach(e => e.AttachToContext(dc));
                Set_OperatoreCF.ForEach(e => e.AttachToContext(dc));
                Set_OperatoreDO.ForEach(e => e.AttachToContext(dc));
                Set_OperatoreRuolo.ForEach(e => e.AttachToContext(dc));
                Set_PRRLAttivita.ForEach(e => e.AttachToContext(dc));
                Set_PRVRAttivita.ForEach(e => e.AttachToContext(dc));
                Set_VBSconT.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>
        /// Copies only the column fields. The clone gets its own new change tracker, a fresh
        /// unassigned Ref_Filiale and empty child sets from the constructor, and it shares the same
        /// Binary instance for Image. No change events are raised.
        /// </summary>
        public OperatoriRilevazione Clone() {
            var clone = new OperatoriRilevazione();
            clone._Id_Operatore = this._Id_Operatore;
            clone._Cd_Operatore = this._Cd_Operatore;
            clone._Descrizione = this._Descrizione;
            clone._Id_Filiale = this._Id_Filiale;
            clone._Image = this._Image;
            clone._ImageLen = this._ImageLen;
            clone._Language_Id = this._Language_Id;
            clone._Note_Operatore = this._Note_Operatore;
            clone._NumeroOperatore = this._NumeroOperatore;
            clone._Password = this._Password;
            clone._RichiediPwd = this._RichiediPwd;
            return clone;
        }

        /// <summary>
        /// For example, an instance with key 7 formats as OperatoriRilevazione(Id_Operatore: 7).
        /// </summary>
        public override string ToString() {
            return string.Format("OperatoriRilevazione(Id_Operatore: {0})", _Id_Operatore);
        }

        #endregion Extended Methods

        #region Validation Checks
        /// <summary>
        /// Returns true for any instance and adds nothing to messages.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null) {
            return true;
        }

        #endregion Validation Checks

        #endregion TS - DataContext/Model support

        /// <summary>
        /// Serialized under the name $ChangeTracker, so the change action survives a JSON round
        /// trip alongside the column values.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<OperatoriRilevazione> _ChangeTracker { get; set; }       //NB: Decoratore di soli OperatoriRilevazione, NON dei referenziati.
    }
}
