/*
 * Maps one row of the dbo.CGLiqRighe table for LINQ to SQL and Newtonsoft JSON, pairing taxable
 * and tax amounts (each held as a total and an "Ind" part) with links to CGMovR rows. Writable
 * properties raise PropertyChanging and PropertyChanged only when a value really changes.
 * ImponibileDetE, ImpostaDetE and TipoRiga are recomputed in C# from other columns, using the same
 * formulas the attributes give for T-SQL. The static FindByPK overloads all funnel into one
 * private query filtered on Id_CGLiqRighe, which can be narrowed by a dynamic LINQ extraWhere
 * string and projected with a dynamic "new(...)" select. Serialization hooks swap nullable fields
 * to zero before writing and back to null afterwards, and ValidateChecks_All runs the C# versions
 * of the two table check constraints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
    /// <summary>
    /// Entity for dbo.CGLiqRighe, keyed on the identity column Id_CGLiqRighe; the nested PK class
    /// carries that key for the lookup overloads.
    /// </summary>
    [global::System.Serializable()]
    [Core.DataModels.TableEx(Description = @"dbo.CGLiqRighe", IsView = false, PrimaryKeys=@"Id_CGLiqRighe")]
    [DebuggerDisplay("CGLiqRighe [{Id_CGLiqRighe}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Table(Name = "dbo.CGLiqRighe")]
    public class CGLiqRighe : IEntity<CGLiqRighe>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGLiqRighe> {
        /// <summary>
        /// Serialized under the JSON name "$ChangeTracker"; the constructor gives every instance
        /// its own tracker, and AttachToContext reads its ChangeAction.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<CGLiqRighe> _ChangeTracker { get; set; }
        /// <summary>
        /// Cached data context; the Context getter fills it on first access from GetDataContext and
        /// then keeps returning the same instance.
        /// </summary>
        DC context;
        public DC Context {
            get {
                return (context ??= this.GetDataContext<CGLiqRighe, DC>());
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _Id_CGLiqRighe;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int? _Id_CGLiqIva;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int? _Id_CGMovR;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int? _Id_CGMovRFatt;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal? _ImponibileDetE;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _ImponibileE;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _ImponibileIndE;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal? _ImpostaDetE;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _ImpostaE;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _ImpostaIndE;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int? _TipoRiga;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private byte _TipoUscita;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        private EntityRef<CGMovR> _Ref_CGMovR;

        /// <summary>
        /// One shared args object is reused for every PropertyChanging raise, so handlers cannot
        /// tell from it which property is about to change.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Called by each setter before the backing field is written, and only when the new value
        /// differs; the null check avoids invoking an event that has no subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised after the field is written, with the property's own name, so listeners reading
        /// the property see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Non-nullable amount fields and TipoUscita start at zero, matching the DefaultTS = "0" on
        /// those columns; nullable and computed fields stay null until loaded.
        /// </summary>
        public CGLiqRighe() {
            this._ChangeTracker = new ChangeTracker<CGLiqRighe>();
            this._ImponibileE = 0;
            this._ImponibileIndE = 0;
            this._ImpostaE = 0;
            this._ImpostaIndE = 0;
            this._TipoUscita = 0;
            this._Ref_CGMovR = default(EntityRef<CGMovR>);
        }

        /// <summary>
        /// Runs before serialization, so the JSON holds 0 or an 8-byte empty array instead of null
        /// for these fields; OnJsonSerialized then puts the nulls back on the live object.
        /// </summary>
        [OnSerializing()]
        public void OnJsonSerializing(StreamingContext context) {
            // gestisce i valori null nelle colonne che non possono essere null
            this._Id_CGLiqIva = this._Id_CGLiqIva ?? 0;
            this._Id_CGMovR = this._Id_CGMovR ?? 0;
            this._Id_CGMovRFatt = this._Id_CGMovRFatt ?? 0;
            this._ImponibileDetE = this._ImponibileDetE ?? 0;
            this._ImpostaDetE = this._ImpostaDetE ?? 0;
            this._TipoRiga = this._TipoRiga ?? 0;
            this._Ts = this._Ts ?? new byte[8];
        }
        /// <summary>
        /// Reuses the deserialization fix-up, so the in-memory object gets its nulls back once
        /// writing is done.
        /// </summary>
        [OnSerialized()]
        public void OnJsonSerialized(StreamingContext context) {
            this.OnJsonDeserialized(context);
        }
        [OnDeserializing()]
        public void OnJsonDeserializing(StreamingContext context) {
        }
        /// <summary>
        /// Turns zero back into null for each nullable field the serializing hook filled; a field
        /// that truly held 0 also comes back as null, and Ts keeps whatever array it was given.
        /// </summary>
        [OnDeserialized()]
        public void OnJsonDeserialized(StreamingContext context) {
            // riconverte i valori dei campi che erano null e sono stati sostituiti con un valore di default
            if (this._Id_CGLiqIva == 0) this._Id_CGLiqIva = null;
            if (this._Id_CGMovR == 0) this._Id_CGMovR = null;
            if (this._Id_CGMovRFatt == 0) this._Id_CGMovRFatt = null;
            if (this._ImponibileDetE == 0) this._ImponibileDetE = null;
            if (this._ImpostaDetE == 0) this._ImpostaDetE = null;
            if (this._TipoRiga == 0) this._TipoRiga = null;
        }

        #region Primary Key
        /// <summary>
        /// Both PKList properties hand out the same static list instance from PK.Columns, so a
        /// change made through one is seen by every caller.
        /// </summary>
        static public List<string> PKList1
        {
            get
            {
                return PK.Columns;
            }
        }
        public List<string> PKList2
        {
            get
            {
                return PK.Columns;
            }
        }

        /// <summary>
        /// PK0, PK1 and PK2 each build a fresh key object from the current Id_CGLiqRighe on every
        /// read.
        /// </summary>
        public object PK0
        {
            get
            {
                return new PK(Id_CGLiqRighe);
            }
        }

        public PK PK1
        {
            get
            {
                return new PK(Id_CGLiqRighe);
            }
        }

        public object[] PK2
        {
            get
            {
                return new object[] {
                    Id_CGLiqRighe};
            }
        }

        /// <summary>
        /// Shared base query for every lookup: it filters the CGLiqRighe table on the primary key,
        /// so it yields at most one row.
        /// </summary>
        private static IQueryable<CGLiqRighe> findByPK(DC dc
                , int Id_CGLiqRighe
                ) {
            return dc.CGLiqRighe
                   .Where(e => (e.Id_CGLiqRighe == Id_CGLiqRighe)
                );
        }

        /// <summary>
        /// extraWhere is a dynamic LINQ predicate string added on top of the key filter; the result
        /// is null when no row passes both filters.
        /// </summary>
        public static CGLiqRighe FindByPK(DC dc
                , int Id_CGLiqRighe
                , string extraWhere = null
                ) {
            var query = findByPK(dc
                            , Id_CGLiqRighe
                        );
            if (extraWhere != null) query = query.Where(extraWhere);
            return query
                    .FirstOrDefault();
        }
        /// <summary>
        /// Unpacks the key object and delegates to the int overload, so extraWhere behaves the same
        /// on every entry point.
        /// </summary>
        public static CGLiqRighe FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc
                            , pk.Id_CGLiqRighe, extraWhere
                            );

        }
        /// <summary>
        /// The array form goes through PK(object[]), which casts element 0 to int and throws if the
        /// array is empty or that element is not a boxed int.
        /// </summary>
        public static CGLiqRighe FindByPK(DC dc, object[] pk, string extraWhere = null) {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Returns an anonymous projected object instead of the entity when projection is given;
        /// for example, projection "ImponibileE, ImpostaE" becomes Select("new(ImponibileE,
        /// ImpostaE)"). With projection null, the entity itself comes back, typed as object.
        /// </summary>
        public static object FindByPK(DC dc
                , string projection
                , int Id_CGLiqRighe
                , string extraWhere = null
                ) {
            IQueryable query = findByPK(dc
                            , Id_CGLiqRighe
                        );

            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
			// extraWhere is applied before the projection, so extraWhere can refer to any of
			// the entity's columns, projected or not.
			if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }            
            // The non-generic IQueryable is enumerated as objects to run the query; an empty
            // result gives null rather than an exception.
            var resList = ((IEnumerable<object>)query).ToList();
            return (resList.Count == 0) ? null : resList[0];
        }
        public static object FindByPK(DC dc
                , string projection
                , PK pk
                , string extraWhere = null) {
            return FindByPK(dc
                                   , projection
								   , pk.Id_CGLiqRighe								   
                                   , extraWhere);
        }
        public static object FindByPK(DC dc
                , string projection
                , object[] pks
                , string extraWhere = null) {
            return FindByPK(dc
                            , projection
                            , new PK(pks)
                            , extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projection overload but hands back an open DbDataReader
        /// over the SQL the context generates for it, leaving the caller to read and dispose it.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc
                , string projection
                , int Id_CGLiqRighe
                , string extraWhere = null
                ) {
            IQueryable query = findByPK(dc
                            , Id_CGLiqRighe
                        );

            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
			if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }            
            // GetCommand turns the query into a database command, and ExecuteReader runs it on
            // that command's connection.
            return dc.GetCommand(query).ExecuteReader();
        }
        public static System.Data.Common.DbDataReader FindByPK1(DC dc
                , string projection
                , PK pk
                , string extraWhere = null) {
            return FindByPK1(dc
                                   , projection
								   , pk.Id_CGLiqRighe								   
                                   , extraWhere);
        }
        /// <summary>
        /// Array-key variant of FindByPK1; it converts through PK(object[]), so the same cast rules
        /// apply to element 0.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc
                , string projection
                , object[] pks
                , string extraWhere = null) {
            return FindByPK1(dc
                            , projection
                            , new PK(pks)
                            , extraWhere);
        }

        #endregion

        /// <summary>
        /// Throws when the context has DeferredLoadingEnabled set, with a message saying a
        /// ViewModel must be saved through a context that has it turned off; otherwise the entity
        /// is passed to AttachEntity.
        /// </summary>
        public void AttachToContext(DC dc) {
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            var insOrDel = this._ChangeTracker.ChangeAction;
        }

        /// <summary>
        /// Copies only the column backing fields into a new instance; the clone gets its own fresh
        /// ChangeTracker from the constructor, an empty Ref_CGMovR and the same Ts value.
        /// </summary>
        public CGLiqRighe Clone() {
            return new CGLiqRighe {                 
                _Id_CGLiqRighe = this._Id_CGLiqRighe, 
                _Id_CGLiqIva = this._Id_CGLiqIva, 
                _Id_CGMovR = this._Id_CGMovR, 
                _Id_CGMovRFatt = this._Id_CGMovRFatt, 
                _ImponibileDetE = this._ImponibileDetE, 
                _ImponibileE = this._ImponibileE, 
                _ImponibileIndE = this._ImponibileIndE, 
                _ImpostaDetE = this._ImpostaDetE, 
                _ImpostaE = this._ImpostaE, 
                _ImpostaIndE = this._ImpostaIndE, 
                _TipoRiga = this._TipoRiga, 
                _TipoUscita = this._TipoUscita, 
                _Ts = this._Ts
            };
        }

        #region ToString
        public override string ToString() {
            return $"CGLiqRighe(Id_CGLiqRighe: {this._Id_CGLiqRighe})";
        }
        #endregion

        /// <summary>
        /// Identity key generated by the database; AutoSync.OnInsert makes LINQ to SQL read the new
        /// value back into the field after an insert.
        /// </summary>
        [Core.DataModels.ColumnEx(Length = 4, Precision = 10)]
        [Column(Storage = "_Id_CGLiqRighe",  DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]        
        public int Id_CGLiqRighe {
            get {
                return this._Id_CGLiqRighe;
            }

            set {
                if ((this._Id_CGLiqRighe != value)) {
                    this.SendPropertyChanging();
                    this._Id_CGLiqRighe = value;
                    this.SendPropertyChanged("Id_CGLiqRighe");
                }
            }
        }

        [Core.DataModels.ColumnEx(Length = 4, Precision = 10)]
        [Column(Storage = "_Id_CGLiqIva", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]        
        public int? Id_CGLiqIva {
            get {
                return this._Id_CGLiqIva;
            }

            set {
                if ((this._Id_CGLiqIva != value)) {
                    this.SendPropertyChanging();
                    this._Id_CGLiqIva = value;
                    this.SendPropertyChanged("Id_CGLiqIva");
                }
            }
        }

        [Core.DataModels.ColumnEx(Length = 4, Precision = 10, Description = @"Id della riga movimento contabile che ha generato le righe di liquidazione.", VEName = @"CGMovR", VEOtherKey = @"Id_CGMovR")]
        [Column(Storage = "_Id_CGMovR", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]        
        public int? Id_CGMovR {
            get {
                return this._Id_CGMovR;
            }

            set {
                if ((this._Id_CGMovR != value)) {
                    // Once Ref_CGMovR has been loaded or assigned, the key can only be changed
                    // through that reference, which keeps the two in step; setting the id directly
                    // then throws.
                    if (this._Ref_CGMovR.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Id_CGMovR = value;
                    this.SendPropertyChanged("Id_CGMovR");
                }
            }
        }

        /// <summary>
        /// Takes part in TipoRiga: when it differs from Id_CGMovR, with nulls counted as 0, the row
        /// is type 2.
        /// </summary>
        [Core.DataModels.ColumnEx(Length = 4, Precision = 10, Description = @"Id delle righe IVA collegate al movimento di fattura che ha generato le scadenze per cui è stato fatto l'incasso con iva in sospensione. Uguale a Id_CGMovR per le normali righe IVA di fattura.  ")]
        [Column(Storage = "_Id_CGMovRFatt", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]        
        public int? Id_CGMovRFatt {
            get {
                return this._Id_CGMovRFatt;
            }

            set {
                if ((this._Id_CGMovRFatt != value)) {
                    this.SendPropertyChanging();
                    this._Id_CGMovRFatt = value;
                    this.SendPropertyChanged("Id_CGMovRFatt");
                }
            }
        }

        /// <summary>
        /// Computed column: the database works it out from ExpressionTSQL, and AutoSync.Always
        /// reloads it after every insert and update, while the getter recomputes it locally.
        /// </summary>
        [Core.DataModels.ColumnEx(Length = 9, Precision = 19, Scale = 2, ExpressionTSQL = @"([ImponibileE] - [ImponibileIndE])", ExpressionTS = @"{0}.ImponibileE - {0}.ImponibileIndE", DepOnColums = @"ImponibileE,ImponibileIndE")]
        [Column(Storage = "_ImponibileDetE",  DbType = "numeric(19,2) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]        
        public decimal? ImponibileDetE {
            // Ignores the backing field and subtracts the live values, so ImponibileE 100.00 and
            // ImponibileIndE 40.00 give 60.00 even before the row is saved.
            get {
                return (ImponibileE - ImponibileIndE);
            }
        }

        [Core.DataModels.ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
        [Column(Storage = "_ImponibileE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]        
        public decimal ImponibileE {
            get {
                return this._ImponibileE;
            }

            set {
                if ((this._ImponibileE != value)) {
                    this.SendPropertyChanging();
                    this._ImponibileE = value;
                    this.SendPropertyChanged("ImponibileE");
                }
            }
        }

        [Core.DataModels.ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
        [Column(Storage = "_ImponibileIndE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]        
        public decimal ImponibileIndE {
            get {
                return this._ImponibileIndE;
            }

            set {
                if ((this._ImponibileIndE != value)) {
                    this.SendPropertyChanging();
                    this._ImponibileIndE = value;
                    this.SendPropertyChanged("ImponibileIndE");
                }
            }
        }

        /// <summary>
        /// Same pattern as ImponibileDetE, applied to the tax amounts: ImpostaE 22.00 minus
        /// ImpostaIndE 8.80 gives 13.20.
        /// </summary>
        [Core.DataModels.ColumnEx(Length = 9, Precision = 19, Scale = 2, ExpressionTSQL = @"([ImpostaE] - [ImpostaIndE])", ExpressionTS = @"{0}.ImpostaE - {0}.ImpostaIndE", DepOnColums = @"ImpostaE,ImpostaIndE")]
        [Column(Storage = "_ImpostaDetE",  DbType = "numeric(19,2) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]        
        public decimal? ImpostaDetE {
            get {
                return (ImpostaE - ImpostaIndE);
            }
        }

        [Core.DataModels.ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
        [Column(Storage = "_ImpostaE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]        
        public decimal ImpostaE {
            get {
                return this._ImpostaE;
            }

            set {
                if ((this._ImpostaE != value)) {
                    this.SendPropertyChanging();
                    this._ImpostaE = value;
                    this.SendPropertyChanged("ImpostaE");
                }
            }
        }

        [Core.DataModels.ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
        [Column(Storage = "_ImpostaIndE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]        
        public decimal ImpostaIndE {
            get {
                return this._ImpostaIndE;
            }

            set {
                if ((this._ImpostaIndE != value)) {
                    this.SendPropertyChanging();
                    this._ImpostaIndE = value;
                    this.SendPropertyChanged("ImpostaIndE");
                }
            }
        }

        /// <summary>
        /// Derived row type mirrored from the T-SQL CASE: 3 whenever TipoUscita is nonzero;
        /// otherwise 2 if Id_CGMovRFatt and Id_CGMovR differ and 1 if they match, with nulls
        /// treated as 0.
        /// </summary>
        [Core.DataModels.ColumnEx(Length = 4, Precision = 10, ExpressionTSQL = @"(case when [TipoUscita]<>(0) then (3) when isnull([Id_CGMovRFatt],(0))<>isnull([Id_CGMovR],(0)) then (2) when isnull([Id_CGMovRFatt],(0))=isnull([Id_CGMovR],(0)) then (1)  end)", ExpressionTS = @"((!!{0}.TipoUscita) ? 3 : ((({0}.Id_CGMovRFatt ? {0}.Id_CGMovRFatt : 0) !== ({0}.Id_CGMovR ? {0}.Id_CGMovR : 0)) ? 2 : ((({0}.Id_CGMovRFatt ? {0}.Id_CGMovRFatt : 0) === ({0}.Id_CGMovR ? {0}.Id_CGMovR : 0)) ? 1 : 0)))", DepOnColums = @"Id_CGMovR,Id_CGMovRFatt,TipoUscita")]
        [Column(Storage = "_TipoRiga",  DbType = "int Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]        
        public int? TipoRiga {
            get {
                // Trace: TipoUscita 0, Id_CGMovRFatt null and Id_CGMovR 5 compares 0 with 5 and
                // gives 2, while both ids null compares 0 with 0 and gives 1. The two comparisons
                // cover every case, so the result is always 1, 2 or 3.
                return (((this.TipoUscita == 0))? (((this.Id_CGMovRFatt ?? 0) != (this.Id_CGMovR ?? 0))? 2 : (((this.Id_CGMovRFatt ?? 0) == (this.Id_CGMovR ?? 0))? 1 : default(int?))) : 3);
            }
        }

        [Core.DataModels.ColumnEx(Length = 1, Precision = 3, DefaultTS = "0")]
        [Column(Storage = "_TipoUscita", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]        
        public byte TipoUscita {
            get {
                return this._TipoUscita;
            }

            set {
                if ((this._TipoUscita != value)) {
                    this.SendPropertyChanging();
                    this._TipoUscita = value;
                    this.SendPropertyChanged("TipoUscita");
                }
            }
        }

        /// <summary>
        /// Row version: IsVersion makes LINQ to SQL use Ts for its optimistic concurrency check on
        /// update and delete, and AutoSync.Always refreshes it after each write.
        /// </summary>
        [Core.DataModels.ColumnEx(Length = 8)]
        [Column(Storage = "_Ts",  DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]        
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

        /// <summary>
        /// Association to the parent CGMovR row, joined on Id_CGMovR on both sides; the setter
        /// keeps the parent's Set_CGLiqRighe collection and this row's key in step.
        /// </summary>
        [Core.DataModels.ColumnRef(CanBeNull = true)]
        [Association(Name = "FK_CGLiqRighe_CGMovR", Storage = "_Ref_CGMovR", ThisKey = "Id_CGMovR", OtherKey = "Id_CGMovR", IsForeignKey = true, DeleteRule = "CASCADE")]        
        public CGMovR Ref_CGMovR {
            get {
                return this._Ref_CGMovR.Entity;
            }

            set {
                var previousValue = this._Ref_CGMovR.Entity;                
                // Also runs when the same value is assigned but the reference was never loaded or
                // assigned, so the first assignment always records itself.
                if (((previousValue != value) 
                            || (this._Ref_CGMovR.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Unlinks this row from the old parent's Set_CGLiqRighe before linking it to
                    // the new one, so the row sits in at most one parent's collection.
                    if ((previousValue != null)) {
                        this._Ref_CGMovR.Entity = null;
                        previousValue.Set_CGLiqRighe.Remove(this);
                    }
                    this._Ref_CGMovR.Entity = value;
                    if ((value != null)) {
                        value.Set_CGLiqRighe.Add(this);
                        // Writes the backing field directly rather than the Id_CGMovR property,
                        // because that setter would throw now that the reference holds a value.
                        this._Id_CGMovR = value.Id_CGMovR;
                    }
                    else {
                        // Clearing the reference also clears the foreign key.
                        this._Id_CGMovR = null;
                    }
                    this.SendPropertyChanged("Ref_CGMovR");
                }

            }
        }

        /// <summary>
        /// Runs every check even after one fails, so messages gathers every failing check name;
        /// when no list is passed, a throwaway list is used and only the bool matters.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null) {
            messages ??= new List<string>();            
            var ok = true;
            if (!this.ValidateCheck_CK_CGLiqRighe_ImponibileE(messages)) ok = false;
            if (!this.ValidateCheck_CK_CGLiqRighe_TipoUscita(messages)) ok = false;
            return ok;
        }

        /// <summary>
        /// Passes when the four amounts do not add up to zero: 100 + 22 + 0 + 0 = 122 passes, all
        /// zeros fail, and 50 with -50 plus two zeros also fails.
        /// </summary>
        [CheckInfo(Name = @"CK_CGLiqRighe_ImponibileE", SourceTS = @"!!{0}.ImponibileE + {0}.ImpostaE + {0}.ImponibileIndE + {0}.ImpostaIndE", Message = @"", Columns = @"ImponibileE,ImponibileIndE,ImpostaE,ImpostaIndE")]			
        public bool ValidateCheck_CK_CGLiqRighe_ImponibileE(List<string> messages) {
            if ((((this.ImponibileE + this.ImpostaE) + this.ImponibileIndE) + this.ImpostaIndE) != default(decimal)) return true;
            messages.Add("CK_CGLiqRighe_ImponibileE");
            return false;
        }
        /// <summary>
        /// Passes when TipoUscita is 0, or when the In check matches it to 2 or 1 and Id_CGMovR has
        /// a value; the SourceTS gives the same rule for the client side. For example, TipoUscita 2
        /// with Id_CGMovR null adds the check name and fails.
        /// </summary>
        [CheckInfo(Name = @"CK_CGLiqRighe_TipoUscita", SourceTS = @"!{0}.TipoUscita || ({0}.TipoUscita === 2 || {0}.TipoUscita === 1) && !!{0}.Id_CGMovR", Message = @"", Columns = @"Id_CGMovR,TipoUscita")]			
        public bool ValidateCheck_CK_CGLiqRighe_TipoUscita(List<string> messages) {
            if (((this.TipoUscita == 0) || ((((int)this.TipoUscita).In(2, 1) && this.Id_CGMovR.HasValue)))) return true;
            messages.Add("CK_CGLiqRighe_TipoUscita");
            return false;
        }
		
        /// <summary>
        /// Key holder for the single-column primary key, used by the FindByPK overloads and able to
        /// render itself as a dynamic LINQ filter.
        /// </summary>
        public class PK : IPK {
			public int Id_CGLiqRighe ;
            static public List<string> Columns
            {
                get
                {
                    return columns;
                }
            }
            /// <summary>
            /// Key column names in order, shared by every PK instance and returned as is by PKList1
            /// and PKList2.
            /// </summary>
            static private List<string> columns = new List<string>() {
                "Id_CGLiqRighe"
            };                

            public PK(int Id_CGLiqRighe) {
                this.Id_CGLiqRighe = Id_CGLiqRighe;
            }
            /// <summary>
            /// Reads element 0 only; any further elements are ignored.
            /// </summary>
            public PK(object[] pk) {
                this.Id_CGLiqRighe = (int)pk[0];
            }
            /// <summary>
            /// Builds "Id_CGLiqRighe = " followed by the id's ToDLinq text; a non-blank extraFilter
            /// is joined through the template "({0}) &amp;&amp; ({1})", so both conditions must
            /// hold.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                var s = $@"Id_CGLiqRighe = {this.Id_CGLiqRighe.ToDLinq()}";
                if (extraFilter.IsNullOrWhiteSpace()) return s;
                return ExtMth_String.Merge(@"({0}) && ({1})", s, extraFilter);
            }						
            public override string ToString() {
				return this.Id_CGLiqRighe.ToString();
            }
        }
    }
}
