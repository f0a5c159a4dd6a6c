/*
 * Maps one row of the dbo.LSSCCFGruppoARGruppo table for LINQ to SQL. The row holds an identity
 * key, a sync GUID, two smalldatetime dates, two three-level group codes with a computed
 * nine-character join of each, a Cd_VL code, a price, commission and discount expressions, a Tipo
 * flag and a row version. Every property setter raises PropertyChanging before writing its field
 * and PropertyChanged after, which is how the context's change tracking sees edits. The
 * foreign-key code setters refuse a change once the matching Ref_ association holds an entity. The
 * Ref_ setters keep both sides of each association in step and copy the parent's key into the code
 * fields. Static FindByPK helpers look a row up by key, with an optional string filter and
 * projection, and return an entity, a projected object or a raw data reader; the serialization
 * hooks turn null into empty strings and back around JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Data.Common;
using Newtonsoft.Json;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// dbo.LSSCCFGruppoARGruppo
    /// </summary>
    [Table(Name="dbo.LSSCCFGruppoARGruppo")]
    [Serializable]
    [DebuggerDisplay("LSSCCFGruppoARGruppo [{Id_LSScCFGruppoARGruppo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableEx(Description = "dbo.LSSCCFGruppoARGruppo", IsView=false, PrimaryKeys = "Id_LSScCFGruppoARGruppo")]
    public class LSSCCFGruppoARGruppo : IEntity<LSSCCFGruppoARGruppo>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<LSSCCFGruppoARGruppo>
    {
        /// <summary>
        /// Lazily resolved context, cached after the first read of Context. If GetDataContext
        /// returns null, nothing is cached and the next read asks again, because ?? only assigns
        /// when the call yields a value.
        /// </summary>
        private DC context;

        /// <summary>
        /// Written to JSON under the name "$ChangeTracker". The constructor creates a fresh
        /// tracker, so every new object and every Clone starts with its own. AttachToContext reads
        /// its ChangeAction.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<LSSCCFGruppoARGruppo> _ChangeTracker { get; set; }

        public DC Context
        {
            get { return context ?? (context = this.GetDataContext<LSSCCFGruppoARGruppo, DC>()); }
        }

        /// <summary>
        /// One shared instance with an empty property name, used for every PropertyChanging event,
        /// so a handler learns only that some property is about to change and not which one.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Events
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before a field is overwritten, so a listener can still read the old value. Does
        /// nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is written, with the property's name. Does nothing when no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int _Id_LSScCFGruppoARGruppo;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Guid _Ud_LSScCFGruppoARGruppo;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.DateTime _AData;

        /// <summary>
        /// Storage for the computed Cd_ARGruppo column. The context can fill it after a save, but
        /// the Cd_ARGruppo getter never reads it and rebuilds the value from the three level codes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_ARGruppo;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_ARGruppo1;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_ARGruppo2;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_ARGruppo3;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_CFGruppo;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_CFGruppo1;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_CFGruppo2;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_CFGruppo3;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_VL;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.DateTime _DaData;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Ivato;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Note;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Prezzo;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Provvigione;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string _Sconto;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private byte _Tipo;

        /// <summary>
        /// Row-version storage. Reads and writes through Ts swap a null for an eight-byte array, so
        /// Ts never hands out null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// The seven EntityRef fields hold related entities that have been loaded or assigned.
        /// HasLoadedOrAssignedValue on these refs is what the code setters check before letting a
        /// key part change.
        /// </summary>
        private EntityRef<ARGruppo1> _Ref_ARGruppo1;

        private EntityRef<ARGruppo2> _Ref_ARGruppo2;

        private EntityRef<ARGruppo3> _Ref_ARGruppo3;

        private EntityRef<CFGruppo1> _Ref_CFGruppo1;

        private EntityRef<CFGruppo2> _Ref_CFGruppo2;

        private EntityRef<CFGruppo3> _Ref_CFGruppo3;

        private EntityRef<VL> _Ref_VL;

        #region .ctors
        /// <summary>
        /// Non-null columns get starting values here. Ivato, Prezzo, Tipo, Provvigione and Sconto
        /// match the DefaultTS given in their column attributes. AData and DaData are left at
        /// DateTime.MinValue, which is below the smalldatetime range, so both must be set before
        /// saving.
        /// </summary>
        public LSSCCFGruppoARGruppo()
        {
            _ChangeTracker = new ChangeTracker<LSSCCFGruppoARGruppo>();

            // Ud is marked IsDbGenerated with AutoSync.Always. LINQ to SQL therefore leaves it out
            // of the INSERT and reads the stored value back, so this client GUID only identifies
            // the object until it is saved.
            this._Ud_LSScCFGruppoARGruppo = System.Guid.NewGuid();

            this._Cd_ARGruppo = System.String.Empty;

            this._Cd_ARGruppo1 = System.String.Empty;

            this._Cd_CFGruppo = System.String.Empty;

            this._Ivato = false;

            this._Prezzo = 0M;

            this._Provvigione = System.String.Empty;

            this._Sconto = System.String.Empty;

            // Per the Tipo column description, bit 1 marks a discount/commission promotion and bit
            // 2 a price promotion. 3 = 1 + 2 sets both.
            this._Tipo = ((byte)(3));

            // Eight bytes, the length of the timestamp column, so a new object carries a Ts of the
            // right size.
            this._Ts = new byte[] {
            0,
            0,
            0,
            0,
            0,
            0,
            0,
            0};

            // A default EntityRef has no loaded or assigned value. The Cd_ key setters therefore
            // accept changes until a Ref_ property is set or the context loads one.
            this._Ref_ARGruppo1 = default(EntityRef<ARGruppo1>);

            this._Ref_ARGruppo2 = default(EntityRef<ARGruppo2>);

            this._Ref_ARGruppo3 = default(EntityRef<ARGruppo3>);

            this._Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);

            this._Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);

            this._Ref_CFGruppo3 = default(EntityRef<CFGruppo3>);

            this._Ref_VL = default(EntityRef<VL>);
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Runs before serialization. Nullable codes that are null become "", so the payload
        /// carries empty strings. OnJsonDeserialized turns them back to null. The assignments
        /// change this object's own fields, not a copy.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            _Cd_ARGruppo2 = _Cd_ARGruppo2 ?? string.Empty;
            _Cd_ARGruppo3 = _Cd_ARGruppo3 ?? string.Empty;
            _Cd_CFGruppo1 = _Cd_CFGruppo1 ?? string.Empty;
            _Cd_CFGruppo2 = _Cd_CFGruppo2 ?? string.Empty;
            _Cd_CFGruppo3 = _Cd_CFGruppo3 ?? string.Empty;
            _Cd_VL = _Cd_VL ?? string.Empty;
            // Note, Provvigione and Sconto go through NullSafeTrimEnd first, and any null result
            // is replaced by "".
            _Note = _Note.NullSafeTrimEnd() ?? string.Empty;
            _Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
            _Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;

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
        /// Reverses OnJsonSerializing. Text fields are trimmed again, and nullable codes and Note
        /// that arrive as "" become null. Example: "Cd_CFGruppo1":"" becomes null, so Cd_CFGruppo
        /// starts with three blanks again. Provvigione and Sconto are not set to null because their
        /// columns are NOT NULL.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            _Note = _Note.NullSafeTrimEnd();
            _Provvigione = _Provvigione.NullSafeTrimEnd();
            _Sconto = _Sconto.NullSafeTrimEnd();
            // Only an exact empty string is turned into null. A code of three spaces stays as it
            // is.
            if (_Cd_ARGruppo2 == string.Empty)
            {
                _Cd_ARGruppo2 = null;
            }
            if (_Cd_ARGruppo3 == string.Empty)
            {
                _Cd_ARGruppo3 = null;
            }
            if (_Cd_CFGruppo1 == string.Empty)
            {
                _Cd_CFGruppo1 = null;
            }
            if (_Cd_CFGruppo2 == string.Empty)
            {
                _Cd_CFGruppo2 = null;
            }
            if (_Cd_CFGruppo3 == string.Empty)
            {
                _Cd_CFGruppo3 = null;
            }
            if (_Cd_VL == string.Empty)
            {
                _Cd_VL = null;
            }
            if (_Note == string.Empty)
            {
                _Note = null;
            }
        }
        #endregion

        #region PrimaryKeys
        /// <summary>
        /// PKList1 and PKList2 return the same static list as PK.Columns, one from the type and one
        /// from an instance. A caller that changes the list changes it for every user.
        /// </summary>
        public static List<string> PKList1
        {
            get { return PK.Columns; }
        }
        public List<string> PKList2
        {
            get { return PK.Columns; }
        }
        /// <summary>
        /// The key as a boxed PK, for callers that handle keys as plain objects. PK1 returns the
        /// same key typed, and PK2 as an object array.
        /// </summary>
        public object PK0
        {
            get { return new PK(this.Id_LSScCFGruppoARGruppo); }
        }
        /// <summary>
        /// Restituisce la primary key dell'oggetto come PK
        /// </summary>
        public PK PK1
        {
            get { return new PK(Id_LSScCFGruppoARGruppo); }
        }
        /// <summary>
        /// Restituisce la primary key dell'oggetto come object[]
        /// </summary>
        public object[] PK2
        {
            // This array has the shape that PK(object[]) and the object[] FindByPK overloads take,
            // so PK2 can be passed straight back to them.
            get { return new object[] { Id_LSScCFGruppoARGruppo }; }
        }
        #endregion

        #region findByPK (static)
        /// <summary>
        /// IQueryable WHERE PK = ...
        /// </summary>
        private static IQueryable<LSSCCFGruppoARGruppo> findByPK(DC dc, int Id_LSScCFGruppoARGruppo)
        {
            // Builds a deferred query and does not run it. It runs only when a caller enumerates
            // it, so more filters can still be added first.
            return dc.LSSCCFGruppoARGruppo.Where(e => e.Id_LSScCFGruppoARGruppo == Id_LSScCFGruppoARGruppo);
        }
        #endregion

        #region FindByPK (static)
        /// <summary>
        /// Cerca con la ricerca PK
        /// </summary>
        public static LSSCCFGruppoARGruppo FindByPK(DC dc, int Id_LSScCFGruppoARGruppo, string extraWhere = null)
        {
            // Because the key is unique, the query yields at most one row.
            var query = findByPK(dc, Id_LSScCFGruppoARGruppo);
            // extraWhere is a string-based dynamic LINQ filter parsed at runtime, for example
            // "Tipo = 3". When it excludes the row, the result is null, the same as when the key
            // does not exist.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Runs the query. Returns the entity, or null when no row matches.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Cerca con la ricerca PK
        /// </summary>
        public static LSSCCFGruppoARGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Unwraps the single key field and delegates to the int overload.
            return FindByPK(dc, pk.Id_LSScCFGruppoARGruppo, extraWhere);
        }

        /// <summary>
        /// Cerca con la ricerca PK
        /// </summary>
        public static LSSCCFGruppoARGruppo FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // Goes through PK(object[]), so pk[0] must be a boxed int. See that constructor for
            // what fails otherwise.
            return FindByPK(dc, new PK(pk), extraWhere);
        }
        #endregion

        #region FindByPK - V1 (static)
        /// <summary>
        /// Uses the non-generic IQueryable so that the dynamic Select can return a generated type
        /// instead of the entity.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_LSScCFGruppoARGruppo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_LSScCFGruppoARGruppo);
            // The filter is applied before the projection, so extraWhere filters the entity itself
            // and may name any of its members, with or without a projection.
            if(extraWhere != null) q = q.Where(extraWhere);
            // The projection is a dynamic LINQ member list wrapped in new(...). For example,
            // "Prezzo, Sconto" becomes "new(Prezzo, Sconto)", and each result is an object with
            // just those two members. With a null projection, the entity itself is returned.
            if(projection != null) q = q.Select("new(" + projection + ")");
            // Runs the query and loads all results into a list. The cast works because both the
            // entity and the generated projection types are classes. At most one element is
            // expected.
            var list = ((IEnumerable<object>)q).ToList();
            return list.Count > 0 ? list[0] : null;
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_LSScCFGruppoARGruppo, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        #endregion

        #region FindByPK - V2 (static)
        /// <summary>
        /// Builds the same filtered and projected query as the object overload, but asks the
        /// context for the SQL command and runs it directly. The caller gets a raw reader with no
        /// entity materialization or tracking, and must dispose it. ExecuteReader does not open the
        /// connection, so the context's connection must already be open.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_LSScCFGruppoARGruppo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_LSScCFGruppoARGruppo);
            if(extraWhere != null) q = q.Where(extraWhere);
            if(projection != null) q = q.Select("new(" + projection + ")");
            return dc.GetCommand(q).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_LSScCFGruppoARGruppo, extraWhere);
        }

        /// <summary>
        /// The object[] variant under its own name. It converts to PK and calls the PK overload.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion

        #region AttachToContext
        public void AttachToContext(DC dc)
        {
            // The check comes before the attach, so a rejected context is left untouched. It
            // throws a plain Exception, not a specific type.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity<LSSCCFGruppoARGruppo>(this);
            var action = _ChangeTracker.ChangeAction;
        }
        #endregion

        #region Clone
        /// <summary>
        /// Esegue il clonaggio delle proprietà dati
        /// </summary>
        public LSSCCFGruppoARGruppo Clone()
        {
            // Copies the column storage fields only. The Ref_ associations, the cached context and
            // the change tracker are not copied. The constructor runs first, so the clone gets a
            // new tracker and a new GUID, and the GUID is then overwritten with the source's. _Ts
            // is copied by reference.
            return new LSSCCFGruppoARGruppo
            {

                _Id_LSScCFGruppoARGruppo = _Id_LSScCFGruppoARGruppo,

                _Ud_LSScCFGruppoARGruppo = _Ud_LSScCFGruppoARGruppo,

                _AData = _AData,

                _Cd_ARGruppo = _Cd_ARGruppo,

                _Cd_ARGruppo1 = _Cd_ARGruppo1,

                _Cd_ARGruppo2 = _Cd_ARGruppo2,

                _Cd_ARGruppo3 = _Cd_ARGruppo3,

                _Cd_CFGruppo = _Cd_CFGruppo,

                _Cd_CFGruppo1 = _Cd_CFGruppo1,

                _Cd_CFGruppo2 = _Cd_CFGruppo2,

                _Cd_CFGruppo3 = _Cd_CFGruppo3,

                _Cd_VL = _Cd_VL,

                _DaData = _DaData,

                _Ivato = _Ivato,

                _Note = _Note,

                _Prezzo = _Prezzo,

                _Provvigione = _Provvigione,

                _Sconto = _Sconto,

                _Tipo = _Tipo,

                _Ts = _Ts,

            };
        }
        #endregion

        #region ToString
        /// <summary>
        /// Example: Id 42 gives "LSSCCFGruppoARGruppo(Id_LSScCFGruppoARGruppo: 42)".
        /// </summary>
        public override string ToString()
        {
            return String.Format("LSSCCFGruppoARGruppo(Id_LSScCFGruppoARGruppo: {0})",
                this._Id_LSScCFGruppoARGruppo);
        }
        #endregion

        #region Id_LSScCFGruppoARGruppo
        /// <summary>
        /// Identity key filled by the database. AutoSync.OnInsert copies the generated value back
        /// after insert, so a new object reads 0 until then. Like every setter here, it compares
        /// first, so assigning the current value raises no events.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10)]
        [Column(Storage="_Id_LSScCFGruppoARGruppo", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public int Id_LSScCFGruppoARGruppo
        {
            get
            {
                return this._Id_LSScCFGruppoARGruppo;
            }
            set
            {
                if ((this._Id_LSScCFGruppoARGruppo != value))
                {
                    this.SendPropertyChanging();
                    this._Id_LSScCFGruppoARGruppo = value;
                    this.SendPropertyChanged("Id_LSScCFGruppoARGruppo");
                }
            }
        }
        #endregion

        #region Ud_LSScCFGruppoARGruppo
        /// <summary>
        /// AutoSync.Always refreshes this value from the database after every insert and update,
        /// replacing whatever the object held.
        /// </summary>
        [ColumnEx(Length = 16, Description = "Identificativo univoco utile per la sincronizzazione dati", DefaultTS = "Guid.NewTsGuid()")]
        [Column(Storage="_Ud_LSScCFGruppoARGruppo", AutoSync=AutoSync.Always, DbType="uniqueidentifier Not Null", IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Guid Ud_LSScCFGruppoARGruppo
        {
            get
            {
                return this._Ud_LSScCFGruppoARGruppo;
            }
            set
            {
                if ((this._Ud_LSScCFGruppoARGruppo != value))
                {
                    this.SendPropertyChanging();
                    this._Ud_LSScCFGruppoARGruppo = value;
                    this.SendPropertyChanged("Ud_LSScCFGruppoARGruppo");
                }
            }
        }
        #endregion

        #region AData
        /// <summary>
        /// smalldatetime keeps only whole minutes and covers 1900-01-01 to 2079-06-06. Seconds are
        /// lost on a round trip, and a date outside that range cannot be stored.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 16)]
        [Column(Storage="_AData", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public System.DateTime AData
        {
            get
            {
                return this._AData;
            }
            set
            {
                if ((this._AData != value))
                {
                    this.SendPropertyChanging();
                    this._AData = value;
                    this.SendPropertyChanged("AData");
                }
            }
        }
        #endregion

        #region Cd_ARGruppo
        /// <summary>
        /// Computed column. The database fills it and AutoSync copies it into _Cd_ARGruppo, but
        /// this getter ignores that field and joins the three parts itself, so it also works before
        /// the row is saved. Example: "A01", "B02" and "C03" give "A01B02C03", nine characters,
        /// which is the column length. A null level 2 or 3 gives three blanks, as in the database
        /// expression, so "A01" alone gives "A01      ".
        /// </summary>
        [ColumnEx(Length = 9,
                                            ExpressionTSQL = "(([Cd_ARGruppo1]+isnull([Cd_ARGruppo2],'   '))+isnull([Cd_ARGruppo3],'   '))",
                                            ExpressionTS = "{0}.Cd_ARGruppo1.trimEnd() + ({0}.Cd_ARGruppo2.trimEnd() ? {0}.Cd_ARGruppo2.trimEnd() : \"   \") + ({0}.Cd_ARGruppo3.trimEnd() ? {0}.Cd_ARGruppo3.trimEnd() : \"   \")",
                                            DepOnColums = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        [Column(Storage="_Cd_ARGruppo", AutoSync=AutoSync.Always, DbType="char(9) Not Null", IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_ARGruppo
        {
            // Because the Cd_ARGruppo1 getter returns "" for null, an object with only level 2 set
            // to "B02" gives "B02   ", six characters rather than nine.
            get
            {
                return (Cd_ARGruppo1) + (Cd_ARGruppo2 ?? "   ") + (Cd_ARGruppo3 ?? "   ");
            }
        }
        #endregion

        #region Cd_ARGruppo1
        /// <summary>
        /// Level 1 is part of the keys of all three AR associations. Changing it is refused with
        /// ForeignKeyReferenceAlreadyHasValueException if any of the three refs holds an entity; in
        /// that case, assign a Ref_ property instead. Null is stored as "" because the column is
        /// NOT NULL, so this getter never returns null.
        /// </summary>
        [Column(Storage="_Cd_ARGruppo1", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "ARGruppo1", VEOtherKey = "Cd_ARGruppo1")]
        public string Cd_ARGruppo1
        {
            get
            {
                return this._Cd_ARGruppo1 ?? string.Empty;
            }
            set
            {
             value = value ?? string.Empty;
                if ((this._Cd_ARGruppo1 != value))
                {
                   if (this._Ref_ARGruppo1.HasLoadedOrAssignedValue || _Ref_ARGruppo2.HasLoadedOrAssignedValue || _Ref_ARGruppo3.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_ARGruppo1 = value;
                    this.SendPropertyChanged("Cd_ARGruppo1");
                }
            }
        }
        #endregion

        #region Cd_ARGruppo2
        /// <summary>
        /// The column is nullable, so null is kept as null, while "" is a separate value here. Only
        /// Ref_ARGruppo2 and Ref_ARGruppo3 block the change, because the ARGruppo1 key does not
        /// include level 2.
        /// </summary>
        [Column(Storage="_Cd_ARGruppo2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "ARGruppo2", VEThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", VEOtherKey = "Cd_ARGruppo1,Cd_ARGruppo2")]
        public string Cd_ARGruppo2
        {
            get
            {
                return this._Cd_ARGruppo2;
            }
            set
            {
                if ((this._Cd_ARGruppo2 != value))
                {
                    if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue || _Ref_ARGruppo3.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_ARGruppo2 = value;
                    this.SendPropertyChanged("Cd_ARGruppo2");
                }
            }
        }
        #endregion

        #region Cd_ARGruppo3
        /// <summary>
        /// Only Ref_ARGruppo3 uses level 3, so only that ref blocks a change.
        /// </summary>
        [Column(Storage="_Cd_ARGruppo3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "ARGruppo3", VEThisKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", VEOtherKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        public string Cd_ARGruppo3
        {
            get
            {
                return this._Cd_ARGruppo3;
            }
            set
            {
                if ((this._Cd_ARGruppo3 != value))
                {
                    if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_ARGruppo3 = value;
                    this.SendPropertyChanged("Cd_ARGruppo3");
                }
            }
        }
        #endregion

        #region Cd_CFGruppo
        /// <summary>
        /// Unlike Cd_ARGruppo, all three levels may be null, and each null becomes three blanks.
        /// Example: all null gives nine blanks, and "C01" alone gives "C01      ". There is no
        /// setter; the value is always rebuilt from the level codes.
        /// </summary>
        [ColumnEx(Length = 9,
                                            ExpressionTSQL = "((isnull([Cd_CFGruppo1],'   ')+isnull([Cd_CFGruppo2],'   '))+isnull([Cd_CFGruppo3],'   '))",
                                            ExpressionTS = "({0}.Cd_CFGruppo1.trimEnd() ? {0}.Cd_CFGruppo1.trimEnd() : \"   \") + ({0}.Cd_CFGruppo2.trimEnd() ? {0}.Cd_CFGruppo2.trimEnd() : \"   \") + ({0}.Cd_CFGruppo3.trimEnd() ? {0}.Cd_CFGruppo3.trimEnd() : \"   \")",
                                            DepOnColums = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
        [Column(Storage="_Cd_CFGruppo", AutoSync=AutoSync.Always, DbType="char(9) Not Null", IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CFGruppo
        {
            get
            {
                return (Cd_CFGruppo1 ?? "   ") + (Cd_CFGruppo2 ?? "   ") + (Cd_CFGruppo3 ?? "   ");
            }
        }
        #endregion

        #region Cd_CFGruppo1
        /// <summary>
        /// Level 1 is in the keys of all three CF associations, so any of the three refs holding an
        /// entity blocks the change. Null is kept as null.
        /// </summary>
        [Column(Storage="_Cd_CFGruppo1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "CFGruppo1", VEOtherKey = "Cd_CFGruppo1")]
        public string Cd_CFGruppo1
        {
            get
            {
                return this._Cd_CFGruppo1;
            }
            set
            {
                if ((this._Cd_CFGruppo1 != value))
                {
                    if (this._Ref_CFGruppo1.HasLoadedOrAssignedValue || _Ref_CFGruppo2.HasLoadedOrAssignedValue || _Ref_CFGruppo3.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CFGruppo1 = value;
                    this.SendPropertyChanged("Cd_CFGruppo1");
                }
            }
        }
        #endregion

        #region Cd_CFGruppo2
        /// <summary>
        /// Blocked by Ref_CFGruppo2 or Ref_CFGruppo3, whose keys include level 2.
        /// </summary>
        [Column(Storage="_Cd_CFGruppo2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "CFGruppo2", VEThisKey = "Cd_CFGruppo1,Cd_CFGruppo2", VEOtherKey = "Cd_CFGruppo1,Cd_CFGruppo2")]
        public string Cd_CFGruppo2
        {
            get
            {
                return this._Cd_CFGruppo2;
            }
            set
            {
                if ((this._Cd_CFGruppo2 != value))
                {
                    if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue || _Ref_CFGruppo3.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CFGruppo2 = value;
                    this.SendPropertyChanged("Cd_CFGruppo2");
                }
            }
        }
        #endregion

        #region Cd_CFGruppo3
        /// <summary>
        /// Blocked only by Ref_CFGruppo3.
        /// </summary>
        [Column(Storage="_Cd_CFGruppo3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "CFGruppo3", VEThisKey = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", VEOtherKey = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
        public string Cd_CFGruppo3
        {
            get
            {
                return this._Cd_CFGruppo3;
            }
            set
            {
                if ((this._Cd_CFGruppo3 != value))
                {
                    if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CFGruppo3 = value;
                    this.SendPropertyChanged("Cd_CFGruppo3");
                }
            }
        }
        #endregion

        #region Cd_VL
        /// <summary>
        /// The single key of the Ref_VL association. It cannot change once Ref_VL holds an entity.
        /// </summary>
        [Column(Storage="_Cd_VL", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "VL", VEOtherKey = "Cd_VL")]
        public string Cd_VL
        {
            get
            {
                return this._Cd_VL;
            }
            set
            {
                if ((this._Cd_VL != value))
                {
                    if (this._Ref_VL.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_VL = value;
                    this.SendPropertyChanged("Cd_VL");
                }
            }
        }
        #endregion

        #region DaData
        /// <summary>
        /// Same smalldatetime limits as AData. Not set by the constructor, so a value must be
        /// assigned before saving.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 16)]
        [Column(Storage="_DaData", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public System.DateTime DaData
        {
            get
            {
                return this._DaData;
            }
            set
            {
                if ((this._DaData != value))
                {
                    this.SendPropertyChanging();
                    this._DaData = value;
                    this.SendPropertyChanged("DaData");
                }
            }
        }
        #endregion

        #region Ivato
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        [Column(Storage="_Ivato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public bool Ivato
        {
            get
            {
                return this._Ivato;
            }
            set
            {
                if ((this._Ivato != value))
                {
                    this.SendPropertyChanging();
                    this._Ivato = value;
                    this.SendPropertyChanged("Ivato");
                }
            }
        }
        #endregion

        #region Note
        /// <summary>
        /// No length limit (varchar(max)). OnJsonDeserialized turns "" into null, but this setter
        /// does not.
        /// </summary>
        [ColumnEx(Length = -1)]
        [Column(Storage="_Note", DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                // Trims before comparing. Assigning "abc  " when "abc" is stored raises no events.
                value = value.NullSafeTrimEnd();
                if ((this._Note != value))
                {
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                }
            }
        }
        #endregion

        #region Prezzo
        /// <summary>
        /// numeric(18,6) leaves twelve digits before the decimal point and six after.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "0")]
        [Column(Storage="_Prezzo", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public decimal Prezzo
        {
            get
            {
                return this._Prezzo;
            }
            set
            {
                if ((this._Prezzo != value))
                {
                    this.SendPropertyChanging();
                    this._Prezzo = value;
                    this.SendPropertyChanged("Prezzo");
                }
            }
        }
        #endregion

        #region Provvigione
        /// <summary>
        /// Free text such as "10+4-2". It is stored as typed and not parsed or checked here, and
        /// the setter does not enforce the ten-character column limit.
        /// </summary>
        [ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)")]
        [Column(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Provvigione
        {
            get
            {
                return this._Provvigione ?? string.Empty;
            }
            set
            {
             // Null becomes "" and trailing blanks are removed before comparing. Example: "10+4  "
             // is stored as "10+4", and the getter never returns null.
             value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((this._Provvigione != value))
                {
                    this.SendPropertyChanging();
                    this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }
        #endregion

        #region Sconto
        [ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)")]
        [Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Sconto
        {
            get
            {
                return this._Sconto ?? string.Empty;
            }
            set
            {
             // Same normalization as Provvigione: null becomes "", then trailing blanks are
             // trimmed.
             value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((this._Sconto != value))
                {
                    this.SendPropertyChanging();
                    this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }
        #endregion

        #region Tipo
        /// <summary>
        /// Any byte is accepted. The values 1, 2 and 3 listed in the description are not enforced
        /// here.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, DefaultTS = "3", Description = "Bit 1 = 1 --> promozione sconto/provvigione; Bit 2 = 1 --> promozione prezzo; Valori possibili: 1,2,3")]
        [Column(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public byte Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                if ((this._Tipo != value))
                {
                    this.SendPropertyChanging();
                    this._Tipo = value;
                    this.SendPropertyChanged("Tipo");
                }
            }
        }
        #endregion

        #region Ts
        /// <summary>
        /// IsVersion makes LINQ to SQL use this timestamp for optimistic concurrency on update and
        /// delete. AutoSync.Always reloads it after each save, so a stale copy makes a later update
        /// fail to match.
        /// </summary>
        [ColumnEx(Length = 8)]
        [Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", IsDbGenerated=true, IsVersion=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts ?? new byte[8];
            }
            set
            {
             // A null assignment becomes an eight-byte array, through the implicit byte[] to
             // Binary conversion.
             value = value ?? new byte[8];
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion

        #region Ref_ARGruppo1
        /// <summary>
        /// Not nullable on this side, since Cd_ARGruppo1 is NOT NULL.
        /// </summary>
        [ColumnRef(CanBeNull = false)]
        [Association(Name="FK_LSScCFGruppoARGruppo_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
        public ARGruppo1 Ref_ARGruppo1
        {
            get
            {
                return this._Ref_ARGruppo1.Entity;
            }
            set
            {
                ARGruppo1 previousValue = this._Ref_ARGruppo1.Entity;
                // Also runs when the ref was never loaded or assigned, so even assigning null the
                // first time marks the ref as assigned. From then on the Cd_ARGruppo1 setter
                // rejects changes.
                if (((previousValue != value)
                            || (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The ref is cleared before removing this row from the old parent's set.
                        // If the removal calls back into this setter with null, it finds nothing
                        // assigned to change and does nothing.
                        this._Ref_ARGruppo1.Entity = null;
                        previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
                    }
                    this._Ref_ARGruppo1.Entity = value;
                    if ((value != null))
                    {
                        value.Set_LSSCCFGruppoARGruppo.Add(this);
                        // Writes the field directly. Going through the Cd_ARGruppo1 setter would
                        // throw now that the ref is assigned, and no change event is raised for
                        // Cd_ARGruppo1 itself. After a null assignment, the Cd_ARGruppo1 getter
                        // reports "".
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                    }
                    else
                    {
                        this._Cd_ARGruppo1 = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARGruppo1");
                }
            }
        }
        #endregion

        #region Ref_ARGruppo2
        [ColumnRef(CanBeNull = true)]
        [Association(Name="FK_LSScCFGruppoARGruppo_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true)]
        public ARGruppo2 Ref_ARGruppo2
        {
            get
            {
                return this._Ref_ARGruppo2.Entity;
            }
            set
            {
                ARGruppo2 previousValue = this._Ref_ARGruppo2.Entity;
                if (((previousValue != value)
                            || (this._Ref_ARGruppo2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_ARGruppo2.Entity = null;
                        previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
                    }
                    this._Ref_ARGruppo2.Entity = value;
                    if ((value != null))
                    {
                        value.Set_LSSCCFGruppoARGruppo.Add(this);
                        // The ARGruppo2 key has two parts, so both level codes are copied from the
                        // parent, overwriting level 1 as well. Ref_ARGruppo1 is left as it is.
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                        this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
                    }
                    else
                    {
                        // Clearing this association clears both level 1 and level 2.
                        this._Cd_ARGruppo1 = default(string);
                        this._Cd_ARGruppo2 = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARGruppo2");
                }
            }
        }
        #endregion

        #region Ref_ARGruppo3
        [ColumnRef(CanBeNull = true)]
        [Association(Name="FK_LSScCFGruppoARGruppo_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
        public ARGruppo3 Ref_ARGruppo3
        {
            get
            {
                return this._Ref_ARGruppo3.Entity;
            }
            set
            {
                ARGruppo3 previousValue = this._Ref_ARGruppo3.Entity;
                if (((previousValue != value)
                            || (this._Ref_ARGruppo3.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_ARGruppo3.Entity = null;
                        previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
                    }
                    this._Ref_ARGruppo3.Entity = value;
                    if ((value != null))
                    {
                        value.Set_LSSCCFGruppoARGruppo.Add(this);
                        // All three level codes come from the parent, because they form the
                        // ARGruppo3 key. A null assignment clears all three.
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                        this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
                        this._Cd_ARGruppo3 = value.Cd_ARGruppo3;
                    }
                    else
                    {
                        this._Cd_ARGruppo1 = default(string);
                        this._Cd_ARGruppo2 = default(string);
                        this._Cd_ARGruppo3 = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARGruppo3");
                }
            }
        }
        #endregion

        #region Ref_CFGruppo1
        [ColumnRef(CanBeNull = true)]
        [Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
        public CFGruppo1 Ref_CFGruppo1
        {
            get
            {
                return this._Ref_CFGruppo1.Entity;
            }
            set
            {
                CFGruppo1 previousValue = this._Ref_CFGruppo1.Entity;
                if (((previousValue != value)
                            || (this._Ref_CFGruppo1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CFGruppo1.Entity = null;
                        previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
                    }
                    this._Ref_CFGruppo1.Entity = value;
                    if ((value != null))
                    {
                        value.Set_LSSCCFGruppoARGruppo.Add(this);
                        // Same pattern as Ref_ARGruppo1, on the nullable Cd_CFGruppo1 field, so a
                        // null assignment leaves it null.
                        this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
                    }
                    else
                    {
                        this._Cd_CFGruppo1 = default(string);
                    }
                    this.SendPropertyChanged("Ref_CFGruppo1");
                }
            }
        }
        #endregion

        #region Ref_CFGruppo2
        [ColumnRef(CanBeNull = true)]
        [Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
        public CFGruppo2 Ref_CFGruppo2
        {
            get
            {
                return this._Ref_CFGruppo2.Entity;
            }
            set
            {
                CFGruppo2 previousValue = this._Ref_CFGruppo2.Entity;
                if (((previousValue != value)
                            || (this._Ref_CFGruppo2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CFGruppo2.Entity = null;
                        previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
                    }
                    this._Ref_CFGruppo2.Entity = value;
                    if ((value != null))
                    {
                        value.Set_LSSCCFGruppoARGruppo.Add(this);
                        // Copies both CF levels from the parent. Ref_CFGruppo1 is left as it is.
                        this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
                        this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
                    }
                    else
                    {
                        this._Cd_CFGruppo1 = default(string);
                        this._Cd_CFGruppo2 = default(string);
                    }
                    this.SendPropertyChanged("Ref_CFGruppo2");
                }
            }
        }
        #endregion

        #region Ref_CFGruppo3
        [ColumnRef(CanBeNull = true)]
        [Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
        public CFGruppo3 Ref_CFGruppo3
        {
            get
            {
                return this._Ref_CFGruppo3.Entity;
            }
            set
            {
                CFGruppo3 previousValue = this._Ref_CFGruppo3.Entity;
                if (((previousValue != value)
                            || (this._Ref_CFGruppo3.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CFGruppo3.Entity = null;
                        previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
                    }
                    this._Ref_CFGruppo3.Entity = value;
                    if ((value != null))
                    {
                        value.Set_LSSCCFGruppoARGruppo.Add(this);
                        // Copies all three CF levels. A null assignment sets all three to null, so
                        // Cd_CFGruppo then reads as nine blanks.
                        this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
                        this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
                        this._Cd_CFGruppo3 = value.Cd_CFGruppo3;
                    }
                    else
                    {
                        this._Cd_CFGruppo1 = default(string);
                        this._Cd_CFGruppo2 = default(string);
                        this._Cd_CFGruppo3 = default(string);
                    }
                    this.SendPropertyChanged("Ref_CFGruppo3");
                }
            }
        }
        #endregion

        #region Ref_VL
        [ColumnRef(CanBeNull = true)]
        [Association(Name="FK_LSScCFGruppoARGruppo_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
        public VL Ref_VL
        {
            get
            {
                return this._Ref_VL.Entity;
            }
            set
            {
                VL previousValue = this._Ref_VL.Entity;
                if (((previousValue != value)
                            || (this._Ref_VL.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_VL.Entity = null;
                        previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
                    }
                    this._Ref_VL.Entity = value;
                    if ((value != null))
                    {
                        value.Set_LSSCCFGruppoARGruppo.Add(this);
                        // Keeps Cd_VL equal to the assigned entity's key, or null when the
                        // association is cleared.
                        this._Cd_VL = value.Cd_VL;
                    }
                    else
                    {
                        this._Cd_VL = default(string);
                    }
                    this.SendPropertyChanged("Ref_VL");
                }
            }
        }
        #endregion

        #region ValidateChecks
        public bool ValidateChecks_All(List<string> messages = null)
        {
           return true;
        }
        #endregion
        
        #region PK (Class)
        /// <summary>
        /// Key holder used by the PK overloads of FindByPK and FindByPK1, and by the PK0 and PK1
        /// properties.
        /// </summary>
        public class PK : IPK
        {
           public int Id_LSScCFGruppoARGruppo;

            /// <summary>
            /// One static list shared by every caller of Columns, PKList1 and PKList2.
            /// </summary>
            static List<string> columns = new List<string> { "Id_LSScCFGruppoARGruppo" };
            static public List<string> Columns
            {
                get { return columns; }
            }

            #region ctors
            public PK(int Id_LSScCFGruppoARGruppo)
            {
                this.Id_LSScCFGruppoARGruppo = Id_LSScCFGruppoARGruppo; 
            }

            public PK(object[] pk)
            {
                // The (int) cast unboxes, so pk[0] must be a boxed int. A long, a string or null
                // throws, and an empty array throws IndexOutOfRangeException.
                Id_LSScCFGruppoARGruppo = (int)pk[0]; 
            }
            #endregion

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Builds a dynamic LINQ filter on the key, with the value rendered by ToDLinq.
                var pkFilter = $"Id_LSScCFGruppoARGruppo = {Id_LSScCFGruppoARGruppo.ToDLinq()}";
                // When extraFilter.IsNullOrWhiteSpace() is true, only the key filter is returned.
                // Otherwise both filters go to Merge with the template "({0}) && ({1})", so each
                // side stays grouped.
                return extraFilter.IsNullOrWhiteSpace() ? pkFilter : Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("({0}) && ({1})", pkFilter, extraFilter);
            }

            public override string ToString()
            {
                // Only the key value, for example "42", with no type name, unlike the entity's
                // ToString.
                return $"{Id_LSScCFGruppoARGruppo}";
            }
        }
        #endregion PK (Class)
    }
}
