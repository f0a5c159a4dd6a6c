/*
 * Maps one row of the dbo.DOSottoCommessa table for LINQ to SQL: its columns, three foreign-key
 * references and ten child collections, plus primary-key lookups, JSON serialization hooks and
 * checks that mirror the table's CHECK constraints. Property setters normalize values (null to a
 * default, trailing spaces trimmed on several text columns) and raise PropertyChanging and
 * PropertyChanged only when the stored value really changes. Reference setters and the
 * attach/detach callbacks keep both ends of each association and the foreign-key code field in
 * step. Before JSON output, nulls are replaced in place and then restored. AttachToContext
 * registers an instance, and its children when it is an insert, with a context whose deferred
 * loading is off.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Data.SqlClient; 
using System.Data.Sql; 
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
// REM <using>

// REM </using>
// REM <namespace>
namespace Tornenix.Sme.QDM.ADB
{
// REM </namespace>

    // REM <class>
    /// <summary>
    /// There are no comments for DORRANOR.ADB.DOSottoCommessa in the schema.
    /// </summary>
    [Table(Name="dbo.DOSottoCommessa")]
    [System.Serializable]
    [TableEx(PrimaryKeys="Cd_DOSottoCommessa", IsView=false, Description="dbo.DOSottoCommessa")]
	[DebuggerDisplay("DOSottoCommessa [{Cd_DOSottoCommessa}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class DOSottoCommessa : IEntity<DOSottoCommessa>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOSottoCommessa>
    {
        // REM </class>
        // REM <private members> Class DORRANOR.ADB.DOSottoCommessa. 
        private DC context;
        /// <summary>
        /// Primary key storage. The constructor starts it as an empty string and the getter maps
        /// null to empty, so readers never see null, but the key check rejects an empty code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_DOSottoCommessa;
        /// <summary>
        /// Excluded from JSON by the JsonIgnore on its property and untouched by the serialization
        /// hooks, so an instance rebuilt from JSON has this column null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private XElement _Attributi;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CF;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_DOCommessa;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_DOCommessaStato;
        [EditorBrowsable(EditorBrowsableState.Never)] private System.Nullable<DateTime> _DataFinePresunta;
        [EditorBrowsable(EditorBrowsableState.Never)] private System.Nullable<DateTime> _DataFineReale;
        [EditorBrowsable(EditorBrowsableState.Never)] private System.Nullable<DateTime> _DataInizio;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _DescrizioneBreve;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _NoteDOSottoCommessa;
        [EditorBrowsable(EditorBrowsableState.Never)] private XElement _NoteXML;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Provvigione;
        [EditorBrowsable(EditorBrowsableState.Never)] private string _Sconto;
        /// <summary>
        /// Row version bytes filled by the database; the mapping on Ts marks it as database
        /// generated and as the version column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] private Binary _Ts;
        /// <summary>
        /// Default EntityRef structs hold no loaded or assigned value until their Ref_ property is
        /// first set; the Cd_ setters check exactly that flag before letting the code change.
        /// </summary>
        private EntityRef<CF> _Ref_CF;
        private EntityRef<DOCommessa> _Ref_DOCommessa;
        private EntityRef<DOCommessaStato> _Ref_DOCommessaStato;
        /// <summary>
        /// Each child collection is created in the constructor with attach and detach callbacks
        /// bound to this instance, so adding or removing a child updates that child's
        /// back-reference.
        /// </summary>
        private EntitySet<CATes> _Set_CATes;
        private EntitySet<CGMovR> _Set_CGMovR;
        private EntitySet<DOIva> _Set_DOIva;
        private EntitySet<DORig> _Set_DORig;
        private EntitySet<DORigSpesa> _Set_DORigSpesa;
        private EntitySet<DOTes> _Set_DOTes;
        private EntitySet<MGMov> _Set_MGMov;
        private EntitySet<MGMovInt> _Set_MGMovInt;
        private EntitySet<MGOrdImp> _Set_MGOrdImp;
        private EntitySet<PROL> _Set_PROL;
        // REM </private>

        // REM <json>
        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<DOSottoCommessa> _ChangeTracker { get; set; }
        /// <summary>
        /// Resolved lazily on first read through GetDataContext and then cached in the private
        /// field, so later reads return the same object without another lookup.
        /// </summary>
        public DC Context
        {
            get
            {
                if (context==null)
                    context = this.GetDataContext<DOSottoCommessa, DC>();
                return context;
            }
        }

        // REM </json>

        // REM <notify> 
        #region INotifyPropertyChanging and INotifyPropertyChanged
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Passes the shared static emptyChangingEventArgs, whose property name is empty, so
        /// listeners learn only that this entity is about to change, not which member. Every setter
        /// and every attach/detach callback raises it before writing.
        /// </summary>
        protected virtual void SendPropertyChanging() 
        {
            if ((PropertyChanging != null))
				PropertyChanging(this, emptyChangingEventArgs);
		}

        /// <summary>
        /// Raised after a field write with the property's name; setters skip it when the new value
        /// equals the stored one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Builds new event arguments on each call because the name differs per property, unlike
        /// the shared changing arguments.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) 
        {
            if ((PropertyChanged != null))
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        // REM </notify>
        // REM <constructor> 
        public DOSottoCommessa()
        {
            // Defaults follow the Not Null columns: empty strings for the key, Cd_DOCommessa,
            // Provvigione and Sconto, and the placeholder for Descrizione, matching the DefaultTS
            // values in the column attributes. Nullable columns stay null.
            _ChangeTracker = new ChangeTracker<DOSottoCommessa>();
            _Cd_DOSottoCommessa = string.Empty;
            _Cd_DOCommessa = string.Empty;
            _Descrizione = "<Descrizione Mancante>";
            _Provvigione = string.Empty;
            _Sconto = string.Empty;
            _Ref_CF = default(EntityRef<CF>);
            _Ref_DOCommessa = default(EntityRef<DOCommessa>);
            _Ref_DOCommessaStato = default(EntityRef<DOCommessaStato>);
            // Every EntitySet gets its own attach/detach pair; the ten pairs below differ only in
            // the child type.
            _Set_CATes = new EntitySet<CATes>(new Action<CATes>(this.attach_CATes), new Action<CATes>(this.detach_CATes));
            _Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
            _Set_DOIva = new EntitySet<DOIva>(new Action<DOIva>(this.attach_DOIva), new Action<DOIva>(this.detach_DOIva));
            _Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
            _Set_DORigSpesa = new EntitySet<DORigSpesa>(new Action<DORigSpesa>(this.attach_DORigSpesa), new Action<DORigSpesa>(this.detach_DORigSpesa));
            _Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
            _Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
            _Set_MGMovInt = new EntitySet<MGMovInt>(new Action<MGMovInt>(this.attach_MGMovInt), new Action<MGMovInt>(this.detach_MGMovInt));
            _Set_MGOrdImp = new EntitySet<MGOrdImp>(new Action<MGOrdImp>(this.attach_MGOrdImp), new Action<MGOrdImp>(this.detach_MGOrdImp));
            _Set_PROL = new EntitySet<PROL>(new Action<PROL>(this.attach_PROL), new Action<PROL>(this.detach_PROL));
        }
        // REM </constructor>

        // REM <serialize>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) 
        {
            // Before writing, nulls are replaced in this instance's own fields, not in a copy. The
            // setters are bypassed, so no change events fire; OnJsonSerialized turns the substituted
            // values of the nullable columns back into null, but for NoteXML and Ts. Text columns
            // are also trimmed at the end.
            _Cd_DOSottoCommessa = _Cd_DOSottoCommessa.NullSafeTrimEnd() ?? string.Empty;
            // The two nullable code columns are only null-replaced here, not trimmed, and
            // Cd_DOCommessa is left as it is because its setter and constructor already keep it
            // non-null.
            _Cd_CF = _Cd_CF ?? string.Empty;
            _Cd_DOCommessaStato = _Cd_DOCommessaStato ?? string.Empty;
            // A null date goes out as DateTime.MinValue. OnJsonSerialized and OnJsonDeserialized
            // map it back to null.
            _DataFinePresunta = _DataFinePresunta ?? default(DateTime);
            _DataFineReale = _DataFineReale ?? default(DateTime);
            _DataInizio = _DataInizio ?? default(DateTime);
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _DescrizioneBreve = _DescrizioneBreve.NullSafeTrimEnd() ?? string.Empty;
            _NoteDOSottoCommessa = _NoteDOSottoCommessa.NullSafeTrimEnd() ?? string.Empty;
            // Because NoteXML is not restored afterwards, an instance that had no notes reads as
            // an empty rows element once it has been serialized.
            _NoteXML = _NoteXML ?? new System.Xml.Linq.XElement("rows");
            _Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
            _Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
            // An eight-byte array converts implicitly to Binary; eight matches the Length given
            // for Ts in its ColumnEx attribute.
            _Ts = _Ts ?? new byte[8];
        }
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) 
        {
            // Running the deserialization cleanup on the live instance undoes the substitutions
            // made by OnJsonSerializing once writing is finished, so callers keep seeing nulls.
            this.OnJsonDeserialized(context);
        }
        /// <summary>
        /// Nothing is prepared before reading; all mapping of sentinel values happens in
        /// OnJsonDeserialized.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) 
        {
        }
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) 
        {
            // Trimming runs before the empty checks below, so a nullable text that trims down to
            // empty is then turned into null too.
            _Cd_DOSottoCommessa = _Cd_DOSottoCommessa.NullSafeTrimEnd();
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _DescrizioneBreve = _DescrizioneBreve.NullSafeTrimEnd();
            _NoteDOSottoCommessa = _NoteDOSottoCommessa.NullSafeTrimEnd();
            _Provvigione = _Provvigione.NullSafeTrimEnd();
            _Sconto = _Sconto.NullSafeTrimEnd();
            // Only nullable columns are mapped from empty to null; the Not Null ones (key,
            // Descrizione, Provvigione, Sconto) keep empty strings. A nullable column that truly
            // held an empty string therefore comes back as null after a JSON round trip.
            if (_Cd_CF == string.Empty)
                _Cd_CF = null;
            if (_Cd_DOCommessaStato == string.Empty)
                _Cd_DOCommessaStato = null;
            if (_DescrizioneBreve == string.Empty)
                _DescrizioneBreve = null;
            if (_NoteDOSottoCommessa == string.Empty)
                _NoteDOSottoCommessa = null;
            // DateTime.MinValue is below the range a smalldatetime column can store, so the
            // sentinel cannot be confused with a real stored date.
            if (_DataFinePresunta == default(DateTime))
                _DataFinePresunta = null;
            if (_DataFineReale == default(DateTime))
                _DataFineReale = null;
            if (_DataInizio == default(DateTime))
                _DataInizio = null;
        }
        // REM </serialize>

        // REM <pk>

    // REM </pk>
    // REM <pkInfo>
       
        public static List<String> PKList1
        {
            get
            {
                // The static PKList1 and the instance PKList2 both return the single static list
                // held by PK, so adding to or removing from the result changes it for every
                // caller.
                return DOSottoCommessa.PK.Columns; 
            }
        }
        public List<String> PKList2
        {
            get
            {
                return DOSottoCommessa.PK.Columns; 
            }
        }
        public object PK0
        {
            get
            {
                    // Builds a new PK on each read, boxed as object. PK overrides only ToString,
                    // so two keys for the same code compare unequal as objects.
                    return new DOSottoCommessa.PK(this.Cd_DOSottoCommessa);
            }
        }
        public DOSottoCommessa.PK PK1
        {
            get
            {
                    return new DOSottoCommessa.PK(this.Cd_DOSottoCommessa);
            }
        }
        public object[] PK2
        {
            get
            {
                    // The array holds the key in the same order that the PK(object[]) constructor
                    // reads it, so this value can be passed straight back to FindByPK.
                    return new object[] { this.Cd_DOSottoCommessa };
            }
        }

    // REM </pkInfo>
    // REM <findByPK>
        static private IQueryable<DOSottoCommessa> findByPK(DC dc, String Cd_DOSottoCommessa)
        {
                // Only composes the query; nothing reaches the database until a caller enumerates
                // it or calls FirstOrDefault.
                return
                    dc.DOSottoCommessa.Where
                    (
                        e => e.Cd_DOSottoCommessa == Cd_DOSottoCommessa
                    )
                ;
        }

        static public DOSottoCommessa FindByPK(DC dc, String Cd_DOSottoCommessa, String extraWhere=null)
        {
            var query = findByPK(dc: dc, Cd_DOSottoCommessa: Cd_DOSottoCommessa);
            // extraWhere is a dynamic LINQ predicate string combined with the key filter, for
            // example "Sconto != \"\"". It can make a lookup return null even when the key exists.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has this code or the extra filter rejects it; the key is
            // the primary key, so at most one row can match.
            return query
                .FirstOrDefault();
        }

        static public DOSottoCommessa FindByPK(DC dc, DOSottoCommessa.PK pk, String extraWhere=null)
        {
            // Uses only the code held in the PK, so a null pk throws NullReferenceException here.
            return FindByPK(dc: dc, Cd_DOSottoCommessa: pk.Cd_DOSottoCommessa, extraWhere: extraWhere);
        }

        static public DOSottoCommessa FindByPK(DC dc, object[] pk, String extraWhere=null)
        {
            // The array must hold the code as a string at index 0; see the PK(object[])
            // constructor for what happens otherwise.
            return FindByPK(dc: dc, pk: new DOSottoCommessa.PK(pk), extraWhere: extraWhere);
        }

        /// <summary>
        /// Returns either an entity or a projected dynamic object, which is why the result is typed
        /// as object.
        /// </summary>
        static public object FindByPK(DC dc, string projection, String Cd_DOSottoCommessa, String extraWhere=null)
        {
            IQueryable query = findByPK(dc: dc, Cd_DOSottoCommessa: Cd_DOSottoCommessa);
            // The filter is applied before the projection, so with a projection it can still name
            // any member of the entity. Both strings are parsed by System.Linq.Dynamic into an
            // expression before any SQL is built.
            if (extraWhere != null) 
                query = query.Where(extraWhere);
            // The projection is wrapped into a dynamic new(...) expression: "Descrizione, Sconto"
            // becomes "new(Descrizione, Sconto)", giving an object with just those two members.
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // The cast works for both shapes because the query elements are reference types:
            // DOSottoCommessa entities when no projection is given, otherwise the dynamic class.
            // ToList runs the query.
            List<object> list0 = ((IEnumerable<object>)query).ToList();
            // An empty result gives null, the same as the entity overloads.
            if (list0.Count != 0)
                return list0[0];
            return null;
        }
        static public object FindByPK(DC dc, string projection, DOSottoCommessa.PK pk, String extraWhere=null)
        {
            return FindByPK(dc: dc, projection: projection, Cd_DOSottoCommessa: pk.Cd_DOSottoCommessa, extraWhere: extraWhere);
        }
        static public object FindByPK(DC dc, string projection, Object[] pks, String extraWhere=null)
        {
            return FindByPK(dc: dc, projection: projection, pk: new DOSottoCommessa.PK(pks), extraWhere: extraWhere);
        }
        /// <summary>
        /// Builds the same query as the projection overload but runs its translated SQL command
        /// directly, so rows come back through a reader instead of as objects. The reader is
        /// returned open and not disposed here; the caller owns it.
        /// </summary>
        static public System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, String Cd_DOSottoCommessa, String extraWhere=null)
        {
            IQueryable query = findByPK(dc: dc, Cd_DOSottoCommessa: Cd_DOSottoCommessa);
            if (extraWhere != null) 
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            return 
                ((System.Data.Linq.DataContext)dc)
                    .GetCommand(query)
                    .ExecuteReader()
            ;
        }
        static public System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, DOSottoCommessa.PK pk, String extraWhere=null)
        {
            return FindByPK1(dc: dc, projection: projection, Cd_DOSottoCommessa: pk.Cd_DOSottoCommessa, extraWhere: extraWhere);
        }
        /// <summary>
        /// Same key array convention as the object[] overloads above; it forwards through the PK
        /// overload of FindByPK1.
        /// </summary>
        static public System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, String extraWhere=null)
        {
            return FindByPK1(dc: dc, projection: projection, pk: new DOSottoCommessa.PK(pks), extraWhere: extraWhere);
        }

    // REM </findByPK>
    // REM <attach>
        public void AttachToContext(DC dc)
        {
            // The check comes first, so a context with deferred loading on rejects the call before
            // anything is attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity<DOSottoCommessa>(this);

            // Only an insert walks the ten child sets, and each child applies its own
            // AttachToContext rules. For any other change action the children are not attached by
            // this call.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                Set_CATes.ForEach(e => e.AttachToContext(dc));
                Set_CGMovR.ForEach(e => e.AttachToContext(dc));
                Set_DOIva.ForEach(e => e.AttachToContext(dc));
                Set_DORig.ForEach(e => e.AttachToContext(dc));
                Set_DORigSpesa.ForEach(e => e.AttachToContext(dc));
                Set_DOTes.ForEach(e => e.AttachToContext(dc));
                Set_MGMov.ForEach(e => e.AttachToContext(dc));
                Set_MGMovInt.ForEach(e => e.AttachToContext(dc));
                Set_MGOrdImp.ForEach(e => e.AttachToContext(dc));
                Set_PROL.ForEach(e => e.AttachToContext(dc));
            }
        }
    // REM </attach>
    // REM <clone>
		public DOSottoCommessa Clone()
		{
			// The object initializer runs after the constructor, so the copy gets a fresh
			// ChangeTracker, empty child sets and unset references; only column fields are copied,
			// foreign-key codes included. XElement fields are copied by reference, so editing
			// Attributi or NoteXML in place shows in both instances.
			return new DOSottoCommessa
			{
                _Cd_DOSottoCommessa = this._Cd_DOSottoCommessa
                ,_Attributi = this._Attributi
                ,_Cd_CF = this._Cd_CF
                ,_Cd_DOCommessa = this._Cd_DOCommessa
                ,_Cd_DOCommessaStato = this._Cd_DOCommessaStato
                ,_DataFinePresunta = this._DataFinePresunta
                ,_DataFineReale = this._DataFineReale
                ,_DataInizio = this._DataInizio
                ,_Descrizione = this._Descrizione
                ,_DescrizioneBreve = this._DescrizioneBreve
                ,_NoteDOSottoCommessa = this._NoteDOSottoCommessa
                ,_NoteXML = this._NoteXML
                ,_Provvigione = this._Provvigione
                ,_Sconto = this._Sconto
                ,_Ts = this._Ts
			};
		}
    // REM </clone>

    // REM <accessors>
        public override string ToString()
        {
            // Reads the raw field, so an instance whose key field is null prints an empty code.
            return $"DOSottoCommessa(Cd_DOSottoCommessa: {_Cd_DOSottoCommessa})";
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSottoCommessa", DbType="varchar(20) Not Null", UpdateCheck=UpdateCheck.WhenChanged, IsPrimaryKey=true, CanBeNull=false)]
        [ColumnEx(CheckName="CK_DOSottoCommessa_Cd_DOSottoCommessa", CheckExpr="([Cd_DOSottoCommessa]=upper([Cd_DOSottoCommessa]) collate Latin1_General_CS_AS AND " +
@"[Cd_DOSottoCommessa]<>'')", Length=20)]
        public string Cd_DOSottoCommessa
        {
            get
            {
                // A null field reads as an empty string, so callers can compare or trim the key
                // without a null check.
                return this._Cd_DOSottoCommessa ?? string.Empty;
            }
            set
            {
                // Setting "ABC  " when "ABC" is stored trims to "ABC", finds no change and raises
                // no events; null is stored as empty.
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if (this._Cd_DOSottoCommessa != value)
                {
                    this.SendPropertyChanging();
                    this._Cd_DOSottoCommessa = value;
                    this.SendPropertyChanged("Cd_DOSottoCommessa");
                }
            }
        }

        /// <summary>
        /// XElement does not overload equality, so the comparison below is by reference: assigning
        /// a new element with identical content still raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=-1)]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public XElement Attributi
        {
            get
            {
                return this._Attributi;
            }
            set
            {
                if ((this._Attributi != value))
                {
                    this.SendPropertyChanging();
                    this._Attributi = value;
                    this.SendPropertyChanged("Attributi");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(VEName="CF", VEOtherKey="Cd_CF", Length=7)]
        public string Cd_CF
        {
            get
            {
                return this._Cd_CF;
            }
            set
            {
                // No normalization here: null is kept (the column is nullable) and trailing spaces
                // are stored as given.
                if (this._Cd_CF != value)
                {
					// Once the CF reference has been loaded or assigned, the code can only change
					// through Ref_CF; changing it here would leave the reference and the code
					// disagreeing, so the setter throws.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOCommessa", DbType="char(10) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(VEName="DOCommessa", VEOtherKey="Cd_DOCommessa", Length=10)]
        public string Cd_DOCommessa
        {
            get
            {
                return this._Cd_DOCommessa ?? string.Empty;
            }
            set
            {
                // Null becomes empty because the column is Not Null, but unlike the key the value
                // is not trimmed.
                value = value ?? string.Empty;
                if (this._Cd_DOCommessa != value)
                {
					if (this._Ref_DOCommessa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOCommessa = value;
                    this.SendPropertyChanged("Cd_DOCommessa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOCommessaStato", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(VEName="DOCommessaStato", VEOtherKey="Cd_DOCommessaStato", Length=3)]
        public string Cd_DOCommessaStato
        {
            get
            {
                return this._Cd_DOCommessaStato;
            }
            set
            {
                // Same guard as Cd_CF, tied to the DOCommessaStato reference; null stays null
                // because the column is nullable.
                if (this._Cd_DOCommessaStato != value)
                {
					if (this._Ref_DOCommessaStato.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOCommessaStato = value;
                    this.SendPropertyChanged("Cd_DOCommessaStato");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFinePresunta", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16)]
        public System.Nullable<System.DateTime> DataFinePresunta
        {
            get
            {
                return this._DataFinePresunta;
            }
            set
            {
                // Comparison on nullable dates is lifted, so setting null over null raises no
                // events, while null versus a date counts as a change.
                if ((this._DataFinePresunta != value))
                {
                    this.SendPropertyChanging();
                    this._DataFinePresunta = value;
                    this.SendPropertyChanged("DataFinePresunta");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFineReale", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16)]
        public System.Nullable<System.DateTime> DataFineReale
        {
            get
            {
                return this._DataFineReale;
            }
            set
            {
                if ((this._DataFineReale != value))
                {
                    this.SendPropertyChanging();
                    this._DataFineReale = value;
                    this.SendPropertyChanged("DataFineReale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInizio", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16)]
        public System.Nullable<System.DateTime> DataInizio
        {
            get
            {
                return this._DataInizio;
            }
            set
            {
                if ((this._DataInizio != value))
                {
                    this.SendPropertyChanging();
                    this._DataInizio = value;
                    this.SendPropertyChanged("DataInizio");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(DefaultTS="\"<Descrizione Mancante>\"", Description="Descrizione commessa.", Length=50)]
        public string Descrizione
        {
            get
            {
                return this._Descrizione ?? "<Descrizione Mancante>";
            }
            set
            {
                // The placeholder stands in for null, matching the constructor default and the
                // getter, so Descrizione never reads as null.
                value = value ?? "<Descrizione Mancante>";
                value = value.TrimEnd();
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrizioneBreve", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=20)]
        public string DescrizioneBreve
        {
            get
            {
                return this._DescrizioneBreve;
            }
            set
            {
                // Unlike the Not Null columns, a null value is kept as null here.
                value = value.NullSafeTrimEnd();
                if (this._DescrizioneBreve != value)
                {
                    this.SendPropertyChanging();
                    this._DescrizioneBreve = value;
                    this.SendPropertyChanged("DescrizioneBreve");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDOSottoCommessa", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=16)]
        public string NoteDOSottoCommessa
        {
            get
            {
                return this._NoteDOSottoCommessa;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if (this._NoteDOSottoCommessa != value)
                {
                    this.SendPropertyChanging();
                    this._NoteDOSottoCommessa = value;
                    this.SendPropertyChanged("NoteDOSottoCommessa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=-1)]
        public XElement NoteXML
        {
            get
            {
                return this._NoteXML;
            }
            set
            {
                // Reference comparison, as for Attributi.
                if ((this._NoteXML != value))
                {
                    this.SendPropertyChanging();
                    this._NoteXML = value;
                    this.SendPropertyChanged("NoteXML");
                }
            }
        }

        /// <summary>
        /// Holds a percentage expression such as "10+4-2"; it is validated in the database by
        /// afn_PercStrValid and locally by ValidateCheck_CK_DoSottoCommessa_Provvigione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", DbType="varchar(10) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(CheckName="CK_DoSottoCommessa_Provvigione", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))", DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", Length=10)]
        public string Provvigione
        {
            get
            {
                return this._Provvigione ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if (this._Provvigione != value)
                {
                    this.SendPropertyChanging();
                    this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", DbType="varchar(10) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(CheckName="CK_DoSottoCommessa_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))", DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", Length=10)]
        public string Sconto
        {
            get
            {
                return this._Sconto ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if (this._Sconto != value)
                {
                    this.SendPropertyChanging();
                    this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }

        /// <summary>
        /// With IsVersion and AutoSync.Always, LINQ to SQL uses this value to detect concurrent
        /// edits during updates and reads it back after inserts and updates, so callers normally
        /// only carry it along.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        [ColumnEx(Length=8)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            set
            {
                CF previousValue = this._Ref_CF.Entity;
                // The second condition makes the first assignment always run, even when both the
                // old and the new value are null, which marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this entity from the old CF's
                        // set, so a detach callback that sets Ref_CF back to null finds nothing
                        // left to change.
                        this._Ref_CF.Entity = null;
                        previousValue.Set_DOSottoCommessa.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOSottoCommessa.Add(this);
                        // Writes the code field directly, bypassing the Cd_CF setter, whose guard
                        // would throw now that the reference has a value.
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        // Clearing the reference also clears the foreign-key code, making the row
                        // point to no CF.
                        this._Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

        /// <summary>
        /// Same pattern as Ref_CF. Setting null stores a null code even though the column is Not
        /// Null; the Cd_DOCommessa getter then reports an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_DOCommessa", Storage="_Ref_DOCommessa", ThisKey="Cd_DOCommessa", OtherKey="Cd_DOCommessa", IsForeignKey=true)]
        [ColumnRef(CanBeNull=false)]
        public DOCommessa Ref_DOCommessa
        {
            get
            {
                return this._Ref_DOCommessa.Entity;
            }
            set
            {
                DOCommessa previousValue = this._Ref_DOCommessa.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DOCommessa.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_DOCommessa.Entity = null;
                        previousValue.Set_DOSottoCommessa.Remove(this);
                    }
                    this._Ref_DOCommessa.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOSottoCommessa.Add(this);
                        this._Cd_DOCommessa = value.Cd_DOCommessa;
                    }
                    else
                    {
                        this._Cd_DOCommessa = default(string);
                    }
                    this.SendPropertyChanged("Ref_DOCommessa");
                }
            }
        }

        /// <summary>
        /// Same pattern as Ref_CF, keeping Cd_DOCommessaStato in step with the referenced entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_DOCommessaStato", Storage="_Ref_DOCommessaStato", ThisKey="Cd_DOCommessaStato", OtherKey="Cd_DOCommessaStato", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public DOCommessaStato Ref_DOCommessaStato
        {
            get
            {
                return this._Ref_DOCommessaStato.Entity;
            }
            set
            {
                DOCommessaStato previousValue = this._Ref_DOCommessaStato.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DOCommessaStato.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_DOCommessaStato.Entity = null;
                        previousValue.Set_DOSottoCommessa.Remove(this);
                    }
                    this._Ref_DOCommessaStato.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOSottoCommessa.Add(this);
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
        /// Children link on their Cd_SottoCommessa column, not on a column named like this entity's
        /// key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_DOSottoCommessa", Storage="_Set_CATes", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_SottoCommessa")]
        public EntitySet<CATes> Set_CATes
        {
            get
            {
                return this._Set_CATes;
            }
            set
            {
                // Assign replaces the set's contents, so every removed child goes through
                // detach_CATes and every added child through attach_CATes.
                this._Set_CATes.Assign(value);
            }
        }

        /// <summary>
        /// Marks this entity as changing, then points the child's back-reference here; the child's
        /// own setter handles that side of the link.
        /// </summary>
        private void attach_CATes(CATes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        /// <summary>
        /// Clears the child's back-reference when it leaves this set.
        /// </summary>
        private void detach_CATes(CATes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Same pattern as Set_CATes; CGMovR children also link on Cd_SottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_DOSottoCommessa", Storage="_Set_CGMovR", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_SottoCommessa")]
        public EntitySet<CGMovR> Set_CGMovR
        {
            get
            {
                return this._Set_CGMovR;
            }
            set
            {
                this._Set_CGMovR.Assign(value);
            }
        }

        private void attach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Same pattern; DOIva children link on Cd_DOSottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_DOSottoCommessa", Storage="_Set_DOIva", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<DOIva> Set_DOIva
        {
            get
            {
                return this._Set_DOIva;
            }
            set
            {
                this._Set_DOIva.Assign(value);
            }
        }

        private void attach_DOIva(DOIva entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_DOIva(DOIva entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Same pattern for DORig children.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DOSottoCommessa", Storage="_Set_DORig", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<DORig> Set_DORig
        {
            get
            {
                return this._Set_DORig;
            }
            set
            {
                this._Set_DORig.Assign(value);
            }
        }

        private void attach_DORig(DORig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_DORig(DORig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// DORigSpesa children link on Cd_SottoCommessa, as CATes and CGMovR do.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_SottoCommessa", Storage="_Set_DORigSpesa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_SottoCommessa")]
        public EntitySet<DORigSpesa> Set_DORigSpesa
        {
            get
            {
                return this._Set_DORigSpesa;
            }
            set
            {
                this._Set_DORigSpesa.Assign(value);
            }
        }

        private void attach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Same pattern for DOTes children.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOSottoCommessa", Storage="_Set_DOTes", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<DOTes> Set_DOTes
        {
            get
            {
                return this._Set_DOTes;
            }
            set
            {
                this._Set_DOTes.Assign(value);
            }
        }

        private void attach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Same pattern for MGMov children.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMov_DOSottoCommessa", Storage="_Set_MGMov", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<MGMov> Set_MGMov
        {
            get
            {
                return this._Set_MGMov;
            }
            set
            {
                this._Set_MGMov.Assign(value);
            }
        }

        private void attach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Same pattern for MGMovInt children.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMovInt_DOSottoCommessa", Storage="_Set_MGMovInt", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<MGMovInt> Set_MGMovInt
        {
            get
            {
                return this._Set_MGMovInt;
            }
            set
            {
                this._Set_MGMovInt.Assign(value);
            }
        }

        private void attach_MGMovInt(MGMovInt entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_MGMovInt(MGMovInt entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Same pattern for MGOrdImp children.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_DoSottoCommessa", Storage="_Set_MGOrdImp", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<MGOrdImp> Set_MGOrdImp
        {
            get
            {
                return this._Set_MGOrdImp;
            }
            set
            {
                this._Set_MGOrdImp.Assign(value);
            }
        }

        private void attach_MGOrdImp(MGOrdImp entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_MGOrdImp(MGOrdImp entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Same pattern for PROL children; this is the last of the ten sets walked by
        /// AttachToContext on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOL_DOSottoCommessa", Storage="_Set_PROL", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<PROL> Set_PROL
        {
            get
            {
                return this._Set_PROL;
            }
            set
            {
                this._Set_PROL.Assign(value);
            }
        }

        private void attach_PROL(PROL entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_PROL(PROL entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOSottoCommessa = null;
        }

    // REM </accessors>
        // REM <validate>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // With a null argument a local list is created, so the caller gets only the boolean
            // and never sees the collected names.
            messages = messages ?? new List<string>();
            var result = true;
            // No short-circuit: every check runs even after one fails, so the list receives the
            // name of every failing check.
            if (!ValidateCheck_CK_DOSottoCommessa_Cd_DOSottoCommessa(messages))
                result = false;
            if (!ValidateCheck_CK_DoSottoCommessa_Provvigione(messages))
                result = false;
            if (!ValidateCheck_CK_DoSottoCommessa_Sconto(messages))
                result = false;
            return result;
        }

        [CheckInfo(Name = "CK_DOSottoCommessa_Cd_DOSottoCommessa", Columns = "Cd_DOSottoCommessa", SourceTS = "{0}.Cd_DOSottoCommessa.trimEnd().isUpperCase() && !!{0}.Cd_DOSottoCommessa.trimEnd()", Message = @"")]
        public bool ValidateCheck_CK_DOSottoCommessa_Cd_DOSottoCommessa(List<string> messages)
        {
            // The second condition rejects an empty or all-space code: "   " trims to empty and
            // fails, "AB1" passes it. The getter never returns null, so a null stored key fails
            // here as empty.
            if ((sf.NnIsUpper(Cd_DOSottoCommessa) && (Cd_DOSottoCommessa).TrimEnd() != string.Empty))
                return true; 
            // Adds the constraint name, matching the database CHECK name, rather than a readable
            // text; the Message in CheckInfo is empty. A null list throws NullReferenceException
            // here.
            messages.Add("CK_DOSottoCommessa_Cd_DOSottoCommessa");
            return false;
        }

        [CheckInfo(Name = "CK_DoSottoCommessa_Provvigione", Columns = "Provvigione", Message = @"", SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())")]
        public bool ValidateCheck_CK_DoSottoCommessa_Provvigione(List<string> messages)
        {
            // Reads through the getter, so a null field is tested as an empty string.
            if (((this.Provvigione.PercStrValid()).EQ(true).IsNotFalse()))
                return true; 
            messages.Add("CK_DoSottoCommessa_Provvigione");
            return false;
        }

        [CheckInfo(Name = "CK_DoSottoCommessa_Sconto", Columns = "Sconto", Message = @"", SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())")]
        public bool ValidateCheck_CK_DoSottoCommessa_Sconto(List<string> messages)
        {
            // Same test as Provvigione, applied to Sconto.
            if (((Sconto.PercStrValid()).EQ(true).IsNotFalse()))
                return true; 
            messages.Add("CK_DoSottoCommessa_Sconto");
            return false;
        }

        // REM </validate>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    // REM <partial methods> 
        // REM </partial methods>


    // REM <pk>

        public class PK : IPK
        {
            /// <summary>
            /// Public and mutable; the PK holds the code exactly as given, without the trimming the
            /// entity setter applies.
            /// </summary>
            public String Cd_DOSottoCommessa;
            public static List<String> Columns
            {
                get
                {
                    // Returns the single static list instance, shared with PKList1 and PKList2.
                    return columns;
                }
            }
            public PK(String Cd_DOSottoCommessa)
            {
                this.Cd_DOSottoCommessa = Cd_DOSottoCommessa;
            }
            /// <summary>
            /// Reads the key from index 0; an empty array throws IndexOutOfRangeException and a
            /// non-string value throws InvalidCastException. Later elements are ignored.
            /// </summary>
            public PK(object[] pk)
            {
                int i = 0;
                this.Cd_DOSottoCommessa = (string)pk[i++];
            }

            public string ToDLinqWhere(String extraFilter = null)
            {
                // The code is rendered as a dynamic LINQ literal by ToDLinq, so the result can be
                // passed wherever a string predicate is accepted.
                String result = "Cd_DOSottoCommessa = " + this.Cd_DOSottoCommessa.ToDLinq();
                // A blank or null extra filter returns the key clause alone; otherwise both
                // clauses are parenthesized and joined with &&, e.g. "(Cd_DOSottoCommessa =
                // <literal>) && (Sconto != \"\")".
                return extraFilter.IsNullOrWhiteSpace() ? result : "({0}) && ({1})".Merge(result, extraFilter);
            }

            public override string ToString()
            {
                // A PK built with a null code throws NullReferenceException here.
                return Cd_DOSottoCommessa.ToString();
            }

            /// <summary>
            /// One column, the table's single-column primary key; it is the list exposed by
            /// Columns, PKList1 and PKList2.
            /// </summary>
            static List<string> columns = new List<string>() { 
                "Cd_DOSottoCommessa" }
            ;
        }
    // REM </pk>
	}
}
