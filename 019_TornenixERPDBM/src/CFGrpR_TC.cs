/*
 * Maps one row of the dbo.CFGrpR_TC table, keyed by the pair Id_CFGrpT and Id_CFGrpR_TC, to a LINQ
 * to SQL entity with change notification, cloning, check validation and a link to a CFContattoTipo
 * row. The static FindByPK overloads all narrow the table through the private findByPK filter,
 * then add an optional dynamic-LINQ filter and projection. The results come back as an entity, a
 * materialized object or an open SqlDataReader. The nested PK class turns key values from typed
 * ints, object arrays or resource ids into filters. Property setters raise change events only when
 * the value actually differs.
 */
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    #region class CFGrpR_TC
    [global::System.Serializable]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFGrpR_TC")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name = "dbo.CFGrpR_TC", PrimaryKeys = "Id_CFGrpT,Id_CFGrpR_TC")]
    [global::System.Diagnostics.DebuggerDisplay("CFGrpR_TC [{Id_CFGrpT},{Id_CFGrpR_TC}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Diagnostics.DebuggerStepThrough]
    public class CFGrpR_TC : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity
    {

        #region Constructors

        public CFGrpR_TC()
        {
            // Each new instance gets its own tracker, so an entity built here or by Clone starts
            // with no recorded changes.
            ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
            // "O" is one of the two values the CK_CFGrpR_TC_Operatore check allows, so a fresh
            // entity passes ValidateChecks_All.
            this.Operatore = "O";

            _Ref_CFContattoTipo = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CFContattoTipo>);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the tracker and the Operatore default
        /// are set before the keys.
        /// </summary>
        public CFGrpR_TC(int id_CFGrpT, int id_CFGrpR_TC) : this()
        {
            Id_CFGrpT = id_CFGrpT;
            Id_CFGrpR_TC = id_CFGrpR_TC;
        }


        #endregion

        /// <summary>
        /// A new PK is built on each read, so it reflects the key values at that moment.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore]
        public override global::Tornenix.DBM.IPK IPK { get { return new global::Tornenix.ERP.DBM.CFGrpR_TC.PK(Id_CFGrpT, Id_CFGrpR_TC); } }
        [global::Newtonsoft.Json.JsonIgnore]
        public global::Tornenix.ERP.DBM.CFGrpR_TC.PK PK1 { get { return new global::Tornenix.ERP.DBM.CFGrpR_TC.PK(Id_CFGrpT, Id_CFGrpR_TC); } }
        [global::Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray { get { return new object[] { Id_CFGrpT, Id_CFGrpR_TC }; } }
        /// <summary>
        /// The order here, Id_CFGrpT then Id_CFGrpR_TC, matches PKAsObjectArray and the PrimaryKeys
        /// list on the class.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_CFGrpT.ToSqlLiteral(), Id_CFGrpR_TC.ToSqlLiteral() }; } }

        /// <summary>
        /// The resource id is decoded into two ints through the PK constructor, and the key filter
        /// string is built from them.
        /// </summary>
        public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null) { return new global::Tornenix.ERP.DBM.CFGrpR_TC.PK(resourceId, null).ToDLinqWhere(extraFilter); }

        /// <summary>
        /// pks[0] is read as Id_CFGrpT and pks[1] as Id_CFGrpR_TC through Convert.ToInt32, so a
        /// boxed long or a numeric string also works.
        /// </summary>
        public static global::System.Linq.Expressions.Expression<global::System.Func<global::Tornenix.ERP.DBM.CFGrpR_TC, bool>> PkToWhere(object[] pks)
        {
            return new global::Tornenix.ERP.DBM.CFGrpR_TC.PK(pks).ToWhere();
        }

        /// <summary>
        /// The parameters share the property names; inside the lambda, e.Id_CFGrpT is the column
        /// and the bare name is the captured argument.
        /// </summary>
        static global::System.Linq.IQueryable<global::Tornenix.ERP.DBM.CFGrpR_TC> findByPK(global::Tornenix.ERP.DBM.DC dc, int Id_CFGrpT, int Id_CFGrpR_TC)
        {
            return dc.CFGrpR_TC.Where(e => e.Id_CFGrpT == Id_CFGrpT && e.Id_CFGrpR_TC == Id_CFGrpR_TC);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter. Only the two key values
        /// filter the result.
        /// </summary>
        public static global::Tornenix.ERP.DBM.CFGrpR_TC FindByPK(global::Tornenix.ERP.DBM.DC dc, int Id_CFGrpT, int Id_CFGrpR_TC, string extraWhere = null)
        {
            var query = findByPK(dc, Id_CFGrpT, Id_CFGrpR_TC);
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has this key or when extraWhere excludes it.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// extraWhere is passed on with the key.
        /// </summary>
        public static global::Tornenix.ERP.DBM.CFGrpR_TC FindByPK(global::Tornenix.ERP.DBM.DC dc, global::Tornenix.ERP.DBM.CFGrpR_TC.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_CFGrpT, pk.Id_CFGrpR_TC, extraWhere);
        }

        /// <summary>
        /// The array must hold at least two elements in key order, or the PK constructor throws.
        /// </summary>
        public static global::Tornenix.ERP.DBM.CFGrpR_TC FindByPK(global::Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new global::Tornenix.ERP.DBM.CFGrpR_TC.PK(pks, dc), extraWhere);
        }

        public static global::System.Object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_CFGrpT, int Id_CFGrpR_TC, string extraWhere = null)
        {
            global::System.Linq.IQueryable result = findByPK(dc, Id_CFGrpT, Id_CFGrpR_TC);
            if (extraWhere != null) { result = result.Where(extraWhere); }
            // extraWhere is applied before the projection. The extra filter therefore runs against
            // the entity, so it can name any of its fields, projected or not.
            if (projection != null) { result = result.Select("new(" + projection + ")"); }
            // ToList runs the query and materializes the rows. The result is an entity when
            // projection is null and a dynamic object otherwise, or null when nothing matches.
            return result.ToList<object>().FirstOrDefault();
        }

        public static global::System.Object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, global::Tornenix.ERP.DBM.CFGrpR_TC.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CFGrpT, pk.Id_CFGrpR_TC, extraWhere);
        }

        public static global::System.Object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new global::Tornenix.ERP.DBM.CFGrpR_TC.PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// The same query as the projected FindByPK, but it is executed as a SqlCommand and the
        /// reader is returned open. The caller must read and close it.
        /// </summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_CFGrpT, int Id_CFGrpR_TC, string extraWhere = null)
        {
            global::System.Linq.IQueryable result = findByPK(dc, Id_CFGrpT, Id_CFGrpR_TC);
            if (extraWhere != null) { result = result.Where(extraWhere); }
            if (projection != null) { result = result.Select("new(" + projection + ")"); }
            // With CommandBehavior.Default, closing the reader does not close the connection owned
            // by dc.
            return dc.GetSqlCommand(result).ExecReader(global::System.Data.CommandBehavior.Default);
        }

        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, global::Tornenix.ERP.DBM.CFGrpR_TC.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CFGrpT, pk.Id_CFGrpR_TC, extraWhere);
        }

        /// <summary>
        /// Takes the key as an object array in key order and converts it through PK, like the
        /// object[] overloads of FindByPK.
        /// </summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new global::Tornenix.ERP.DBM.CFGrpR_TC.PK(pks, dc), extraWhere);
        }


        public void AttachToContext(global::Tornenix.ERP.DBM.DC dc, bool attachChildren = true)
        {
            // The message says that saving the model needs a DataContext whose
            // DeferredLoadingEnabled is false, and the call is refused otherwise.
            if (dc.DeferredLoadingEnabled) { throw new global::System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
            base.AttachToContext(dc);
            if (attachChildren) { var attachThis = ChangeTracker.ChangeAction; }
        }

        public global::Tornenix.ERP.DBM.CFGrpR_TC Clone(global::System.Collections.Generic.Dictionary<string, object> changes = null)
        {
            // The constructor supplies a fresh ChangeTracker and the "O" default, and the fields
            // below then overwrite the default.
            var obj = new global::Tornenix.ERP.DBM.CFGrpR_TC();
            if (changes == null)
            {
                // Backing fields are written directly, so no change events fire and the
                // foreign-key guard in the Id_CFContattoTipo setter is bypassed. The loaded
                // CFContattoTipo reference is not copied.
                obj._Id_CFGrpR_TC = _Id_CFGrpR_TC;
                obj._Id_CFGrpT = _Id_CFGrpT;
                obj._Id_CFContattoTipo = _Id_CFContattoTipo;
                obj._Operatore = _Operatore;
                obj._Sequenza = _Sequenza;
                obj._Ts = _Ts;
            }
            else
            {
                // Each entry in changes is looked up by property name, and any missing key keeps
                // this entity's value. For example, {"Sequenza": 5} gives a copy identical except
                // that Sequenza is 5.
                obj._Id_CFGrpR_TC = changes.GetValueOrDefault<int>("Id_CFGrpR_TC", _Id_CFGrpR_TC);
                obj._Id_CFGrpT = changes.GetValueOrDefault<int>("Id_CFGrpT", _Id_CFGrpT);
                obj._Id_CFContattoTipo = changes.GetValueOrDefault<int>("Id_CFContattoTipo", _Id_CFContattoTipo);
                // Only Operatore goes through AdjustValue, the same normalization its getter and
                // setter apply.
                obj._Operatore = AdjustValue(changes.GetValueOrDefault<string>("Operatore", _Operatore), false, 1);
                obj._Sequenza = changes.GetValueOrDefault<int>("Sequenza", _Sequenza);
                obj._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", _Ts);
            }
            return obj;
        }
        public override object CloneBase(global::System.Collections.Generic.Dictionary<string, object> changes) { return Clone(changes); }
        public global::Tornenix.ERP.DBM.CFGrpR_TC GetOriginalEntity() { return this.GetOriginalEntity<global::Tornenix.ERP.DBM.CFGrpR_TC>(); }
        public T GetMemberOriginalValue<T>(global::System.Linq.Expressions.Expression<global::System.Func<CFGrpR_TC, T>> lamdba) { return base.GetMemberOriginalValue(lamdba); }
        public bool IsMemberModified<T>(global::System.Linq.Expressions.Expression<global::System.Func<CFGrpR_TC, T>> lamdba) { return base.IsMemberModified(lamdba); }

        public override string ToString()
        {
            // For example, keys 3 and 17 give "CFGrpR_TC(Id_CFGrpT: 3,Id_CFGrpR_TC: 17)".
            return string.Format("CFGrpR_TC(Id_CFGrpT: {0},Id_CFGrpR_TC: {1})",
                       Id_CFGrpT, Id_CFGrpR_TC);
        }


        #region Columns



        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_CFGrpR_TC;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_CFGrpT;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_CFContattoTipo;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Operatore;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Sequenza;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;

        /// <summary>
        /// The database generates this identity column on insert. AutoSync.OnInsert makes LINQ to
        /// SQL copy the generated value back into the property after the insert.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, Precision = 10, SqlUserTypeId = 56)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_CFGrpR_TC", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, DbType = "int Indentity(1,1) Not Null", IsDbGenerated = true, IsPrimaryKey = true, CanBeNull = false)]
        public int Id_CFGrpR_TC
        {
            get => _Id_CFGrpR_TC;
            set
            {
                if (_Id_CFGrpR_TC != value)
                {
                    // The old and new values are both passed to the change tracker before the
                    // field is overwritten.
                    SendPropertyChanging(nameof(Id_CFGrpR_TC), _Id_CFGrpR_TC, value);
                    _Id_CFGrpR_TC = value;
                    SendPropertyChanged(nameof(Id_CFGrpR_TC));
                }
            }
        }

        /// <summary>
        /// This half of the key is not generated, so it must be set before the row is inserted.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, Precision = 10, SqlUserTypeId = 56)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_CFGrpT", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, DbType = "int Not Null", IsPrimaryKey = true, CanBeNull = false)]
        public int Id_CFGrpT
        {
            get => _Id_CFGrpT;
            set
            {
                if (_Id_CFGrpT != value)
                {
                    SendPropertyChanging(nameof(Id_CFGrpT), _Id_CFGrpT, value);
                    _Id_CFGrpT = value;
                    SendPropertyChanged(nameof(Id_CFGrpT));
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, Precision = 10, SqlUserTypeId = 56, VEName = "CFContattoTipo")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_CFContattoTipo", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, DbType = "int Not Null", CanBeNull = false)]
        public int Id_CFContattoTipo
        {
            get => _Id_CFContattoTipo;
            set
            {
                if (_Id_CFContattoTipo != value)
                {
                    // Once the CFContattoTipo reference has been loaded or assigned, the id cannot
                    // be changed directly. To switch it, assign Ref_CFContattoTipo instead.
                    if (_Ref_CFContattoTipo.HasLoadedOrAssignedValue) { throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); }
                    SendPropertyChanging(nameof(Id_CFContattoTipo), _Id_CFContattoTipo, value);
                    _Id_CFContattoTipo = value;
                    SendPropertyChanged(nameof(Id_CFContattoTipo));
                }
            }
        }

        /// <summary>
        /// The check limits the column to 'O' or 'E'. ValidateCheck_CK_CFGrpR_TC_Operatore tests
        /// the same rule in memory.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = (short)1, SqlUserTypeId = 175, DefaultTS = "\"O\"",
                                ChkName = "CK_CFGrpR_TC_Operatore",
                                ChkExpr = "([Operatore]='O' OR [Operatore]='E')"
                                )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, DbType = "char(1) Not Null", CanBeNull = false)]
        public string Operatore
        {
            // The ColumnAttribute has no Storage, so LINQ to SQL reads and writes this column
            // through the property, and AdjustValue applies on both paths.
            get => AdjustValue(_Operatore, false, 1);
            set
            {
                // The value is adjusted before the comparison, so an input that normalizes to the
                // stored value raises no events.
                value = AdjustValue(value, false, 1);
                if (_Operatore != value)
                {
                    SendPropertyChanging(nameof(Operatore), _Operatore, value);
                    _Operatore = value;
                    SendPropertyChanged(nameof(Operatore));
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, Precision = 10, SqlUserTypeId = 56)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sequenza", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, DbType = "int Not Null", CanBeNull = false)]
        public int Sequenza
        {
            get => _Sequenza;
            set
            {
                if (_Sequenza != value)
                {
                    SendPropertyChanging(nameof(Sequenza), _Sequenza, value);
                    _Sequenza = value;
                    SendPropertyChanged(nameof(Sequenza));
                }
            }
        }

        /// <summary>
        /// The row-version column is regenerated by the database on every write. AutoSync.Always
        /// refreshes it after inserts and updates, and IsVersion makes LINQ to SQL use it for
        /// concurrency checks on update.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = (short)8, SqlUserTypeId = 189)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true)]
        public global::System.Data.Linq.Binary Ts
        {
            get => _Ts;
            set
            {
                if (_Ts != value)
                {
                    SendPropertyChanging(nameof(Ts), _Ts, value);
                    _Ts = value;
                    SendPropertyChanged(nameof(Ts));
                }
            }
        }



        #endregion

        #region Foreign Keys

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CFContattoTipo> _Ref_CFContattoTipo;
        [global::Newtonsoft.Json.JsonIgnore]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Ref_CFContattoTipo", Name = "FK_CFGrpR_TC_CFContattoTipo", IsForeignKey = true, OtherKey = "Id_CFContattoTipo", ThisKey = "Id_CFContattoTipo")]
        public global::Tornenix.ERP.DBM.CFContattoTipo Ref_CFContattoTipo
        {
            get => _Ref_CFContattoTipo.Entity;
            set
            {
                var previousValue = _Ref_CFContattoTipo.Entity;
                // The block also runs when the reference was never loaded or assigned, so a first
                // assignment of null still marks it as assigned.
                if (((previousValue != value) || (_Ref_CFContattoTipo.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging(nameof(Ref_CFContattoTipo));
                    if (previousValue != null)
                    {
                        // The link is cleared before this entity is removed from the old parent's
                        // Set_CFGrpR_TC, so both sides agree before the new value is set.
                        _Ref_CFContattoTipo.Entity = null;
                        previousValue.Set_CFGrpR_TC.Remove(this);
                    }
                    _Ref_CFContattoTipo.Entity = value;
                    if (value != null)
                    {
                        value.Set_CFGrpR_TC.Add(this);
                        // The backing field is written directly because the Id_CFContattoTipo
                        // setter would throw now that the reference has a value.
                        _Id_CFContattoTipo = value.Id_CFContattoTipo;
                    }
                    else { _Id_CFContattoTipo = 0; }
                    SendPropertyChanged(nameof(Ref_CFContattoTipo));
                }
            }
        }

        /// <summary>
        /// The result is true only when every check passes. Each failing check's name is appended
        /// to messages, and any null list is replaced by a new local one that the caller never
        /// sees.
        /// </summary>
        public override bool ValidateChecks_All(global::System.Collections.Generic.List<string> messages = null)
        {
            messages = messages ?? new global::System.Collections.Generic.List<string>();
            bool result = true;
            if (!ValidateCheck_CK_CFGrpR_TC_Operatore(messages)) result = false;
            return result;
        }
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_CFGrpR_TC_Operatore", Columns = "Operatore",
                                SourceCS = "sf.NnIn(Operatore, \"O\", \"E\")",
                                SourceTS = "sf.IsNotFalse(({0}.Operatore === \"O\" || {0}.Operatore === \"E\"))",
                                SourceSQL = "([Operatore]='O' OR [Operatore]='E')")]
        public bool ValidateCheck_CK_CFGrpR_TC_Operatore(global::System.Collections.Generic.List<string> messages)
        {
            // When the value is neither "O" nor "E", the constraint name is added and false is
            // returned. messages must not be null on that path.
            if (sf.NnIn(this.Operatore, "O", "E")) return true;
            messages.Add("CK_CFGrpR_TC_Operatore");
            return false;
        }

        /// <summary>
        /// Exposes the identity column through ISqlIdentity. Writes go through the Id_CFGrpR_TC
        /// setter and raise its change events.
        /// </summary>
        public int SqlIdentityProperty
        {
            get { return this.Id_CFGrpR_TC; }
            set { this.Id_CFGrpR_TC = value; }
        }

        #endregion

        #region PK Class
        /// <summary>
        /// A key value object whose public fields can be set after construction. Its filters and
        /// resource id always follow the order Id_CFGrpT, Id_CFGrpR_TC.
        /// </summary>
        public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
        {
            public int Id_CFGrpT;
            public int Id_CFGrpR_TC;
            public Domain Domain => Domain.ERP;

            private void initialize(int Id_CFGrpT, int Id_CFGrpR_TC)
            {
                this.Id_CFGrpT = Id_CFGrpT;
                this.Id_CFGrpR_TC = Id_CFGrpR_TC;
            }

            public PK(int Id_CFGrpT, int Id_CFGrpR_TC) { initialize(Id_CFGrpT, Id_CFGrpR_TC); }
            /// <summary>
            /// The elements are taken by position: index 0 is Id_CFGrpT and index 1 is
            /// Id_CFGrpR_TC.
            /// </summary>
            public PK(object[] pk, DC dc = null) { initialize(global::System.Convert.ToInt32(pk[0]), global::System.Convert.ToInt32(pk[1])); }
            /// <summary>
            /// The resource id is decoded as two ints and passed through the object[] constructor.
            /// </summary>
            public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int), typeof(int)), dc) { }
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Each key value is rendered through ToDLinq for the dynamic-LINQ parser.
                var where = $"Id_CFGrpT = {Id_CFGrpT.ToDLinq()} && Id_CFGrpR_TC = {Id_CFGrpR_TC.ToDLinq()}";
                if (string.IsNullOrWhiteSpace(extraFilter)) return where;
                // Both parts are wrapped in parentheses, so an || inside extraFilter cannot widen
                // the key match. For example, an extraFilter of "Sequenza > 0" gives "(key filter)
                // && (Sequenza > 0)".
                return $"({where}) && ({extraFilter})";
            }

            /// <summary>
            /// The lambda reads this PK's fields when the query runs, so changing the fields after
            /// calling ToWhere changes what the expression matches.
            /// </summary>
            public global::System.Linq.Expressions.Expression<global::System.Func<global::Tornenix.ERP.DBM.CFGrpR_TC, bool>> ToWhere() { return e => e.Id_CFGrpT == Id_CFGrpT && e.Id_CFGrpR_TC == Id_CFGrpR_TC; }

            public string ToResourceId(bool skipTenant = false) { return global::Tornenix.DBM.ResourceId.Encode(Id_CFGrpT, Id_CFGrpR_TC); }

            /// <summary>
            /// For example, keys 3 and 17 give "3-17".
            /// </summary>
            public override string ToString() { return Id_CFGrpT + "-" + Id_CFGrpR_TC; }
        }
        #endregion
    }
    #endregion
}
