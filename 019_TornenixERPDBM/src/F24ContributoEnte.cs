/*
 * Maps the dbo.F24ContributoEnte table to a LINQ to SQL entity with a char(4) key, a char(4)
 * foreign key to F24EntePrevidenziale, a description and a row-version timestamp, plus two child
 * collections, F24CreditiDebiti and F24DelegaEnte. The static FindByPK and FindByPK1 overloads all
 * funnel into one private key query on the DC table. That query can then be narrowed by a Dynamic
 * LINQ filter and reshaped by a projection. The nested PK class converts strings, object arrays
 * and ResourceIds into the key and into filter expressions. Property setters normalise values
 * through AdjustValue and raise change notifications, while the reference and set accessors keep
 * both ends of each association in step.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Tabella: F24ContributoEnte 
    /// </summary>
    [DebuggerStepThrough()]
    [DebuggerDisplay("F24ContributoEnte [{Cd_F24ContributoEnte}] (ChangeAction: " + "{ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24ContributoEnte")]
    [DbTable(Name = "dbo.F24ContributoEnte", PrimaryKeys = "Cd_F24ContributoEnte")]
    [Serializable]
    public class F24ContributoEnte: DbmEntity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Cd_F24ContributoEnte;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Cd_F24EntePrevidenziale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Binary _Ts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntityRef<F24EntePrevidenziale> _Ref_F24EntePrevidenziale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;


        #region Construction

        public F24ContributoEnte()
        {
            // The tracker is created before any property is assigned because the setters below
            // call SendPropertyChanging and SendPropertyChanged, which report to it.
            ChangeTracker = new ChangeTracker();
            // Both codes start as four blanks, matching the char(4) width. A key left at this
            // default is blank after TrimEnd, so it fails
            // ValidateCheck_CK_F24ContributoEnte_Cd_F24ContributoEnte until a real code is
            // assigned.
            Cd_F24ContributoEnte = "    ";
            Cd_F24EntePrevidenziale = "    ";
            Descrizione = string.Empty;
            // An eight-byte placeholder that matches the timestamp column width; the real version
            // is generated by the database and synced back after writes.
            Ts = new Byte[8];
            _Ref_F24EntePrevidenziale = default(EntityRef<F24EntePrevidenziale>);
            // The attach and detach callbacks run whenever a child is added to or removed from the
            // set, so each child's back-reference is updated along with the collection.
            _Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(attach_F24CreditiDebiti, detach_F24CreditiDebiti);
            _Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(attach_F24DelegaEnte, detach_F24DelegaEnte);
        }

        public F24ContributoEnte(string cd_F24ContributoEnte) : this()
        {
            // Goes through the property setter after this() has run, so the code is normalised and
            // the change is reported like any other assignment.
            Cd_F24ContributoEnte = cd_F24ContributoEnte;
        }


        #endregion

        #region primary key
        [Newtonsoft.Json.JsonIgnore]
        public override Tornenix.DBM.IPK IPK { get => new PK(Cd_F24ContributoEnte); }

        [Newtonsoft.Json.JsonIgnore]
        public PK PK1 { get => new PK(Cd_F24ContributoEnte); }

        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray { get => new object[]{Cd_F24ContributoEnte
            }; }

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get => new string[]{Cd_F24ContributoEnte.ToSqlLiteral()
            }; }
        #endregion primary key

        #region DLinq e findByPK helper Methods
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // The ResourceId is decoded into a single string key by the PK constructor, then
            // turned into a Dynamic LINQ filter string rather than an expression tree.
            var pk = new PK(resourceId);
            return pk.ToDLinqWhere(extraFilter);
        }


        public static Expression<Func<F24ContributoEnte, bool>> PkToWhere(object[] pks)
        {
            PK pk = new PK(pks);
            return pk.ToWhere();
        }

        static IQueryable<F24ContributoEnte> findByPK(DC dc, string Cd_F24ContributoEnte)
        {
            // Private base query that every FindByPK and FindByPK1 overload builds on; it is a
            // composable IQueryable, so nothing runs until it is enumerated.
            return dc.F24ContributoEnte
                .Where(e => e.Cd_F24ContributoEnte == Cd_F24ContributoEnte);
        }

        public static F24ContributoEnte FindByPK(DC dc, string Cd_F24ContributoEnte, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_F24ContributoEnte);
            // extraWhere is a Dynamic LINQ string applied on top of the key match, so a row whose
            // key matches but fails the filter gives null rather than an error.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }


        public static F24ContributoEnte FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Uses only the key field of the PK, so a PK and a plain string key reach the same
            // query.
            return FindByPK(dc, pk.Cd_F24ContributoEnte, extraWhere);
        }


        public static F24ContributoEnte FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Only the first array element is read and converted to a string, so for example new
            // object[]{"AB"} finds key "AB".
            var pk = new PK(pks, dc);
            return FindByPK(dc, pk, extraWhere);
        }


        public static object FindByPK(DC dc, string projection, string Cd_F24ContributoEnte, string extraWhere = null)
        {
            // The query is held as a non-generic IQueryable because Select with a projection
            // string yields an anonymous shape that is not F24ContributoEnte.
            IQueryable q = findByPK(dc, Cd_F24ContributoEnte);
            if (extraWhere != null) q = q.Where(extraWhere);
            // The filter is applied before the projection, so extraWhere is evaluated against the
            // entity. It can name any of its fields, projected or not.
            if (projection != null) q = q.Select($"new({projection})");
            // With a projection the result is a dynamic object holding only the listed members;
            // with a null projection it is the entity itself, or null when no row matches.
            return q.ToList<object>().FirstOrDefault();
        }


        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_F24ContributoEnte, extraWhere);
        }


        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            var pk = new PK(pks, dc);
            return FindByPK(dc, projection, pk, extraWhere);
        }


        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_F24ContributoEnte, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_F24ContributoEnte);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select($"new({projection})");
            // Unlike FindByPK, this does not materialise objects: the composed query is turned
            // into a SQL command and executed, returning a SqlDataReader over the raw rows.
            return dc.GetSqlCommand(q).ExecReader();
        }


        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_F24ContributoEnte, extraWhere);
        }


        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            var pk = new PK(pks, dc);
            // Resolves the array key through PK and then uses the PK overload of FindByPK1.
            return FindByPK1(dc, projection, pk, extraWhere);
        }


        #endregion DLinq e findByPK helper Methods

        #region Attach
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Saving requires deferred loading to be off; with it on, this throws before anything
            // is attached.
            if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            // Children are attached only when requested and when this entity is not pending
            // insert; for an Insert, only the entity itself is attached through the base call.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var e in Set_F24CreditiDebiti) e.AttachToContext(dc);
                foreach (var e in Set_F24DelegaEnte) e.AttachToContext(dc);
            }
        }
        #endregion Attach

        #region Clone

        public F24ContributoEnte Clone(Dictionary<string, object> changes = null)
        {
            // The new instance gets its own ChangeTracker and empty child sets from the
            // constructor. Neither the parent reference nor the children are copied.
            var e = new F24ContributoEnte();
            if(changes == null)
            {
                // Without changes, the backing fields are copied directly, so no AdjustValue pass
                // and no change notifications happen on the clone.
                e._Cd_F24ContributoEnte = this._Cd_F24ContributoEnte;
                e._Cd_F24EntePrevidenziale = this._Cd_F24EntePrevidenziale;
                e._Descrizione = this._Descrizione;
                e._Ts = this._Ts;
            }
            else
            {
                // Each field takes the value from changes under its property name, or the current
                // field when the name is absent. For example, changes {"Descrizione": "X"} keeps
                // both codes and Ts and sets Descrizione to X after AdjustValue.
                e._Cd_F24ContributoEnte = AdjustValue(changes.GetValueOrDefault("Cd_F24ContributoEnte", _Cd_F24ContributoEnte), false, 4);
                e._Cd_F24EntePrevidenziale = AdjustValue(changes.GetValueOrDefault("Cd_F24EntePrevidenziale", _Cd_F24EntePrevidenziale), false, 4);
                e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                // Ts is taken as-is from changes, without normalisation.
                e._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return e;
        }
        /// <summary>
        /// Untyped entry point for base-class code; it returns the same object as Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
        #endregion region

        #region Get Original
        public F24ContributoEnte GetOriginalEntity()
        {
            // Returns this entity as it was before tracked changes, via the base helper typed to
            // this class.
            return GetOriginalEntity<F24ContributoEnte>();
        }

        /// <summary>
        /// The lambda picks the member, for example e =&gt; e.Descrizione, and the base class
        /// resolves its value before tracked changes.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<F24ContributoEnte, T>> lamdba)
        {
            return base.GetMemberOriginalValue<F24ContributoEnte, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<F24ContributoEnte, T>> lamdba)
        {
            return base.IsMemberModified<F24ContributoEnte, T>(lamdba);
        }

        #endregion

        public override string ToString()
        {
            return $"F24ContributoEnte(Cd_F24ContributoEnte: {Cd_F24ContributoEnte})";
        }

        #region Properties 
        /// <summary>
        /// Db Column: Cd_F24ContributoEnte Nullable: No
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = "CK_F24ContributoEnte_Cd_F24ContributoEnte", ChkExpr = "([Cd_F24ContributoEnte]<>'')")]
        [Column(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_F24ContributoEnte
        {
            // The getter also normalises, so a raw field set by Clone or by the data context reads
            // the same as one set through the property.
            get => AdjustValue(_Cd_F24ContributoEnte, false, 4);
            set
            {
                // Normalising before the comparison means a value equal to the current one after
                // AdjustValue raises no change notifications.
                value = AdjustValue(value, false, 4);
                if (_Cd_F24ContributoEnte != value)
                {
                    // The changing notification carries both the old and the new value, and is
                    // sent before the field is overwritten.
                    SendPropertyChanging(nameof(Cd_F24ContributoEnte), _Cd_F24ContributoEnte, value);
                    _Cd_F24ContributoEnte = value;
                    SendPropertyChanged(nameof(Cd_F24ContributoEnte));
                }
            }
        }

        /// <summary>
        /// Foreign Table: F24EntePrevidenziale
        /// Foreign Columns: Cd_F24EntePrevidenziale
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "F24EntePrevidenziale")]
        [Column(DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_F24EntePrevidenziale
        {
            get => AdjustValue(_Cd_F24EntePrevidenziale, false, 4);
            set
            {
                value = AdjustValue(value, false, 4);
                if (_Cd_F24EntePrevidenziale != value)
                {
                    // Once the parent reference is loaded or assigned, the code cannot be changed
                    // on its own; assign Ref_F24EntePrevidenziale instead, which updates the code
                    // with it.
                    if (_Ref_F24EntePrevidenziale.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();

                    SendPropertyChanging(nameof(Cd_F24EntePrevidenziale), _Cd_F24EntePrevidenziale, value);
                    _Cd_F24EntePrevidenziale = value;
                    SendPropertyChanged(nameof(Cd_F24EntePrevidenziale));
                }
            }
        }

        /// <summary>
        /// Db Column: Descrizione Nullable: No
        /// </summary>
        [ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [Column(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            // Descrizione is normalised without the fixed length used for the char(4) columns; the
            // column itself is varchar(60).
            get => AdjustValue(_Descrizione, false);
            set
            {
                value = AdjustValue(value, false);
                if (_Descrizione != value)
                {
                    SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged(nameof(Descrizione));
                }
            }
        }

        /// <summary>
        /// Db Column: Ts Nullable: No
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts
        {
            // Ts is the concurrency version: it is database-generated and always auto-synced, so
            // LINQ to SQL compares it on update and refreshes it after writes.
            get { return _Ts; }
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

        [Newtonsoft.Json.JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_F24ContributoEnte_F24EntePrevidenziale", Storage = "_Ref_F24EntePrevidenziale", ThisKey = nameof(Cd_F24EntePrevidenziale), OtherKey = nameof(F24EntePrevidenziale.Cd_F24EntePrevidenziale), IsForeignKey = true)]
        public F24EntePrevidenziale Ref_F24EntePrevidenziale
        {
            get => _Ref_F24EntePrevidenziale.Entity;
            set
            {
                var previousValue = _Ref_F24EntePrevidenziale.Entity;
                // The update also runs when the same value is set but nothing was loaded or
                // assigned yet, so a first assignment of null still marks the reference as
                // assigned.
                if (previousValue != value || _Ref_F24EntePrevidenziale.HasLoadedOrAssignedValue == false)
                {
                    SendPropertyChanging(nameof(Ref_F24EntePrevidenziale));
                    if (previousValue != null)
                    {
                        // The reference is cleared before removing this from the old parent's set,
                        // so the detach callback triggered on that side finds the link already
                        // broken and does not loop back.
                        _Ref_F24EntePrevidenziale.Entity = null;
                        previousValue.Set_F24ContributoEnte.Remove(this);
                    }
                    _Ref_F24EntePrevidenziale.Entity = value;
                    if (value != null)
                    {
                        value.Set_F24ContributoEnte.Add(this);
                        // Writes the backing field directly rather than the property, because the
                        // Cd_F24EntePrevidenziale setter throws once the reference holds a value.
                        _Cd_F24EntePrevidenziale = value.Cd_F24EntePrevidenziale;
                    }
                    else _Cd_F24EntePrevidenziale = default(string);
                    SendPropertyChanged(nameof(Ref_F24EntePrevidenziale));
                }
            }
        }

        [Association(Name = "FK_F24CreditiDebiti_F24ContributoEnte", Storage = "_Set_F24CreditiDebiti", ThisKey = nameof(Cd_F24ContributoEnte), OtherKey = nameof(F24CreditiDebiti.Cd_F24ContributoEnte))]
        public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
        {
            get => _Set_F24CreditiDebiti;
            // Assign replaces the set's contents in place, so the attach and detach callbacks fire
            // for the items added and removed.
            set => _Set_F24CreditiDebiti.Assign(value);
        }

        private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
        {
            // The child's back-reference is set to this entity, which keeps the association
            // consistent from the child's side as well.
            SendPropertyChanging(nameof(F24CreditiDebiti.Ref_F24ContributoEnte));
            entity.Ref_F24ContributoEnte = this;
        }

        private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
        {
            SendPropertyChanging(nameof(F24CreditiDebiti.Ref_F24ContributoEnte));
            // Clearing the child's back-reference mirrors the removal from this set.
            entity.Ref_F24ContributoEnte = null;
        }

        [Association(Name = "FK_F24DelegaEnte_F24ContributoEnte", Storage = "_Set_F24DelegaEnte", ThisKey = nameof(Cd_F24ContributoEnte), OtherKey = nameof(F24DelegaEnte.Cd_F24ContributoEnte))]
        public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
        {
            get => _Set_F24DelegaEnte;
            set => _Set_F24DelegaEnte.Assign(value);
        }

        private void attach_F24DelegaEnte(F24DelegaEnte entity)
        {
            SendPropertyChanging(nameof(F24DelegaEnte.Ref_F24ContributoEnte));
            entity.Ref_F24ContributoEnte = this;
        }

        private void detach_F24DelegaEnte(F24DelegaEnte entity)
        {
            SendPropertyChanging(nameof(F24DelegaEnte.Ref_F24ContributoEnte));
            entity.Ref_F24ContributoEnte = null;
        }


        #endregion

        #region Checks
        /// <summary>
        /// Chiamare TrimStrings prima di fare i controlli, per limitare i controlli lato Server
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced with a new one, so the checks can always add messages; the
            // caller only sees those messages when it passed its own list.
            messages = messages ?? new List<string>();
            bool result = true;
            // Each failed check sets the result to false without stopping, so every failing
            // constraint name is collected in one pass.
            if (!ValidateCheck_CK_F24ContributoEnte_Cd_F24ContributoEnte(messages)) result = false;
            return result;

        }

        /// <summary>
        /// Chiamare TrimStrings prima di fare i controlli, per limitare i controlli lato Server
        /// </summary>
        [CheckMethod(Name = "CK_F24ContributoEnte_Cd_F24ContributoEnte", Columns = "Cd_F24ContributoEnte", SourceCS = "Cd_F24ContributoEnte.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_F24ContributoEnte, \"\"))", SourceSQL = "([Cd_F24ContributoEnte]<>'')")]
        public bool ValidateCheck_CK_F24ContributoEnte_Cd_F24ContributoEnte(List<string> messages)
        {
            // TrimEnd lets a key made only of spaces count as empty, matching the server
            // constraint that the column is not ''.
            if (Cd_F24ContributoEnte.TrimEnd() != String.Empty) return true;
            // The constraint name is the message, so callers can map it to the matching database
            // check.
            messages.Add("CK_F24ContributoEnte_Cd_F24ContributoEnte");
            return false;
        }

        #endregion
        #region PK Class
        public class PK : IPK, IResourceId
        {
            public string Cd_F24ContributoEnte;

            void initialize(string Cd_F24ContributoEnte)
            {
                this.Cd_F24ContributoEnte = Cd_F24ContributoEnte;
            }

            public PK(string Cd_F24ContributoEnte)
            {
                initialize(Cd_F24ContributoEnte);
            }

            /// <summary>
            /// Only the first element is used, through Convert.ToString; an empty array throws an
            /// index error.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToString(pk[0])
                    );
            }

            /// <summary>
            /// The ResourceId is decoded into a one-element key array typed as string, then handled
            /// by the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string))
                , dc)
            {
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                var r = $"Cd_F24ContributoEnte = {Cd_F24ContributoEnte.ToDLinq()}";
                // With no extra filter the bare key comparison is returned; otherwise both parts
                // are wrapped in parentheses and joined with &&, so an extra filter containing ||
                // cannot widen the key match.
                if (extraFilter.IsNullOrWhiteSpace()) return r;
                return String_Extensions.Merge("({0}) && ({1})", r, extraFilter);
            }

            public Expression<Func<F24ContributoEnte, bool>> ToWhere()
            {
                // The lambda captures this PK, so the key value is read when the expression is
                // evaluated, not when it is built.
                return e => e.Cd_F24ContributoEnte == Cd_F24ContributoEnte;
            }

            public Domain Domain => Domain.ERP;

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key field as the resource id; skipTenant is not used here.
                return ResourceId.Encode(
                Cd_F24ContributoEnte);
            }

            public override string ToString() => Cd_F24ContributoEnte.ToString();
        }

        #endregion
    }
}
