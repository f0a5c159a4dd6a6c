/*
 * Maps one row of the dbo.LSArticolo table, keyed by article code plus revision id, as a LINQ to
 * SQL entity with change notification, JSON serialization hooks, primary-key lookups and
 * client-side copies of the table's check constraints. Column setters normalize strings and raise
 * PropertyChanging before and PropertyChanged after each real change. Key setters refuse to run
 * once the matching parent reference has been loaded or assigned. The AR and LSRevisione
 * references and the LSScaglione child set keep both sides of each association in step and copy
 * the parent's key into this row. All FindByPK overloads funnel into one private query that yields
 * an entity, a dynamic projection or a raw data reader, and AttachToContext cascades to child rows
 * only for rows being inserted.
 */
namespace Tornenix.Sme.QDM.ADB {
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Runtime.Serialization;

    [Table(Name = "dbo.LSArticolo")]
    [TableEx(Description = "dbo.LSArticolo", IsView = false, PrimaryKeys = "Cd_AR,Id_LSRevisione")]
    [DebuggerDisplay("LSArticolo [{Cd_AR},{Id_LSRevisione}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Serializable]
    public class LSArticolo : IEntity<LSArticolo> {

        #region IChangeTracker<LSArticolo>

        /// <summary>
        /// Serialized under the "$ChangeTracker" name and created fresh by the constructor; its
        /// ChangeAction decides in AttachToContext whether the child rows are attached as well.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<LSArticolo> _ChangeTracker { get; set; }

        /// <summary>
        /// Cache for the Context property; null until the first read.
        /// </summary>
        private DC context = null;

        public DC Context {
            get {
                // Resolved lazily on the first read through GetDataContext and cached, so later
                // reads return the same instance without resolving again.
                if (context == null) context = this.GetDataContext<LSArticolo, DC>();
                return context;
            }
        }

        #endregion

        #region INotifyPropertyChanging

        /// <summary>
        /// One shared instance with an empty property name, so each PropertyChanging notification
        /// reports no specific property and nothing is allocated per change.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Called by every column and reference setter before a field is written, and by the
        /// child-set attach/detach handlers.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike SendPropertyChanging, this passes the real property name, so listeners learn
        /// which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Costruttore: Inizializza le proprietà colonne e le referenze EntitySet e EntityRef se esistono
        /// </summary>
        public LSArticolo() {
            // Defaults match the Not Null columns: strings start empty rather than null, the flag
            // false and the price zero.
            _ChangeTracker = new ChangeTracker<LSArticolo>();

            _Cd_AR = String.Empty;
            // Each new instance gets its own Guid; because the column is DB-generated with
            // AutoSync.Always, this value holds only until the database value is read back after
            // insert or update.
            _Ud_LSArticolo = System.Guid.NewGuid();
            _AScaglioni = false;
            _Prezzo = 0;
            _Provvigione = String.Empty;
            _Sconto = String.Empty;

            // A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
            // so the key setters may change Cd_AR and Id_LSRevisione until a parent is assigned.
            _Ref_AR = default(EntityRef<AR>);
            _Ref_LSRevisione = default(EntityRef<LSRevisione>);
           
            // The callbacks run whenever a LSScaglione is added to or removed from the set, so the
            // child's Ref_LSArticolo always points back at this row or is cleared.
            _Set_LSScaglione = new EntitySet<LSScaglione>(new Action<LSScaglione>(this.attach_LSScaglione), new Action<LSScaglione>(this.detach_LSScaglione));
        }

        #endregion

        #region Json Serializing

        /// <summary>
        /// Writes the fields directly, so no change events fire; trailing spaces are trimmed and
        /// null becomes empty, so serialized strings are never null.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            _Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? String.Empty;
            _Provvigione = _Provvigione.NullSafeTrimEnd() ?? String.Empty;
            _Sconto = _Sconto.NullSafeTrimEnd() ?? String.Empty;

            // A null Ts is replaced by eight zero bytes, the column's declared length, so the
            // version value is always present in the output.
            _Ts = _Ts ?? new System.Data.Linq.Binary(new Byte[8]);
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {
        }

        /// <summary>
        /// Trims the same three fields, but unlike the serializing hook it leaves null as null; the
        /// property getters still return an empty string for it.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            _Cd_AR = _Cd_AR.NullSafeTrimEnd();
            _Provvigione = _Provvigione.NullSafeTrimEnd();
            _Sconto = _Sconto.NullSafeTrimEnd();
        }

        #endregion

        #region PKList, getPK & FindByPK dinamici

        /// <summary>
        /// Ritorna la lista dei nomi delle colonne PK
        /// </summary>
        public static List<String> PKList1 {
            // Static and instance forms return the same shared list from PK.Columns, so a change
            // to it is seen by every caller.
            get {
                return PK.Columns;
            }
        }

        public List<String> PKList2 {
            get {
                return PK.Columns;
            }
        }

        public System.Object PK0 {
            get {
                // Built from the current property values on each read; PK0 is the same key as PK1,
                // typed as Object.
                return new PK(this.Cd_AR, this.Id_LSRevisione);
            }
        }

        /// <summary>
        /// Ritorna la Primary Key della entity
        /// </summary>
        public PK PK1 {
            get {
                return new PK(this.Cd_AR, this.Id_LSRevisione);
            }
        }

        public Object[] PK2 {
            get {
                // The element order matches PK.Columns and PK(Object[]), so this array can be
                // passed straight back to the Object[] overloads of FindByPK.
                return new Object[] { this.Cd_AR, this.Id_LSRevisione };
            }
        }

        private static IQueryable<LSArticolo> findByPK(DC dc, String Cd_AR, Int32 Id_LSRevisione) {
            // Deferred query filtering on both key columns; it is translated to SQL only when
            // enumerated or turned into a command.
            return dc.LSArticolo.Where(e => e.Cd_AR == Cd_AR && e.Id_LSRevisione == Id_LSRevisione);
        }

        /// <summary>
        /// Ritorna una entity della table in base alla chiave Primaria
        /// </summary>
        /// <param name="dc">DataContext</param>
        public static LSArticolo FindByPK(DC dc, String Cd_AR, Int32 Id_LSRevisione, string extraWhere = null) {
            var query = findByPK(dc, Cd_AR, Id_LSRevisione);
            // extraWhere is a Dynamic LINQ expression that can only narrow the key match, e.g.
            // FindByPK(dc, "A01", 3, "Prezzo > 0") returns the row only when its price is
            // positive.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches the key and the extra filter.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Ritorna una entity della table in base alla chiave Primaria
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="pk">PK preventivamente costruita</param>
        public static LSArticolo FindByPK(DC dc, PK pk, string extraWhere = null) {
            // pk is dereferenced at once, so a null key throws instead of returning null.
            return FindByPK(dc, pk.Cd_AR, pk.Id_LSRevisione, extraWhere);
        }

        /// <summary>
        /// Ritorna una entity della table in base alla chiave Primaria
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="pk">PK preventivamente costruita in array di Object. Deve essere castabile nei valori definiti in PK</param>
        public static LSArticolo FindByPK(DC dc, Object[] pk, string extraWhere = null) {
            // PK(Object[]) casts element 0 to String and element 1 to Int32, so a boxed value of
            // another type throws InvalidCastException and an array shorter than two throws
            // IndexOutOfRangeException.
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Ritorna l'entity come Dynamic Projection
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Projection string: {"A,B,C.D"}</param>
        public static Object FindByPK(DC dc, String projection, String Cd_AR, Int32 Id_LSRevisione, string extraWhere = null) {
            // Kept as untyped IQueryable so the dynamic Select can change the element type.
            IQueryable qin = findByPK(dc, Cd_AR, Id_LSRevisione);
            if (extraWhere != null)
                qin = qin.Where(extraWhere);
            if (projection != null)
                qin = qin.Select("new(" + projection + ")");

            // Both the entity and the class built by a Dynamic LINQ new(...) are reference types,
            // so the cast to IEnumerable<Object> holds; the key limits the list to at most one
            // element, and an empty list yields null.
            var lst = ((IEnumerable<Object>)qin).ToList();
            return lst.Count == 0 ? null : lst[0];
        }

        /// <summary>
        /// Ritorna l'entity come Dynamic Projection
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Projection string: {"A,B,C.D"}</param>
        /// <param name="pk">PK preventivamente costruita</param>
        public static Object FindByPK(DC dc, String projection, PK pk, string extraWhere = null) {
            // Same rules as the key-column overload, with pk dereferenced first.
            return FindByPK(dc, projection, pk.Cd_AR, pk.Id_LSRevisione, extraWhere);
        }

        /// <summary>
        /// Ritorna l'entity come Dynamic Projection
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Projection string: {"A,B,C.D"}</param>
        /// <param name="pks">PK preventivamente costruita in array di Object. Deve essere castabile nei valori definiti in PK</param>
        public static Object FindByPK(DC dc, String projection, Object[] pks, string extraWhere = null) {
            // Uses the same casting rules as PK(Object[]).
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Ritorna un DbDataReader per l'entity
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Projection string: {"A,B,C.D"}</param>
        public static DbDataReader FindByPK1(DC dc, String projection, String Cd_AR, Int32 Id_LSRevisione, string extraWhere = null) {
            // Builds the same query as FindByPK but does not materialize it.
            IQueryable qin = findByPK(dc, Cd_AR, Id_LSRevisione);
            if (extraWhere != null)
                qin = qin.Where(extraWhere);
            if (projection != null)
                qin = qin.Select("new(" + projection + ")");

            // GetCommand turns the query into a DbCommand on the context's connection, which
            // ExecuteReader needs open; the caller owns the returned reader and must dispose it.
            return dc.GetCommand(qin).ExecuteReader();
        }

        /// <summary>
        /// Ritorna un DbDataReader per l'entity
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Projection string: {"A,B,C.D"}</param>
        /// <param name="pk">PK preventivamente costruita</param>
        public static DbDataReader FindByPK1(DC dc, String projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Cd_AR, pk.Id_LSRevisione, extraWhere);
        }

        /// <summary>
        /// Ritorna un DbDataReader per l'entity
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="projection">Projection string: {"A,B,C.D"}</param>
        /// <param name="pks">PK preventivamente costruita in array di Object. Deve essere castabile nei valori definiti in PK</param>
        public static DbDataReader FindByPK1a(DC dc, String projection, Object[] pks, string extraWhere = null) {
            // Goes through PK(Object[]), so the casting and length rules of that constructor
            // apply.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Attach to context dinamicamente
        /// </summary>
        public void AttachToContext(DC dc) {
            // Checked before anything is attached, so a rejected context is left untouched.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            // Child LSScaglione rows are attached only when this row is pending insert; for any
            // other ChangeAction only this row is attached here.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
                this.Set_LSScaglione.ForEach(delegate(LSScaglione e) {
                    // Each child applies its own AttachToContext rules, which may cascade further.
                    e.AttachToContext(dc);
                       });
            }
        }

        #endregion

        #region Clone/ToString

        public LSArticolo Clone() {
            // Copies only the column fields; the object initializer runs after the constructor, so
            // the copied Ud_LSArticolo replaces the new Guid. The clone keeps a fresh change
            // tracker, has no parent references and gets an empty child set.
            return new LSArticolo {
                _Id_LSArticolo = _Id_LSArticolo, _Cd_AR = _Cd_AR, _Id_LSRevisione = _Id_LSRevisione, _Ud_LSArticolo = _Ud_LSArticolo, _AScaglioni = _AScaglioni, _Prezzo = _Prezzo, _Provvigione = _Provvigione, _Sconto = _Sconto, _Ts = _Ts
            };
        }

        public override String ToString() {
            // Reads the raw fields, e.g. code "A01" with revision 3 gives "LSArticolo(Cd_AR:
            // A01,Id_LSRevisione: 3)", and a null code prints as empty.
            return String.Format("LSArticolo(Cd_AR: {0},Id_LSRevisione: {1})", _Cd_AR, _Id_LSRevisione);
        }

        #endregion

        #region Columns

        /// <summary>
        /// Backing fields are written directly by the serialization hooks, Clone and the reference
        /// setters, which skip the change events and the setter checks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Id_LSArticolo;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_AR;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Id_LSRevisione;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Guid _Ud_LSArticolo;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Boolean _AScaglioni;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Decimal _Prezzo;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Provvigione;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Sconto;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Identity column filled by the database and read back after insert; it is not part of the
        /// primary key, but the LSScaglione children join on it.
        /// </summary>
        [ColumnEx(Length=4, Precision=10)]
        [Column(Storage="_Id_LSArticolo", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
        public Int32 Id_LSArticolo {
			get {
                return this._Id_LSArticolo;
			}
			set {
				// Events fire only on a real change, here and in every other setter.
				if ((this._Id_LSArticolo != value)) {
						this.SendPropertyChanging();
						this._Id_LSArticolo = value;
						this.SendPropertyChanged("Id_LSArticolo");
				}
			}
		}

        [ColumnEx(Length = 20, Description = "Codice Articolo", VEName = "AR", VEOtherKey = "Cd_AR", CheckName = "CK_LSArticolo_Cd_AR", CheckExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        [Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public String Cd_AR {
			get {
                // A null field still reads as an empty string.
                return this._Cd_AR??String.Empty;
			}
			set {
                // Normalized before comparing, so "A01  " and "A01" count as equal and raise no
                // events; leading spaces are kept.
                value = value??String.Empty;
                value = value.TrimEnd();
                if (this._Cd_AR != value) {
					// Once Ref_AR has been loaded or assigned, the code can only change through
					// Ref_AR, which also moves this row between parents' sets.
					if (this._Ref_AR.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
						this.SendPropertyChanging();
						this._Cd_AR = value;
						this.SendPropertyChanged("Cd_AR");
				}
			}
		}

        [Column(Storage="_Id_LSRevisione", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, VEName = "LSRevisione", VEOtherKey = "Id_LSRevisione")]
        public Int32 Id_LSRevisione {
			get {
                return this._Id_LSRevisione;
			}
			set {
				if ((this._Id_LSRevisione != value)) {
					// Same guard as Cd_AR: once Ref_LSRevisione is loaded or assigned, change the
					// revision through that reference.
					if (this._Ref_LSRevisione.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
						this.SendPropertyChanging();
						this._Id_LSRevisione = value;
						this.SendPropertyChanged("Id_LSRevisione");
				}
			}
		}

        /// <summary>
        /// DB-generated with AutoSync.Always, so LINQ to SQL refreshes it from the database after
        /// both insert and update.
        /// </summary>
        [ColumnEx(Length = 16, DefaultTS = "Guid.NewTsGuid()", Description = "Identificativo univoco utile per la sincronizzazione dati")]
        [Column(Storage="_Ud_LSArticolo", DbType="uniqueidentifier Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public System.Guid Ud_LSArticolo {
			get {
                return this._Ud_LSArticolo;
			}
			set {
				if ((this._Ud_LSArticolo != value)) {
						this.SendPropertyChanging();
						this._Ud_LSArticolo = value;
						this.SendPropertyChanged("Ud_LSArticolo");
				}
			}
		}

        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = "Articolo gestito a Scaglioni")]
        [Column(Storage="_AScaglioni", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Boolean AScaglioni {
			get {
                return this._AScaglioni;
			}
			set {
				if ((this._AScaglioni != value)) {
						this.SendPropertyChanging();
						this._AScaglioni = value;
						this.SendPropertyChanged("AScaglioni");
				}
			}
		}

        /// <summary>
        /// The setter accepts any value; a negative price is caught only by
        /// ValidateCheck_CK_LSArticolo_Prezzo or by the database constraint.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "0", CheckName = "CK_LSArticolo_Prezzo", CheckExpr = "([Prezzo]>=(0))")]
        [Column(Storage="_Prezzo", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Decimal Prezzo {
			get {
                return this._Prezzo;
			}
			set {
				if ((this._Prezzo != value)) {
						this.SendPropertyChanging();
						this._Prezzo = value;
						this.SendPropertyChanged("Prezzo");
				}
			}
		}

        /// <summary>
        /// Same null and trailing-space handling as Cd_AR, without a foreign-key guard; the setter
        /// checks neither the 10-character length nor the expression format.
        /// </summary>
        [Column(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName = "CK_LSArticolo_Provvigione", CheckExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public String Provvigione {
			get {
                return this._Provvigione??String.Empty;
			}
			set {
                value = value??String.Empty;
                value = value.TrimEnd();
                if (this._Provvigione != value) {
						this.SendPropertyChanging();
						this._Provvigione = value;
						this.SendPropertyChanged("Provvigione");
				}
			}
		}

        /// <summary>
        /// Same normalization as Provvigione; the expression is validated only by
        /// ValidateCheck_CK_LSArticolo_Sconto.
        /// </summary>
        [Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", CheckName = "CK_LSArticolo_Sconto", CheckExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public String Sconto {
			get {
                return this._Sconto??String.Empty;
			}
			set {
                value = value??String.Empty;
                value = value.TrimEnd();
                if (this._Sconto != value) {
						this.SendPropertyChanging();
						this._Sconto = value;
						this.SendPropertyChanged("Sconto");
				}
			}
		}

        /// <summary>
        /// IsVersion makes LINQ to SQL compare this value on update and delete for optimistic
        /// concurrency, and AutoSync.Always refreshes it after each write.
        /// </summary>
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length = 8)]
        public System.Data.Linq.Binary Ts {
			get {
                return this._Ts;
			}
			set {
				if ((this._Ts != value)) {
						this.SendPropertyChanging();
						this._Ts = value;
						this.SendPropertyChanged("Ts");
				}
			}
		}

        #endregion

        #region Foreign Keys

        /// <summary>
        /// Parent AR row, matched on Cd_AR.
        /// </summary>
        private EntityRef<AR> _Ref_AR;

        /// <summary>
        /// Parent LSRevisione row, matched on Id_LSRevisione.
        /// </summary>
        private EntityRef<LSRevisione> _Ref_LSRevisione;

        /// <summary>
        /// Child LSScaglione rows; the constructor wires in the attach/detach callbacks.
        /// </summary>
        private EntitySet<LSScaglione> _Set_LSScaglione;

        [ColumnRef(CanBeNull = false)]
        [Association(Name="FK_LSArticolo_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public AR Ref_AR {
			get {
				return this._Ref_AR.Entity;
			}
			set {
                AR previousValue = this._Ref_AR.Entity;
				// Also runs when the new value equals the old one but nothing was assigned yet, so
				// a first assignment of null still counts as assigned.
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
						this.SendPropertyChanging();
						if ((previousValue != null)) {
							// The reference is cleared before the row leaves the old parent's set,
							// so any call back into this setter during that removal finds no
							// previous value.
							this._Ref_AR.Entity = null;
                            previousValue.Set_LSArticolo.Remove(this);
						}
						this._Ref_AR.Entity = value;
						if ((value != null)) {
							value.Set_LSArticolo.Add(this);
							// The key field is written directly, since the Cd_AR setter would
							// throw now that the reference is assigned.
							this._Cd_AR = value.Cd_AR;
						}
						else {
							this._Cd_AR = null;
						}
						this.SendPropertyChanged("Ref_AR");
				}
			}
		}

        [ColumnRef(CanBeNull = false)]
        [Association(Name="FK_LSArticolo_LSRevisione", Storage="_Ref_LSRevisione", ThisKey="Id_LSRevisione", OtherKey="Id_LSRevisione", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public LSRevisione Ref_LSRevisione {
			get {
				return this._Ref_LSRevisione.Entity;
			}
			set {
                LSRevisione previousValue = this._Ref_LSRevisione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LSRevisione.HasLoadedOrAssignedValue == false))) {
						this.SendPropertyChanging();
						if ((previousValue != null)) {
							this._Ref_LSRevisione.Entity = null;
                            previousValue.Set_LSArticolo.Remove(this);
						}
						this._Ref_LSRevisione.Entity = value;
						if ((value != null)) {
							value.Set_LSArticolo.Add(this);
							// Copies the parent's key directly, bypassing the Id_LSRevisione
							// setter guard.
							this._Id_LSRevisione = value.Id_LSRevisione;
						}
						else {
							this._Id_LSRevisione = default(Int32);
						}
						this.SendPropertyChanged("Ref_LSRevisione");
				}
			}
		}

        /// <summary>
        /// Joined on the identity Id_LSArticolo, not on the composite primary key.
        /// </summary>
        [Association(Name="FK_LSScaglione_LSArticolo", Storage="_Set_LSScaglione", ThisKey="Id_LSArticolo", OtherKey="Id_LSArticolo")]
        public EntitySet<LSScaglione> Set_LSScaglione {
			get {
				return this._Set_LSScaglione;
			}
			set {
				// Assign replaces the set's contents, and the attach/detach callbacks keep each
				// child's back reference in step.
				this._Set_LSScaglione.Assign(value);
			}
		}

        private void attach_LSScaglione(LSScaglione entity) {
			// Raised on this parent before the child's reference changes; the child's
			// Ref_LSArticolo setter handles the rest.
			this.SendPropertyChanging();
			entity.Ref_LSArticolo = this;
		}
		
		private void detach_LSScaglione(LSScaglione entity) {
			this.SendPropertyChanging();
			// Clearing the child's reference leaves the child without a parent row.
			entity.Ref_LSArticolo = null;
		}

        #endregion

        #region CheckExpression 

        /// <summary>
        /// Runs all four checks without stopping at the first failure, so messages collects every
        /// failing constraint name; with a null list the names go to a throwaway list and only the
        /// result is visible.
        /// </summary>
        public Boolean ValidateChecks_All(List<String> messages = null) {
            messages = messages ?? new List<String>();
            var ret = true;
            // E.g. with only Prezzo = -1 failing, the method returns false and messages gains
            // "CK_LSArticolo_Prezzo".
            if (!ValidateCheck_CK_LSArticolo_Cd_AR(messages)) ret = false;
            if (!ValidateCheck_CK_LSArticolo_Prezzo(messages)) ret = false;
            if (!ValidateCheck_CK_LSArticolo_Provvigione(messages)) ret = false;
            if (!ValidateCheck_CK_LSArticolo_Sconto(messages)) ret = false;
            return ret;
        }

        /// <summary>
        /// Check [ck_lsarticolo_cd_ar]:    ([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)
        /// </summary> 
        [CheckInfo(Name = "CK_LSArticolo_Cd_AR", SourceTS = @"{0}.Cd_AR.trimEnd().isUpperCase()", Message = "", Columns = "Cd_AR")]
        public bool ValidateCheck_CK_LSArticolo_Cd_AR(System.Collections.Generic.List<String> messages) {
            // On failure each check adds its constraint name, not a readable text; called on its
            // own, it needs a non-null list, or Add throws.
            if (Tornenix.Sme.Core.Extensions.sf.NnIsUpper(this.Cd_AR)) return true;
            messages.Add("CK_LSArticolo_Cd_AR");
            return false;
        }

        /// <summary>
        /// Check [ck_lsarticolo_prezzo]:    ([Prezzo]>=(0))
        /// </summary> 
        [CheckInfo(Name = "CK_LSArticolo_Prezzo", SourceTS = @"{0}.Prezzo >= 0", Message = "", Columns = "Prezzo")]
        public bool ValidateCheck_CK_LSArticolo_Prezzo(System.Collections.Generic.List<String> messages) {
            // Zero passes and -0.01 fails, matching the database rule Prezzo >= 0.
            if (this.Prezzo >= 0) return true;
            messages.Add("CK_LSArticolo_Prezzo");
            return false;
        }

        /// <summary>
        /// Check [ck_lsarticolo_provvigione]:    ([dbo].[afn_PercStrValid]([Provvigione])=(1))
        /// </summary> 
        [CheckInfo(Name = "CK_LSArticolo_Provvigione", SourceTS = @"SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message = "", Columns = "Provvigione")]
        public bool ValidateCheck_CK_LSArticolo_Provvigione(System.Collections.Generic.List<String> messages) {
            // Client counterpart of the afn_PercStrValid constraint: the result of sf.PercStrValid
            // is compared with true through sf.EQ and accepted when IsNotFalse holds.
            if (Tornenix.Sme.Core.Extensions.sf.EQ(Tornenix.Sme.Core.Extensions.sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
            messages.Add("CK_LSArticolo_Provvigione");
            return false;
        }

        /// <summary>
        /// Check [ck_lsarticolo_sconto]:    ([dbo].[afn_PercStrValid]([Sconto])=(1))
        /// </summary> 
        [CheckInfo(Name = "CK_LSArticolo_Sconto", SourceTS = @"SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message = "", Columns = "Sconto")]
        public bool ValidateCheck_CK_LSArticolo_Sconto(System.Collections.Generic.List<String> messages) {
            // Same test as the Provvigione check, applied to Sconto.
            if (Tornenix.Sme.Core.Extensions.sf.EQ(Tornenix.Sme.Core.Extensions.sf.PercStrValid(this.Sconto), true).IsNotFalse()) return true;
            messages.Add("CK_LSArticolo_Sconto");
            return false;
        }
        #endregion

        #region PK Class

        /// <summary>
        /// Composite key with public fields in the same order as Columns and the Object[] form used
        /// throughout the class.
        /// </summary>
        public class PK : IPK {
            public String Cd_AR;
            public Int32 Id_LSRevisione;

            /// <summary>
            /// One static list shared by every caller of Columns, PKList1 and PKList2.
            /// </summary>
            private static List<String> columns = new List<String>() { "Cd_AR", "Id_LSRevisione" };

            public static List<String> Columns {
                get {
                    return columns;
                }
            }

            public PK(String Cd_AR, Int32 Id_LSRevisione) {
                this.Cd_AR = Cd_AR;
                this.Id_LSRevisione = Id_LSRevisione;
            }

            /// <summary>
            /// Costruisce PK con array di Object.
            /// </summary>
            /// <param name="pk">PK preventivamente costruita in array di Object. Deve essere castabile nei valori definiti in PK</param>
            public PK(Object[] pk) {
                // Uses direct casts: element 0 must be a String or null, and element 1 must be a
                // boxed Int32, since a boxed long or a string fails.
                this.Cd_AR = (String)pk[0];
                this.Id_LSRevisione = (Int32)pk[1];
            }

            public string ToDLinqWhere(string extraFilter = null) {
                // Literals are formatted by ToDLinq for a Dynamic LINQ filter; a blank extraFilter
                // returns only the key filter, and otherwise both parts are combined through the
                // "({0}) && ({1})" template.
                string where = @"Cd_AR = " + this.Cd_AR.ToDLinq() + " && Id_LSRevisione = " + this.Id_LSRevisione.ToDLinq() + "";
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            public override string ToString() {
                // Joins the parts with no separator, so ("A01", 3) gives "A013", the same text as
                // ("A0", 13).
                return this.Cd_AR + this.Id_LSRevisione;
            }
        }

        #endregion
    }
}
