using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// Row linking an article code, a warehouse code and a location code, with a flag for the
    /// default location. The three codes together form the primary key, and the field order Cd_AR,
    /// Cd_MG, Cd_MGUbicazione is the same everywhere: the key columns, the PK constructors, PK2 and
    /// the debugger display.
    /// </summary>
    [Table(Name = "dbo.ARMGUbicazione")]
    [TableEx(IsView = false, Description = "dbo.ARMGUbicazione", PrimaryKeys = "Cd_AR,Cd_MG,Cd_MGUbicazione")]
    [DebuggerDisplay("ARMGUbicazione [{Cd_AR},{Cd_MG},{Cd_MGUbicazione}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Serializable]
    public class ARMGUbicazione : IEntity<ARMGUbicazione>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<ARMGUbicazione>
    {

        public class PK : IPK
        {
            public string Cd_AR;
            public string Cd_MG;
            public string Cd_MGUbicazione;

            private static List<string> columns = new List<string>
                {
                    "Cd_AR",
                    "Cd_MG",
                    "Cd_MGUbicazione"
                };

            /// <summary>
            /// Every caller gets the same list instance, including through PKList1 and PKList2, so
            /// changing it affects them all.
            /// </summary>
            public static List<string> Columns
            {
                get { return columns; }
            }

            public PK(string Cd_AR, string Cd_MG, string Cd_MGUbicazione)
            {
                this.Cd_AR = Cd_AR;
                this.Cd_MG = Cd_MG;
                this.Cd_MGUbicazione = Cd_MGUbicazione;
            }

            /// <summary>
            /// The array must hold at least three items in key order. Each item must be a string or
            /// null, or the cast throws InvalidCastException. A shorter array throws
            /// IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk)
            {
                Cd_AR = (string)pk[0];
                Cd_MG = (string)pk[1];
                Cd_MGUbicazione = (string)pk[2];
            }

            /// <summary>
            /// Builds a Dynamic LINQ predicate on the three key columns. A null or whitespace
            /// extraFilter returns the key clause alone. Otherwise both sides are parenthesised and
            /// joined with &amp;&amp;, so an || inside the filter cannot widen the match. For
            /// example, the filter "DefaultMGUbicazione = true" gives "(Cd_AR = ... &amp;&amp;
            /// Cd_MGUbicazione = ...) &amp;&amp; (DefaultMGUbicazione = true)".
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var pk = "Cd_AR = " + ExtMth_ToDLinq.ToDLinq(this.Cd_AR) + " && Cd_MG = " + ExtMth_ToDLinq.ToDLinq(this.Cd_MG) + " && Cd_MGUbicazione = " + ExtMth_ToDLinq.ToDLinq(this.Cd_MGUbicazione) + "";
                if (extraFilter.IsNullOrWhiteSpace())
                    return pk;

                return "({0}) && ({1})".Merge(pk, extraFilter);
            }

            public override string ToString()
            {
                // The parts are joined with no separator: "A1", "MG001" and "U1" give "A1MG001U1".
                // A null part throws NullReferenceException.
                return Cd_AR.ToString() + Cd_MG.ToString() + Cd_MGUbicazione.ToString();
            }


        }

        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<ARMGUbicazione> _ChangeTracker { get; set; }

        /// <summary>
        /// One shared instance with an empty property name. PropertyChanging therefore never says
        /// which property is about to change.
        /// </summary>
        private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs =
            new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        DC context;
        /// <summary>
        /// Restituisce il DataContext utilizzato
        /// </summary>
        public DC Context { get { return context ?? (context = this.GetDataContext<ARMGUbicazione, DC>()); } }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptyChangingEventArgs);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public static List<string> PKList1
        {
            get { return ARMGUbicazione.PK.Columns; }
        }

        public List<string> PKList2
        {
            get { return ARMGUbicazione.PK.Columns; }
        }

        /// <summary>
        /// PK0, PK1 and PK2 build a new key object from the current field values on every read.
        /// They do not follow later key changes.
        /// </summary>
        public object PK0
        {
            get { return new ARMGUbicazione.PK(Cd_AR, Cd_MG, Cd_MGUbicazione); }
        }

        public ARMGUbicazione.PK PK1
        {
            get { return new ARMGUbicazione.PK(Cd_AR, Cd_MG, Cd_MGUbicazione); }
        }

        public object[] PK2
        {
            get { return new object[] { Cd_AR, Cd_MG, Cd_MGUbicazione }; }
        }

        private static IQueryable<ARMGUbicazione> findByPK(DC dc, string Cd_AR, string Cd_MG, string Cd_MGUbicazione)
        {
            return dc.ARMGUbicazione.Where(e => e.Cd_AR == Cd_AR && e.Cd_MG == Cd_MG && e.Cd_MGUbicazione == Cd_MGUbicazione);
        }

        /// <summary>
        /// Ricerca in base alla primary key
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="Cd_AR"></param>
        /// <param name="Cd_MG"></param>
        /// <param name="Cd_MGUbicazione"></param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static ARMGUbicazione FindByPK(DC dc, string Cd_AR, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_AR, Cd_MG, Cd_MGUbicazione);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Ricerca in base alla primary key
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="pk">Primary key</param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static ARMGUbicazione FindByPK(DC dc, ARMGUbicazione.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_AR, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);

        }

        /// <summary>
        /// Ricerca in base alla primary key
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="pk">Array di oggeti contenente la primary key</param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static ARMGUbicazione FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new ARMGUbicazione.PK((object[])pk), extraWhere);
        }

        /// <summary>
        /// Ricerca in base alla primary key
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="projection">Campi da restituire in caso di ricerca "Light"</param>
        /// <param name="Cd_AR"></param>
        /// <param name="Cd_MG"></param>
        /// <param name="Cd_MGUbicazione"></param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static object FindByPK(DC dc, string projection, string Cd_AR, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null)
        {
            // extraWhere is applied to the entity before the projection, so it can refer to
            // any of its fields, whether or not the projection names them.
            IQueryable qy = findByPK(dc, Cd_AR, Cd_MG, Cd_MGUbicazione);
            if (extraWhere != null)
                qy = qy.Where(extraWhere);
            if (projection != null)
                qy = qy.Select("new(" + projection + ")");
            // The full key is filtered, so at most one row comes back. Materialising the query and
            // taking the first item gives null when nothing matches.
            var li = ((IEnumerable<object>)qy).ToList();
            if (li.Count == 0)
                return null;
            return li[0];
        }

        /// <summary>
        /// Ricerca in base alla primary key
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="projection">Campi da restituire in caso di ricerca "Light"</param>
        /// <param name="pk">Primary key</param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static object FindByPK(DC dc, string projection, ARMGUbicazione.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_AR, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);

        }

        /// <summary>
        /// Ricerca in base alla primary key
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="projection">Campi da restituire in caso di ricerca "Light"</param>
        /// <param name="pks">Array di oggeti contenente la primary key</param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new ARMGUbicazione.PK(pks), extraWhere);
        }

        /// <summary>
        /// Ricerca in base alla primary key restituendo un DbDataReader
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="projection">Campi da restituire, in caso di "null" vengono restituiti i campi base dell'entità</param>
        /// <param name="Cd_AR"></param>
        /// <param name="Cd_MG"></param>
        /// <param name="Cd_MGUbicazione"></param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_AR, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null)
        {
            IQueryable qy = findByPK(dc, Cd_AR, Cd_MG, Cd_MGUbicazione);
            if (extraWhere != null)
                qy = qy.Where(extraWhere);
            if (projection != null)
                qy = qy.Select("new(" + projection + ")");
            // The command runs on the connection of dc, so that connection must already be open.
            // The caller owns the returned reader and must dispose it.
            return dc.GetCommand(qy).ExecuteReader();
        }

        /// <summary>
        /// Ricerca in base alla primary key restituendo un DbDataReader
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="projection">Campi da restituire, in caso di "null" vengono restituiti i campi base dell'entità</param>
        /// <param name="pk">Primary key</param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, ARMGUbicazione.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_AR, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);

        }

        /// <summary>
        /// Ricerca in base alla primary key restituendo un DbDataReader
        /// </summary>
        /// <param name="dc">DataContext già aperto da utilizzare per la ricerca</param>
        /// <param name="projection">Campi da restituire, in caso di "null" vengono restituiti i campi base dell'entità</param>
        /// <param name="pks">Array di oggeti contenente la primary key</param>
        /// <param name="extraWhere">Eventuale filtro aggiuntivo espresso in linguaggio dinamico di tipo "Campo1 = 1 And Campo2 >=3"</param>
        /// <returns></returns>
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new ARMGUbicazione.PK(pks), extraWhere);
        }

        /// <summary>
        /// Aggancia l'entità ad un DataContext dove si presume salverà i dati.
        ///     Nota Bene: Specificare SEMPRE un DataContext con .DeferredLoadingEnabled=false
        /// </summary>
        /// <param name="dc">DataContext dove deve essere agganciata l'entità</param>
        public void AttachToContext(DC dc)
        {
            // Attaching is refused for contexts with deferred loading, so that saving cannot
            // trigger lazy loads of the references.
            if (dc.DeferredLoadingEnabled)
                throw new System.Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            dc.AttachEntity(this);
            var ca = this._ChangeTracker.ChangeAction;
        }

        /// <summary>
        /// Restituisce una copia dell'entità.
        /// Questo clone NON è agganciato ad un DataContext e l'eventuale chiave è "definitiva". 
        /// </summary>
        /// <returns></returns>
        public ARMGUbicazione Clone()
        {
            // The copy takes the storage fields, including Ts, so it keeps the version used for
            // the concurrency check. It gets a new change tracker and no loaded references.
            return new ARMGUbicazione
            {
                _Cd_AR = this._Cd_AR,
                _Cd_MG = this._Cd_MG,
                _Cd_MGUbicazione = this._Cd_MGUbicazione,
                _DefaultMGUbicazione = this._DefaultMGUbicazione,
                _Ts = this._Ts,
            };
        }
        public override string ToString()
        {
            return "ARMGUbicazione(Cd_AR: " + this._Cd_AR + ",Cd_MG: " + this._Cd_MG + ",Cd_MGUbicazione: " + this._Cd_MGUbicazione + ")";
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_AR;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_MG;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_MGUbicazione;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private bool _DefaultMGUbicazione;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private Binary _Ts;

        private EntityRef<AR> _Ref_AR;

        private EntityRef<MGUbicazione> _Ref_MGUbicazione;





        public ARMGUbicazione()
        {
            _ChangeTracker = new ChangeTracker<ARMGUbicazione>();
            this._Cd_AR = string.Empty;
            this._Cd_MG = string.Empty;
            this._Cd_MGUbicazione = string.Empty;
            this._DefaultMGUbicazione = false;
            // The empty version is eight bytes, the length of a SQL Server timestamp. The getter
            // and setter replace null with the same eight bytes.
            this._Ts = new byte[8];
            this._Ref_AR = default(EntityRef<AR>);
            this._Ref_MGUbicazione = default(EntityRef<MGUbicazione>);
        }

        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) 
        {
            // Before writing, the two varchar codes are trimmed and null becomes an empty string,
            // so the serialized keys match what the setters would store.
            this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? string.Empty;
            this._Cd_MGUbicazione = this._Cd_MGUbicazione.NullSafeTrimEnd() ?? string.Empty;
        }
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) { }
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) { }
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) 
        {
            // After reading, the codes are trimmed but null is not replaced. The getters turn null
            // into an empty string.
            this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
            this._Cd_MGUbicazione = this._Cd_MGUbicazione.NullSafeTrimEnd();
        }

        [Column(Storage = "_Cd_AR", DbType = "varchar(20) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(VEName = "AR", Length = (short)20, VEOtherKey = "Cd_AR")]
        public string Cd_AR
        {
            get
            {
                return this._Cd_AR ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                // Trailing blanks are removed before the comparison, so "A1  " and "A1" count as
                // the same value and raise no change.
                value = value.TrimEnd();                

                if (this._Cd_AR != value)
                {
                    if (this._Ref_AR.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }

        [Column(Storage = "_Cd_MG", DbType = "char(5) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = (short)5)]
        public string Cd_MG
        {
            get
            {
                return this._Cd_MG ?? string.Empty;
            }
            set
            {
                // Unlike the two varchar codes, the char(5) warehouse code is not trimmed here or
                // in the serialization hooks, so any padding stays as given.
                value = value ?? string.Empty;

                if (this._Cd_MG != value)
                {
                    // Cd_MG is guarded by _Ref_MGUbicazione, not by a warehouse reference, because
                    // it is the first half of the composite key to MGUbicazione.
                    if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_MG = value;
                    this.SendPropertyChanged("Cd_MG");
                }
            }
        }

        [Column(Storage = "_Cd_MGUbicazione", DbType = "varchar(20) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(VEName = "MGUbicazione", Length = (short)20, VEOtherKey = "Cd_MG,Cd_MGUbicazione", VEThisKey = "Cd_MG,Cd_MGUbicazione")]
        public string Cd_MGUbicazione
        {
            get
            {
                return this._Cd_MGUbicazione ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                value = value.TrimEnd();                

                if (this._Cd_MGUbicazione != value)
                {
                    if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_MGUbicazione = value;
                    this.SendPropertyChanged("Cd_MGUbicazione");
                }
            }
        }

        [Column(Storage = "_DefaultMGUbicazione", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "false" , Length = (short)1, Precision = (byte)1)]
        public bool DefaultMGUbicazione
        {
            get
            {
                return this._DefaultMGUbicazione;
            }
            set
            {
                if (this._DefaultMGUbicazione != value)
                {
                    this.SendPropertyChanging();
                    this._DefaultMGUbicazione = value;
                    this.SendPropertyChanged("DefaultMGUbicazione");
                }
            }
        }

        /// <summary>
        /// The database generates the version, and AutoSync.Always reloads it after every insert
        /// and update.
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsVersion = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true)]
        [ColumnEx(Length = (short)8)]
        public Binary Ts
        {
            get
            {
                return this._Ts ?? new byte[8];
            }
            set
            {
                value = value ?? new byte[8];

                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        [Association(Name = "FK_ARMGUbicazione_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        [ColumnRef(CanBeNull = false)]

        public AR Ref_AR
        {
            get
            {
                return this._Ref_AR.Entity;
            }
            set
            {
                AR previousValue = this._Ref_AR.Entity;

                // The HasLoadedOrAssignedValue test lets the first assignment through even when it
                // equals the current value, so the key fields are always synced on first set.
                if (((previousValue != value) 
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Entity is cleared before the old parent's collection is changed. Any
                        // re-entrant assignment of null coming from that collection then finds
                        // nothing left to change.
                        this._Ref_AR.Entity = null;
                        previousValue.Set_ARMGUbicazione.Remove(this);
                    }
                    // Assigning Entity marks the reference as assigned, so the key is copied into
                    // the storage field and not through the Cd_AR setter. That setter would throw
                    // ForeignKeyReferenceAlreadyHasValueException at this point. The copy is not
                    // trimmed and raises no Cd_AR change notification.
                    this._Ref_AR.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARMGUbicazione.Add(this);
                        this._Cd_AR = value.Cd_AR;
                    }
                    else
                    {
                        // Clearing the reference stores a null code. The Cd_AR getter reports it
                        // as an empty string. Because of DeleteOnNull = true, LINQ to SQL deletes
                        // this row on SubmitChanges once Ref_AR is null.
                        this._Cd_AR = default(string);
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }

        [Association(Name = "FK_ARMGUbicazione_MGUbicazione", Storage = "_Ref_MGUbicazione", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione", IsForeignKey = true)]
        [ColumnRef(CanBeNull = false)]

        public MGUbicazione Ref_MGUbicazione
        {
            get
            {
                return this._Ref_MGUbicazione.Entity;
            }
            set
            {
                MGUbicazione previousValue = this._Ref_MGUbicazione.Entity;

                if (((previousValue != value) 
                            || (this._Ref_MGUbicazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_MGUbicazione.Entity = null;
                        previousValue.Set_ARMGUbicazione.Remove(this);
                    }
                    this._Ref_MGUbicazione.Entity = value;
                    // Both key parts are copied from the location together, because Cd_MG and
                    // Cd_MGUbicazione form one composite foreign key.
                    if ((value != null))
                    {
                        value.Set_ARMGUbicazione.Add(this);
                        this._Cd_MG = value.Cd_MG;
                        this._Cd_MGUbicazione = value.Cd_MGUbicazione;
                    }
                    else
                    {
                        this._Cd_MG = default(string);
                        this._Cd_MGUbicazione = default(string);
                    }
                    this.SendPropertyChanged("Ref_MGUbicazione");
                }
            }
        }

        /// <summary>
        /// No checks are defined. This always returns true and leaves messages unchanged.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }

    }
}
