/*
 * Represents one row of dbo.RRRig as a LINQ to SQL entity that raises change events, looks itself
 * up by primary key and keeps its foreign keys in step with its related objects. The key-lookup
 * methods all start from the same equality query, then add an optional dynamic Where clause and an
 * optional dynamic projection, and either materialize the result or return an open reader. Each
 * column setter skips equal values and otherwise raises PropertyChanging before the write and
 * PropertyChanged after it. A foreign-key id setter throws once its reference has been loaded or
 * assigned, so links then have to be changed through the Ref_ properties, which update both
 * parents' collections and copy the key. The serialization hooks turn nulls into zeros just before
 * the fields are written and turn zeros back into nulls afterwards.
 */
namespace Tornenix.Sme.QDM.ADB
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// The DebuggerDisplay string reads _ChangeTracker.ChangeAction, so the debugger shows the pending
/// change next to the key. TableEx repeats the table name and lists Id_RRRig as the only primary
/// key column.
/// </summary>
[global::System.Serializable]
[global::System.Diagnostics.DebuggerDisplay("RRRig [{Id_RRRig}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
[TableEx (Description = "dbo.RRRig" , IsView = false, PrimaryKeys = "Id_RRRig")]
[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RRRig")]
public class RRRig : IEntity<RRRig>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<RRRig>
{
    /// <summary>
    /// Cached by the Context getter; the constructor and Clone leave it null, so each instance
    /// resolves its own.
    /// </summary>
    private DC context = null;
    /// <summary>
    /// On first read this calls GetDataContext and stores the result. Every later read returns the
    /// stored instance without resolving again.
    /// </summary>
    public DC Context
    {
        get
        {
            return this.context = this.context ?? this.GetDataContext<RRRig, DC>();
        }
    }

    /// <summary>
    /// The Storage names in the ColumnAttribute mappings below point at these fields, so LINQ to
    /// SQL reads and writes them directly and bypasses the setters, their checks and their events.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private Int32 _Id_RRRig;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private string _Cd_CGEsercizio;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.DateTime _DataCalc;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.DateTime _DataFine;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.DateTime _DataInizio;
    /// <summary>
    /// Only the mapping and the serialization hooks touch this field; the Giorni getter computes
    /// its value from the two dates and never reads it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.Nullable<int> _Giorni;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.Nullable<int> _Id_CGMovR_RR;
    /// <summary>
    /// Like _Giorni, the two _IX fields are filled by the mapping and the hooks, while their
    /// getters compute the value from other members.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.Nullable<int> _Id_CGMovR_RR_IX;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.Nullable<int> _Id_CGMovR_St;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.Nullable<int> _Id_CGMovR_St_IX;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private Int32 _Id_RRTes;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private decimal _Importo_CP;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private decimal _Importo_RR;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;

    /// <summary>
    /// Each EntityRef holds the related row once it is loaded or assigned. Its
    /// HasLoadedOrAssignedValue flag decides whether the matching foreign-key id setter may still
    /// change.
    /// </summary>
    private EntityRef<CGEsercizio> _Ref_CGEsercizio;
    private EntityRef<CGMovR> _Ref_CGMovR_RR;
    private EntityRef<CGMovR> _Ref_CGMovR_St;
    private EntityRef<RRTes> _Ref_RRTes;

    public RRRig()
    {
        this._ChangeTracker = new ChangeTracker<RRRig>();
        // Starts the code as empty rather than null, consistent with the Cd_CGEsercizio getter and
        // setter, which both map null to empty.
        this._Cd_CGEsercizio = string.Empty;
        this._Ref_CGEsercizio = default(EntityRef<CGEsercizio>);
        this._Ref_CGMovR_RR = default(EntityRef<CGMovR>);
        this._Ref_CGMovR_St = default(EntityRef<CGMovR>);
        this._Ref_RRTes = default(EntityRef<RRTes>);
    }

    #region Extensibility Method Definitions
    /// <summary>
    /// Runs after deserialization and is also called by OnJsonSerialized. It maps every 0 in these
    /// nullable fields to null, so a stored 0 comes back as "no value". For example, _Id_CGMovR_St
    /// = 0 becomes null, while 15 stays 15.
    /// </summary>
    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
        #region _CGMovR_RR
        if (this._Giorni == 0 && this._Giorni != null) { this._Giorni = null; }
        if (this._Id_CGMovR_RR == 0 && this._Id_CGMovR_RR != null) { this._Id_CGMovR_RR = null; }
        if (this._Id_CGMovR_RR_IX == 0 && this._Id_CGMovR_RR_IX != null) { this._Id_CGMovR_RR_IX = null; }
        if (this._Id_CGMovR_St == 0 && this._Id_CGMovR_St != null) { this._Id_CGMovR_St = null; }
        if (this._Id_CGMovR_St_IX == 0 && this._Id_CGMovR_St_IX != null) { this._Id_CGMovR_St_IX = null; }
        #endregion
    }

    /// <summary>
    /// Replaces null with 0, and a null Ts with an 8-byte array, before the fields are written.
    /// This changes the instance itself, and the serialized hook turns the 0s back into null.
    /// Giorni and the two _IX getters are computed, so only their stored fields change.
    /// </summary>
    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
        #region
        this._Giorni = this._Giorni ?? 0;
        this._Id_CGMovR_RR = this._Id_CGMovR_RR ?? 0;
        this._Id_CGMovR_RR_IX = this._Id_CGMovR_RR_IX ?? 0;
        this._Id_CGMovR_St = this._Id_CGMovR_St ?? 0;
        this._Id_CGMovR_St_IX = this._Id_CGMovR_St_IX ?? 0;
        // The zeroing hook only sets nullable ints back to null, so an instance whose Ts was null
        // keeps this zero-filled 8-byte value after serialization.
        this._Ts = this._Ts ?? new byte[8];
        #endregion
    }

    /// <summary>
    /// Calls the same null-restoring routine as deserialization, so the zeros written by
    /// OnJsonSerializing are undone on the live instance.
    /// </summary>
    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context)
    {
        this.OnJsonDeserialized(context);
    }

    /// <summary>
    /// Does nothing; the cleanup for deserialized values happens in OnJsonDeserialized.
    /// </summary>
    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context)
    {
    }


    #endregion

    /// <summary>
    /// Both properties return the same static list held by PK, so adding to or removing from either
    /// one changes the key columns seen everywhere.
    /// </summary>
    public static List<string> PKList1 { get { return RRRig.PK.Columns; } }
    public List<string> PKList2 { get { return RRRig.PK.Columns; } }

    #region primary key (boxed object)
    /// <summary>
    /// PK0, PK1 and PK2 each build a new object on every read. They capture Id_RRRig as it is at
    /// that moment and do not follow later changes.
    /// </summary>
    public object PK0 { get { return new RRRig.PK (this.Id_RRRig); } }
    #endregion

    #region primary key (boxed specialized)
    public PK PK1 { get { return new RRRig.PK (this.Id_RRRig); } }
    #endregion

    #region primary key
    public object[] PK2 { get { return new object[] { this.Id_RRRig }; } }
    #endregion

    /// <summary>
    /// Key wrapper for the single int column. It can be built from an int or from an object array
    /// and can render itself as a dynamic LINQ filter.
    /// </summary>
    public class PK : IPK
    {
        public Int32 Id_RRRig;
        public static List<string> Columns { get { return columns; } }
        private static List<string> columns = new List<string> { "Id_RRRig" };


        public PK (Int32 Id_RRRig)
        {
            this.Id_RRRig = Id_RRRig;
        }

        /// <summary>
        /// Reads only element 0 and unboxes it as int. A null array throws NullReferenceException,
        /// an empty one throws IndexOutOfRangeException, and a boxed long or short throws
        /// InvalidCastException.
        /// </summary>
        public PK (object[] pk)
        {
            this.Id_RRRig = (int)pk[0];
        }

        /// <summary>
        /// With a null or whitespace filter this returns only the key test. Otherwise both sides go
        /// through the "({0}) &amp;&amp; ({1})" template, and the brackets keep an "||" inside the
        /// extra filter from binding into the key test.
        /// </summary>
        public string ToDLinqWhere (string extraFilter = null)
        {
            string where = "Id_RRRig = " + this.Id_RRRig.ToDLinq();
            if (extraFilter.IsNullOrWhiteSpace()) return where;
            return "({0}) && ({1})".Merge (where, extraFilter);
        }

        public override string ToString()
        {
            return this.Id_RRRig.ToString();
        }
    }

    /// <summary>
    /// Builds a deferred query without running it, so callers can still add Where and Select before
    /// anything executes.
    /// </summary>
    private static IQueryable<RRRig> findByPK (DC dc, Int32 Id_RRRig)
    {
        return	from	e in dc.RRRig
            where e.Id_RRRig == Id_RRRig
            select e;
    }

    /// <summary>
    /// Adds extraWhere as a dynamic LINQ string on top of the key test, then runs the query.
    /// Returns null when no row matches the key or when the filter excludes it.
    /// </summary>
    public static RRRig FindByPK (DC dc, Int32 Id_RRRig, string extraWhere = null)
    {
        var query = findByPK (dc, Id_RRRig);
        if (extraWhere != null) query = query.Where(extraWhere);
        return query.FirstOrDefault();
    }

    public static RRRig FindByPK (DC dc, PK pk, string extraWhere = null)
    {
        return FindByPK (dc, pk.Id_RRRig, extraWhere);
    }

    /// <summary>
    /// Goes through the PK(object[]) constructor, so the same rules apply: element 0 has to be a
    /// boxed int.
    /// </summary>
    public static RRRig FindByPK (DC dc, object[] pk, string extraWhere = null)
    {
        return FindByPK (dc, new PK(pk), extraWhere);
    }

    /// <summary>
    /// extraWhere is applied before the projection, so extraWhere is evaluated against RRRig and
    /// can use any of its member names, listed in projection or not. Returns the first row or null.
    /// </summary>
    public static object FindByPK (DC dc, string projection, Int32 Id_RRRig, string extraWhere = null)
    {
        IQueryable query = findByPK (dc, Id_RRRig);
        if (extraWhere != null) query = query.Where (extraWhere);
        // The projection is a comma-separated member list placed inside new(...). For example,
        // "Id_RRRig, DataCalc" becomes "new(Id_RRRig, DataCalc)", which yields an anonymous object
        // instead of an RRRig. A null projection returns the entity itself.
        if (projection != null) query = query.Select ("new(" + projection + ")");
        // ToList runs the query and materializes every row it returns. The equality on the primary
        // key leaves at most one.
        var results = ((IEnumerable<object>)query).ToList();
        if (results.Count < 1) return null;
        return results[0];
    }

    public static object FindByPK (DC dc, string projection, PK pk, string extraWhere = null)
    {
        return FindByPK (dc, projection, pk.Id_RRRig, extraWhere);
    }

    public static object FindByPK (DC dc, string projection, object[] pks, string extraWhere = null)
    {
        return FindByPK (dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>
    /// Composes the same query as the object-returning overload, but executes its command and
    /// returns the reader instead of materializing objects. The caller has to read and dispose the
    /// reader.
    /// </summary>
    public static System.Data.Common.DbDataReader FindByPK1 (DC dc, string projection, Int32 Id_RRRig, string extraWhere = null)
    {
        IQueryable query = findByPK (dc, Id_RRRig);
        if (extraWhere != null) query = query.Where (extraWhere);
        if (projection != null) query = query.Select ("new(" + projection + ")");
        return dc.GetCommand (query).ExecuteReader();
    }

    public static System.Data.Common.DbDataReader FindByPK1 (DC dc, string projection, PK pk, string extraWhere = null)
    {
        return FindByPK1 (dc, projection, pk.Id_RRRig, extraWhere);
    }

    /// <summary>
    /// Converts the array through PK and then delegates to the PK overload of FindByPK1.
    /// </summary>
    public static System.Data.Common.DbDataReader FindByPK1a (DC dc, string projection, object[] pks, string extraWhere = null)
    {
        return FindByPK1 (dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>
    /// - Permette di attaccare il ViewModel al DC che lo aveva fatto curare.
    /// </summary>
    public void AttachToContext (DC dc)
    {
        // Throws if the given dc has DeferredLoadingEnabled set. The message says that saving the
        // view model needs a context with deferred loading turned off. Only after that check is
        // the entity handed to dc.AttachEntity.
        if (dc.DeferredLoadingEnabled) throw new Exception ("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
        dc.AttachEntity (this);
    }

    /// <summary>
    /// Copies only the column fields, through the object initializer. The copy gets a fresh change
    /// tracker from the constructor, empty EntityRefs, no cached Context and no event handlers, and
    /// it shares the same Binary instance for Ts.
    /// </summary>
    public RRRig Clone()
    {
        return new RRRig()
        {
            _Id_RRRig = this._Id_RRRig,
            _Cd_CGEsercizio = this._Cd_CGEsercizio,
            _DataCalc = this._DataCalc,
            _DataFine = this._DataFine,
            _DataInizio = this._DataInizio,
            _Giorni = this._Giorni,
            _Id_CGMovR_RR = this._Id_CGMovR_RR,
            _Id_CGMovR_RR_IX = this._Id_CGMovR_RR_IX,
            _Id_CGMovR_St = this._Id_CGMovR_St,
            _Id_CGMovR_St_IX = this._Id_CGMovR_St_IX,
            _Id_RRTes = this._Id_RRTes,
            _Importo_CP = this._Importo_CP,
            _Importo_RR = this._Importo_RR,
            _Ts = this._Ts,
        };
    }

    public override string ToString()
    {
        return string.Format("RRRig(Id_RRRig: {0})", this._Id_RRRig);
    }

    /// <summary>
    /// Serialized under the JSON name "$ChangeTracker", so the tracker's state travels together
    /// with the column values.
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<RRRig> _ChangeTracker { get; set; }

    /// <summary>
    /// A single shared instance with an empty property name. Every PropertyChanging event reuses
    /// it, so handlers cannot tell from it which property is about to change.
    /// </summary>
    private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs (String.Empty);

    public event PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// Raised before each field write, so that a listener tracking changes can record the old state
    /// first.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        if (this.PropertyChanging != null) this.PropertyChanging (this, emptyChangingEventArgs);
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Unlike the changing event, this one passes the property's name in a newly allocated argument
    /// each time.
    /// </summary>
    protected virtual void SendPropertyChanged (String propertyName)
    {
        if (this.PropertyChanged != null) this.PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
    }

    /// <summary>
    /// The key is generated by the database. AutoSync.OnInsert makes LINQ to SQL copy the generated
    /// value back into _Id_RRRig after an insert, so a new instance holds 0 until then.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_RRRig", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert)]
    [ColumnEx (Precision = 10, Length = 4)]
    public Int32 Id_RRRig
    {
        get
        {
            return this._Id_RRRig;
        }
        set
        {
            // Assigning the current value is a no-op and raises no events. Every column setter
            // below follows the same pattern.
            if ((this._Id_RRRig != value))
            {
                this.SendPropertyChanging();
                this._Id_RRRig = value;
                this.SendPropertyChanged("Id_RRRig");
            }
        }
    }

    /// <summary>
    /// ColumnEx links this code to CGEsercizio.Cd_CGEsercizio, the same pair the
    /// FK_RRRig_CGEsercizio association uses further down.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGEsercizio", DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx (VEName = "CGEsercizio", VEOtherKey = "Cd_CGEsercizio", Length = 4)]
    public string Cd_CGEsercizio
    {
        get
        {
            return this._Cd_CGEsercizio ?? string.Empty;
        }
        set
        {
            // Null is turned into empty before the comparison, so setting null on an empty code
            // changes nothing and raises no events.
            value = value ?? string.Empty;
            if ((this._Cd_CGEsercizio != value))
            {
                // Throws before SendPropertyChanging, so a refused change raises no event. Once
                // Ref_CGEsercizio is loaded or assigned, the code can only change through that
                // property.
                if (this._Ref_CGEsercizio.HasLoadedOrAssignedValue)
                {
                    throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.SendPropertyChanging();
                this._Cd_CGEsercizio = value;
                this.SendPropertyChanged("Cd_CGEsercizio");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCalc", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx ( Precision = 16, Length = 4)]
    public System.DateTime DataCalc
    {
        get
        {
            return this._DataCalc;
        }
        set
        {
            if ((this._DataCalc != value))
            {
                this.SendPropertyChanging();
                this._DataCalc = value;
                this.SendPropertyChanged("DataCalc");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFine", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx ( Precision = 16, Length = 4)]
    public System.DateTime DataFine
    {
        get
        {
            return this._DataFine;
        }
        set
        {
            if ((this._DataFine != value))
            {
                this.SendPropertyChanging();
                this._DataFine = value;
                this.SendPropertyChanged("DataFine");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInizio", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx ( Precision = 16, Length = 4)]
    public System.DateTime DataInizio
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

    /// <summary>
    /// Mapped as database-generated with AutoSync.Always, so the database value is copied back into
    /// _Giorni after each insert and update. The getter still computes its own value.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Giorni", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
    [ColumnEx (ExpressionTSQL = "(datediff(day,[DataInizio],[DataFine]) + 1)", ExpressionTS = "SqlFunctions.dateDiff(\"Day\",{0}.DataInizio,{0}.DataFine) + 1", DepOnColums = "Datafine,DataInizio", Precision = 10, Length = 4)]
    public System.Nullable<int> Giorni
    {
        get
        {
            // Adds 1 to sf.DateDiff over the two dates, matching the ExpressionTSQL datediff(day,
            // DataInizio, DataFine) + 1. In SQL, start and end on the same day give 0 + 1 = 1.
            return (sf.DateDiff("Day", this.DataInizio, this.DataFine) + 1);
        }

    }

    /// <summary>
    /// Nullable link to a CGMovR. Null means no linked row, and the serialization hooks also read 0
    /// as no link.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR_RR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx (VEName = "CGMovR", VEOtherKey = "Id_CGMovR", Precision = 10, Length = 4)]
    public System.Nullable<int> Id_CGMovR_RR
    {
        get
        {
            return this._Id_CGMovR_RR;
        }
        set
        {
            if ((this._Id_CGMovR_RR != value))
            {
                // Once Ref_CGMovR_RR has a loaded or assigned value, this id can only change by
                // assigning that reference, which copies Id_CGMovR into the field directly.
                if (this._Ref_CGMovR_RR.HasLoadedOrAssignedValue)
                {
                    throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.SendPropertyChanging();
                this._Id_CGMovR_RR = value;
                this.SendPropertyChanged("Id_CGMovR_RR");
            }
        }
    }

    /// <summary>
    /// The getter mirrors ExpressionTSQL: it returns the linked id when there is one, and otherwise
    /// the negated primary key.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR_RR_IX", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
    [ColumnEx (ExpressionTSQL = "(isnull([Id_CGMovR_RR],(((-[Id_RRRig])))))", ExpressionTS = "({0}.Id_CGMovR_RR ? {0}.Id_CGMovR_RR : -{0}.Id_RRRig)", DepOnColums = "Id_CGMovR_RR,Id_RRRig", Precision = 10, Length = 4)]
    public System.Nullable<int> Id_CGMovR_RR_IX
    {
        get
        {
            // For example, Id_RRRig 57 with Id_CGMovR_RR null gives -57, while a link to 12 gives
            // 12. Unlinked rows therefore get distinct values, because Id_RRRig is the primary
            // key.
            return this.Id_CGMovR_RR ?? -Id_RRRig;
        }

    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR_St", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx (VEName = "CGMovR", VEOtherKey = "Id_CGMovR", Precision = 10, Length = 4)]
    public System.Nullable<int> Id_CGMovR_St
    {
        get
        {
            return this._Id_CGMovR_St;
        }
        set
        {
            if ((this._Id_CGMovR_St != value))
            {
                if (this._Ref_CGMovR_St.HasLoadedOrAssignedValue)
                {
                    throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.SendPropertyChanging();
                this._Id_CGMovR_St = value;
                this.SendPropertyChanged("Id_CGMovR_St");
            }
        }
    }

    /// <summary>
    /// Same scheme as Id_CGMovR_RR_IX, applied to Id_CGMovR_St: a link to 30 gives 30, and no link
    /// on row 57 gives -57.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR_St_IX", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
    [ColumnEx (ExpressionTSQL = "(isnull([Id_CGMovR_ST],(((-[Id_RRRig])))))", ExpressionTS = "({0}.Id_CGMovR_St ? {0}.Id_CGMovR_St : -{0}.Id_RRRig)", DepOnColums = "Id_CGMovR_ST,Id_RRRig", Precision = 10, Length = 4)]
    public System.Nullable<int> Id_CGMovR_St_IX
    {
        get
        {
            return this.Id_CGMovR_St ?? -Id_RRRig;
        }

    }

    /// <summary>
    /// Required link to an RRTes. It has the same lock as the other id setters once Ref_RRTes is
    /// loaded or assigned.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_RRTes", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx (VEName = "RRTes", VEOtherKey = "Id_RRTes", Precision = 10, Length = 4)]
    public Int32 Id_RRTes
    {
        get
        {
            return this._Id_RRTes;
        }
        set
        {
            if ((this._Id_RRTes != value))
            {
                if (this._Ref_RRTes.HasLoadedOrAssignedValue)
                {
                    throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.SendPropertyChanging();
                this._Id_RRTes = value;
                this.SendPropertyChanged("Id_RRTes");
            }
        }
    }

    /// <summary>
    /// The column is numeric(18,2), so up to 16 integer digits and 2 decimals; Importo_RR below has
    /// the same mapping.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo_CP", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx (Precision = 18, Scale = 2, Length = 9)]
    public decimal Importo_CP
    {
        get
        {
            return this._Importo_CP;
        }
        set
        {
            if ((this._Importo_CP != value))
            {
                this.SendPropertyChanging();
                this._Importo_CP = value;
                this.SendPropertyChanged("Importo_CP");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo_RR", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx (Precision = 18, Scale = 2, Length = 9)]
    public decimal Importo_RR
    {
        get
        {
            return this._Importo_RR;
        }
        set
        {
            if ((this._Importo_RR != value))
            {
                this.SendPropertyChanging();
                this._Importo_RR = value;
                this.SendPropertyChanged("Importo_RR");
            }
        }
    }

    /// <summary>
    /// IsVersion makes this the row-version column for LINQ to SQL optimistic concurrency.
    /// AutoSync.Always refreshes it from the database after every insert and update.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
    [ColumnEx (Length = 8)]
    public System.Data.Linq.Binary Ts
    {
        get
        {
            return this._Ts;
        }
        set
        {
            if ((this._Ts != value))
            {
                this.SendPropertyChanging();
                this._Ts = value;
                this.SendPropertyChanged("Ts");
            }
        }
    }

    /// <summary>
    /// Unlike the id setters, this setter accepts a change even when a value is already loaded. It
    /// keeps both sides in step: the row is removed from the old parent's Set_RRRig, added to the
    /// new one's, and the code is copied.
    /// </summary>
    [ColumnRef (CanBeNull = false)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRRig_CGEsercizio", Storage="_Ref_CGEsercizio", ThisKey="Cd_CGEsercizio", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
    public CGEsercizio Ref_CGEsercizio
    {
        get
        {
            return this._Ref_CGEsercizio.Entity;
        }
        set
        {
            CGEsercizio previousValue = this._Ref_CGEsercizio.Entity;
            // The setter also runs when the value is unchanged but nothing has been loaded or
            // assigned yet. For example, a first assignment of null still marks the reference as
            // assigned and clears the code.
            if (((previousValue != value)
                        || (this._Ref_CGEsercizio.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    // The reference is cleared before Remove is called on the old parent's
                    // collection, and the code is only touched after the new value has been
                    // stored.
                    this._Ref_CGEsercizio.Entity = null;
                    previousValue.Set_RRRig.Remove(this);
                }
                this._Ref_CGEsercizio.Entity = value;
                if ((value != null))
                {
                    value.Set_RRRig.Add(this);
                    // The key is written to the backing field, which avoids the Cd_CGEsercizio
                    // setter. That setter would throw here, because the reference now has an
                    // assigned value.
                    this._Cd_CGEsercizio = value.Cd_CGEsercizio;
                }
                else
                {
                    // Stores null, but the Cd_CGEsercizio getter still returns an empty string for
                    // it.
                    this._Cd_CGEsercizio = default(string);
                }
                this.SendPropertyChanged("Ref_CGEsercizio");
            }
        }
    }

    /// <summary>
    /// Moving this row from CGMovR A to CGMovR B removes it from A.Set_RRRig_RR, adds it to
    /// B.Set_RRRig_RR and sets _Id_CGMovR_RR to B.Id_CGMovR.
    /// </summary>
    [ColumnRef (CanBeNull = true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRRig_CGMovR_RR", Storage="_Ref_CGMovR_RR", ThisKey="Id_CGMovR_RR", OtherKey="Id_CGMovR", IsForeignKey=true)]
    public CGMovR Ref_CGMovR_RR
    {
        get
        {
            return this._Ref_CGMovR_RR.Entity;
        }
        set
        {
            CGMovR previousValue = this._Ref_CGMovR_RR.Entity;
            if (((previousValue != value)
                        || (this._Ref_CGMovR_RR.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    this._Ref_CGMovR_RR.Entity = null;
                    previousValue.Set_RRRig_RR.Remove(this);
                }
                this._Ref_CGMovR_RR.Entity = value;
                if ((value != null))
                {
                    value.Set_RRRig_RR.Add(this);
                    this._Id_CGMovR_RR = value.Id_CGMovR;
                }
                else
                {
                    // Clearing the reference leaves the nullable id null; in this case the
                    // Id_CGMovR_RR_IX getter falls back to -Id_RRRig.
                    this._Id_CGMovR_RR = null;
                }
                this.SendPropertyChanged("Ref_CGMovR_RR");
            }
        }
    }

    /// <summary>
    /// Same scheme as Ref_CGMovR_RR, but it works on Set_RRRig_St and _Id_CGMovR_St, so the same
    /// CGMovR can hold this row in both roles independently.
    /// </summary>
    [ColumnRef (CanBeNull = true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRRig_CGMovR_ST", Storage="_Ref_CGMovR_St", ThisKey="Id_CGMovR_St", OtherKey="Id_CGMovR", IsForeignKey=true)]
    public CGMovR Ref_CGMovR_St
    {
        get
        {
            return this._Ref_CGMovR_St.Entity;
        }
        set
        {
            CGMovR previousValue = this._Ref_CGMovR_St.Entity;
            if (((previousValue != value)
                        || (this._Ref_CGMovR_St.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    this._Ref_CGMovR_St.Entity = null;
                    previousValue.Set_RRRig_St.Remove(this);
                }
                this._Ref_CGMovR_St.Entity = value;
                if ((value != null))
                {
                    value.Set_RRRig_St.Add(this);
                    this._Id_CGMovR_St = value.Id_CGMovR;
                }
                else
                {
                    this._Id_CGMovR_St = null;
                }
                this.SendPropertyChanged("Ref_CGMovR_St");
            }
        }
    }

    /// <summary>
    /// DeleteOnNull=true means that, in LINQ to SQL, setting this reference to null marks the row
    /// for deletion when changes are submitted, and the database cascades deletes from RRTes.
    /// </summary>
    [ColumnRef (CanBeNull = false)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRRig_RRTes", Storage="_Ref_RRTes", ThisKey="Id_RRTes", OtherKey="Id_RRTes", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
    public RRTes Ref_RRTes
    {
        get
        {
            return this._Ref_RRTes.Entity;
        }
        set
        {
            RRTes previousValue = this._Ref_RRTes.Entity;
            if (((previousValue != value)
                        || (this._Ref_RRTes.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    this._Ref_RRTes.Entity = null;
                    previousValue.Set_RRRig.Remove(this);
                }
                this._Ref_RRTes.Entity = value;
                if ((value != null))
                {
                    value.Set_RRRig.Add(this);
                    this._Id_RRTes = value.Id_RRTes;
                }
                else
                {
                    // Setting null resets the id to 0 rather than null, because Id_RRTes is a
                    // non-nullable int.
                    this._Id_RRTes = default(Int32);
                }
                this.SendPropertyChanged("Ref_RRTes");
            }
        }
    }

    /// <summary>
    /// A null list is replaced by a local one, so the caller only sees failure names if it passed
    /// its own list. Returns false if any check fails. There is currently one check.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages=null)
    {
        messages = messages ?? new List<string>();
        bool ret = true;
        if (!ValidateCheck_CK_RRRig_Data(messages)) ret = false;
        return ret;
    }

    /// <summary>
    /// Equal start and end dates pass. On failure the constraint name, not a text, is added to
    /// messages. Calling this method directly with a null list throws NullReferenceException,
    /// because there is no null guard here.
    /// </summary>
    [CheckInfo (Name = "CK_RRRig_Data", Columns = "DataFine,DataInizio", SourceTS = "{0}.DataInizio <= {0}.DataFine", Message = "")]
    public bool ValidateCheck_CK_RRRig_Data(List<string> messages)
    {
        if (this.DataInizio <= this.DataFine) return true;
        messages.Add ("CK_RRRig_Data");
        return false;
    }
}
}
