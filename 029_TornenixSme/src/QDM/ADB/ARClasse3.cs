/*
 * Maps one row of a three-level class table onto a LINQ to SQL entity. The row is keyed by
 * Cd_ARClasse1, Cd_ARClasse2 and Cd_ARClasse3, and the entity raises change events, keeps its
 * parent reference and child sets in step, and can be sent through JSON. Setters normalize input
 * before comparing (null becomes empty or a placeholder, trailing spaces are trimmed), so events
 * fire only on real changes. The parent reference Ref_ARClasse2 owns the first two codes: once it
 * is loaded or assigned, those codes cannot be set directly. The static FindByPK helpers all
 * funnel into one filtered query, and validation methods repeat the database check constraints in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
	[Table(Name="dbo.ARClasse3")]
    [TableEx(Description="dbo.ARClasse3", IsView=false, PrimaryKeys="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
	[DebuggerDisplay("ARClasse3 [{Cd_ARClasse1},{Cd_ARClasse2},{Cd_ARClasse3}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
    public class ARClasse3 : IEntity<ARClasse3>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARClasse3> {
		/// <summary>
		/// One shared args object with an empty property name is reused by every
		/// SendPropertyChanging call, so changing listeners learn that something will change but
		/// not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs("");
        private DC context;
		private PropertyChangingEventHandler PropertyChangingEvent;
		private PropertyChangedEventHandler PropertyChangedEvent;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_ARClasse1;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_ARClasse2;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_ARClasse3;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _ARClasse3_Def;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Provvigione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Sconto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;
        private EntityRef<ARClasse2> _Ref_ARClasse2;
        private EntitySet<AR> _Set_AR;
        private EntitySet<AROther> _Set_AROther;

        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<ARClasse3> _ChangeTracker { get; set; }

        /// <summary>
        /// The context is looked up through GetDataContext on first access and kept in the field,
        /// so later reads return that same cached instance.
        /// </summary>
        public DC Context { get { return context ?? (context = this.GetDataContext<ARClasse3, DC>()); } }

        #region NotifyOn
        protected virtual void SendPropertyChanging() {
            if (PropertyChangingEvent != null) {
                PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// These custom accessors update the delegate without a lock: each pass combines the
        /// handler into a snapshot and publishes it with CompareExchange, retrying if another
        /// thread changed the field meanwhile.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging {
            add {
                PropertyChangingEventHandler h = PropertyChangingEvent;
                PropertyChangingEventHandler h2; do {
                    h2 = h;
                    PropertyChangingEventHandler h3 = (PropertyChangingEventHandler)Delegate.Combine(h2, value);
                    // CompareExchange returns the field's value from before the swap; if it
                    // differs from the snapshot h2, the combined delegate was built from stale
                    // data, so the loop retries from that newer value.
                    h = System.Threading.Interlocked.CompareExchange(ref PropertyChangingEvent, h3, h2);
                } while (h != h2);
            }
            remove {
                PropertyChangingEventHandler h = PropertyChangingEvent;
                PropertyChangingEventHandler h2; do {
                    h2 = h;
                    PropertyChangingEventHandler h3 = (PropertyChangingEventHandler)Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref PropertyChangingEvent, h3, h2);
                } while (h != h2);
            }
        }
        
        /// <summary>
        /// Unlike SendPropertyChanging, a fresh args object carries the actual property name on
        /// each change.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((PropertyChangedEvent != null)) {
                PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler h = PropertyChangedEvent;
                PropertyChangedEventHandler h2; do {
                    h2 = h;
                    PropertyChangedEventHandler h3 = (PropertyChangedEventHandler)Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, h3, h2);
                } while (h != h2);
            }
            remove {
                PropertyChangedEventHandler h = PropertyChangedEvent;
                PropertyChangedEventHandler h2; do {
                    h2 = h;
                    PropertyChangedEventHandler h3 = (PropertyChangedEventHandler)Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, h3, h2);
                } while (h != h2);
            }
        }
        #endregion

        /// <summary>
        /// Keys start empty rather than null, and Descrizione starts with the same placeholder its
        /// setter uses for null, so a new instance already satisfies the non-null columns.
        /// </summary>
        public ARClasse3() { _ChangeTracker = new ChangeTracker<ARClasse3>();
            _Cd_ARClasse1 = string.Empty;
            _Cd_ARClasse2 = string.Empty;
            _Cd_ARClasse3 = string.Empty;
            _ARClasse3_Def = default(bool);
            _Descrizione = "<Descrizione Mancante>";
            _Provvigione = string.Empty;
            _Sconto = string.Empty;
			_Ref_ARClasse2 = default(EntityRef<ARClasse2>);
			// Each EntitySet gets attach and detach callbacks, so adding or removing a child
			// through the set also sets or clears that child's back-reference to this entity.
			this._Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
			this._Set_AROther = new EntitySet<AROther>(new Action<AROther>(this.attach_AROther), new Action<AROther>(this.detach_AROther));
        }

        #region JsonEvent
        /// <summary>
        /// Before JSON output, the three text fields are end-trimmed and forced non-null (the ??
        /// covers a null result), and a missing Ts becomes an 8-byte array, matching the column's
        /// declared length.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
            _Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
            _Ts = _Ts ?? (Binary)new byte[8]; 
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {
        }

        /// <summary>
        /// After deserializing, the same trimming runs without the empty-string fallback, so a null
        /// from JSON can stay null in the field; the getters still return an empty string or the
        /// placeholder instead.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Provvigione = _Provvigione.NullSafeTrimEnd();
            _Sconto = _Sconto.NullSafeTrimEnd();
        }
        #endregion

        /// <summary>
        /// First key part. When the parent reference is loaded or assigned, changing it throws
        /// ForeignKeyReferenceAlreadyHasValueException so the code cannot drift from Ref_ARClasse2;
        /// set the parent instead, which copies its codes.
        /// </summary>
        [Column(Storage="_Cd_ARClasse1", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=3, Description="Codice classe di primo livello.")]
        public string Cd_ARClasse1 { 
            get { return _Cd_ARClasse1 ?? string.Empty; } 
            set {
                value = value ?? string.Empty;
                if ((_Cd_ARClasse1 != value)) {
					// Only a differing value reaches this check, so re-assigning the same code is
					// allowed even with a loaded parent.
					if (this._Ref_ARClasse2.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    SendPropertyChanging();
                    _Cd_ARClasse1 = value;
                    SendPropertyChanged("Cd_ARClasse1");
                }
            }
        }
        
        /// <summary>
        /// Second key part, guarded like Cd_ARClasse1 because both codes together form the foreign
        /// key to ARClasse2.
        /// </summary>
        [Column(Storage="_Cd_ARClasse2", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=3, Description="Codice classe di secondo livello.", VEName="ARClasse2", VEThisKey="Cd_ARClasse1,Cd_ARClasse2", VEOtherKey="Cd_ARClasse1,Cd_ARClasse2")]
        public string Cd_ARClasse2 { 
            get { return _Cd_ARClasse2 ?? string.Empty; } 
            set {
                value = value ?? string.Empty;
                if ((_Cd_ARClasse2 != value)) {
					if (this._Ref_ARClasse2.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    SendPropertyChanging();
                    _Cd_ARClasse2 = value;
                    SendPropertyChanged("Cd_ARClasse2");
                }
            }
        }
        
        /// <summary>
        /// The third key part belongs only to this table, so it has no parent guard; the database
        /// check rejects an empty code, and ValidateCheck_CK_ARClasse3_Cd_ARClasse3 repeats that
        /// rule in memory.
        /// </summary>
        [Column(Storage="_Cd_ARClasse3", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=3, Description="Codice classe di terzo livello.", CheckName="CK_ARClasse3_Cd_ARClasse3", CheckExpr="([Cd_ARClasse3] <> '')")]
        public string Cd_ARClasse3 { 
            get { return _Cd_ARClasse3 ?? string.Empty; } 
            set {
                value = value ?? string.Empty;
                if ((_Cd_ARClasse3 != value)) {
                    SendPropertyChanging();
                    _Cd_ARClasse3 = value;
                    SendPropertyChanged("Cd_ARClasse3");
                }
            }
        }
        
        [Column(Storage="_ARClasse3_Def", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false", Description="Flag che indica se la classe e` di default inserita da trigger di inserimento di nuovi articoli nel caso non venga specificata la classe (1/2/3)!")]
        public bool ARClasse3_Def { 
            get { return _ARClasse3_Def; } 
            set {
                if ((_ARClasse3_Def != value)) {
                    SendPropertyChanging();
                    _ARClasse3_Def = value;
                    SendPropertyChanged("ARClasse3_Def");
                }
            }
        }
        
        /// <summary>
        /// Null becomes "&lt;Descrizione Mancante&gt;", which is also the getter's fallback and the
        /// column default.
        /// </summary>
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=50, DefaultTS="\"<Descrizione Mancante>\"", Description="Descrizione classe di terzo livello.")]
        public string Descrizione { 
            get { return _Descrizione ?? "<Descrizione Mancante>"; } 
            set {
                value = value ?? "<Descrizione Mancante>";
                // Trimming happens before the comparison, so assigning "Abc  " over a stored "Abc"
                // counts as unchanged and raises no events.
                value=value.TrimEnd();
                if ((_Descrizione != value)) {
                    SendPropertyChanging();
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }
        
        /// <summary>
        /// Holds a percentage expression such as "10+4-2", not a number; the text is stored as
        /// given after trimming, and its validity is tested only by
        /// ValidateCheck_CK_ARClasse3_Provvigione or the database check.
        /// </summary>
        [Column(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_ARClasse3_Provvigione", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public string Provvigione { 
            get { return _Provvigione ?? string.Empty; } 
            set {
                value = value ?? string.Empty;
                value=value.TrimEnd();
                if ((_Provvigione != value)) {
                    SendPropertyChanging();
                    _Provvigione = value;
                    SendPropertyChanged("Provvigione");
                }
            }
        }
        
        /// <summary>
        /// Same handling as Provvigione, applied to the discount expression.
        /// </summary>
        [Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_ARClasse3_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public string Sconto { 
            get { return _Sconto ?? string.Empty; } 
            set {
                value = value ?? string.Empty;
                value=value.TrimEnd();
                if ((_Sconto != value)) {
                    SendPropertyChanging();
                    _Sconto = value;
                    SendPropertyChanged("Sconto");
                }
            }
        }
        
        /// <summary>
        /// Database-generated version column: IsVersion makes it part of the update's concurrency
        /// check, and AutoSync.Always refreshes it after every insert or update.
        /// </summary>
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length=8)]
        public Binary Ts { 
            get { return _Ts; } 
            set {
                if ((_Ts != value)) {
                    SendPropertyChanging();
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }
        
		/// <summary>
		/// Setting the parent unlinks this entity from the old parent's Set_ARClasse3, links it
		/// into the new one and copies the two shared codes; DeleteOnNull means a null parent marks
		/// this row for deletion on submit.
		/// </summary>
		[Association(Name="FK_ARClasse3_ARClasse2", Storage="_Ref_ARClasse2", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2", IsForeignKey=true, DeleteRule = "CASCADE", DeleteOnNull=true)]
        [ColumnRef(CanBeNull=false)]
		public ARClasse2 Ref_ARClasse2  {
            get {
                return _Ref_ARClasse2.Entity;
            }
            set {
                ARClasse2 previousValue = _Ref_ARClasse2.Entity;
                // The HasLoadedOrAssignedValue test lets an equal value through while the
                // reference has never been loaded or set, so a first assignment of null still runs
                // the body.
                if (((previousValue != value) 
                            || (_Ref_ARClasse2.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging();
                    if ((previousValue != null)) {
                        // Entity is cleared before Remove, so this reference is already empty
                        // while the old parent's set handles the removal.
                        _Ref_ARClasse2.Entity = null;
                        previousValue.Set_ARClasse3.Remove(this);
                    }
                    _Ref_ARClasse2.Entity = value;
                    if ((value != null)) {
                        value.Set_ARClasse3.Add(this);
                        _Cd_ARClasse1 = value.Cd_ARClasse1;
                        _Cd_ARClasse2 = value.Cd_ARClasse2;
                    }
                    else {
                        _Cd_ARClasse1 = default(string);
                        _Cd_ARClasse2 = default(string);
                    }
                    SendPropertyChanged("Ref_ARClasse2");
                }
            }
        }
        
		/// <summary>
		/// Children whose three codes match this key. Assign replaces the set's contents, and each
		/// child added or removed passes through attach_AR or detach_AR.
		/// </summary>
		[Association(Name="FK_AR_ARClasse3", Storage="_Set_AR", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
		public EntitySet<AR> Set_AR {
			get { return this._Set_AR; }
			set { this._Set_AR.Assign(value); }
		}
		
		/// <summary>
		/// Raises the changing event on this entity before pointing the child's Ref_ARClasse3 here.
		/// </summary>
		private void attach_AR(AR entity) {
			this.SendPropertyChanging();
			entity.Ref_ARClasse3 = this;
		}
		
		private void detach_AR(AR entity) {
			this.SendPropertyChanging();
			entity.Ref_ARClasse3 = null;
		}
        
		/// <summary>
		/// Same pattern as Set_AR, for AROther children.
		/// </summary>
		[Association(Name="FK_AROther_ARClasse3", Storage="_Set_AROther", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
		public EntitySet<AROther> Set_AROther {
			get { return this._Set_AROther; }
			set { this._Set_AROther.Assign(value); }
		}
		
		private void attach_AROther(AROther entity) {
			this.SendPropertyChanging();
			entity.Ref_ARClasse3 = this;
		}
		
		private void detach_AROther(AROther entity) {
			this.SendPropertyChanging();
			entity.Ref_ARClasse3 = null;
		}

        #region Utility

		/// <summary>
		/// Both list properties hand out the single static list held by PK, so altering it changes
		/// the column names seen by every caller.
		/// </summary>
		public static System.Collections.Generic.List<string> PKList1 { get { return PK.Columns; }}
		public System.Collections.Generic.List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// PK0, PK1 and PK2 read through the getters, so null fields appear as empty strings; each
		/// call builds a new object.
		/// </summary>
		public object PK0 { get { return new PK(this.Cd_ARClasse1, this.Cd_ARClasse2, this.Cd_ARClasse3); } }
		public PK PK1 { get { return new PK(this.Cd_ARClasse1, this.Cd_ARClasse2, this.Cd_ARClasse3); } }
		public object[] PK2 { get { return new object[] { this.Cd_ARClasse1, this.Cd_ARClasse2, this.Cd_ARClasse3 }; } }

        /// <summary>
        /// Base query shared by every FindByPK and FindByPK1 overload; it only composes the key
        /// filter and executes nothing.
        /// </summary>
        private static IQueryable<ARClasse3> findByPK(DC dc, string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3) {
            return dc.ARClasse3.Where(e => e.Cd_ARClasse1 == Cd_ARClasse1 && e.Cd_ARClasse2 == Cd_ARClasse2 && e.Cd_ARClasse3 == Cd_ARClasse3);
        }

		/// <summary>
		/// Returns the first match or null. extraWhere is a dynamic LINQ predicate string added on
		/// top of the key filter, for example "ARClasse3_Def == true".
		/// </summary>
		public static ARClasse3 FindByPK(DC dc, string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3, string extraWhere = null) {
			var query = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static ARClasse3 FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_ARClasse1, pk.Cd_ARClasse2, pk.Cd_ARClasse3, extraWhere);
		}
		/// <summary>
		/// The array goes through the PK(object[]) constructor, so it needs at least three entries,
		/// each a string or null.
		/// </summary>
		public static ARClasse3 FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3, string extraWhere = null) {
            IQueryable t = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3);
            if (extraWhere != null) t = t.Where(extraWhere);
            // extraWhere is applied before the projection, so it can name any member of the
            // entity. For example, with projection "Descrizione, Sconto" the filter can also use
            // columns other than Descrizione or Sconto.
            if (projection != null) t = t.Select("new(" + projection + ")");
            // The cast relies on IEnumerable<T> covariance, since both the entity and a projected
            // type are reference types; all matches are loaded, then the first one, or null, is
            // returned.
            var l = ((IEnumerable<object>)t).ToList();
            return l.Count > 0 ? l[0] : null;
        }
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_ARClasse1, pk.Cd_ARClasse2, pk.Cd_ARClasse3, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Uses the same filter and projection as the object-returning overload, but executes the
		/// generated command and returns its reader instead of materialized objects.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3, string extraWhere = null) {
			IQueryable ie = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3);
			if (extraWhere != null) ie = ie.Where(extraWhere);
			if (projection != null) ie = ie.Select("new(" + projection + ")");
            // The reader is still open when returned; the caller must read it and dispose of it.
            return dc.GetCommand(ie).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_ARClasse1, pk.Cd_ARClasse2, pk.Cd_ARClasse3, extraWhere);
		}
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
        /// <summary>
        /// Attaches this entity through dc; for a pending insert, each child in Set_AR and
        /// Set_AROther is attached as well, so they are saved together.
        /// </summary>
        public void AttachToContext(DC dc) {
            // Refused when deferred loading is enabled, and checked before anything is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            // Children are walked only for inserts; for any other action, only this entity is
            // attached.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
                this.Set_AR.ForEach(e => e.AttachToContext(dc));
                this.Set_AROther.ForEach(e => e.AttachToContext(dc));
            }
        }

        #endregion Utility

        #region Clone

        /// <summary>
        /// Copies the storage fields directly, bypassing the setters, so no events fire and the
        /// foreign-key guard is skipped; the parent reference and child sets are not copied, and
        /// the clone gets a fresh ChangeTracker from the constructor.
        /// </summary>
        public ARClasse3 Clone() {
            return new ARClasse3()
			{
                _Cd_ARClasse1 = this._Cd_ARClasse1,
                _Cd_ARClasse2 = this._Cd_ARClasse2,
                _Cd_ARClasse3 = this._Cd_ARClasse3,
                _ARClasse3_Def = this._ARClasse3_Def,
                _Descrizione = this._Descrizione,
                _Provvigione = this._Provvigione,
                _Sconto = this._Sconto,
                _Ts = this._Ts
			};
		}
        /// <summary>
        /// Reads the raw fields, so a null code prints as nothing instead of going through the
        /// getter's fallback.
        /// </summary>
        public override string ToString() {
            return string.Format("ARClasse3(Cd_ARClasse1: {0},Cd_ARClasse2: {1},Cd_ARClasse3: {2})", _Cd_ARClasse1, _Cd_ARClasse2, _Cd_ARClasse3);
        }

        #endregion Clone

		#region IPK

		/// <summary>Classe usata nei metodi FindByPK per permettere tutti i formati possibili (parametri distinti, parametro vettore object[], parametro di questa classe)
		/// </summary>
		public class PK : IPK {
            /// <summary>
            /// Column names in key order; the object[] constructor and PK2 use this same order.
            /// </summary>
            private static System.Collections.Generic.List<string> columns = new System.Collections.Generic.List<string>() { "Cd_ARClasse1","Cd_ARClasse2","Cd_ARClasse3" }; public static System.Collections.Generic.List<string> Columns { get { return columns; } }
			public string Cd_ARClasse1; 
			public string Cd_ARClasse2; 
			public string Cd_ARClasse3;
			public PK(string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3) {
				this.Cd_ARClasse1 = Cd_ARClasse1;
				this.Cd_ARClasse2 = Cd_ARClasse2;
				this.Cd_ARClasse3 = Cd_ARClasse3;
			}
			/// <summary>
			/// Positions 0 to 2 map to the three codes; a shorter array throws
			/// IndexOutOfRangeException, and a non-string entry throws InvalidCastException.
			/// </summary>
			public PK(object[] pk) {
				this.Cd_ARClasse1 = (string)pk[0];
				this.Cd_ARClasse2 = (string)pk[1];
				this.Cd_ARClasse3 = (string)pk[2];
			}
            /// <summary>
            /// Builds a dynamic LINQ predicate from the three codes via ToDLinq. With an
            /// extraFilter such as "Sconto != \"\"", both parts are wrapped in parentheses by the
            /// template and joined with &amp;&amp;.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string where = "Cd_ARClasse1 = " + Cd_ARClasse1.ToDLinq() + " && Cd_ARClasse2 = " + Cd_ARClasse2.ToDLinq() + " && Cd_ARClasse3 = " + Cd_ARClasse3.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }
			/// <summary>
			/// Joins the codes with no separator, so "A01", "B02", "C03" gives "A01B02C03"; each
			/// code must be non-null here, since ToString is called on it.
			/// </summary>
			public override string ToString() {
				return Cd_ARClasse1.ToString()+Cd_ARClasse2.ToString()+Cd_ARClasse3.ToString();
			}
		}
		#endregion IPK

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so messages collects the name
        /// of each failed constraint; with no list passed, the names go into a new list the caller
        /// never sees.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null) {
            messages = messages ?? new List<string>();
            var v = true;
            if (!ValidateCheck_CK_ARClasse3_Cd_ARClasse3(messages)) v = false;
            if (!ValidateCheck_CK_ARClasse3_Provvigione(messages)) v = false;
            if (!ValidateCheck_CK_ARClasse3_Sconto(messages)) v = false;
            return v;
        }
        [CheckInfo(Name = @"CK_ARClasse3_Cd_ARClasse3", Columns = "Cd_ARClasse3", Message = @"", SourceTS = "!!{0}.Cd_ARClasse3.trimEnd()")]
        public bool ValidateCheck_CK_ARClasse3_Cd_ARClasse3(List<string> messages) {
            // Trailing spaces are ignored, so "   " fails just like an empty code, mirroring the
            // database constraint.
            if (Cd_ARClasse3.TrimEnd() != string.Empty) return true;
            messages.Add(@"CK_ARClasse3_Cd_ARClasse3");
            return false;
        }
        [CheckInfo(Name = @"CK_ARClasse3_Provvigione", Columns = "Provvigione", Message = @"", SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())")]
        public bool ValidateCheck_CK_ARClasse3_Provvigione(List<string> messages) {
            // Mirrors the database check on Provvigione; on failure, the constraint name rather
            // than a readable message is added to messages.
            if (sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
            messages.Add(@"CK_ARClasse3_Provvigione");
            return false;
        }
        [CheckInfo(Name = @"CK_ARClasse3_Sconto", Columns = "Sconto", Message = @"", SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())")]
        public bool ValidateCheck_CK_ARClasse3_Sconto(List<string> messages) {
            // Same rule as the Provvigione check, applied to Sconto.
            if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
            messages.Add(@"CK_ARClasse3_Sconto");
            return false;
        }

    }
}
