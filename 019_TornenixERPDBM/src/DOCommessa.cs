/*
 * Maps one row of the dbo.DOCommessa table to a LINQ to SQL entity with change tracking, keyed by
 * the single char(10) column Cd_DOCommessa. The nested PK type turns that key into a dynamic LINQ
 * filter string, a typed expression or a resource id. Every static FindByPK overload ends in the
 * private findByPK query, then optionally adds a string filter and a projection. Column properties
 * pass values through AdjustValue and raise change notifications only on a real change. The CF and
 * DOCommessaStato references stay in step with their code columns, and the DOSottoCommessa
 * children link back through attach and detach callbacks.
 */
namespace Tornenix.ERP.DBM
{
    using Dranotra.Data.SqlServer;
    using System;
    using Tornenix.DBM;
    using System.Data.Linq;
    using System.Linq;
    using System.Xml.Linq;
    using System.Data.Linq.Mapping;
    using Tornenix.DBM.Attributes;
    using Tornenix.Linq.Dynamic;
    using DbmEntity = Tornenix.DBM.DbmEntity;
    using System.Linq.Expressions;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Tornenix.Extensions;
    using Newtonsoft.Json;
    using System.Data;

    /// <summary>
    /// Both the LINQ to SQL Table attribute and the DbTable attribute name the same table, and
    /// DbTable also lists the key column that PK, IPK and the PKAs... members below are built from.
    /// </summary>
    [DebuggerStepThrough]
    [System.Diagnostics.DebuggerDisplay("DOCommessa [{Cd_DOCommessa}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOCommessa")]
    [DbTable(Name = "dbo.DOCommessa", PrimaryKeys = "Cd_DOCommessa")]
    [Serializable]
    public class DOCommessa : DbmEntity
    {
        #region [ PKs ]
        /// <summary>
        /// Key object for one row. It holds only the primary key column and produces the three
        /// filter forms used by the lookups, so any change to the key shape has to reach every
        /// member here.
        /// </summary>
        public class PK :
            IPK , IResourceId
        {
            public string Cd_DOCommessa;
            /// <summary>
            /// Fixed for every key of this type, whatever the key value is.
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }
            public PK(string Cd_DOCommessa)
            {
                this.Cd_DOCommessa = Cd_DOCommessa;
            }
            /// <summary>
            /// Does the same assignment as the string constructor; the object[] constructor calls
            /// it because it cannot chain to that constructor after converting its argument.
            /// </summary>
            private void initialize(string Cd_DOCommessa)
            {
                this.Cd_DOCommessa = Cd_DOCommessa;
            }
            /// <summary>
            /// The resource id is decoded as one string key part, and the resulting array goes
            /// through the object[] constructor below.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            {
            }
            public PK(object[] pk, DC dc = null)
            {
                // Only the first element is read and extra elements are ignored; an empty array
                // throws IndexOutOfRangeException, and a null element becomes String.Empty through
                // Convert.ToString.
                initialize(Convert.ToString(pk[0]));
            }
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Builds a dynamic LINQ condition from the column name and the literal form that
                // ToDLinq gives the key value.
                string where = "Cd_DOCommessa = " + this.Cd_DOCommessa.ToDLinq();
                // Both parts are wrapped in parentheses so operators inside the extra filter
                // cannot bind to the key test: an extra filter "a || b" yields "(key test) && (a
                // || b)". A null or whitespace-only filter returns the key test alone.
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }
            public Expression<Func<DOCommessa, bool>> ToWhere()
            {
                // The lambda reads the Cd_DOCommessa field of this PK instance each time it is
                // evaluated, so changing that field afterwards also changes what the expression
                // matches.
                return (DOCommessa e) => e.Cd_DOCommessa == Cd_DOCommessa;
            }
            public string ToResourceId(bool skipTenant = false)
            {
                // Only the key value goes into the encoded id.
                return ResourceId.Encode(Cd_DOCommessa);
            }
            public override string ToString()
            {
                return Cd_DOCommessa.ToString();
            }
        }
        #endregion

        #region [ Fields ]
        /// <summary>
        /// Raw storage for the mapped columns. Clone reads and writes these fields directly,
        /// bypassing the normalisation and notifications in the properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DOCommessa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _Attributi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DOCommessaStato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _DataFinePresunta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _DataFineReale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _DataInizio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DescrizioneBreve;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NoteDOCommessa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _NoteXML;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Provvigione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Sconto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Hold the related rows. The Ref_ setters keep _Cd_CF and _Cd_DOCommessaStato equal to the
        /// referenced entities' codes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOCommessaStato> _Ref_DOCommessaStato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOSottoCommessa> _Set_DOSottoCommessa;
        #endregion

        #region [ O-Classes Constructors/Destructors ]
        public DOCommessa() : base()
        {
            // The tracker is created before the assignments below, which go through the property
            // setters and so raise change notifications.
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            // The key starts as spaces rather than null; until a real code is set it fails the
            // Cd_DOCommessa check, because it trims to nothing.
            Cd_DOCommessa = "          ";
            // These three columns are declared NOT NULL, so they start with a value instead of
            // null.
            Descrizione = string.Empty;
            this.Provvigione = string.Empty;
            Sconto = string.Empty;
            // A default EntityRef has no loaded or assigned value, so Cd_CF and Cd_DOCommessaStato
            // can still be set directly until a reference is assigned or loaded.
            _Ref_CF = default(EntityRef<CF>);
            _Ref_DOCommessaStato = default(EntityRef<DOCommessaStato>);
            // Adding a child to the set runs attach_DOSottoCommessa and removing one runs
            // detach_DOSottoCommessa, so the child's back-reference follows the collection.
            _Set_DOSottoCommessa = new EntitySet<DOSottoCommessa>(new Action<DOSottoCommessa>(attach_DOSottoCommessa), new Action<DOSottoCommessa>(detach_DOSottoCommessa));
        }

        /// <summary>
        /// Initialize instance and set field with specification to create element.
        /// </summary>
        public DOCommessa(string cd_DOCommessa) : this()
        {
            // Goes through the property setter, so the value is adjusted to the 10-character
            // column and a change notification is raised.
            Cd_DOCommessa = cd_DOCommessa;
        }

        /// <summary>
        /// Each read builds a new PK from the current key, so later key changes are reflected but
        /// two reads never return the same instance.
        /// </summary>
        [JsonIgnore]
        public override Tornenix.DBM.IPK IPK { get { return new PK(this.Cd_DOCommessa); } }
        [JsonIgnore]
        public PK PK1 { get { return new PK(this.Cd_DOCommessa); } }
        [JsonIgnore]
        public override object[] PKAsObjectArray { get { return new object[] { Cd_DOCommessa }; } }
        /// <summary>
        /// ToSqlLiteral renders the key as SQL text for callers that build raw SQL.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_DOCommessa.ToSqlLiteral() }; } }
        /// <summary>
        /// Hides the base static member of the same name, so the call resolves to this version only
        /// through the DOCommessa type.
        /// </summary>
        public static new string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        public static new Expression<Func<DOCommessa, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        /// <summary>
        /// Returns a deferred query; nothing runs against the database until a caller enumerates
        /// it.
        /// </summary>
        private static IQueryable<DOCommessa> findByPK(DC dc, string Cd_DOCommessa)
        {
            return from e in dc.DOCommessa
                   where
                    e.Cd_DOCommessa == Cd_DOCommessa
                    select e;
        }
        public static DOCommessa FindByPK(DC dc, string Cd_DOCommessa, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_DOCommessa);
            // Only null skips the extra filter, whereas PK.ToDLinqWhere also skips whitespace-only
            // text, so the two paths treat a blank filter differently.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has the key or when the extra filter excludes it.
            return query.FirstOrDefault();
        }
        public static DOCommessa FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_DOCommessa, extraWhere);
        }
        public static new DOCommessa FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Goes through PK(object[]), so only pks[0] is used as the key.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }
        /// <summary>
        /// The projection is a comma-separated member list; "Descrizione, Sconto" becomes the
        /// dynamic selector "new(Descrizione, Sconto)" and yields an object with just those
        /// members. A null projection returns the entity itself typed as object.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_DOCommessa, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_DOCommessa);
            if (null != extraWhere) q = q.Where(extraWhere);
            // extraWhere is applied before the projection, so extraWhere filters the entity. It
            // may refer to any of its members, whether or not the projection names them.
            if (null != projection) q = q.Select("new(" + projection + ")");
            // Materialises every match, at most one since the filter is on the primary key, and
            // returns the first or null.
            return q.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_DOCommessa, extraWhere);
        }
        public static new object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        /// <summary>
        /// Same filtering and projection as the object-returning overload, but the DC turns the
        /// query into a SQL command and the result comes back as an open reader, which the caller
        /// must close.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_DOCommessa, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_DOCommessa);
            if (null != extraWhere) q = q.Where(extraWhere);
            if (null != projection) q = q.Select("new(" + projection + ")");
            return dc.GetSqlCommand(q).ExecReader();
        }
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_DOCommessa, extraWhere);
        }
        /// <summary>
        /// Uses a separate name, though it also just converts the array to a PK, reading only
        /// pks[0].
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The check runs before anything is attached, so a context with deferred loading
            // enabled leaves both this entity and its children unattached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext((DataContext)dc);
            if (attachChildren == true) 
            {
                // Children are walked only when this entity is not marked for insert; each child
                // gets the same attachChildren flag, so the walk continues down its own children.
                if (this.ChangeTracker.ChangeAction != ChangeAction.Insert)
                {
                    foreach ( DOSottoCommessa childDOSottoCommessa in this.Set_DOSottoCommessa)
                    {
                        childDOSottoCommessa.AttachToContext(dc, attachChildren);
                    }
                }
            }
        }
        /// <summary>
        /// Without changes the fields are copied as they are, with no adjustment or notifications;
        /// the XElement and Binary values are shared, not deep-copied. Neither the references nor
        /// the child set are copied, so the clone starts with the empty ones created by the
        /// constructor.
        /// </summary>
        public DOCommessa Clone(Dictionary<string, object> changes = null)
        {
            var cloned = new DOCommessa();
            if (changes == null)
            {
                cloned._Cd_DOCommessa = this._Cd_DOCommessa;
                cloned._Attributi = this._Attributi;
                cloned._Cd_CF = this._Cd_CF;
                cloned._Cd_DOCommessaStato = this._Cd_DOCommessaStato;
                cloned._DataFinePresunta = this._DataFinePresunta;
                cloned._DataFineReale = this._DataFineReale;
                cloned._DataInizio = this._DataInizio;
                cloned._Descrizione = this._Descrizione;
                cloned._DescrizioneBreve = this._DescrizioneBreve;
                cloned._NoteDOCommessa = this._NoteDOCommessa;
                cloned._NoteXML = this._NoteXML;
                cloned._Provvigione = this._Provvigione;
                cloned._Sconto = this._Sconto;
                cloned._Ts = this._Ts;
            }
            else
            {
                // With changes, each column takes the dictionary entry of the same name, or this
                // entity's value when absent; keys that name no column are ignored. Strings are
                // adjusted with the same nullability and length as their properties.
                cloned._Cd_DOCommessa = this.AdjustValue(changes.GetValueOrDefault("Cd_DOCommessa", this._Cd_DOCommessa), false, 10);
                // XML and timestamp entries are cast directly, so a value of another type throws
                // InvalidCastException.
                cloned._Attributi = (XElement)changes.GetValueOrDefault("Attributi", this._Attributi);
                cloned._Cd_CF = this.AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), true, 7);
                cloned._Cd_DOCommessaStato = this.AdjustValue(changes.GetValueOrDefault("Cd_DOCommessaStato", this._Cd_DOCommessaStato), true, 3);
                cloned._DataFinePresunta = this.AdjustValue(changes.GetValueOrDefault("DataFinePresunta", this._DataFinePresunta));
                cloned._DataFineReale = this.AdjustValue(changes.GetValueOrDefault("DataFineReale", this._DataFineReale));
                cloned._DataInizio = this.AdjustValue(changes.GetValueOrDefault("DataInizio", this._DataInizio));
                cloned._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                cloned._DescrizioneBreve = this.AdjustValue(changes.GetValueOrDefault("DescrizioneBreve", this._DescrizioneBreve), true);
                cloned._NoteDOCommessa = this.AdjustValue(changes.GetValueOrDefault("NoteDOCommessa", this._NoteDOCommessa), true);
                cloned._NoteXML = (XElement)changes.GetValueOrDefault("NoteXML", this._NoteXML);
                cloned._Provvigione = this.AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
                cloned._Sconto = this.AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
                cloned._Ts = (Binary)changes.GetValueOrDefault("Ts", this._Ts);
            }
            return cloned;
        }
        /// <summary>
        /// Untyped entry point for base-class code; it returns the same result as Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) { return this.Clone(changes); }
        /// <summary>
        /// The three members below fix the base generic helpers to DOCommessa, so callers pass a
        /// typed lambda such as e =&gt; e.Sconto.
        /// </summary>
        public DOCommessa GetOriginalEntity()
        {
            return this.GetOriginalEntity<DOCommessa>();
        }
        public T GetMemberOriginalValue<T>(Expression<Func<DOCommessa, T>> lamdba)
        {
            return this.GetMemberOriginalValue<DOCommessa, T>(lamdba);
        }
        public bool IsMemberModified<T>(Expression<Func<DOCommessa, T>> lamdba)
        {
            return this.IsMemberModified<DOCommessa, T>(lamdba);
        }

        public override string ToString()
        {
            return "DOCommessa(Cd_DOCommessa: " + Cd_DOCommessa + ")";
        }
        #endregion

        #region [ Properties ]
        /// <summary>
        /// The ColumnEx entries restate the table's check constraint so the C# validation and the
        /// database apply the same rule.
        /// </summary>
        [ColumnEx(Length = 10
            , SqlUserTypeId = (int)SysSystemTypes.Char
            , ChkName = "CK_DOCommessa_Cd_DOCommessa"
            , ChkExpr = "([Cd_DOCommessa] <> '')")]
        [Column(DbType = "char(10) Not Null", IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public string Cd_DOCommessa
        {
            // The getter also adjusts, so a raw field value, as written by Clone, is normalised on
            // read.
            get { return this.AdjustValue(this._Cd_DOCommessa, false, 10); }
            set
            {
                value = this.AdjustValue(value, false, 10);
                // Comparison happens after adjusting, so writing a value that adjusts to the
                // current one raises no notification and marks nothing modified.
                if (this._Cd_DOCommessa != value)
                {
                    this.SendPropertyChanging("Cd_DOCommessa", this._Cd_DOCommessa, value);
                    this._Cd_DOCommessa = value;
                    this.SendPropertyChanged("Cd_DOCommessa");
                }
            }
        }
        /// <summary>
        /// UpdateCheck.Never keeps this xml column out of the optimistic concurrency test. Because
        /// Storage is given, LINQ to SQL writes the field directly when loading rows; the
        /// code-valued columns without Storage are loaded through their setters instead.
        /// </summary>
        [ColumnEx(Length = -1
            , SqlUserTypeId = (int)SysSystemTypes.Xml)]
        [JsonIgnore]
        [Column(Storage = "_Attributi", DbType = "xml Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.Never, CanBeNull = true)]
        public XElement Attributi
        {
            get { return this._Attributi; }
            set
            {
                // XElement has no equality operator, so this is a reference test: editing the
                // current element in place raises no change, and a change is recorded only when a
                // different element is assigned.
                if (this._Attributi != value)
                {
                    this.SendPropertyChanging("Attributi", this._Attributi, value);
                    this._Attributi = value;
                    this.SendPropertyChanged("Attributi");
                }
            }
        }
        /// <summary>
        /// Foreign key code for Ref_CF; the nullable flag and the length 7 are passed to
        /// AdjustValue on both read and write.
        /// </summary>
        [ColumnEx(Length = 7
            , SqlUserTypeId = (int)SysSystemTypes.Char
            , VEName = "CF")]
        [Column(DbType = "char(7) Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public string Cd_CF
        {
            get { return this.AdjustValue(this._Cd_CF, true, 7); }
            set
            {
                value = this.AdjustValue(value, true, 7);
                if (this._Cd_CF != value)
                {
                    // Once the referenced CF is loaded or assigned, the code can no longer be
                    // changed here and this throws; change Ref_CF instead, which updates the code
                    // itself.
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }
        [ColumnEx(Length = 3
            , SqlUserTypeId = (int)SysSystemTypes.Char
            , VEName = "DOCommessaStato")]
        [Column(DbType = "char(3) Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public string Cd_DOCommessaStato
        {
            get { return this.AdjustValue(this._Cd_DOCommessaStato, true, 3); }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if (this._Cd_DOCommessaStato != value)
                {
                    // Same rule as Cd_CF: with Ref_DOCommessaStato loaded or assigned, a different
                    // code throws, and the reference setter is the way to change it.
                    if (this._Ref_DOCommessaStato.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_DOCommessaStato", this._Cd_DOCommessaStato, value);
                    this._Cd_DOCommessaStato = value;
                    this.SendPropertyChanged("Cd_DOCommessaStato");
                }
            }
        }
        /// <summary>
        /// The three date properties map to smalldatetime and pass through AdjustValue on read and
        /// write; no value is written unless the adjusted one differs.
        /// </summary>
        [ColumnEx(Length = 4
            , Precision = 16
            , SqlUserTypeId = (int)SysSystemTypes.Smalldatetime)]
        [Column(DbType = "smalldatetime Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public DateTime? DataFinePresunta
        {
            get { return this.AdjustValue(this._DataFinePresunta); }
            set
            {
                value = this.AdjustValue(value);
                if (this._DataFinePresunta != value)
                {
                    this.SendPropertyChanging("DataFinePresunta", this._DataFinePresunta, value);
                    this._DataFinePresunta = value;
                    this.SendPropertyChanged("DataFinePresunta");
                }
            }
        }
        [ColumnEx(Length = 4
            , Precision = 16
            , SqlUserTypeId = (int)SysSystemTypes.Smalldatetime)]
        [Column(DbType = "smalldatetime Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public DateTime? DataFineReale
        {
            get { return this.AdjustValue(this._DataFineReale); }
            set
            {
                value = this.AdjustValue(value);
                if (this._DataFineReale != value)
                {
                    this.SendPropertyChanging("DataFineReale", this._DataFineReale, value);
                    this._DataFineReale = value;
                    this.SendPropertyChanged("DataFineReale");
                }
            }
        }
        [ColumnEx(Length = 4
            , Precision = 16
            , SqlUserTypeId = (int)SysSystemTypes.Smalldatetime)]
        [Column(DbType = "smalldatetime Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public DateTime? DataInizio
        {
            get { return this.AdjustValue(this._DataInizio); }
            set
            {
                value = this.AdjustValue(value);
                if (this._DataInizio != value)
                {
                    this.SendPropertyChanging("DataInizio", this._DataInizio, value);
                    this._DataInizio = value;
                    this.SendPropertyChanged("DataInizio");
                }
            }
        }
        /// <summary>
        /// NOT NULL column with an empty-text default, so it is adjusted with the non-nullable
        /// flag.
        /// </summary>
        [ColumnEx(Length = 50
            , SqlUserTypeId = (int)SysSystemTypes.Varchar
            , DefaultTS = "\"\""
            , Description = "Descrizione commessa.")]
        [Column(DbType = "varchar(50) Not Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public string Descrizione
        {
            get { return this.AdjustValue(this._Descrizione, false); }
            set
            {
                value = this.AdjustValue(value, false);
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        [ColumnEx(Length = 20
            , SqlUserTypeId = (int)SysSystemTypes.Varchar)]
        [Column(DbType = "varchar(20) Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public string DescrizioneBreve
        {
            get { return this.AdjustValue(this._DescrizioneBreve, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if (this._DescrizioneBreve != value)
                {
                    this.SendPropertyChanging("DescrizioneBreve", this._DescrizioneBreve, value);
                    this._DescrizioneBreve = value;
                    this.SendPropertyChanged("DescrizioneBreve");
                }
            }
        }
        /// <summary>
        /// varchar(max), so no length is passed to AdjustValue, unlike the fixed-length code
        /// columns.
        /// </summary>
        [ColumnEx(Length = -1
            , SqlUserTypeId = (int)SysSystemTypes.Varchar)]
        [Column(DbType = "varchar(max) Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
        public string NoteDOCommessa
        {
            get { return this.AdjustValue(this._NoteDOCommessa, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if (this._NoteDOCommessa != value)
                {
                    this.SendPropertyChanging("NoteDOCommessa", this._NoteDOCommessa, value);
                    this._NoteDOCommessa = value;
                    this.SendPropertyChanged("NoteDOCommessa");
                }
            }
        }
        /// <summary>
        /// Handled like Attributi: excluded from the concurrency test and from JSON, with a change
        /// seen only when a different element is assigned.
        /// </summary>
        [ColumnEx(Length = -1
            , SqlUserTypeId = (int)SysSystemTypes.Xml)]
        [JsonIgnore]
        [Column(Storage = "_NoteXML", DbType = "xml Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.Never, CanBeNull = true)]
        public XElement NoteXML
        {
            get { return this._NoteXML; }
            set
            {
                if (this._NoteXML != value)
                {
                    this.SendPropertyChanging("NoteXML", this._NoteXML, value);
                    this._NoteXML = value;
                    this.SendPropertyChanged("NoteXML");
                }
            }
        }
        /// <summary>
        /// Holds a percentage expression rather than a number; the database function named in the
        /// check decides whether the text is valid, and ValidateCheck_CK_DoCommessa_Provvigione
        /// mirrors that check in C#.
        /// </summary>
        [ColumnEx(Length = 10
            , SqlUserTypeId = (int)SysSystemTypes.Varchar
            , DefaultTS = "\"\""
            , Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)"
            , ChkName = "CK_DoCommessa_Provvigione"
            , ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        [Column(DbType = "varchar(10) Not Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public string Provvigione
        {
            get { return this.AdjustValue(this._Provvigione, false); }
            set
            {
                value = this.AdjustValue(value, false);
                if (this._Provvigione != value)
                {
                    this.SendPropertyChanging("Provvigione", this._Provvigione, value);
                    this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }
        /// <summary>
        /// Same rules as Provvigione, with its own check constraint and its own validation method.
        /// </summary>
        [ColumnEx(Length = 10
            , SqlUserTypeId = (int)SysSystemTypes.Varchar
            , DefaultTS = "\"\""
            , Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)"
            , ChkName = "CK_DoCommessa_Sconto"
            , ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        [Column(DbType = "varchar(10) Not Null", IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public string Sconto
        {
            get { return this.AdjustValue(this._Sconto, false); }
            set
            {
                value = this.AdjustValue(value, false);
                if (this._Sconto != value)
                {
                    this.SendPropertyChanging("Sconto", this._Sconto, value);
                    this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }
        /// <summary>
        /// Row version: IsVersion makes LINQ to SQL compare it on update and delete, and
        /// AutoSync.Always reloads the value the database generates after each insert or update.
        /// </summary>
        [ColumnEx(Length = 8
            , SqlUserTypeId = (int)SysSystemTypes.Timestamp)]
        [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsPrimaryKey = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true, IsVersion = true)]
        public Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion

        #region [ Association Properties ]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_DOCommessa_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            set
            {
                var previousValue = this._Ref_CF.Entity;
                // The condition is also true when nothing has been loaded or assigned yet, so even
                // a first assignment of null runs the body and records the reference as assigned.
                if (((previousValue != value) 
                            || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CF");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal from the old CF's set, so a
                        // re-entry into this setter from that set finds no previous value.
                        this._Ref_CF.Entity = null;
                        previousValue.Set_DOCommessa.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOCommessa.Add(this);
                        // Writes the field, not the Cd_CF property, because that setter would
                        // throw now that the reference holds a value.
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        // Assigning null also clears the foreign key code.
                        this._Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

        /// <summary>
        /// Works like Ref_CF, keeping _Cd_DOCommessaStato in step and moving this entity between
        /// the old and new parents' sets.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_DOCommessa_DOCommessaStato", Storage = "_Ref_DOCommessaStato", ThisKey = "Cd_DOCommessaStato", OtherKey = "Cd_DOCommessaStato", IsForeignKey = true)]
        public DOCommessaStato Ref_DOCommessaStato
        {
            get
            {
                return this._Ref_DOCommessaStato.Entity;
            }
            set
            {
                var previousValue = this._Ref_DOCommessaStato.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DOCommessaStato.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DOCommessaStato");
                    if ((previousValue != null))
                    {
                        this._Ref_DOCommessaStato.Entity = null;
                        previousValue.Set_DOCommessa.Remove(this);
                    }
                    this._Ref_DOCommessaStato.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOCommessa.Add(this);
                        this._Cd_DOCommessaStato = value.Cd_DOCommessaStato;
                    }
                    else
                    {
                        this._Cd_DOCommessaStato = default(string);
                    }
                    this.SendPropertyChanged("Ref_DOCommessaStato");
                }
            }
        }

        /// <summary>
        /// One-to-many link: children whose Cd_DOCommessa equals this key.
        /// </summary>
        [Association(Name = "FK_DOSottoCommessa_DOCommessa", Storage = "_Set_DOSottoCommessa", ThisKey = "Cd_DOCommessa", OtherKey = "Cd_DOCommessa")]
        public EntitySet<DOSottoCommessa> Set_DOSottoCommessa
        {
            get
            {
                return this._Set_DOSottoCommessa;
            }
            set
            {
                // Assign replaces the set's contents, firing detach for removed items and attach
                // for added ones through the callbacks given in the constructor.
                this._Set_DOSottoCommessa.Assign(value);
            }
        }
        private void attach_DOSottoCommessa(DOSottoCommessa entity)
        {
            // The notification is raised on this parent before the child's back-reference is set,
            // so the tracker sees the change before it happens.
            this.SendPropertyChanging("Ref_DOCommessa");
            entity.Ref_DOCommessa = this;
        }
        private void detach_DOSottoCommessa(DOSottoCommessa entity)
        {
            this.SendPropertyChanging("Ref_DOCommessa");
            entity.Ref_DOCommessa = null;
        }
        #endregion

        #region [ Validate Checks ]
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced by a local one, so the failed check names are not visible to
            // a caller that passed null.
            messages = messages ?? new List<string>();
            bool isValid = true;
            // Every check runs even after a failure, so the list collects all failing names: a
            // blank key plus an invalid Sconto returns false with two names added.
            if (!ValidateCheck_CK_DOCommessa_Cd_DOCommessa(messages)) isValid = false;
            if (!ValidateCheck_CK_DoCommessa_Provvigione(messages)) isValid = false;
            if (!ValidateCheck_CK_DoCommessa_Sconto(messages)) isValid = false;
            return isValid;
        }
        [CheckMethod(Name = "CK_DOCommessa_Cd_DOCommessa"
            , Columns = "Cd_DOCommessa"
            , SourceCS = "Cd_DOCommessa.TrimEnd() != String.Empty"
            , SourceSQL = "([Cd_DOCommessa] <> '')"
            , SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_DOCommessa, \"\"))")]
        public bool ValidateCheck_CK_DOCommessa_Cd_DOCommessa(List<string> messages)
        {
            // A code made only of spaces, like the constructor's default, trims to nothing and
            // fails.
            if (Cd_DOCommessa.TrimEnd() != string.Empty) return true;
            messages.Add("CK_DOCommessa_Cd_DOCommessa");
            return false;
        }
        [CheckMethod(Name = "CK_DoCommessa_Provvigione"
            , Columns = "Provvigione"
            , SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()"
            , SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))"
            , SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))")]
        public bool ValidateCheck_CK_DoCommessa_Provvigione(List<string> messages)
        {
            // On failure the constraint name, not a readable message, is appended to the list.
            if (sf.EQ(sf.PercStrValid(Provvigione), true).IsNotFalse()) return true;
            messages.Add("CK_DoCommessa_Provvigione");
            return false;
        }
        [CheckMethod(Name = "CK_DoCommessa_Sconto"
            , Columns = "Sconto"
            , SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()"
            , SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))"
            , SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))")]
        public bool ValidateCheck_CK_DoCommessa_Sconto(List<string> messages)
        {
            // Same test as the Provvigione check, applied to Sconto; on failure its own constraint
            // name is appended.
            if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
            messages.Add("CK_DoCommessa_Sconto");
            return false;
        }
        #endregion
    }
}
