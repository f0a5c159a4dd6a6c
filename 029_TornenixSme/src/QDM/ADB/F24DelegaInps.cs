/*
 * Maps one row of dbo.F24DelegaInps to a LINQ to SQL entity holding two year/month pairs, credit
 * and debit amounts, and keys to five parent rows. Every property setter raises PropertyChanging
 * before and PropertyChanged after a real change, which is how change tracking sees edits, and
 * each foreign-key setter refuses to change while its matching Ref_ reference holds a parent. The
 * Ref_ setters keep both sides of each link in step by moving this row between parent collections
 * and copying the parent key into the backing field. All static FindByPK and FindByPK1 overloads
 * start from one query filtered on Id_F24DelegaInps, with an optional dynamic filter string and
 * projection. Serialization callbacks swap nulls for empty values while writing and restore them
 * afterwards, and the ValidateCheck methods repeat the table's check constraints in memory.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

#endregion

namespace Tornenix.Sme.QDM.ADB
{
    #region Class F24DelegaInps

    /// <summary>
    /// The Table attribute binds the class to dbo.F24DelegaInps for LINQ to SQL. TableEx names
    /// Id_F24DelegaInps as the only primary-key column, matching PK.Columns below. The debugger
    /// display shows the key and the ChangeAction of _ChangeTracker.
    /// </summary>
    [TableEx(Description="dbo.F24DelegaInps",  IsView=false, PrimaryKeys="Id_F24DelegaInps")]
    [Table(Name="dbo.F24DelegaInps")]
    [DebuggerDisplay("F24DelegaInps [{Id_F24DelegaInps}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Serializable]
    public class F24DelegaInps : IEntity<F24DelegaInps>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24DelegaInps>
    {
        #region Declarations

        /// <summary>
        /// Cache for the Context property, filled on the first read that finds a value.
        /// </summary>
        private DC context;

        /// <summary>
        /// The Column attributes below name these fields as Storage, so LINQ to SQL reads and
        /// writes them directly when loading rows, with no setter logic and no events.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_F24DelegaInps;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Anno1;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Anno2;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CGConto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_F24ContributoInps;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_F24SedeInps;
        /// <summary>
        /// Nullable because the column is "int Null". Serialization writes null as 0 and reads 0
        /// back as null, so a stored key of 0 does not survive a round trip.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nullable<int> _Id_F24CreditiDebiti;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_F24Delega;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoCredito;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoDebito;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Matricola;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Mese1;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Mese2;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Note_F24DelegaInps;
        /// <summary>
        /// Row version. The constructor starts it at eight zero bytes, the length of a SQL Server
        /// timestamp.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Each EntityRef holds the loaded or assigned parent for one foreign key. While it holds
        /// one, the plain key property throws on change, so the key can then only move through the
        /// matching Ref_ property.
        /// </summary>
        private EntityRef<CGConto> _Ref_CGConto;
        private EntityRef<F24ContributoInps> _Ref_F24ContributoInps;
        private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;
        private EntityRef<F24Delega> _Ref_F24Delega;
        private EntityRef<F24SedeInps> _Ref_F24SedeInps;
 
        #region Initialize

        /// <summary>
        /// Starting values match the column defaults: zero for years, months and amounts, empty
        /// strings for the not-null char codes, and eight zero bytes for the version. Cd_CGConto,
        /// Id_F24CreditiDebiti, Matricola and Note_F24DelegaInps stay null, and Id_F24Delega stays
        /// 0.
        /// </summary>
        public F24DelegaInps()
        {
            // Each instance gets its own tracker. Clone also goes through this constructor, so a
            // copy never shares the source's tracker.
            _ChangeTracker = new ChangeTracker<F24DelegaInps>();
            _Anno1 = 0;
			_Anno2 = 0;
			_Cd_F24ContributoInps = string.Empty;
			_Cd_F24SedeInps = string.Empty;
			_ImportoCredito = 0M;
			_ImportoDebito = 0M;
			_Mese1 = 0;
			_Mese2 = 0;
			// byte[] converts implicitly to Binary, so this stores a Binary wrapping eight zero
			// bytes.
			_Ts = new byte[8];
			// A default EntityRef has nothing loaded or assigned, which is what lets the
			// foreign-key setters change keys on a new entity.
			_Ref_CGConto = default(EntityRef<CGConto>);
			_Ref_F24ContributoInps = default(EntityRef<F24ContributoInps>);
			_Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
			_Ref_F24Delega = default(EntityRef<F24Delega>);
			_Ref_F24SedeInps = default(EntityRef<F24SedeInps>);
        }

        #endregion Initialize

        #region Lifecycle Methods

        #region PropertyChanging Region

        /// <summary>
        /// One shared instance with an empty property name is sent for every change, so
        /// PropertyChanging handlers learn that the entity is about to change but not which
        /// property.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// LINQ to SQL listens to this event to copy an entity's original values before its first
        /// edit. Each setter must therefore call this before writing its field; writing first would
        /// lose the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
                this.PropertyChanging(this, emptyChangingEventArgs);
        }

        #endregion PropertyChanging Region
        
        #region PropertyChanged Region

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike PropertyChanging, this names the property and allocates new arguments on each
        /// call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion PropertyChanged Region
        
        #region Serializing/Serialized Region

        /// <summary>
        /// Called just before the object is written, by serializers that honor the
        /// System.Runtime.Serialization callbacks, such as Json.NET.
        /// </summary>
        [System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // These writes change the live object, and OnJsonSerialized turns them back into null.
            // The JSON output never carries nulls for these four fields.
            _Cd_CGConto = _Cd_CGConto ?? string.Empty;
            // A missing credit-debit key goes out as 0.
            _Id_F24CreditiDebiti = _Id_F24CreditiDebiti ?? 0;
            _Matricola = _Matricola ?? string.Empty;
            // The note passes through NullSafeTrimEnd before the empty-string fallback applies.
            _Note_F24DelegaInps = _Note_F24DelegaInps.NullSafeTrimEnd() ?? string.Empty;
        }

        /// <summary>
        /// Delegates to OnJsonDeserialized, so writing and reading share one rule. A field that
        /// already held an empty string or 0 before writing ends as null, not as its old value.
        /// </summary>
        [System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized(StreamingContext context) { this.OnJsonDeserialized(context); }

        #endregion Serializing/Serialized Region
        
        #region Deserializing/Deserialized Region

        /// <summary>
        /// Nothing is prepared before reading.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {}

        /// <summary>
        /// Undoes the write-side substitutions. Example: a payload with Matricola "" and
        /// Id_F24CreditiDebiti 0 leaves both fields null, and a note that trims to an empty string
        /// also ends as null.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Trimming runs before the empty-string test below, so that test sees the trimmed
            // note.
            _Note_F24DelegaInps = _Note_F24DelegaInps.NullSafeTrimEnd();
            // Fields are written directly, so none of these resets raises change events.
            if (_Cd_CGConto == string.Empty)
                _Cd_CGConto = null;
            if (_Id_F24CreditiDebiti == 0)
                _Id_F24CreditiDebiti = null;
            if (_Matricola == string.Empty)
                _Matricola = null;
            if (_Note_F24DelegaInps == string.Empty)
                _Note_F24DelegaInps = null;
        }

        #endregion Deserializing/Deserialized Region

        #endregion Lifecycle Methods
        
        #endregion Declarations
        
        #region PK

        // [Pk_List_Body]
        public static List<string> PKList1
        {
            // The static and instance forms return the same PK.Columns list object, not a copy.
            // Changing it changes the key column list that every caller sees.
            get { return PK.Columns; }
        }

        public List<string> PKList2
        {
            get { return PK.Columns; }
        }

        /// <summary>
        /// Each key getter builds a new value on every read. PK0 and PK1 give the same kind of PK
        /// object under different static types, and PK2 gives the bare key in an array, the form
        /// the object[] overloads accept.
        /// </summary>
        public object PK0 
        {
            get 
            { 
                return new F24DelegaInps.PK(this.Id_F24DelegaInps); 
            }
        }

        public F24DelegaInps.PK PK1 
        {
            get 
            { 
                return new F24DelegaInps.PK(this.Id_F24DelegaInps); 
            }
        }

        public object[] PK2 
        {
            get 
            { 
                return new object[] {this.Id_F24DelegaInps}; 
            }
        }
		// [/Pk_List_Body]
        #endregion PK

        #region Alpha

        #region Methods
		// [Find_Body]

        private static IQueryable<F24DelegaInps> findByPK(DC dc, int Id_F24DelegaInps)
        {
			  // Builds the query but does not run it. Every public FindByPK and FindByPK1 overload
			  // starts from this filter and adds to it, so the database is reached only when the
			  // result is enumerated.
			  return dc.F24DelegaInps
				.Where(e => e.Id_F24DelegaInps == Id_F24DelegaInps);
        }

        /// <summary>
        /// Returns the matching entity, or null when no row matches, including when extraWhere
        /// filters the row out. For example, FindByPK(dc, 7, "Anno1 == 2020") returns row 7 only if
        /// its Anno1 is 2020.
        /// </summary>
        public static F24DelegaInps FindByPK(DC dc, int Id_F24DelegaInps, string extraWhere=null)
        {
			var query = F24DelegaInps.findByPK(dc, Id_F24DelegaInps);
			// Only null skips the extra filter; any other string, even an empty one, is passed to
			// Where.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}
		/// <summary>
		/// Delegates using the key taken from pk. A null pk throws NullReferenceException when its
		/// field is read.
		/// </summary>
		public static F24DelegaInps FindByPK(DC dc, F24DelegaInps.PK pk, string extraWhere=null)
		{
			return FindByPK(dc, pk.Id_F24DelegaInps, extraWhere: extraWhere);
		}

		/// <summary>
		/// The array goes through the PK constructor, which unboxes its first item as int. The
		/// array must hold at least one item, that item must be a boxed int, and any further items
		/// are ignored.
		/// </summary>
		public static F24DelegaInps FindByPK(DC dc, object[] pk, string extraWhere=null)
		{
			return FindByPK(dc, new F24DelegaInps.PK(pk), extraWhere: extraWhere);
		}

        /// <summary>
        /// Returns the entity itself when projection is null, or an object with only the listed
        /// members otherwise, and null when nothing matches. Unlike the typed overload, it reads
        /// the whole result into a list and then takes the first item.
        /// </summary>
        public static Object FindByPK(DC dc, string projection, int Id_F24DelegaInps, string extraWhere=null)
        {
			  // Typed as non-generic IQueryable because the projection below can change the
			  // element type.
			  IQueryable q = F24DelegaInps.findByPK(dc, Id_F24DelegaInps);

			  // The filter runs before the projection, so extraWhere can use any member of the
			  // entity. For example, projection "Anno1, Mese1" builds "new(Anno1, Mese1)", and
			  // extraWhere "Anno1 > 2000" is evaluated against the entity before that.
			  if (extraWhere!=null)
					q = q.Where(extraWhere);

			  if (projection!=null)
					q = q.Select( "new(" + projection + ")" );

			  // ToList runs the query here.
			  var list = ((IEnumerable<object>)q).ToList();
			  
			  // The primary-key filter matches at most one row, and extraWhere can only narrow it,
			  // so the list holds zero or one item.
			  return list.Count == 0 ? null : list[0];
        }

		public static Object FindByPK(DC dc, string projection, F24DelegaInps.PK pk, string extraWhere=null)
		{
			return FindByPK(dc, projection, pk.Id_F24DelegaInps, extraWhere);
		}

		public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			return FindByPK(dc, projection, new F24DelegaInps.PK(pks), extraWhere);
		}

        /// <summary>
        /// Builds the same query as the projection overload but does not materialize objects. It
        /// returns a reader over the raw rows, and nothing read from that reader is tracked as an
        /// entity.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaInps, string extraWhere=null)
        {
			  IQueryable q = F24DelegaInps.findByPK(dc, Id_F24DelegaInps);

			  if (extraWhere!=null)
					q = q.Where(extraWhere);

			  if (projection!=null)
					q = q.Select( "new(" + projection + ")" );

			  // The reader is returned open; closing or disposing it is the caller's job.
			  return dc.GetCommand(q).ExecuteReader();
        }

		/// <summary>
		/// Takes the key from pk; a null pk throws NullReferenceException when its field is read.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, F24DelegaInps.PK pk, string extraWhere=null)
		{
			return FindByPK1(dc, projection, pk.Id_F24DelegaInps, extraWhere);
		}

		/// <summary>
		/// Takes the key as an array, under the same rules as the PK(object[]) constructor, and
		/// reaches FindByPK1 through the PK overload.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			return FindByPK1(dc, projection, new F24DelegaInps.PK(pks), extraWhere);
		}


		// [/Find_Body]

        #endregion Methods
        
        public void AttachToContext(DC dc)
        {
            // Attaching is refused when deferred loading is on. The message says a data context
            // with DeferredLoadingEnabled set to false is needed to save the view model.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// Attaching happens only after the check, so a rejected context never receives this
			// entity.
			dc.AttachEntity(this);

			ChangeAction ca = _ChangeTracker.ChangeAction;
        }
        
        /// <summary>
        /// Copies only the column fields. The Ref_ references and the context cache stay at their
        /// defaults, and the tracker is the new one the constructor creates, so the copy has no
        /// parents loaded and no recorded change state. _Ts refers to the same Binary object as the
        /// source.
        /// </summary>
        public F24DelegaInps Clone()
        {
            // The initializer assigns private fields directly, so building the copy raises no
            // change events.
            return new F24DelegaInps
            {
                _Id_F24DelegaInps = this._Id_F24DelegaInps,
                _Anno1 = this._Anno1,
                _Anno2 = this._Anno2,
                _Cd_CGConto = this._Cd_CGConto,
                _Cd_F24ContributoInps = this._Cd_F24ContributoInps,
                _Cd_F24SedeInps = this._Cd_F24SedeInps,
                _Id_F24CreditiDebiti = this._Id_F24CreditiDebiti,
                _Id_F24Delega = this._Id_F24Delega,
                _ImportoCredito = this._ImportoCredito,
                _ImportoDebito = this._ImportoDebito,
                _Matricola = this._Matricola,
                _Mese1 = this._Mese1,
                _Mese2 = this._Mese2,
                _Note_F24DelegaInps = this._Note_F24DelegaInps,
                _Ts = this._Ts,

            };
        }

        /// <summary>
        /// Shows only the key, e.g. "F24DelegaInps(Id_F24DelegaInps: 42)"; a new unsaved entity
        /// shows 0.
        /// </summary>
        public override String ToString()
        {
            return String.Format("F24DelegaInps(Id_F24DelegaInps: {0})", _Id_F24DelegaInps);
        }

        /// <summary>
        /// Json.NET writes this under the name "$ChangeTracker", so the change state travels with
        /// the entity in JSON.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<F24DelegaInps> _ChangeTracker { get; set; }

        /// <summary>
        /// Looked up once through GetDataContext and then served from the field. A null result is
        /// not cached, so the lookup repeats on the next read until it finds a value.
        /// </summary>
        public DC Context
        {
            get
            {
                if (context == null)
                {
                    context = this.GetDataContext<F24DelegaInps, DC>();
                }
                return context;
            }
        }

        #region PK Class

        /// <summary>
        /// Holds the primary key apart from the entity. Both constructors and ToDLinqWhere deal
        /// only with the single Id_F24DelegaInps column listed in Columns.
        /// </summary>
        public class PK : Tornenix.Sme.IPK
        {
            public static List<string> Columns
            {
	            get
	            {	
	                return columns;	
	            }
            }
            
            /// <summary>
            /// Static and shared: Columns, PKList1 and PKList2 all hand out this one list.
            /// </summary>
            private static List<string> columns = new List<string>()
            {
                "Id_F24DelegaInps"
            };
            
            /// <summary>
            /// The only key value; both constructors set it, and nothing else in the class changes
            /// it.
            /// </summary>
            public int Id_F24DelegaInps;

            public PK(int Id_F24DelegaInps)
            {
				this.Id_F24DelegaInps = Id_F24DelegaInps;
            }
            
	        /// <summary>
	        /// pk[0] is unboxed straight to int. A null array throws NullReferenceException, an
	        /// empty one IndexOutOfRangeException, and a boxed long or string InvalidCastException.
	        /// </summary>
	        public PK(object[] pk)
	        {
				this.Id_F24DelegaInps = (int)pk[0];
	        }

	        /// <summary>
	        /// Builds a dynamic filter string on the key. When extraFilter is not blank by
	        /// IsNullOrWhiteSpace, each filter is wrapped in parentheses and the two are joined
	        /// with &amp;&amp;, so operators inside extraFilter cannot bind to the key test.
	        /// </summary>
	        public string ToDLinqWhere(string extraFilter = null)
	        {
				string filter = "Id_F24DelegaInps = " + this.Id_F24DelegaInps.ToDLinq();

				return extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
	        }

	        /// <summary>
	        /// Just the key number, e.g. "42", unlike the entity's own ToString.
	        /// </summary>
	        public override string ToString()
	        {
				return this.Id_F24DelegaInps.ToString();
	        }
        }

		#endregion PK Class

        #endregion Alpha
        
        #region Public Properties

        /// <summary>
        /// Identity column: the database assigns the value on insert and AutoSync.OnInsert copies
        /// it back, so a new entity reads 0 until it is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24DelegaInps", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10 )]
        public int Id_F24DelegaInps
        {
            get
            {
                return this._Id_F24DelegaInps;
            }
            set
            {
                // Every setter in this class follows the same order: compare, raise
                // PropertyChanging, write, raise PropertyChanged. Assigning an equal value changes
                // nothing and raises no event.
                if ((this._Id_F24DelegaInps != value))
                {
                    this.SendPropertyChanging();
                    this._Id_F24DelegaInps = value;
                    this.SendPropertyChanged("Id_F24DelegaInps");
                }
            }
        }
        
        /// <summary>
        /// ColumnEx repeats the database check, and ValidateCheck_CK_F24DelegaInps_Anno1 enforces
        /// the same rule in memory: 0, or a year from 1900 to 2099.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno1", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10, DefaultTS="0", CheckName="CK_F24DelegaInps_Anno1", CheckExpr="([Anno1]=(0) OR [Anno1]>=(1900) AND [Anno1]<=(2099))")]
        public int Anno1
        {
            get
            {
                return this._Anno1;
            }
            set
            {
                if ((this._Anno1 != value))
                {
                    this.SendPropertyChanging();
                    this._Anno1 = value;
                    this.SendPropertyChanged("Anno1");
                }
            }
        }
        
        /// <summary>
        /// Same rule as Anno1, checked by ValidateCheck_CK_F24DelegaInps_Anno2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno2", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10, DefaultTS="0", CheckName="CK_F24DelegaInps_Anno2", CheckExpr="([Anno2]=(0) OR [Anno2]>=(1900) AND [Anno2]<=(2099))")]
        public int Anno2
        {
            get
            {
                return this._Anno2;
            }
            set
            {
                if ((this._Anno2 != value))
                {
                    this.SendPropertyChanging();
                    this._Anno2 = value;
                    this.SendPropertyChanged("Anno2");
                }
            }
        }
        
        /// <summary>
        /// Nullable key to CGConto; null means no linked CGConto row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
        public string Cd_CGConto
        {
            get
            {
                return this._Cd_CGConto;
            }
            set
            {
                if ((this._Cd_CGConto != value))
                {
				    // Changing the key while a parent object is loaded or assigned would let key
				    // and reference disagree, so the setter throws. Change Ref_CGConto instead; it
				    // updates this field itself.
				    if (this._Ref_CGConto.HasLoadedOrAssignedValue)
				    {
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    }
                    this.SendPropertyChanging();
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24ContributoInps", DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, VEName="F24ContributoInps", VEOtherKey="Cd_F24ContributoInps")]
        public string Cd_F24ContributoInps
        {
            get
            {
                // Reads never return null, even after Ref_F24ContributoInps is set to null and
                // leaves the field null.
                return this._Cd_F24ContributoInps ?? String.Empty;
            }
            set
            {
				// Null becomes an empty string before the comparison, so assigning null to an
				// empty code raises no events.
				value = value ?? String.Empty;
                if ((this._Cd_F24ContributoInps != value))
                {
				    if (this._Ref_F24ContributoInps.HasLoadedOrAssignedValue)
				    {
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    }
                    this.SendPropertyChanging();
                    this._Cd_F24ContributoInps = value;
                    this.SendPropertyChanged("Cd_F24ContributoInps");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24SedeInps", DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, VEName="F24SedeInps", VEOtherKey="Cd_F24SedeInps")]
        public string Cd_F24SedeInps
        {
            get
            {
                // Like Cd_F24ContributoInps, reads turn a null field into an empty string.
                return this._Cd_F24SedeInps ?? String.Empty;
            }
            set
            {
				value = value ?? String.Empty;
                if ((this._Cd_F24SedeInps != value))
                {
				    if (this._Ref_F24SedeInps.HasLoadedOrAssignedValue)
				    {
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    }
                    this.SendPropertyChanging();
                    this._Cd_F24SedeInps = value;
                    this.SendPropertyChanged("Cd_F24SedeInps");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24CreditiDebiti", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10, VEName="F24CreditiDebiti", VEOtherKey="Id_F24CreditiDebiti")]
        public int? Id_F24CreditiDebiti
        {
            get
            {
                return this._Id_F24CreditiDebiti;
            }
            set
            {
                // The lifted != on int? counts a move from null to a value, or back, as a change.
                if ((this._Id_F24CreditiDebiti != value))
                {
				    if (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue)
				    {
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    }
                    this.SendPropertyChanging();
                    this._Id_F24CreditiDebiti = value;
                    this.SendPropertyChanged("Id_F24CreditiDebiti");
                }
            }
        }
        
        /// <summary>
        /// Not nullable: the F24Delega parent is required, and 0 stands until a parent is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24Delega", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10, VEName="F24Delega", VEOtherKey="Id_F24Delega")]
        public int Id_F24Delega
        {
            get
            {
                return this._Id_F24Delega;
            }
            set
            {
                if ((this._Id_F24Delega != value))
                {
				    if (this._Ref_F24Delega.HasLoadedOrAssignedValue)
				    {
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    }
                    this.SendPropertyChanging();
                    this._Id_F24Delega = value;
                    this.SendPropertyChanged("Id_F24Delega");
                }
            }
        }
        
        /// <summary>
        /// numeric(18,2) stores two decimal places. ValidateCheck_CK_F24DelegaInps_ImportoCredito
        /// requires zero or more.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoCredito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_F24DelegaInps_ImportoCredito", CheckExpr="([ImportoCredito]>=(0))")]
        public decimal ImportoCredito
        {
            get
            {
                return this._ImportoCredito;
            }
            set
            {
                if ((this._ImportoCredito != value))
                {
                    this.SendPropertyChanging();
                    this._ImportoCredito = value;
                    this.SendPropertyChanged("ImportoCredito");
                }
            }
        }
        
        /// <summary>
        /// Same range as ImportoCredito: zero or more, checked by
        /// ValidateCheck_CK_F24DelegaInps_ImportoDebito.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoDebito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_F24DelegaInps_ImportoDebito", CheckExpr="([ImportoDebito]>=(0))")]
        public decimal ImportoDebito
        {
            get
            {
                return this._ImportoDebito;
            }
            set
            {
                if ((this._ImportoDebito != value))
                {
                    this.SendPropertyChanging();
                    this._ImportoDebito = value;
                    this.SendPropertyChanged("ImportoDebito");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Matricola", DbType="char(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=17)]
        public string Matricola
        {
            get
            {
                return this._Matricola;
            }
            set
            {
                if ((this._Matricola != value))
                {
                    this.SendPropertyChanging();
                    this._Matricola = value;
                    this.SendPropertyChanged("Matricola");
                }
            }
        }
        
        /// <summary>
        /// Allowed range is 0 to 12, checked in memory by ValidateCheck_CK_F24DelegaInps_Mese1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mese1", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10, DefaultTS="0", CheckName="CK_F24DelegaInps_Mese1", CheckExpr="([Mese1]>=(0) AND [Mese1]<=(12))")]
        public int Mese1
        {
            get
            {
                return this._Mese1;
            }
            set
            {
                if ((this._Mese1 != value))
                {
                    this.SendPropertyChanging();
                    this._Mese1 = value;
                    this.SendPropertyChanged("Mese1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mese2", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10, DefaultTS="0", CheckName="CK_F24DelegaInps_Mese2", CheckExpr="([Mese2]>=(0) AND [Mese2]<=(12))")]
        public int Mese2
        {
            get
            {
                return this._Mese2;
            }
            set
            {
                if ((this._Mese2 != value))
                {
                    this.SendPropertyChanging();
                    this._Mese2 = value;
                    this.SendPropertyChanged("Mese2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_F24DelegaInps", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=16)]
        public string Note_F24DelegaInps
        {
            get
            {
                return this._Note_F24DelegaInps;
            }
            set
            {
				// The incoming value passes through NullSafeTrimEnd before the comparison, so both
				// the comparison and the stored value use the trimmed form.
				value = value.NullSafeTrimEnd();
                if ((this._Note_F24DelegaInps != value))
                {
                    this.SendPropertyChanging();
                    this._Note_F24DelegaInps = value;
                    this.SendPropertyChanged("Note_F24DelegaInps");
                }
            }
        }
        
        /// <summary>
        /// IsVersion makes this the optimistic-concurrency token: updates are checked against it,
        /// and AutoSync.Always reloads it from the database after each insert and update. Setting
        /// it by hand changes the version that the next update is checked against.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts ?? new Binary(new byte[8]);
            }
            set
            {
				// Null becomes eight zero bytes, the same value the constructor and getter use, so
				// Ts never reads as null.
				value = value ?? new Binary(new byte[8]);
                // Binary's != compares byte contents, so assigning an equal copy raises no events.
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInps_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
        public CGConto Ref_CGConto
        {
            get
            {
                return this._Ref_CGConto.Entity;
            }
            set
            {
                // The guard also runs the body when the value equals the current one but nothing
                // has been loaded or assigned yet. The first assignment, even of null, therefore
                // always marks the reference as assigned.
                CGConto previousValue = this._Ref_CGConto.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old parent is cleared from the EntityRef before this row is dropped from
                    // its Set_F24DelegaInps. The new parent is then stored and this row added to
                    // its set, so both sides of the link agree.
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto.Entity = null;
                        previousValue.Set_F24DelegaInps.Remove(this);
                    }
                    this._Ref_CGConto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaInps.Add(this);
                        // The key goes into the field, not through Cd_CGConto, whose setter would
                        // now throw because the reference holds a value. No separate event is
                        // raised for the key.
                        this._Cd_CGConto = value.Cd_CGConto;
                    }
                    else
                    {
                        // Clearing the parent also clears the key, here to null.
                        this._Cd_CGConto = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInps_F24ContributoInps", Storage="_Ref_F24ContributoInps", ThisKey="Cd_F24ContributoInps", OtherKey="Cd_F24ContributoInps", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=false)]
        public F24ContributoInps Ref_F24ContributoInps
        {
            get
            {
                return this._Ref_F24ContributoInps.Entity;
            }
            set
            {
                F24ContributoInps previousValue = this._Ref_F24ContributoInps.Entity;
                if (((previousValue != value) 
                            || (this._Ref_F24ContributoInps.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24ContributoInps.Entity = null;
                        previousValue.Set_F24DelegaInps.Remove(this);
                    }
                    this._Ref_F24ContributoInps.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaInps.Add(this);
                        this._Cd_F24ContributoInps = value.Cd_F24ContributoInps;
                    }
                    else
                    {
                        // A required code is set to null here, but the Cd_F24ContributoInps getter
                        // still reads it as an empty string.
                        this._Cd_F24ContributoInps = default(string);
                    }
                    this.SendPropertyChanged("Ref_F24ContributoInps");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInps_F24CreditiDebiti", Storage="_Ref_F24CreditiDebiti", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
        public F24CreditiDebiti Ref_F24CreditiDebiti
        {
            get
            {
                return this._Ref_F24CreditiDebiti.Entity;
            }
            set
            {
                F24CreditiDebiti previousValue = this._Ref_F24CreditiDebiti.Entity;
                if (((previousValue != value) 
                            || (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24CreditiDebiti.Entity = null;
                        previousValue.Set_F24DelegaInps.Remove(this);
                    }
                    this._Ref_F24CreditiDebiti.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaInps.Add(this);
                        // The parent's key is copied even when it is null, leaving this nullable
                        // key null.
                        this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
                    }
                    else
                    {
                        this._Id_F24CreditiDebiti = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_F24CreditiDebiti");
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull tells LINQ to SQL to delete this row on submit when Ref_F24Delega is set to
        /// null. DeleteRule records the database cascade from F24Delega.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInps_F24Delega", Storage="_Ref_F24Delega", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=false)]
        public F24Delega Ref_F24Delega
        {
            get
            {
                return this._Ref_F24Delega.Entity;
            }
            set
            {
                F24Delega previousValue = this._Ref_F24Delega.Entity;
                if (((previousValue != value) 
                            || (this._Ref_F24Delega.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24Delega.Entity = null;
                        previousValue.Set_F24DelegaInps.Remove(this);
                    }
                    this._Ref_F24Delega.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaInps.Add(this);
                        this._Id_F24Delega = value.Id_F24Delega;
                    }
                    else
                    {
                        // With no parent, the key falls back to 0.
                        this._Id_F24Delega = default(int);
                    }
                    this.SendPropertyChanged("Ref_F24Delega");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInps_F24SedeInps", Storage="_Ref_F24SedeInps", ThisKey="Cd_F24SedeInps", OtherKey="Cd_F24SedeInps", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=false)]
        public F24SedeInps Ref_F24SedeInps
        {
            get
            {
                return this._Ref_F24SedeInps.Entity;
            }
            set
            {
                F24SedeInps previousValue = this._Ref_F24SedeInps.Entity;
                if (((previousValue != value) 
                            || (this._Ref_F24SedeInps.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24SedeInps.Entity = null;
                        previousValue.Set_F24DelegaInps.Remove(this);
                    }
                    this._Ref_F24SedeInps.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaInps.Add(this);
                        this._Cd_F24SedeInps = value.Cd_F24SedeInps;
                    }
                    else
                    {
                        // As with Ref_F24ContributoInps, the field becomes null while the
                        // Cd_F24SedeInps getter reads an empty string.
                        this._Cd_F24SedeInps = default(string);
                    }
                    this.SendPropertyChanged("Ref_F24SedeInps");
                }
            }
        }

        #endregion Public Properties

        #region Private Properties

		// [Checks_Body]

		#region Check_CK_F24DelegaInps_Anno1

		// [Check_Body]
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_F24DelegaInps_Anno1", SourceTS="!{0}.Anno1 || {0}.Anno1 >= 1900 && {0}.Anno1 <= 2099", Message="", Columns="Anno1")]
		public bool ValidateCheck_CK_F24DelegaInps_Anno1(List<string> messages)
		{
			// Corpo generato a partire da - [!{0}.Anno1 || {0}.Anno1 >= 1900 && {0}.Anno1 <= 2099].
			if (Anno1==0 || Anno1>=1900 && Anno1<=2099) return true;
			// Reached only for a nonzero year outside 1900 to 2099. Because && binds tighter than
			// ||, 1899 fails while 0 and 2050 pass. The constraint name is added as the message,
			// and a null messages list throws here.
			messages.Add("CK_F24DelegaInps_Anno1");
			return false;
		}
		// [/Check_Body]

		#endregion Check_CK_F24DelegaInps_Anno1

		#region Check_CK_F24DelegaInps_Anno2

		// [Check_Body]
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_F24DelegaInps_Anno2", SourceTS="!{0}.Anno2 || {0}.Anno2 >= 1900 && {0}.Anno2 <= 2099", Message="", Columns="Anno2")]
		public bool ValidateCheck_CK_F24DelegaInps_Anno2(List<string> messages)
		{
			// Corpo generato a partire da - [!{0}.Anno2 || {0}.Anno2 >= 1900 && {0}.Anno2 <= 2099].
			if (Anno2==0 || Anno2>=1900 && Anno2<=2099) return true;
			// Same rule as Anno1; e.g. 2100 adds "CK_F24DelegaInps_Anno2".
			messages.Add("CK_F24DelegaInps_Anno2");
			return false;
		}
		// [/Check_Body]

		#endregion Check_CK_F24DelegaInps_Anno2

		#region Check_CK_F24DelegaInps_ImportoCredito

		// [Check_Body]
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_F24DelegaInps_ImportoCredito", SourceTS="{0}.ImportoCredito >= 0", Message="", Columns="ImportoCredito")]
		public bool ValidateCheck_CK_F24DelegaInps_ImportoCredito(List<string> messages)
		{
			// Corpo generato a partire da - [{0}.ImportoCredito >= 0].
			if (ImportoCredito>=0) return true;
			// Any negative amount, e.g. -0.01, lands here; zero passes.
			messages.Add("CK_F24DelegaInps_ImportoCredito");
			return false;
		}
		// [/Check_Body]

		#endregion Check_CK_F24DelegaInps_ImportoCredito

		#region Check_CK_F24DelegaInps_ImportoDebito

		// [Check_Body]
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_F24DelegaInps_ImportoDebito", SourceTS="{0}.ImportoDebito >= 0", Message="", Columns="ImportoDebito")]
		public bool ValidateCheck_CK_F24DelegaInps_ImportoDebito(List<string> messages)
		{
			// Corpo generato a partire da - [{0}.ImportoDebito >= 0].
			if (ImportoDebito>=0) return true;
			// Same as the credit check: only negatives fail.
			messages.Add("CK_F24DelegaInps_ImportoDebito");
			return false;
		}
		// [/Check_Body]

		#endregion Check_CK_F24DelegaInps_ImportoDebito

		#region Check_CK_F24DelegaInps_Mese1

		// [Check_Body]
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_F24DelegaInps_Mese1", SourceTS="{0}.Mese1 >= 0 && {0}.Mese1 <= 12", Message="", Columns="Mese1")]
		public bool ValidateCheck_CK_F24DelegaInps_Mese1(List<string> messages)
		{
			// Corpo generato a partire da - [{0}.Mese1 >= 0 && {0}.Mese1 <= 12].
			if (Mese1>=0 && Mese1<=12) return true;
			// 0 is accepted alongside 1 to 12; 13 or -1 adds the constraint name.
			messages.Add("CK_F24DelegaInps_Mese1");
			return false;
		}
		// [/Check_Body]

		#endregion Check_CK_F24DelegaInps_Mese1

		#region Check_CK_F24DelegaInps_Mese2

		// [Check_Body]
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_F24DelegaInps_Mese2", SourceTS="{0}.Mese2 >= 0 && {0}.Mese2 <= 12", Message="", Columns="Mese2")]
		public bool ValidateCheck_CK_F24DelegaInps_Mese2(List<string> messages)
		{
			// Corpo generato a partire da - [{0}.Mese2 >= 0 && {0}.Mese2 <= 12].
			if (Mese2>=0 && Mese2<=12) return true;
			// Same bounds as Mese1.
			messages.Add("CK_F24DelegaInps_Mese2");
			return false;
		}
		// [/Check_Body]

		#endregion Check_CK_F24DelegaInps_Mese2

		// [/Checks_Body]

		// [Checks_All_Body]
		public bool ValidateChecks_All(List<string> messages=null)
        {
			// A null argument gets a local list, so the caller receives only the overall result
			// and not the failing names.
			messages = messages ?? new List<string>();
			
			// All six checks run even after a failure, so messages gathers the name of each
			// failing check. For example, Anno1 1850 with Mese2 13 returns false with two names
			// added.
			bool returnValue = true;
			
			// Validazioni
			if (ValidateCheck_CK_F24DelegaInps_Anno1(messages)==false) returnValue=false;
			if (ValidateCheck_CK_F24DelegaInps_Anno2(messages)==false) returnValue=false;
			if (ValidateCheck_CK_F24DelegaInps_ImportoCredito(messages)==false) returnValue=false;
			if (ValidateCheck_CK_F24DelegaInps_ImportoDebito(messages)==false) returnValue=false;
			if (ValidateCheck_CK_F24DelegaInps_Mese1(messages)==false) returnValue=false;
			if (ValidateCheck_CK_F24DelegaInps_Mese2(messages)==false) returnValue=false;
			
			// True only when all six checks pass.
			return returnValue;
		}
		// [/Checks_All_Body]

        #endregion Private Properties
    }
    
    #endregion Class F24DelegaInps
}
