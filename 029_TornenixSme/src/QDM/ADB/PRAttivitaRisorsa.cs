/*
 * Maps rows of dbo.PRAttivitaRisorsa to a LINQ to SQL entity that pairs an activity code with a
 * resource code and holds four non-negative decimal factors, a sequence number and a row version.
 * The static FindByPK overloads all go through the private findByPK query on a DC context. Each
 * can narrow it with a Dynamic LINQ where string and reshape it with a projection, then returns an
 * entity, the first projected object, or an open data reader. Property setters normalize strings
 * and raise PropertyChanging before and PropertyChanged after each real change. The Ref_
 * properties keep the foreign-key code and the other side's Set_PRAttivitaRisorsa collection in
 * step, and the ValidateCheck methods repeat the database CHECK constraints so violations can be
 * reported by name before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Diagnostics;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// The Table attribute drives the LINQ to SQL mapping, while TableEx names the same single key
    /// column that PK.Columns lists.
    /// </summary>
    [Table(Name = @"dbo.PRAttivitaRisorsa")]
    [TableEx(PrimaryKeys = "Id_PRAttivitaRisorsa", IsView = false, Description = @"dbo.PRAttivitaRisorsa")]
    [DebuggerDisplay("PRAttivitaRisorsa [{Id_PRAttivitaRisorsa}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Serializable]
    public class PRAttivitaRisorsa : IEntity<PRAttivitaRisorsa>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRAttivitaRisorsa>
    {
        /// <summary>
        /// Serialized under the JSON name "$ChangeTracker" so the pending ChangeAction travels with
        /// the entity; the constructor creates it, and AttachToContext reads its ChangeAction.
        /// </summary>
        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<PRAttivitaRisorsa> _ChangeTracker { get; set; }

        private DC context;
        /// <summary>
        /// The first read resolves the context through GetDataContext and stores it in the field;
        /// later reads return that stored DC without resolving again.
        /// </summary>
        public DC Context
        {
            get { return context ?? (context = this.GetDataContext<PRAttivitaRisorsa, DC>()); }
        }

        #region Evento PropertyChanging / PropertyChanged
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One cached args object with an empty property name serves every property, so announcing
        /// a change allocates nothing.
        /// </summary>
        protected virtual void SendPropertyChanging() { if (PropertyChanging != null) { PropertyChanging(this, emptyChangingEventArgs); } }
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Unlike the changing event, each call builds args carrying the real property name so
        /// listeners can tell which property changed; with no subscribers nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) { if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } }
        #endregion

        #region Lista colonne, PK, Ordering Default, AttachToContext, Clone, ToString
        /// <summary>
        /// Colonne della primary key
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }

        /// <summary>
        /// Colonne della primary key
        /// </summary>
        public List<string> PKList2 { get { return PK.Columns; } }

        /// <summary>
        /// PK
        /// </summary>
        public object PK0
        {
            // A new PK is built on every read from the current key value, so later changes to the
            // entity do not alter a PK obtained earlier.
            get { return new PK(Id_PRAttivitaRisorsa); }
        }

        /// <summary>
        /// PK
        /// </summary>
        public PK PK1
        {
            get { return new PK(Id_PRAttivitaRisorsa); }
        }

        /// <summary>
        /// PK
        /// </summary>
        public object[] PK2
        {
            // The single-element array follows the order of PK.Columns, which is the form the
            // object[] overloads and PK(object[]) expect.
            get
            {
                return new object[] {
					Id_PRAttivitaRisorsa, 
				};
            }
        }

        /// <summary>
        /// Only builds the query; nothing runs until a caller enumerates it, so the public
        /// overloads can add a filter or projection first and send a single statement.
        /// </summary>
        private static IQueryable<PRAttivitaRisorsa> findByPK(DC dc,
            int Id_PRAttivitaRisorsa)
        {
            return dc.PRAttivitaRisorsa.Where(e => e.Id_PRAttivitaRisorsa == Id_PRAttivitaRisorsa);
        }

        /// <summary>
        /// extraWhere is a Dynamic LINQ predicate added after the key test, so it can only narrow
        /// the result: FindByPK(dc, 42, "Sequenza &gt; 0") returns null when row 42 has Sequenza 0,
        /// exactly as when no row 42 exists.
        /// </summary>
        public static PRAttivitaRisorsa FindByPK(DC dc,
            int Id_PRAttivitaRisorsa, string extraWhere = null)
        {
            IQueryable<PRAttivitaRisorsa> query = findByPK(dc , Id_PRAttivitaRisorsa);
            if (extraWhere != null) query = query.Where(extraWhere);

            return query.FirstOrDefault();
        }

        /// <summary>
        /// Reads the key field of pk directly, so a null pk throws NullReferenceException before
        /// any query is built.
        /// </summary>
        public static PRAttivitaRisorsa FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc , pk.Id_PRAttivitaRisorsa, extraWhere);
        }

        /// <summary>
        /// Goes through PK(object[]), so the first element must be a boxed int: a boxed long or a
        /// string throws InvalidCastException and an empty array throws IndexOutOfRangeException.
        /// </summary>
        public static PRAttivitaRisorsa FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc , new PK(pk), extraWhere);
        }

        /// <summary>
        /// Returns the entity itself when projection is null, otherwise an object of the dynamic
        /// class built from the projection; the result is typed object for that reason.
        /// </summary>
        public static object FindByPK(DC dc, string projection,
            int Id_PRAttivitaRisorsa, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, 
                Id_PRAttivitaRisorsa);

            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if (projection != null)
            {
                // Dynamic LINQ builds an anonymous type from the projection, and the filter above
                // is applied before it, so extraWhere may refer to any member of the entity.
                query = query.Select("new(" + projection + ")");
            }
            // Both the entity query and the dynamic projection yield reference-type elements, so
            // the cast to IEnumerable<object> holds, and ToList runs the SQL.
            var list = ((IEnumerable<object>)query).ToList();

            // Filtering on the primary key leaves at most one row, so taking element 0 loses
            // nothing; an empty list means no match.
            if (list.Count() == 0)
                return null;
            return list[0];
        }


        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_PRAttivitaRisorsa, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        

        

        /// <summary>
        /// Builds the same filtered and projected query as the object-returning overload, but
        /// instead of materializing it, it turns it into a DbCommand through dc.GetCommand and
        /// executes it. The reader comes back open and its rows are not turned into entities, so
        /// closing it is left to the caller.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection,
            int Id_PRAttivitaRisorsa, string extraWhere = null)
        {
            IQueryable query = findByPK(dc , 
                    Id_PRAttivitaRisorsa);

            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            if (projection != null)
            {
                query = query.Select("new(" + projection + ")");
            }

            return dc.GetCommand(query).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_PRAttivitaRisorsa, extraWhere);
        }

        /// <summary>
        /// Takes the key as an object array, so the same boxed-int rule as PK(object[]) applies.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// The context must have DeferredLoadingEnabled set to false; otherwise a plain Exception
        /// is thrown before anything is attached.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);

            ChangeAction action = this._ChangeTracker.ChangeAction;
        }

        /// <summary>
        /// The object initializer runs the constructor first, so the copy gets its own new change
        /// tracker and empty EntityRefs; only the backing fields are copied, with no setters,
        /// trimming or change events. The Ts field receives the same Binary object reference.
        /// </summary>
        public PRAttivitaRisorsa Clone()
        {
            return new PRAttivitaRisorsa
            {
                _Id_PRAttivitaRisorsa = this._Id_PRAttivitaRisorsa			, 
                _Cd_PRAttivita = this._Cd_PRAttivita			, 
                _Cd_PRRisorsa = this._Cd_PRRisorsa			, 
                _FattAttesa = this._FattAttesa			, 
                _FattAttrezzaggio = this._FattAttrezzaggio			, 
                _FattCoda = this._FattCoda			, 
                _FattEsecuzione = this._FattEsecuzione			, 
                _NotePrAttivitaRisorsa = this._NotePrAttivitaRisorsa			, 
                _Sequenza = this._Sequenza			, 
                _Ts = this._Ts			, 
			};
        }

        /// <summary>
        /// Shows only the key, for example "PRAttivitaRisorsa(Id_PRAttivitaRisorsa: 42)".
        /// </summary>
        public override string ToString()
        {
            return String.Format("PRAttivitaRisorsa(Id_PRAttivitaRisorsa: {0})",
					_Id_PRAttivitaRisorsa);
        }
        #endregion

        #region Colonne
        /// <summary>
        /// Key object for the single int key column, used by the PK-based lookups and by
        /// ToDLinqWhere.
        /// </summary>
        public class PK : IPK
        {
            public int Id_PRAttivitaRisorsa;

            public static List<string> Columns {
                get {
                    return columns;
                }
            }
            static List<string> columns = new List<string> { "Id_PRAttivitaRisorsa" };

            public PK(int Id_PRAttivitaRisorsa)
            {
                this.Id_PRAttivitaRisorsa = Id_PRAttivitaRisorsa;
            }

            /// <summary>
            /// Unboxes element 0 straight to int, so the array has to hold a boxed int in first
            /// place.
            /// </summary>
            public PK(object[] pk)
            {
                this.Id_PRAttivitaRisorsa = (int)pk[0];
            }

            /// <summary>
            /// Builds a Dynamic LINQ predicate on the key, with the literal formatted by ToDLinq.
            /// When extraFilter is null or blank the key test is returned alone. Otherwise the
            /// pattern wraps each part in parentheses, so an || inside extraFilter stays in its own
            /// group and cannot loosen the key test.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string where = "Id_PRAttivitaRisorsa = " + Id_PRAttivitaRisorsa.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace())
                    return where;
                else
                    return "({0}) && ({1})".Merge(where, extraFilter);
            }

            public override string ToString()
            {
                return Id_PRAttivitaRisorsa.ToString();
            }
        }

        /// <summary>
        /// The database assigns the identity value and AutoSync.OnInsert writes it back after
        /// insert, so a new entity reads 0 until it has been submitted.
        /// </summary>
        [Column(Storage = "_Id_PRAttivitaRisorsa", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", IsDbGenerated = true, IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10)]
        public int Id_PRAttivitaRisorsa
        {
            get { return this._Id_PRAttivitaRisorsa; }
            set
            {
                if (this._Id_PRAttivitaRisorsa != value)
                {
                    this.SendPropertyChanging();
                    this._Id_PRAttivitaRisorsa = value;
                    this.SendPropertyChanged("Id_PRAttivitaRisorsa");
                }
            }
        }

        [Column(Storage = "_Cd_PRAttivita", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, VEName = "PRAttivita", VEOtherKey = "Cd_PRAttivita")]
        public string Cd_PRAttivita
        {
            // The field can be null after Ref_PRAttivita is set to null or after deserialization,
            // but the getter still reports an empty string.
            get { return this._Cd_PRAttivita ?? string.Empty; }
            set
            {
                // Null becomes empty and trailing spaces are cut before the comparison, so
                // assigning "ATT01   " to an entity holding "ATT01" raises no events.
                value = value ?? string.Empty;
                value = value.TrimEnd();

                if ((this._Cd_PRAttivita != value))
                {
                    // Once a PRAttivita has been loaded or assigned, the code can only change
                    // through Ref_PRAttivita, which writes the backing field itself; assigning a
                    // different code here throws.
                    if (this._Ref_PRAttivita.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_PRAttivita = value;
                    this.SendPropertyChanged("Cd_PRAttivita");
                }
            }
        }

        [Column(Storage = "_Cd_PRRisorsa", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, VEName = "PRRisorsa", VEOtherKey = "Cd_PRRisorsa")]
        public string Cd_PRRisorsa
        {
            get { return this._Cd_PRRisorsa ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                value = value.TrimEnd();

                // Same rules as Cd_PRAttivita: null becomes empty, trailing spaces are trimmed,
                // and a loaded or assigned PRRisorsa reference blocks a direct change.
                if ((this._Cd_PRRisorsa != value))
                {
                    if (this._Ref_PRRisorsa.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_PRRisorsa = value;
                    this.SendPropertyChanged("Cd_PRRisorsa");
                }
            }
        }

        /// <summary>
        /// numeric(9,6) allows three integer digits and six decimals, up to 999.999999. The setter
        /// accepts any decimal, so negative values are caught only by
        /// ValidateCheck_CK_PRAttivitaRisorsa_FattAttesa or by the database check.
        /// </summary>
        [Column(Storage = "_FattAttesa", DbType = "numeric(9,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 5, Precision = 9, Scale = 6, DefaultTS = @"0.0", CheckName = @"CK_PRAttivitaRisorsa_FattAttesa", CheckExpr = @"([FattAttesa] >= 0)")]
        public decimal FattAttesa
        {
            get { return this._FattAttesa; }
            set
            {
                if (this._FattAttesa != value)
                {
                    this.SendPropertyChanging();
                    this._FattAttesa = value;
                    this.SendPropertyChanged("FattAttesa");
                }
            }
        }

        /// <summary>
        /// Same storage and non-negative rule as FattAttesa, checked by
        /// ValidateCheck_CK_PRAttivitaRisorsa_FattAttrezzaggio.
        /// </summary>
        [Column(Storage = "_FattAttrezzaggio", DbType = "numeric(9,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 5, Precision = 9, Scale = 6, DefaultTS = @"0.0", CheckName = @"CK_PRAttivitaRisorsa_FattAttrezzaggio", CheckExpr = @"([FattAttrezzaggio] >= 0)")]
        public decimal FattAttrezzaggio
        {
            get { return this._FattAttrezzaggio; }
            set
            {
                if (this._FattAttrezzaggio != value)
                {
                    this.SendPropertyChanging();
                    this._FattAttrezzaggio = value;
                    this.SendPropertyChanged("FattAttrezzaggio");
                }
            }
        }

        /// <summary>
        /// Same storage and non-negative rule as FattAttesa, checked by
        /// ValidateCheck_CK_PRAttivitaRisorsa_FattCoda.
        /// </summary>
        [Column(Storage = "_FattCoda", DbType = "numeric(9,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 5, Precision = 9, Scale = 6, DefaultTS = @"0.0", CheckName = @"CK_PRAttivitaRisorsa_FattCoda", CheckExpr = @"([FattCoda] >= 0)")]
        public decimal FattCoda
        {
            get { return this._FattCoda; }
            set
            {
                if (this._FattCoda != value)
                {
                    this.SendPropertyChanging();
                    this._FattCoda = value;
                    this.SendPropertyChanged("FattCoda");
                }
            }
        }

        /// <summary>
        /// Same storage and non-negative rule as FattAttesa, checked by
        /// ValidateCheck_CK_PRAttivitaRisorsa_FattEsecuzione.
        /// </summary>
        [Column(Storage = "_FattEsecuzione", DbType = "numeric(9,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 5, Precision = 9, Scale = 6, DefaultTS = @"0.0", CheckName = @"CK_PRAttivitaRisorsa_FattEsecuzione", CheckExpr = @"([FattEsecuzione] >= 0)")]
        public decimal FattEsecuzione
        {
            get { return this._FattEsecuzione; }
            set
            {
                if (this._FattEsecuzione != value)
                {
                    this.SendPropertyChanging();
                    this._FattEsecuzione = value;
                    this.SendPropertyChanged("FattEsecuzione");
                }
            }
        }

        [Column(Storage = "_NotePrAttivitaRisorsa", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 16)]
        public string NotePrAttivitaRisorsa
        {
            // Unlike the code columns, the getter returns null as stored, matching the nullable
            // text column.
            get { return this._NotePrAttivitaRisorsa; }
            set
            {
                // The value is normalized through NullSafeTrimEnd before the comparison, so only a
                // change after normalization raises events.
                value = value.NullSafeTrimEnd();

                if (this._NotePrAttivitaRisorsa != value)
                {
                    this.SendPropertyChanging();
                    this._NotePrAttivitaRisorsa = value;
                    this.SendPropertyChanged("NotePrAttivitaRisorsa");
                }
            }
        }

        [Column(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", Description = "Numero di sequenza per tenere le attività in un ordine lineare" +
@" e non solo a grafo", CheckName = "CK_PrAttivitaRisorsa_Sequenza", CheckExpr = "([Sequenza] >= 0)")]
        public int Sequenza
        {
            // The setter accepts negative numbers; the non-negative rule lives in
            // ValidateCheck_CK_PrAttivitaRisorsa_Sequenza and the database check.
            get { return this._Sequenza; }
            set
            {
                if (this._Sequenza != value)
                {
                    this.SendPropertyChanging();
                    this._Sequenza = value;
                    this.SendPropertyChanged("Sequenza");
                }
            }
        }

        /// <summary>
        /// IsVersion makes LINQ to SQL compare this value on update and delete for optimistic
        /// concurrency, and AutoSync.Always reloads it after each insert and update.
        /// </summary>
        [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Not Null", CanBeNull = false, IsVersion = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 8)]
        public Binary Ts
        {
            // A null field is replaced by a new 8-byte array on read and on write, so callers
            // never see null.
            get { return this._Ts ?? new byte[8]; }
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

		// private
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Id_PRAttivitaRisorsa;

		/// <summary>
		/// These backing fields are the Storage targets named in the Column attributes, so LINQ to
		/// SQL reads and writes them directly and bypasses the setters when it loads rows.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_PRAttivita;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_PRRisorsa;

		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _FattAttesa;

		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _FattAttrezzaggio;

		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _FattCoda;

		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _FattEsecuzione;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _NotePrAttivitaRisorsa;

		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Sequenza;

		[EditorBrowsable(EditorBrowsableState.Never)]
		Binary _Ts;

		// REF
		EntityRef<PRAttivita> _Ref_PRAttivita;

		/// <summary>
		/// Each EntityRef holds the related row once it is loaded or assigned; its
		/// HasLoadedOrAssignedValue flag is what makes the code setters throw.
		/// </summary>
		EntityRef<PRRisorsa> _Ref_PRRisorsa;

        #endregion

        #region Costruttore
        /// <summary>
        /// Starts codes at empty and factors and Sequenza at zero, so a new entity already meets
        /// the NOT NULL columns and passes every ValidateCheck method. The notes stay null to match
        /// their nullable column, and the default EntityRefs let the code setters change codes
        /// freely until a reference is assigned.
        /// </summary>
        public PRAttivitaRisorsa()
        {
            this._ChangeTracker = new ChangeTracker<PRAttivitaRisorsa>();
            this._Cd_PRAttivita = string.Empty;
            this._Cd_PRRisorsa = string.Empty;
            this._FattAttesa = 0.0M;
            this._FattAttrezzaggio = 0.0M;
            this._FattCoda = 0.0M;
            this._FattEsecuzione = 0.0M;
            this._Sequenza = 0;
            this._Ts = new byte[8];

            this._Ref_PRAttivita = default(EntityRef<PRAttivita>);
            this._Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
        }
        #endregion

        #region Json Deserializing / Serializing
        /// <summary>
        /// Works on the fields with no change events and changes the live object: null codes and a
        /// null note become empty strings before writing.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            _Cd_PRAttivita = _Cd_PRAttivita.NullSafeTrimEnd() ?? string.Empty;
            _Cd_PRRisorsa = _Cd_PRRisorsa.NullSafeTrimEnd() ?? string.Empty;
            _NotePrAttivitaRisorsa = _NotePrAttivitaRisorsa.NullSafeTrimEnd() ?? string.Empty;
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Codes are trimmed but left null if the JSON had none, while the getters still report
        /// empty. An empty note becomes null again, so a null note that went out as "" comes back
        /// as null.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            _Cd_PRAttivita = _Cd_PRAttivita.NullSafeTrimEnd();
            _Cd_PRRisorsa = _Cd_PRRisorsa.NullSafeTrimEnd();
            _NotePrAttivitaRisorsa = _NotePrAttivitaRisorsa.NullSafeTrimEnd();

            if (_NotePrAttivitaRisorsa == string.Empty)
                _NotePrAttivitaRisorsa = null;
        }
        #endregion

        #region References

		/// <summary>
		/// DeleteOnNull means setting this reference to null marks the row for deletion on
		/// SubmitChanges rather than leaving it without an activity.
		/// </summary>
		[Association(Name="FK_PRAttivitaRisorsa_PrAttivita", Storage="_Ref_PRAttivita", ThisKey="Cd_PRAttivita", OtherKey="Cd_PRAttivita", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull = false)]
		public PRAttivita Ref_PRAttivita
		{
			get
			{
				return this._Ref_PRAttivita.Entity;
			}
			set
			{
				PRAttivita previousValue = this._Ref_PRAttivita.Entity;

				// The setter also runs when the value is unchanged but nothing has been loaded or
				// assigned yet, so the first assignment still links the collection and copies the
				// code.
				if (((previousValue != value) 
							|| (this._Ref_PRAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();

					if ((previousValue != null))
					{
						// The stored reference is cleared before Remove, so if removal calls back
						// into this setter it finds null already set and does nothing.
						this._Ref_PRAttivita.Entity = null;
						previousValue.Set_PRAttivitaRisorsa.Remove(this);
					}

                    this._Ref_PRAttivita.Entity = value;

					if ((value != null))
					{
						value.Set_PRAttivitaRisorsa.Add(this);
						// The code is written to the backing field, skipping the Cd_PRAttivita
						// setter, its foreign-key guard and its separate change event.
						this._Cd_PRAttivita = value.Cd_PRAttivita;
					}
					else
					{
						// The field becomes null here; the Cd_PRAttivita getter still returns an
						// empty string.
						this._Cd_PRAttivita = null;
					}

					this.SendPropertyChanged("Ref_PRAttivita");
				}
			}
		}

		/// <summary>
		/// Unlike Ref_PRAttivita, this association has no DeleteOnNull, so clearing it does not
		/// mark the row for deletion through this link.
		/// </summary>
		[Association(Name="FK_PRAttivitaRisorsa_PrRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;

				// The rest of the setter matches Ref_PRAttivita: it detaches from the old
				// PRRisorsa before attaching the new one and copies Cd_PRRisorsa into the backing
				// field, or null when cleared.
				if (((previousValue != value) 
							|| (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();

					if ((previousValue != null))
					{
						this._Ref_PRRisorsa.Entity = null;
						previousValue.Set_PRAttivitaRisorsa.Remove(this);
					}

                    this._Ref_PRRisorsa.Entity = value;

					if ((value != null))
					{
						value.Set_PRAttivitaRisorsa.Add(this);
						this._Cd_PRRisorsa = value.Cd_PRRisorsa;
					}
					else
					{
						this._Cd_PRRisorsa = null;
					}

					this.SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		}
		#endregion

        #region CHECKs

        /// <summary>
        /// Every check runs, with no early exit, so messages gathers all failing constraint names.
        /// When messages is null, a local list absorbs them and only the bool reaches the caller.
        /// Example: FattCoda = -1 and Sequenza = -2 return false and add
        /// "CK_PRAttivitaRisorsa_FattCoda" and "CK_PrAttivitaRisorsa_Sequenza".
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();

            bool result = true;

            if (!ValidateCheck_CK_PRAttivitaRisorsa_Fatt(messages))
                result = false;

            if (!ValidateCheck_CK_PRAttivitaRisorsa_FattAttesa(messages))
                result = false;

            if (!ValidateCheck_CK_PRAttivitaRisorsa_FattAttrezzaggio(messages))
                result = false;

            if (!ValidateCheck_CK_PRAttivitaRisorsa_FattCoda(messages))
                result = false;

            if (!ValidateCheck_CK_PRAttivitaRisorsa_FattEsecuzione(messages))
                result = false;

            if (!ValidateCheck_CK_PrAttivitaRisorsa_Sequenza(messages))
                result = false;

            return result;
        }


        /// <summary>
        /// Passes when at least one of the four factors is non-negative, so it fails only when all
        /// four are negative; in that case the four single-factor checks fail too, and five names
        /// are added.
        /// </summary>
        [CheckInfo(Name = "CK_PRAttivitaRisorsa_Fatt", SourceTS = "{0}.FattAttesa >= 0 || {0}.FattAttrezzaggio >= 0 || {0}.FattEsecuzione >= 0" +
" || {0}.FattCoda >= 0", Message = "", Columns = "FattAttesa,FattAttrezzaggio,FattCoda,FattEsecuzione")]
        public bool ValidateCheck_CK_PRAttivitaRisorsa_Fatt(List<string> messages)
        {
            var result =
                FattAttesa >= 0 ||
FattAttrezzaggio >= 0 ||
FattEsecuzione >= 0 ||
FattCoda >= 0;

            if (!result)
                messages.Add("CK_PRAttivitaRisorsa_Fatt");

            return result;
        }


        /// <summary>
        /// Adds the constraint name, not a readable text; messages is dereferenced only on failure,
        /// so a null list throws only when the value is negative.
        /// </summary>
        [CheckInfo(Name = "CK_PRAttivitaRisorsa_FattAttesa", SourceTS = "{0}.FattAttesa >= 0", Message = "", Columns = "FattAttesa")]
        public bool ValidateCheck_CK_PRAttivitaRisorsa_FattAttesa(List<string> messages)
        {
            var result =
                FattAttesa >= 0;

            if (!result)
                messages.Add("CK_PRAttivitaRisorsa_FattAttesa");

            return result;
        }


        /// <summary>
        /// Same pattern as the FattAttesa check, applied to FattAttrezzaggio.
        /// </summary>
        [CheckInfo(Name = "CK_PRAttivitaRisorsa_FattAttrezzaggio", SourceTS = "{0}.FattAttrezzaggio >= 0", Message = "", Columns = "FattAttrezzaggio")]
        public bool ValidateCheck_CK_PRAttivitaRisorsa_FattAttrezzaggio(List<string> messages)
        {
            var result =
                FattAttrezzaggio >= 0;

            if (!result)
                messages.Add("CK_PRAttivitaRisorsa_FattAttrezzaggio");

            return result;
        }


        /// <summary>
        /// Same pattern as the FattAttesa check, applied to FattCoda.
        /// </summary>
        [CheckInfo(Name = "CK_PRAttivitaRisorsa_FattCoda", SourceTS = "{0}.FattCoda >= 0", Message = "", Columns = "FattCoda")]
        public bool ValidateCheck_CK_PRAttivitaRisorsa_FattCoda(List<string> messages)
        {
            var result =
                FattCoda >= 0;

            if (!result)
                messages.Add("CK_PRAttivitaRisorsa_FattCoda");

            return result;
        }


        /// <summary>
        /// Same pattern as the FattAttesa check, applied to FattEsecuzione.
        /// </summary>
        [CheckInfo(Name = "CK_PRAttivitaRisorsa_FattEsecuzione", SourceTS = "{0}.FattEsecuzione >= 0", Message = "", Columns = "FattEsecuzione")]
        public bool ValidateCheck_CK_PRAttivitaRisorsa_FattEsecuzione(List<string> messages)
        {
            var result =
                FattEsecuzione >= 0;

            if (!result)
                messages.Add("CK_PRAttivitaRisorsa_FattEsecuzione");

            return result;
        }


        /// <summary>
        /// The reported name is spelled "CK_PrAttivitaRisorsa_Sequenza", matching the CheckName on
        /// Sequenza, which differs in case from the other constraint names.
        /// </summary>
        [CheckInfo(Name = "CK_PrAttivitaRisorsa_Sequenza", SourceTS = "{0}.Sequenza >= 0", Message = "", Columns = "Sequenza")]
        public bool ValidateCheck_CK_PrAttivitaRisorsa_Sequenza(List<string> messages)
        {
            var result =
                Sequenza >= 0;

            if (!result)
                messages.Add("CK_PrAttivitaRisorsa_Sequenza");

            return result;
        }

        #endregion
	}
}
