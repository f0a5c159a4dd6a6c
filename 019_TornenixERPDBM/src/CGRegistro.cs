/*
 * Maps rows of dbo.CGRegistro to an entity for LINQ to SQL and the DbmEntity base, keyed by the
 * two-character Cd_CGRegistro. Column properties pass values through AdjustValue and raise change
 * notifications only when the stored value really changes. Associations link the row to a parent
 * through Cd_CN and to four child collections through the key, and attach/detach callbacks keep
 * both ends of each link in step. The static FindByPK overloads build a key query, add an optional
 * dynamic filter and then a projection, and return an entity, a projected object or a data reader.
 * The nested PK type carries the key and turns it into dynamic LINQ text, expression trees or
 * resource ids for those lookups. Entities built in memory join a context through AttachToContext,
 * which cascades to the children, while ValidateChecks_All mirrors the table's SQL check
 * constraints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Dictionary name: CGRegistro
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Diagnostics.DebuggerDisplay("CGRegistro [{Cd_CGRegistro}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGRegistro")]
    [DbTable(Name = "dbo.CGRegistro", PrimaryKeys = "Cd_CGRegistro")]
    public class CGRegistro : DbmEntity
    {
        #region Constructors
        /// <summary>
        /// Assigns every non-nullable column through its property, so each starting value passes
        /// the same AdjustValue normalization as later writes; the nullable columns stay null. The
        /// blank key given here fails ValidateCheck_CK_CGRegistro_Cd_CGRegistro, so a real code
        /// must be set before the entity can pass validation.
        /// </summary>
        public CGRegistro()
            : base()
        {
            ChangeTracker = new ChangeTracker();
            Cd_CGRegistro = "  ";

            Cd_CN = "   ";

            Descrizione = string.Empty;

            Tipo = " ";

            _Ref_CN = default(EntityRef<CN>);
            // Each child collection is created with attach and detach callbacks, so adding an item
            // sets that item's Ref_CGRegistro to this entity and removing one clears it.
            _Set_CGCausale = new EntitySet<CGCausale>(
                new Action<CGCausale>(attach_CGCausale),
                new Action<CGCausale>(detach_CGCausale)
            );
            _Set_CGLiqTotale = new EntitySet<CGLiqTotale>(
                new Action<CGLiqTotale>(attach_CGLiqTotale),
                new Action<CGLiqTotale>(detach_CGLiqTotale)
            );
            _Set_CGMovR = new EntitySet<CGMovR>(
                new Action<CGMovR>(attach_CGMovR),
                new Action<CGMovR>(detach_CGMovR)
            );
            _Set_CGMovT = new EntitySet<CGMovT>(
                new Action<CGMovT>(attach_CGMovT),
                new Action<CGMovT>(detach_CGMovT)
            );
        }

        /// <summary>
        /// New entity. Initialize only primary keys.
        /// Non-key columns are initialized via default constructor.
        /// </summary>
        public CGRegistro(string cd_CGRegistro)
            : this()
        {
            // Runs after the default constructor, so only the key is overwritten; it goes through
            // the Cd_CGRegistro setter and is normalized with length 2 like any other write.
            Cd_CGRegistro = cd_CGRegistro;
        }
        #endregion

        #region IPK


        /// <summary>
        /// IPK is a typed interface and is mainly exposed by generated models
        /// To be instantiated with new PK(object[])
        /// Note that the granularity of IPK is to support cross domain PKs (such as PKAccount)
        /// When invoking a method of EntityProvider you must pass the exact IPK implementing the specified domain
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override IPK IPK
        {
            // A new PK is built on every read and copies the key at that moment, so a later change
            // to Cd_CGRegistro does not show in a PK obtained earlier.
            get { return new PK(Cd_CGRegistro); }
        }

        /// <summary>
        /// IPK is a typed interface and is mainly exposed by generated models
        /// To be instantiated with new PK(object[])
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public PK PK1
        {
            // Same value as IPK but typed as the nested PK, giving access to its Cd_CGRegistro
            // field and ToWhere without a cast.
            get { return new PK(Cd_CGRegistro); }
        }

        /// <summary>
        /// Gets the PK as an object array
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override object[] PKAsObjectArray
        {
            get
            {
                // A single element because the table key has one column, matching PrimaryKeys on
                // the DbTable attribute.
                return new object[] { Cd_CGRegistro };
            }
        }

        /// <summary>
        /// Gets the PK as an SQL literal array
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                // Same order as PKAsObjectArray, with the key rendered by ToSqlLiteral for
                // embedding in SQL text.
                return new string[] { Cd_CGRegistro.ToSqlLiteral() };
            }
        }

        /// <summary>
        /// Convenient method that instantiate a PK, then invokes ToDLinqWhere
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // Decodes the resource id into a PK and delegates; see PK.ToDLinqWhere for how
            // extraFilter is combined with the key test.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Convenient method that instantiate a PK, then invokes ToWhere
        /// </summary>
        public static Expression<Func<CGRegistro, bool>> PkToWhere(object[] pks)
        {
            // Only pks[0] is used, converted with Convert.ToString, so the array must hold at
            // least one element.
            return new PK(pks).ToWhere();
        }

        private static IQueryable<CGRegistro> findByPK(DC dc, string Cd_CGRegistro)
        {
            // Deferred query: nothing runs against the database until a caller enumerates it,
            // which lets the overloads below add filters and projections first.
            return dc.CGRegistro.Where(e => e.Cd_CGRegistro == Cd_CGRegistro);
        }

        /// <summary>
        /// Finds entity by primary key
        /// </summary>
        public static CGRegistro FindByPK(DC dc, string Cd_CGRegistro, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_CGRegistro);
            // extraWhere is a dynamic LINQ string added as a further Where, so it can only narrow
            // the key match, for instance returning the row only when its Tipo also meets a
            // condition.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches both the key and the filter.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Finds entity by primary key
        /// </summary>
        public static CGRegistro FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_CGRegistro, extraWhere);
        }

        /// <summary>
        /// Finds entity by primary key
        /// </summary>
        public static CGRegistro FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // The object array goes through PK, which takes only its first element as the key.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Finds projection by primary key
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_CGRegistro, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_CGRegistro);
            // The filter is applied before the projection, so extraWhere can refer to any member of
            // the entity, projected or not.
            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }
            if (projection != null)
            {
                // Dynamic LINQ select into a new shape: projection "Descrizione, Tipo" becomes
                // new(Descrizione, Tipo). When projection is null no select is added and the
                // entity itself is returned.
                q = q.Select("new(" + projection + ")");
            }
            // Materializes the at most one matching row, then returns it, or null when nothing
            // matched.
            return q.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Finds projection by primary key
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_CGRegistro, extraWhere);
        }

        /// <summary>
        /// Finds projection by primary key
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Finds projection by primary key, invoking ExecReader
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGRegistro, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_CGRegistro);
            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }
            if (projection != null)
            {
                q = q.Select("new(" + projection + ")");
            }
            // Unlike FindByPK, the query is turned into a SQL command and executed as a reader,
            // which is handed back without being closed here; the caller owns it and must dispose
            // it.
            return dc.GetSqlCommand(q).ExecReader();
        }

        /// <summary>
        /// Finds projection by primary key, invoking ExecReader
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_CGRegistro, extraWhere);
        }

        /// <summary>
        /// Finds projection by primary key, invoking ExecReader
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Builds a PK from the array's first element and reuses the PK overload of FindByPK1.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Since you can instantiate the entity via new Model(), then you can invoke AttachToContext to save it via dc.SubmitChanges()
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Checked before base.AttachToContext, so a context with deferred loading enabled is
            // rejected before anything is attached to it.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            base.AttachToContext(dc);

            // Children are walked only when attachChildren is set and this entity is not marked
            // for insert; each child receives the same flag, so attachment recurses down through
            // its own collections.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (CGCausale x in this.Set_CGCausale)
                {
                    x.AttachToContext(dc, attachChildren);
                }
                foreach (CGLiqTotale x in this.Set_CGLiqTotale)
                {
                    x.AttachToContext(dc, attachChildren);
                }
                foreach (CGMovR x in this.Set_CGMovR)
                {
                    x.AttachToContext(dc, attachChildren);
                }
                foreach (CGMovT x in this.Set_CGMovT)
                {
                    x.AttachToContext(dc, attachChildren);
                }
            }
        }

        /// <summary>
        /// Creates a new instance with the same column values, optionally applying the given changes
        /// </summary>
        public CGRegistro Clone(Dictionary<string, object> changes = null)
        {
            // The new instance gets fresh, empty association collections and its own change
            // tracker from the default constructor; only column values are carried over.
            var clone = new CGRegistro();

            // Without changes the backing fields are copied directly, so no change notifications
            // are raised and nothing is normalized again.
            if (changes == null)
            {
                clone._Cd_CGRegistro = this._Cd_CGRegistro;
                clone._Cd_CN = this._Cd_CN;
                clone._DataUltStp = this._DataUltStp;
                clone._Descrizione = this._Descrizione;
                clone._SaldoImpIni = this._SaldoImpIni;
                clone._SaldoIvaIni = this._SaldoIvaIni;
                clone._Tipo = this._Tipo;
                clone._UltPagStp = this._UltPagStp;
                clone._UltRigaStp = this._UltRigaStp;
                clone._UltVentila = this._UltVentila;
                clone._Ts = this._Ts;
            }
            else
            {
                // With changes, each column is looked up in the dictionary by its property name,
                // with this entity's value as the fallback, then normalized with the same
                // AdjustValue arguments as its setter. For example, changes holding Tipo = "2"
                // give a clone whose Tipo is "2" and whose other columns match the source.
                clone._Cd_CGRegistro = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGRegistro", this._Cd_CGRegistro), false, 2);
                clone._Cd_CN = AdjustValue(changes.GetValueOrDefault<string>("Cd_CN", this._Cd_CN), false, 3);
                clone._DataUltStp = AdjustValue(changes.GetValueOrDefault<DateTime?>("DataUltStp", this._DataUltStp));
                clone._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
                clone._SaldoImpIni = AdjustValue(changes.GetValueOrDefault<decimal?>("SaldoImpIni", this._SaldoImpIni));
                clone._SaldoIvaIni = AdjustValue(changes.GetValueOrDefault<decimal?>("SaldoIvaIni", this._SaldoIvaIni));
                clone._Tipo = AdjustValue(changes.GetValueOrDefault<string>("Tipo", this._Tipo), false, 1);
                // UltPagStp, UltRigaStp and Ts are taken as given, because their setters do no
                // normalization either.
                clone._UltPagStp = changes.GetValueOrDefault<int?>("UltPagStp", this._UltPagStp);
                clone._UltRigaStp = changes.GetValueOrDefault<int?>("UltRigaStp", this._UltRigaStp);
                clone._UltVentila = AdjustValue(changes.GetValueOrDefault<DateTime?>("UltVentila", this._UltVentila));
                // Ts is the row version and is copied too, so the clone carries its source's
                // concurrency stamp unless changes supplies another.
                clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
            }

            return clone;
        }

        /// <summary>
        /// Performs Clone but convert result to object
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Lets base-class code clone without knowing the concrete type; the result is a
            // CGRegistro returned as object.
            return this.Clone(changes);
        }

        /// <summary>
        /// Gets the entity as originally read from the database
        /// </summary>
        public CGRegistro GetOriginalEntity()
        {
            // Typed wrapper over the base generic method; the original values come from the base
            // class's tracking.
            return GetOriginalEntity<CGRegistro>();
        }

        /// <summary>
        /// Gets the original value of a member
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CGRegistro, T>> lamdba)
        {
            // For example, GetMemberOriginalValue(e => e.Tipo) gives Tipo as originally read,
            // while the Tipo property gives the current value.
            return base.GetMemberOriginalValue<CGRegistro, T>(lamdba);
        }

        /// <summary>
        /// Tells whether a member has been modified
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CGRegistro, T>> lamdba)
        {
            // Typed wrapper: the lambda names the member to test, as in IsMemberModified(e =>
            // e.Descrizione).
            return base.IsMemberModified<CGRegistro, T>(lamdba);
        }

        public override string ToString()
        {
            // For key 01 this yields CGRegistro(Cd_CGRegistro: 01).
            return string.Format("CGRegistro(Cd_CGRegistro: {0})", this.Cd_CGRegistro);
        }

        #endregion

        #region property definitions


        /// <summary>
        /// Primary key, char(2). Getter and setter both call AdjustValue with length 2, so a value
        /// read back has gone through it even when the field was copied raw; the setter raises
        /// PropertyChanging and PropertyChanged only when the normalized value differs from the
        /// stored one.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, Description = @"Codice registro", ChkName = "CK_CGRegistro_Cd_CGRegistro", ChkExpr = "([Cd_CGRegistro] <> '')")]
        [Column(DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGRegistro
        {
            get { return AdjustValue(_Cd_CGRegistro, false, 2); }
            set
            {
                value = AdjustValue(value, false, 2);
                if (_Cd_CGRegistro != value)
                {
                    this.SendPropertyChanging(nameof(Cd_CGRegistro), _Cd_CGRegistro, value);
                    _Cd_CGRegistro = value;
                    this.SendPropertyChanged(nameof(Cd_CGRegistro));
                }
            }
        }

        /// <summary>
        /// Key column of the Ref_CN association, char(3), normalized with length 3.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = @"Codice contatore (Private!ContAna)", VEName = "CN")]
        [Column(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CN
        {
            get { return AdjustValue(_Cd_CN, false, 3); }
            set
            {
                value = AdjustValue(value, false, 3);
                if (_Cd_CN != value)
                {
                    // Once Ref_CN has been loaded or assigned, the key may only change through
                    // Ref_CN, which keeps key and referenced entity in step; a direct write of a
                    // different value throws, while writing the same value is let through because
                    // the comparison comes first.
                    if (this._Ref_CN.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging(nameof(Cd_CN), _Cd_CN, value);
                    _Cd_CN = value;
                    this.SendPropertyChanged(nameof(Cd_CN));
                }
            }
        }

        /// <summary>
        /// smalldatetime column; reads and writes pass through AdjustValue with no length, as the
        /// other dates and decimals do.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, Description = @"Data ultima stampa definitiva")]
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public DateTime? DataUltStp
        {
            get { return AdjustValue(_DataUltStp); }
            set
            {
                value = AdjustValue(value);
                if (_DataUltStp != value)
                {
                    this.SendPropertyChanging(nameof(DataUltStp), _DataUltStp, value);
                    _DataUltStp = value;
                    this.SendPropertyChanged(nameof(DataUltStp));
                }
            }
        }

        /// <summary>
        /// Not-null varchar(30), normalized with AdjustValue(value, false) and no length argument,
        /// unlike the char columns.
        /// </summary>
        [ColumnEx(Length = 30, SqlUserTypeId = 167, DefaultTS = @"""""", Description = @"Descrizione registro")]
        [Column(DbType = "varchar(30) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get { return AdjustValue(_Descrizione, false); }
            set
            {
                value = AdjustValue(value, false);
                if (_Descrizione != value)
                {
                    this.SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
                    _Descrizione = value;
                    this.SendPropertyChanged(nameof(Descrizione));
                }
            }
        }

        /// <summary>
        /// numeric(18,2); the setter compares after normalization, so assigning an equal amount
        /// again raises no change notification.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
        [Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal? SaldoImpIni
        {
            get { return AdjustValue(_SaldoImpIni); }
            set
            {
                value = AdjustValue(value);
                if (_SaldoImpIni != value)
                {
                    this.SendPropertyChanging(nameof(SaldoImpIni), _SaldoImpIni, value);
                    _SaldoImpIni = value;
                    this.SendPropertyChanged(nameof(SaldoImpIni));
                }
            }
        }

        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
        [Column(DbType = "numeric(18,2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal? SaldoIvaIni
        {
            get { return AdjustValue(_SaldoIvaIni); }
            set
            {
                value = AdjustValue(value);
                if (_SaldoIvaIni != value)
                {
                    this.SendPropertyChanging(nameof(SaldoIvaIni), _SaldoIvaIni, value);
                    _SaldoIvaIni = value;
                    this.SendPropertyChanged(nameof(SaldoIvaIni));
                }
            }
        }

        /// <summary>
        /// char(1), restricted by CK_CGRegistro_Tipo to the codes listed in ChkExpr; the setter
        /// only normalizes, so the restriction is checked by ValidateCheck_CK_CGRegistro_Tipo and
        /// the database. It is also the key of Ref_CGRegistroTipoRegistro.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, Description = @"Tipo registro:    1 = IVA acquisti    2 = IVA vendite    3 = IVA corrispettivi    4 = IVA vendite sospesa", ChkName = "CK_CGRegistro_Tipo", ChkExpr = "([Tipo] = '4' or ([Tipo] = '3' or ([Tipo] = '2' or [Tipo] = '1')))")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Tipo
        {
            get { return AdjustValue(_Tipo, false, 1); }
            set
            {
                value = AdjustValue(value, false, 1);
                if (_Tipo != value)
                {
                    this.SendPropertyChanging(nameof(Tipo), _Tipo, value);
                    _Tipo = value;
                    this.SendPropertyChanged(nameof(Tipo));
                }
            }
        }

        /// <summary>
        /// Plain int column: no AdjustValue on read or write, and Storage names the backing field
        /// directly.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = @"Ultima pagina stampata")]
        [Column(Storage = "_UltPagStp", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public int? UltPagStp
        {
            get { return _UltPagStp; }
            set
            {
                if (_UltPagStp != value)
                {
                    this.SendPropertyChanging(nameof(UltPagStp), _UltPagStp, value);
                    _UltPagStp = value;
                    this.SendPropertyChanged(nameof(UltPagStp));
                }
            }
        }

        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = @"Ultima riga stampata")]
        [Column(Storage = "_UltRigaStp", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public int? UltRigaStp
        {
            get { return _UltRigaStp; }
            set
            {
                if (_UltRigaStp != value)
                {
                    this.SendPropertyChanging(nameof(UltRigaStp), _UltRigaStp, value);
                    _UltRigaStp = value;
                    this.SendPropertyChanged(nameof(UltRigaStp));
                }
            }
        }

        /// <summary>
        /// Nullable date handled like DataUltStp, through AdjustValue on both read and write.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, Description = @"Data Ultima ventilazione. Campo valido e significativo solamente se il record al quale si riferisce risulta essere un record di registro iva da ventilare!")]
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public DateTime? UltVentila
        {
            get { return AdjustValue(_UltVentila); }
            set
            {
                value = AdjustValue(value);
                if (_UltVentila != value)
                {
                    this.SendPropertyChanging(nameof(UltVentila), _UltVentila, value);
                    _UltVentila = value;
                    this.SendPropertyChanged(nameof(UltVentila));
                }
            }
        }

        /// <summary>
        /// Row version: with IsVersion, IsDbGenerated and AutoSync Always, LINQ to SQL uses it for
        /// optimistic concurrency on update and refreshes it from the database after inserts and
        /// updates.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
        public Binary Ts
        {
            get { return _Ts; }
            set
            {
                if (_Ts != value)
                {
                    this.SendPropertyChanging(nameof(Ts), _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged(nameof(Ts));
                }
            }
        }

        /// <summary>
        /// This property stores the (private) entity reference if the association is managed as a reference
        /// </summary>
        private EntityRef<CGRegistroTipoRegistro> _Ref_CGRegistroTipoRegistro;

        /// <summary>
        /// This property stores the (private) entity reference if the association is managed as a reference
        /// </summary>
        [Association(Name = "FK_CGRegistro_CGRegistroTipoRegistro", Storage = "_Ref_CGRegistroTipoRegistro", ThisKey = "Tipo", OtherKey = "Tipo", IsForeignKey = true)]
        public CGRegistroTipoRegistro Ref_CGRegistroTipoRegistro
        {
            get
            {
                return this._Ref_CGRegistroTipoRegistro.Entity;
            }
            // Only the stored entity changes; Tipo is not updated and nothing is added to a
            // collection on the other entity, unlike the Ref_CN setter.
            set
            {
                this._Ref_CGRegistroTipoRegistro.Entity = value;
            }
        }

        /// <summary>
        /// Backing fields. Clone without changes copies them raw; the getters of the char, varchar,
        /// date and decimal columns normalize on read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Cd_CGRegistro;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Cd_CN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime? _DataUltStp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Descrizione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal? _SaldoImpIni;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal? _SaldoIvaIni;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Tipo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _UltPagStp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _UltRigaStp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime? _UltVentila;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Binary _Ts;

        #endregion

        #region associations



        /// <summary>
        /// Many to one: _Ref_CN
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CN> _Ref_CN;

        /// <summary>
        /// Many to one: _Ref_CN
        /// </summary>
        [Newtonsoft.Json.JsonIgnore()]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_CGRegistro_CN", Storage = "_Ref_CN", ThisKey = "Cd_CN", OtherKey = "Cd_CN", IsForeignKey = true)]
        public CN Ref_CN
        {
            get
            {
                return this._Ref_CN.Entity;
            }
            set
            {
                CN previousValue = this._Ref_CN.Entity;
                // Runs when the entity differs or when the reference was never loaded or assigned,
                // so even a first assignment of null marks the reference as assigned.
                if (((previousValue != value) || (this._Ref_CN.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CN));
                    if ((previousValue != null))
                    {
                        // The stored entity is cleared before this is removed from the previous
                        // parent's Set_CGRegistro, so a callback from that removal into this
                        // setter finds no change and stops.
                        this._Ref_CN.Entity = null;
                        previousValue.Set_CGRegistro.Remove(this);

                    }
                    this._Ref_CN.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection and copying its Cd_CN keeps
                        // collection, key column and reference in step; the field is written
                        // directly, skipping the Cd_CN setter and its reference check.
                        value.Set_CGRegistro.Add(this);
                        this._Cd_CN = value.Cd_CN;
                    }
                    else
                    {
                        this._Cd_CN = null;
                    }
                    this.SendPropertyChanged(nameof(Ref_CN));
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGCausale> _Set_CGCausale;

        /// <summary>
        /// One to many: _Set_CGCausale
        /// </summary>
        [Association(Name = "FK_CGCausale_CGRegistro", Storage = "_Set_CGCausale", OtherKey = "Cd_CGRegistro", ThisKey = "Cd_CGRegistro")]
        public EntitySet<CGCausale> Set_CGCausale
        {
            get { return this._Set_CGCausale; }
            // Assign replaces the contents of the existing EntitySet rather than the instance, so
            // the attach and detach callbacks stay wired.
            set { this._Set_CGCausale.Assign(value); }
        }

        /// <summary>
        /// Called by the EntitySet when an item is added; pointing the child's Ref_CGRegistro here
        /// keeps the child's side of the association in step.
        /// </summary>
        private void attach_CGCausale(CGCausale entity)
        {
            this.SendPropertyChanging(nameof(CGCausale.Ref_CGRegistro));
            entity.Ref_CGRegistro = this;
        }

        /// <summary>
        /// Called when an item is removed; clears the child's back reference so it no longer points
        /// here.
        /// </summary>
        private void detach_CGCausale(CGCausale entity)
        {
            this.SendPropertyChanging(nameof(CGCausale.Ref_CGRegistro));
            entity.Ref_CGRegistro = null;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGLiqTotale> _Set_CGLiqTotale;

        /// <summary>
        /// One to many: _Set_CGLiqTotale
        /// </summary>
        [Association(Name = "FK_CGLiqTotale_CGRegistro", Storage = "_Set_CGLiqTotale", OtherKey = "Cd_CGRegistro", ThisKey = "Cd_CGRegistro")]
        public EntitySet<CGLiqTotale> Set_CGLiqTotale
        {
            get { return this._Set_CGLiqTotale; }
            // Same Assign rule as Set_CGCausale: contents are replaced and the callbacks are kept.
            set { this._Set_CGLiqTotale.Assign(value); }
        }

        /// <summary>
        /// Same pattern as attach_CGCausale, for the CGLiqTotale collection.
        /// </summary>
        private void attach_CGLiqTotale(CGLiqTotale entity)
        {
            this.SendPropertyChanging(nameof(CGLiqTotale.Ref_CGRegistro));
            entity.Ref_CGRegistro = this;
        }

        private void detach_CGLiqTotale(CGLiqTotale entity)
        {
            this.SendPropertyChanging(nameof(CGLiqTotale.Ref_CGRegistro));
            entity.Ref_CGRegistro = null;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovR> _Set_CGMovR;

        /// <summary>
        /// One to many: _Set_CGMovR
        /// </summary>
        [Association(Name = "FK_CGMovR_CGRegistro", Storage = "_Set_CGMovR", OtherKey = "Cd_CGRegistro", ThisKey = "Cd_CGRegistro")]
        public EntitySet<CGMovR> Set_CGMovR
        {
            get { return this._Set_CGMovR; }
            set { this._Set_CGMovR.Assign(value); }
        }

        /// <summary>
        /// Same pattern as attach_CGCausale, for the CGMovR collection.
        /// </summary>
        private void attach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging(nameof(CGMovR.Ref_CGRegistro));
            entity.Ref_CGRegistro = this;
        }

        private void detach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging(nameof(CGMovR.Ref_CGRegistro));
            entity.Ref_CGRegistro = null;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovT> _Set_CGMovT;

        /// <summary>
        /// One to many: _Set_CGMovT
        /// </summary>
        [Association(Name = "FK_CGMovT_CGRegistro", Storage = "_Set_CGMovT", OtherKey = "Cd_CGRegistro", ThisKey = "Cd_CGRegistro")]
        public EntitySet<CGMovT> Set_CGMovT
        {
            get { return this._Set_CGMovT; }
            set { this._Set_CGMovT.Assign(value); }
        }

        /// <summary>
        /// Same pattern as attach_CGCausale, for the CGMovT collection.
        /// </summary>
        private void attach_CGMovT(CGMovT entity)
        {
            this.SendPropertyChanging(nameof(CGMovT.Ref_CGRegistro));
            entity.Ref_CGRegistro = this;
        }

        private void detach_CGMovT(CGMovT entity)
        {
            this.SendPropertyChanging(nameof(CGMovT.Ref_CGRegistro));
            entity.Ref_CGRegistro = null;
        }

        #endregion

        #region virtual validations

        /// <summary>
        /// Validates all properties of type ColumnCheckAttribute
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null messages is replaced by a fresh list the caller never sees, so pass a list to
            // collect the names of failed checks.
            messages = messages ?? new List<string>();
            bool r = true;

            // Both checks run with no early exit, so messages receives every failing constraint
            // name; when both fail the result is false and both names are added.
            if (!ValidateCheck_CK_CGRegistro_Cd_CGRegistro(messages))
            {
                r = false;
            }

            if (!ValidateCheck_CK_CGRegistro_Tipo(messages))
            {
                r = false;
            }

            return r;
        }

        [CheckMethod(Name = "CK_CGRegistro_Cd_CGRegistro", Columns = "Cd_CGRegistro", SourceCS = @"Cd_CGRegistro.TrimEnd() != String.Empty", SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_CGRegistro, ""))", SourceSQL = @"([Cd_CGRegistro] <> '')")]
        public bool ValidateCheck_CK_CGRegistro_Cd_CGRegistro(List<string> messages)
        {
            // TrimEnd means a key made only of spaces, such as the one the default constructor
            // assigns, fails; it mirrors the SQL check recorded in SourceSQL.
            if ((Cd_CGRegistro.TrimEnd() != String.Empty))
            {
                return true;
            }

            messages.Add("CK_CGRegistro_Cd_CGRegistro");
            return false;
        }

        [CheckMethod(Name = "CK_CGRegistro_Tipo", Columns = "Tipo", SourceCS = @"sf.NnIn(Tipo, ""4"", ""3"", ""2"", ""1"")", SourceTS = @"sf.IsNotFalse(({0}.Tipo === ""4"" || {0}.Tipo === ""3"" || {0}.Tipo === ""2"" || {0}.Tipo === ""1""))", SourceSQL = @"([Tipo] = '4' or ([Tipo] = '3' or ([Tipo] = '2' or [Tipo] = '1')))")]
        public bool ValidateCheck_CK_CGRegistro_Tipo(List<string> messages)
        {
            // Passes when sf.NnIn accepts Tipo against 4, 3, 2 and 1, the same set as the SQL
            // check in SourceSQL.
            if ((sf.NnIn(Tipo, "4", "3", "2", "1")))
            {
                return true;
            }

            messages.Add("CK_CGRegistro_Tipo");
            return false;
        }

        #endregion
        /// <summary>
        /// Key holder for this entity, used by the static lookups, by IPK and PK1, and for resource
        /// ids.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_CGRegistro;

            public Domain Domain
            {
                get
                {
                    // Fixed to Domain.ERP for every key of this type.
                    return Domain.ERP;
                }
            }

            private void initialize(string Cd_CGRegistro)
            {
                this.Cd_CGRegistro = Cd_CGRegistro;
            }

            public PK(string Cd_CGRegistro)
            {
                initialize(Cd_CGRegistro);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] is read, through Convert.ToString, so an empty array throws
                // IndexOutOfRangeException.
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as a string-typed key and passes the resulting array to the
            /// object[] constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

            /// <summary>
            /// Provides an SQL DLinq where clause to query the specified entity
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // ToDLinq renders the key as a literal for dynamic LINQ text.
                string where = "Cd_CGRegistro = " + Cd_CGRegistro.ToDLinq();
                // A blank or missing extraFilter gives the key test alone; otherwise both parts
                // are joined with && and each goes in its own parentheses, so an or inside the
                // filter cannot loosen the key test.
                if (extraFilter.IsNullOrWhiteSpace())
                {
                    return where;
                }
                else
                {
                    return "({0}) && ({1})".Merge(where, extraFilter);
                }
            }

            /// <summary>
            /// Provides an LINQ expression to query the specified entity
            /// </summary>
            public Expression<Func<CGRegistro, bool>> ToWhere()
            {
                // The lambda captures this PK instance, so the expression reads Cd_CGRegistro when
                // it is evaluated, not when ToWhere is called.
                return e => e.Cd_CGRegistro == Cd_CGRegistro;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes a one-element array holding the key, the same shape the ResourceId
                // constructor decodes.
                return ResourceId.Encode(new object[] { Cd_CGRegistro });
            }

            public override string ToString()
            {
                return Cd_CGRegistro.ToString();
            }
        }   
    }
}
