using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Diagnostics;
using System.Data.Common;
using Tornenix.Sme.QDM.ADB;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// Maps dbo.ARNota, which TableEx marks as a view keyed on Id_Nota. Text columns are tidied on
    /// every path: setters, JSON serialization and JSON deserialization.
    /// </summary>
    [Serializable()]
    [TableEx(Description = "dbo.ARNota", IsView = true, PrimaryKeys = "Id_Nota")]
    [Table(Name = "dbo.ARNota"),
    DebuggerDisplay("ARNota [{Id_Nota}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class ARNota : INotifyPropertyChanging, INotifyPropertyChanged, IEntity<ARNota>, IChangeTracker<ARNota>
    {
        private DC context;
        public DC Context
        {
            // The context is resolved on first access and cached, so every later call returns the
            // same instance.
            get { return context ?? (context = this.GetDataContext<ARNota, DC>()); }
        }

        #region private member

        // Private Storage

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _Id_Nota;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_Nota;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Descrizione;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Note;
        /// <summary>
        /// Ts is a timestamp mapped with IsVersion and IsDbGenerated and AutoSync Always. LINQ to
        /// SQL refreshes it after each insert or update and uses it in the concurrency check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        #endregion

        /// <summary>
        /// The edit state is serialized under "$ChangeTracker", so it travels with the JSON copy of
        /// the entity.
        /// </summary>
        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<ARNota> _ChangeTracker { get; set; }

        #region Private Fields

        // PropertyChanging/Changed Event Handling

        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private PropertyChangingEventHandler __PropertyChanging;
        // manage events
        /// <summary>
        /// Event scritto manualmente (è una aggiunta al codice generato da LINQ2SQL)
        /// 
        /// Occorre gestirlo perché PropertyChanging è in Internal e non è visibile.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                PropertyChangingEventHandler __old;
                // Lock-free subscribe. If another thread swaps the delegate between the read and
                // the CompareExchange, the loop retries with the newer list, so no handler is
                // lost.
                PropertyChangingEventHandler __current = this.__PropertyChanging;
                do
                {
                    __old = __current;
                    PropertyChangingEventHandler __new = (PropertyChangingEventHandler)Delegate.Combine(__old, value);
                    __current = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanging, __new, __old);
                }
                while ((__current != __old));
            }
            remove
            {
                PropertyChangingEventHandler __old;
                // The same retry loop as in add, so a concurrent add or remove is never
                // overwritten.
                PropertyChangingEventHandler __current = this.__PropertyChanging;
                do
                {
                    __old = __current;
                    PropertyChangingEventHandler __new = (PropertyChangingEventHandler)Delegate.Remove(__old, value);
                    __current = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanging, __new, __old);
                }
                while ((__current != __old));
            }
        }

        /// <summary>
        /// Metodo di sistema per forzare una notifica di modifica di proprieta'. (
        /// (è una aggiunta al codice generato da LINQ2SQL)
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.__PropertyChanging != null))
            {
                // Every Changing notification shares one args instance with an empty property
                // name, so handlers cannot tell which property is about to change.
                this.__PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        private PropertyChangedEventHandler __PropertyChanged;
        // manage events
        /// <summary>
        /// Event scritto manualmente (è una aggiunta al codice generato da LINQ2SQL)
        /// 
        /// Occorre gestirlo perché PropertyChanging è in Internal e non è visibile.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler __old;
                PropertyChangedEventHandler __current = this.__PropertyChanged;
                do
                {
                    __old = __current;
                    PropertyChangedEventHandler __new = (PropertyChangedEventHandler)Delegate.Combine(__old, value);
                    __current = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, __new, __old);
                }
                while ((__current != __old));
            }
            remove
            {
                PropertyChangedEventHandler __old;
                PropertyChangedEventHandler __current = this.__PropertyChanged;
                do
                {
                    __old = __current;
                    PropertyChangedEventHandler __new = (PropertyChangedEventHandler)Delegate.Remove(__old, value);
                    __current = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, __new, __old);
                }
                while ((__current != __old));
            }
        }

        /// <summary>
        /// Metodo di sistema per forzare una notifica di modifica di proprieta'. (
        /// (è una aggiunta al codice generato da LINQ2SQL)
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.__PropertyChanged != null))
            {
                this.__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Create a new Entity
        /// </summary>
        public ARNota()
        {
            // Not Null text columns start empty, so a new entity never holds null for them. Note
            // stays null to match its nullable column.
            this._ChangeTracker = new ChangeTracker<ARNota>();

            this._Cd_Nota = string.Empty;
            this._Descrizione = string.Empty;

        }
        #endregion

        #region Serialization Event

        /// <summary>
        /// Evento invocato dal serializzatore per poter pulire i valori prima che questi vengono serializzati
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        { 
            // Before writing, trailing blanks are trimmed and null becomes empty, so both texts
            // are always serialized as strings. For example, a Note of "abc  " is written as "abc"
            // and a null Note is written as "".
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
            this._Note = this._Note.NullSafeTrimEnd() ?? string.Empty;
            // A missing version is replaced with a new 8-byte array, matching ColumnEx Length = 8,
            // so Ts is never serialized as null.
            _Ts = _Ts ?? new System.Byte[8];
        }

        /// <summary>
        /// Evento invocato dopo la serializzazione dell'oggetto
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            this.OnJsonDeserialized(context);
        }

        /// <summary>
        /// Evento invocato prima della deserializzazione dell'oggetto.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Evento invocato dopo la deserializzazione dell'oggetto.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
            this._Note = this._Note.NullSafeTrimEnd();
            // Turns the empty Note written at serialization back into null, so a null Note
            // round-trips as null. A Note that was really "" also comes back as null.
            if (_Note == string.Empty) _Note = null;
        }
        #endregion

        #region Primary Key
        /// <summary>
        /// Class Primary Key (interno alla classe per avere il riferimento nel 'new')
        /// </summary>
        public class PK : IPK
        {
            public int Id_Nota;

            /// <summary>
            /// The order of these names is the order of values in the object[] key read by
            /// PK(object[]) and built by PK2.
            /// </summary>
            private static List<string> columns = new List<string> { "Id_Nota" };
            public static List<string> Columns { get { return columns; } }

            /// <summary>
            /// Create the Primary key passing one property field value for each PK column
            /// </summary>
            public PK(int Id_Nota)
            {
                this.Id_Nota = Id_Nota;
            }

            /// <summary>
            /// Create the Primary key passing an object array PK. 
            /// (use only when projections are enabled to avoid specific field declaration).
            /// </summary>
            public PK(object[] pk)
            {
                // pk[0] must be a boxed int. A boxed long or a string throws InvalidCastException,
                // and a null element throws NullReferenceException.
                Id_Nota = (int)pk[0];
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // With Id_Nota 5 and extraFilter "Cd_Nota = \"A\"", the result is "(Id_Nota = 5)
                // && (Cd_Nota = \"A\")", where 5 appears as ToDLinq renders it. A null or blank
                // filter returns the key condition alone.
                string k = "Id_Nota = " + Id_Nota.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return k;
                return "({0}) && ({1})".Merge(k, extraFilter);
            }

            public override string ToString()
            {
                return Id_Nota.ToString();
            }
        }

        /// <summary>
        /// Return the Primary key columns
        /// </summary>
        static public List<string> PKList1 { get { return PK.Columns; } }

        /// <summary>
        /// Return the Primary key (for extensibility purpose)
        /// </summary>
        public List<string> PKList2 { get { return PK.Columns; } }

        /// <summary>
        /// Return the PK element
        /// </summary>
        public object PK0 { get { return new PK(this.Id_Nota); } }

        /// <summary>
        /// Return PK element
        /// </summary>
        public PK PK1 { get { return new PK(this.Id_Nota); } }

        /// <summary>
        /// Return PK element as array of object
        /// </summary>
        public object[] PK2 { get { return new object[] { this.Id_Nota }; } }

        #endregion

        #region LINQ2SQL Method: FindByPK
        static private IQueryable<ARNota> findByPK(DC dc, int Id_Nota)
        {
            var Id_Nota1 = Id_Nota;
            return dc
                .ARNota
                .Where(e =>
                    e.Id_Nota == Id_Nota1
                );
        }

        /// <summary>
        /// Execute a select (Non-Projected) on the Primary key managing better the indexes
        /// </summary>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        public static ARNota FindByPK(DC dc, int Id_Nota, string extraWhere = null)
        {
            var query = findByPK(dc, Id_Nota);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Execute a select (Non-Projected) on the Primary key managing better the indexes
        /// </summary>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        static public ARNota FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_Nota, extraWhere);
        }

        /// <summary>
        /// Execute a select (Non-Projected) on the Primary key managing better the indexes
        /// </summary>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        static public ARNota FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            var pkId = new PK(pk);
            return FindByPK(dc, pkId.Id_Nota, extraWhere);
        }

        /// <summary>
        /// Execute a select (projected) on the Primary key managing better the indexes
        /// </summary>
        /// <param name="projection">Spezzettata in : is queryable.Select("new(" + projection + ")"); e is queryable.Where(extraWhere);
        /// Nota - Al macimo si paò passare solo l'elemento IQueryable prima della 'new'</param>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        static public object FindByPK(DC dc, string projection, int Id_Nota, string extraWhere = null)
        {
            IQueryable queryable = findByPK(dc, Id_Nota);
            // This filter runs before the projection, so it may name any member of the entity,
            // listed in the projection or not.
            if (extraWhere != null)
                queryable = queryable.Where(extraWhere);
            //-Projected---------------------------------------------
            if (projection != null)
                queryable = queryable.Select("new(" + projection + ")");
            //Return list
            var lista = ((IEnumerable<object>)queryable).ToList();
            // The key is the primary key, so the list has at most one row. No row gives null, not
            // an exception.
            return (lista.Count == 0 ? null : lista[0]);
        }

        /// <summary>
        /// Execute a select (projected) on the Primary key managing better the indexes
        /// </summary>
        /// <param name="projection">Spezzettata in : is queryable.Select("new(" + projection + ")"); e is queryable.Where(extraWhere);
        /// Nota - Al macimo si paò passare solo l'elemento IQueryable prima della 'new'</param>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        static public object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_Nota, extraWhere);
        }

        /// <summary>
        /// Execute a select (projected) on the Primary key managing better the indexes
        /// </summary>
        /// <param name="projection">Spezzettata in : is queryable.Select("new(" + projection + ")"); e is queryable.Where(extraWhere);
        /// Nota - Al macimo si paò passare solo l'elemento IQueryable prima della 'new'</param>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        static public object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        #endregion

        #region LINQ2SQL Method: FindByPK DataReader
        /// <summary>
        /// Execute a select (projected) on the Primary key managing better the indexes return a DataReader
        /// </summary>
        /// <param name="projection">Spezzettata in : is queryable.Select("new(" + projection + ")"); e is queryable.Where(extraWhere);
        /// Nota - Al macimo si paò passare solo l'elemento IQueryable prima della 'new'</param>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        static public DbDataReader FindByPK1(DC dc, string projection, int Id_Nota, string extraWhere = null)
        {
            IQueryable queryable = findByPK(dc, Id_Nota);
            // As in FindByPK, the filter applies to the entity before the projection.
            if (extraWhere != null)
                queryable = queryable.Where(extraWhere);
            //-Projected---------------------------------------------
            if (projection != null)
                queryable = queryable.Select("new(" + projection + ")");
            //Return list
            return dc.GetCommand(queryable).ExecuteReader();
        }

        /// <summary>
        /// Execute a select (projected) on the Primary key managing better the indexes return a DataReader
        /// </summary>
        /// <param name="projection">Spezzettata in : is queryable.Select("new(" + projection + ")"); e is queryable.Where(extraWhere);
        /// Nota - Al macimo si paò passare solo l'elemento IQueryable prima della 'new'</param>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        static public DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Nota, extraWhere);
        }

        /// <summary>
        /// Execute a select (projected) on the Primary key managing better the indexes return a DataReader
        /// </summary>
        /// <param name="projection">Spezzettata in : is queryable.Select("new(" + projection + ")"); e is queryable.Where(extraWhere);
        /// Nota - Al macimo si paò passare solo l'elemento IQueryable prima della 'new'</param>
        /// <param name="extraWhere">Aggiunge le condizioni (DynamicLinq) al Where per Primary Key in AND</param>
        static public DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

        #region LINQ2SQL Method: Clone & AttachToContext & ToString

        /// <summary>
        /// Attach this entity to a Context
        /// </summary>
        public void AttachToContext(DC dc)
        {
            // Attaching is refused when deferred loading is on. The exception is thrown before
            // attaching, so the context is left untouched.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            var action = this._ChangeTracker.ChangeAction;
        }

        /// <summary>
        /// Return a new
        /// </summary>
        public ARNota Clone()
        {
            // Fields are copied directly, bypassing the setters, so no change events fire. The
            // clone gets a fresh ChangeTracker from the constructor and resolves its own Context
            // on first use.
            return new ARNota()
            {
                _Id_Nota = this._Id_Nota, _Cd_Nota = this._Cd_Nota, _Descrizione = this._Descrizione, _Note = this._Note, _Ts = this._Ts
            };
        }

        /// <summary>
        /// Return a description
        /// </summary>
        public override string ToString()
        {
            return string.Format("ARNota(Id_Nota: {0})", this._Id_Nota);
        }
        #endregion

        #region Colums
        /// <summary>
        /// Il tipo originale è: int Indentity(1,1) Not Null
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_Nota", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert, IsDbGenerated = true, CanBeNull = false), ColumnEx(Length = 4, Precision = 10)]
        public int Id_Nota
        {
            // Id_Nota is an identity column with AutoSync OnInsert. A new entity keeps its default
            // 0 until the insert is submitted and the generated value is read back.
            get
            {
                return this._Id_Nota;
            }
            set
            {
                // Events fire only when the value really changes. Assigning the current value does
                // nothing.
                if ((this._Id_Nota != value))
                {
                    this.SendPropertyChanging();
                    this._Id_Nota = value;
                    this.SendPropertyChanged("Id_Nota");
                }
            }
        }
        
        /// <summary>
        /// Il tipo originale è: char(3) Not Null
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cd_Nota", DbType = "char(3) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false), ColumnEx(Length = 3)]
        public string Cd_Nota
        {
            get
            {
                return this._Cd_Nota ?? string.Empty;
            }
            set
            {
                // Null is stored as empty because the column is Not Null. The getter applies the
                // same rule to a null field. Unlike Descrizione, no trimming is done here.
                value = value ?? string.Empty;

                if ((this._Cd_Nota != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_Nota = value;
                    this.SendPropertyChanged("Cd_Nota");
                }
            }
        }
        
        /// <summary>
        /// Il tipo originale è: varchar(15) Not Null
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descrizione", DbType = "varchar(15) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false), ColumnEx(Length = 15, DefaultTS = "\"\"")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                // Trailing blanks are removed before the comparison, so assigning "Abc  " over
                // "Abc" raises no events.
                value = value.TrimEnd();

                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        
        /// <summary>
        /// Il tipo originale è: varchar(max) Null
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Note", DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged), ColumnEx(Length = -1)]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                // Unlike the other text columns, null gets no empty-string substitute here, since
                // the column allows Null.
                value = value.NullSafeTrimEnd();

                if ((this._Note != value))
                {
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                }
            }
        }
        
        /// <summary>
        /// Il tipo originale è: timestamp Null
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always, IsVersion = true, IsDbGenerated = true), ColumnEx(Length = 8)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                // Ts is normally set by the database refresh after submit, not by callers.
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion

        #region Validate
        /// <summary>
        /// Valida i checks sull'entity per verificarne la validità.
        /// </summary>
        /// <param name="messages">Ritorna la lista dei messaggi di errore</param>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }
        #endregion
    }
}
