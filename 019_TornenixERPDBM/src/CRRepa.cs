/*
 * Maps one row of the dbo.CRRepa table as a change-tracked LINQ to SQL entity and supplies the key
 * lookups, cloning, validation and association wiring around it. The identity column Id_CRRepa is
 * the primary key. The nested PK class carries that one value between integer, object-array,
 * resource-id, Dynamic LINQ string and expression forms. Every FindByPK and FindByPK1 overload
 * ends in the private findByPK query. Column setters raise change notifications only when the
 * stored value really differs. Ref_CGConto and the three child sets keep both sides of each
 * association in step, and AttachToContext attaches the entity before its children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Security.Claims;

using Newtonsoft.Json;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The class carries two table mappings: the LINQ to SQL Table attribute and DbTable. The
    /// PrimaryKeys value in DbTable must keep naming the same column that is marked IsPrimaryKey
    /// below.
    /// </summary>
    [System.Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("CRRepa [{Id_CRRepa}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CRRepa")]
    [DbTable(Name = "dbo.CRRepa", PrimaryKeys = "Id_CRRepa")]
    public class CRRepa : DbmEntity, ISqlIdentity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_CRRepa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CRRepa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// While this reference has no loaded or assigned value, Cd_CGConto can be set directly;
        /// once it has one, the Cd_CGConto setter refuses changes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CRImpR> _Set_CRImpR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CRRegi> _Set_CRRegi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CRRegiAliq> _Set_CRRegiAliq;


        public CRRepa()
        {
            this.ChangeTracker = new ChangeTracker();
            // Defaults go through the property setters, so AdjustValue sees them with the column
            // lengths. The code defaults are blank strings of 10 and 12 characters, matching
            // char(10) and char(12).
            this.Cd_CRRepa = "          ";
            this.Cd_CGConto = "            ";
            this.Descrizione = string.Empty;
            // The 8-byte array matches the column Length of 8. Ts is database-generated with
            // AutoSync.Always, so the database value replaces it after each insert and update.
            this.Ts = (System.Data.Linq.Binary)new byte[8];
            // A default EntityRef has no loaded or assigned value, which leaves Cd_CGConto free to
            // be set.
            this._Ref_CGConto = default(EntityRef<CGConto>);
            // Each EntitySet gets attach and detach callbacks, so adding a child to a set also
            // sets that child's Ref_CRRepa back to this entity.
            this._Set_CRImpR = new EntitySet<CRImpR>(
                new Action<CRImpR>(this.attach_CRImpR), new Action<CRImpR>(this.detach_CRImpR));
            this._Set_CRRegi = new EntitySet<CRRegi>(
                new Action<CRRegi>(this.attach_CRRegi), new Action<CRRegi>(this.detach_CRRegi));
            this._Set_CRRegiAliq = new EntitySet<CRRegiAliq>(
                new Action<CRRegiAliq>(this.attach_CRRegiAliq), new Action<CRRegiAliq>(this.detach_CRRegiAliq));
        }


        /// <summary>
        /// Chaining to this() makes sure the defaults and the entity sets exist before the key is
        /// set.
        /// </summary>
        public CRRepa(int id_CRRepa) : this()
        {
            this.Id_CRRepa = id_CRRepa;
        }


        [JsonIgnore]
        public override IPK IPK
        {
            // A new PK is built on each read, so changing the returned object does not change the
            // entity.
            get { return new CRRepa.PK(this.Id_CRRepa); }
        }


        [JsonIgnore]
        public CRRepa.PK PK1
        {
            get { return new CRRepa.PK(this.Id_CRRepa); }
        }


        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get { return new object[] { this.Id_CRRepa }; }
        }


        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            // The array holds one element, the key rendered by ToSqlLiteral, in the same order as
            // PKAsObjectArray.
            get { return new string[] { this.Id_CRRepa.ToSqlLiteral() }; }
        }


        /// <summary>
        /// The resource id is decoded into a PK, and that PK's ToDLinqWhere builds the filter
        /// string.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new CRRepa.PK(resourceId).ToDLinqWhere(extraFilter);
        }


        public static Expression<Func<CRRepa, bool>> PkToWhere(object[] pks)
        {
            return new CRRepa.PK(pks).ToWhere();
        }


        /// <summary>
        /// Every lookup overload funnels into this query, so the key comparison is defined in one
        /// place.
        /// </summary>
        private static IQueryable<CRRepa> findByPK(DC dc, int Id_CRRepa)
        {
            return dc.CRRepa.Where(e => e.Id_CRRepa == Id_CRRepa);
        }


        public static CRRepa FindByPK(DC dc, int Id_CRRepa, string extraWhere = null)
        {
            var query = findByPK(dc, Id_CRRepa);
            // extraWhere is a Dynamic LINQ string added as a second Where on top of the key
            // filter. A row that fails it gives null rather than an error.
            if (extraWhere != null) query = query.Where(extraWhere);
            // FirstOrDefault returns null when no row has this key.
            return query.FirstOrDefault();
        }


        public static CRRepa FindByPK(DC dc, CRRepa.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_CRRepa, extraWhere);
        }


        /// <summary>
        /// Only the first array element is used; it is converted with Convert.ToInt32 inside the PK
        /// constructor.
        /// </summary>
        public static CRRepa FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new CRRepa.PK(pks, dc), extraWhere);
        }
        
        
        /// <summary>
        /// The projection is wrapped as "new(...)", so a value like "Cd_CRRepa, Descrizione" yields
        /// an object with those two members; extraWhere is applied before the projection, so it can
        /// refer to any member of the entity.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_CRRepa, string extraWhere = null)
        {
            IQueryable iq = findByPK(dc, Id_CRRepa);
            if (extraWhere != null) iq = iq.Where(extraWhere);
            if (projection != null) iq = iq.Select("new(" + projection + ")");
            // ToList<object> materializes the untyped query. With a projection, the result is a
            // dynamic object rather than a CRRepa, and it is null when nothing matches.
            return iq.ToList<object>().FirstOrDefault();
        }


        public static object FindByPK(DC dc, string projection, CRRepa.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CRRepa, extraWhere);
        }


        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new CRRepa.PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// Builds the same filtered and projected query as the object-returning FindByPK. It then
        /// hands the query to GetSqlCommand and returns the reader from ExecReader, instead of
        /// materializing objects.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CRRepa, string extraWhere = null)
        {
            IQueryable iq = findByPK(dc, Id_CRRepa);
            if (extraWhere != null) iq = iq.Where(extraWhere);
            if (projection != null) iq = iq.Select("new(" + projection + ")");
            return dc.GetSqlCommand(iq).ExecReader();
        }


        public static SqlDataReader FindByPK1(DC dc, string projection, CRRepa.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CRRepa, extraWhere);
        }


        /// <summary>
        /// This overload takes the key as an object array and goes through the PK overload above.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new CRRepa.PK(pks, dc), extraWhere);
        }


        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The check comes before base.AttachToContext, so nothing is attached when deferred
            // loading is on.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            // Children are attached recursively, each with attachChildren true, so the whole
            // subtree follows. This step is skipped when the entity itself is marked for insert.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var child in this.Set_CRImpR) child.AttachToContext(dc, true);
                foreach (var child in this.Set_CRRegi) child.AttachToContext(dc, true);
                foreach (var child in this.Set_CRRegiAliq) child.AttachToContext(dc, true);
            }
        }


        public CRRepa Clone(Dictionary<string, object> changes = null)
        {
            // The clone starts from the constructor, so it gets a fresh ChangeTracker and empty
            // child sets. Associations are never copied.
            CRRepa clone = new CRRepa();
            if (changes == null) {
                // Backing fields are written directly, so the clone raises no change
                // notifications.
                clone._Id_CRRepa = this._Id_CRRepa;
                clone._Cd_CRRepa = this._Cd_CRRepa;
                clone._Cd_CGConto = this._Cd_CGConto;
                clone._Descrizione = this._Descrizione;
                clone._Ts = this._Ts;
            } else {
                // Each value comes from changes under its column name and falls back to the
                // current field. A boxed value of another numeric type, for example a long, makes
                // the int cast throw.
                clone._Id_CRRepa = (int)changes.GetValueOrDefault("Id_CRRepa", this._Id_CRRepa);
                // Values taken from changes go through AdjustValue with the column length, as the
                // setters do. The lengths are 10 for Cd_CRRepa, 12 for Cd_CGConto and none for
                // Descrizione.
                clone._Cd_CRRepa = base.AdjustValue(changes.GetValueOrDefault("Cd_CRRepa", this._Cd_CRRepa), false, (int?)10);
                clone._Cd_CGConto = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), false, (int?)12);
                clone._Descrizione = base.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false, null);
                clone._Ts = (System.Data.Linq.Binary)changes.GetValueOrDefault("Ts", this._Ts);
            }
            return clone;
        }


        /// <summary>
        /// The untyped entry point used through the base class; it delegates to the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }


        /// <summary>
        /// Returns the entity's original values as tracked by the base class.
        /// </summary>
        public CRRepa GetOriginalEntity()
        {
            return base.GetOriginalEntity<CRRepa>();
        }


        /// <summary>
        /// The lambda names the member to read, for example e =&gt; e.Descrizione, with the type
        /// fixed to CRRepa.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CRRepa, T>> lamdba)
        {
            return this.GetMemberOriginalValue<CRRepa, T>(lamdba);
        }


        public bool IsMemberModified<T>(Expression<Func<CRRepa, T>> lamdba)
        {
            return this.IsMemberModified<CRRepa, T>(lamdba);
        }


        public override string ToString()
        {
            // For example, an entity with key 5 prints as "CRRepa(Id_CRRepa: 5)".
            return $"CRRepa(Id_CRRepa: {this.Id_CRRepa})";
        }


        #region [ Columns ]


        /// <summary>
        /// The column is an identity that AutoSync fills on insert. A new entity keeps its
        /// constructor value until the database assigns one.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage = "_Id_CRRepa", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", IsDbGenerated = true, IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public int Id_CRRepa
        {
            get
            {
                return this._Id_CRRepa;
            }
            set
            {
                // The equality test stops notifications and change tracking when the same key is
                // assigned again.
                if (this._Id_CRRepa != value)
                {
                    this.SendPropertyChanging("Id_CRRepa", this._Id_CRRepa, value);
                    this._Id_CRRepa = value;
                    this.SendPropertyChanged("Id_CRRepa");
                }
            }
        }


        [ColumnEx(Length = 10, SqlUserTypeId = 175, ChkName = "CK_CRRepa_Cd_CRRepa", ChkExpr = "([Cd_CRRepa]<>'')")]
        [Column(DbType = "char(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CRRepa
        {
            get
            {
                // The getter also applies AdjustValue, so the read value has the same form the
                // setter would store.
                return base.AdjustValue(this._Cd_CRRepa, false, 10);
            }
            set
            {
                // The value is adjusted before the comparison, so values that AdjustValue turns
                // into the same string count as no change.
                value = base.AdjustValue(value, false, 10);
                if (this._Cd_CRRepa != value)
                {
                    this.SendPropertyChanging("Cd_CRRepa", this._Cd_CRRepa, value);
                    this._Cd_CRRepa = value;
                    this.SendPropertyChanged("Cd_CRRepa");
                }
            }
        }


        [ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Conto Contabile Ricavo Corrispettivi", VEName = "CGConto")]
        [Column(DbType = "char(12) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGConto
        {
            get
            {
                return base.AdjustValue(this._Cd_CGConto, false, 12);
            }
            set
            {
                value = base.AdjustValue(value, false, 12);
                if (this._Cd_CGConto != value)
                {
                    // Once the parent reference has a value, the key must be changed by assigning
                    // Ref_CGConto. Setting this field directly then throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._Ref_CGConto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CGConto", this._Cd_CGConto, value);
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }


        [ColumnEx(Length = 100, SqlUserTypeId = 167, Description = "Descrizione")]
        [Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return base.AdjustValue(this._Descrizione, false, null);
            }
            set
            {
                value = base.AdjustValue(value, false, null);
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }


        /// <summary>
        /// Ts is the row version used for concurrency checks. The database generates it, so code
        /// normally only reads it.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", IsVersion = true, AutoSync = AutoSync.Always, DbType = "timestamp Not Null", IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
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


        #region [ Associazioni ]


        /// <summary>
        /// The reference is left out of JSON, and only the key column Cd_CGConto is serialized.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_CRRepa_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto
        {
            get
            {
                return this._Ref_CGConto.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto.Entity;
                // The second condition lets a first assignment go through even when the value is
                // unchanged, for example null onto an unloaded reference. That assignment marks
                // the reference as assigned.
                if (((previousValue != value) || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGConto");
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto.Entity = null;
                        // The reference is cleared before removing this entity from the old
                        // parent's set, so the removal does not loop back into this setter with a
                        // stale parent.
                        previousValue.Set_CRRepa.Remove(this);
                    }
                    this._Ref_CGConto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CRRepa.Add(this);
                        // Writing the field directly bypasses the Cd_CGConto setter, which would
                        // throw now that the reference has a value.
                        this._Cd_CGConto = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto = null;
                    }
                    this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }


        /// <summary>
        /// Children are matched on Cd_CRRepa, not on the identity key. Assign replaces the set's
        /// contents, so the attach and detach callbacks fire for each child added or removed.
        /// </summary>
        [Association(Name = "FK_CRImpR_CRRepa", Storage = "_Set_CRImpR", ThisKey = "Cd_CRRepa", OtherKey = "Cd_CRRepa")]
        public EntitySet<CRImpR> Set_CRImpR
        {
            get
            {
                return this._Set_CRImpR;
            }
            set
            {
                this._Set_CRImpR.Assign(value);
            }
        }


        /// <summary>
        /// Called by the EntitySet when a child is added; it points the child's Ref_CRRepa at this
        /// entity.
        /// </summary>
        private void attach_CRImpR(CRImpR entity)
        {
            this.SendPropertyChanging("Ref_CRRepa");
            entity.Ref_CRRepa = this;
        }


        /// <summary>
        /// Called by the EntitySet when a child is removed; it clears the child's Ref_CRRepa.
        /// </summary>
        private void detach_CRImpR(CRImpR entity)
        {
            this.SendPropertyChanging("Ref_CRRepa");
            entity.Ref_CRRepa = null;
        }


        [Association(Name = "FK_CRRegi_CRRepa", Storage = "_Set_CRRegi", ThisKey = "Cd_CRRepa", OtherKey = "Cd_CRRepa")]
        public EntitySet<CRRegi> Set_CRRegi
        {
            get
            {
                return this._Set_CRRegi;
            }
            set
            {
                this._Set_CRRegi.Assign(value);
            }
        }


        private void attach_CRRegi(CRRegi entity)
        {
            this.SendPropertyChanging("Ref_CRRepa");
            entity.Ref_CRRepa = this;
        }


        private void detach_CRRegi(CRRegi entity)
        {
            this.SendPropertyChanging("Ref_CRRepa");
            entity.Ref_CRRepa = null;
        }


        [Association(Name = "FK_CRRegiAliq_CRRepa", Storage = "_Set_CRRegiAliq", ThisKey = "Cd_CRRepa", OtherKey = "Cd_CRRepa")]
        public EntitySet<CRRegiAliq> Set_CRRegiAliq
        {
            get
            {
                return this._Set_CRRegiAliq;
            }
            set
            {
                this._Set_CRRegiAliq.Assign(value);
            }
        }


        private void attach_CRRegiAliq(CRRegiAliq entity)
        {
            this.SendPropertyChanging("Ref_CRRepa");
            entity.Ref_CRRepa = this;
        }


        private void detach_CRRegiAliq(CRRegiAliq entity)
        {
            this.SendPropertyChanging("Ref_CRRepa");
            entity.Ref_CRRepa = null;
        }


        #endregion


        #region [ ValidateChecks ]


        /// <summary>
        /// Runs every check method and collects failing check names into messages. It returns false
        /// if any check fails.
        /// </summary>
        public override Boolean ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced, so callers that want only the result can pass nothing.
            messages = messages ?? new List<string>();
            Boolean valid = true;
            if (!ValidateCheck_CK_CRRepa_Cd_CRRepa(messages)) valid = false;
            return valid;
        }


        [CheckMethod(Name = "CK_CRRepa_Cd_CRRepa", SourceCS = "Cd_CRRepa.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CRRepa, \"\"))", Columns = "Cd_CRRepa", SourceSQL = "([Cd_CRRepa]<>'')")]
        public Boolean ValidateCheck_CK_CRRepa_Cd_CRRepa(List<string> messages)
        {
            // TrimEnd mirrors the SQL check ([Cd_CRRepa]<>'') on a blank-padded char column. A
            // code made only of spaces, such as the constructor default, fails here and adds
            // "CK_CRRepa_Cd_CRRepa".
            if (this.Cd_CRRepa.TrimEnd() != String.Empty ) return true;
            messages.Add("CK_CRRepa_Cd_CRRepa");
            return false;
        }


        #endregion


        #region [ ISqlIdentity ]


        /// <summary>
        /// Exposes the identity column to ISqlIdentity. Setting it goes through the Id_CRRepa
        /// setter, so change notifications still fire.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return this.Id_CRRepa;
            }
            set
            {
                this.Id_CRRepa = value;
            }
        }


        #endregion





        #region [ PK ]
        /// <summary>
        /// Key of a department row: the single identity column, inside the ERP domain.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// The key is a public field, so it can be changed after construction. Expressions from
            /// ToWhere read it when they are evaluated.
            /// </summary>
            public int Id_CRRepa;

            public Domain Domain
            {
                get { return Domain.ERP; }
            }


            private void initialize(int Id_CRRepa)
            {
                this.Id_CRRepa = Id_CRRepa;
            }


            public PK(int Id_CRRepa)
            {
                this.initialize(Id_CRRepa);
            }


            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] is read, and Convert.ToInt32 throws on values it cannot convert.
                this.initialize(Convert.ToInt32(pk[0]));
            }


            /// <summary>
            /// The resource id is decoded as one Int32 and then passed to the object-array
            /// constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(new Type[] { typeof(Int32) }), dc)
            {
            }


            public String ToDLinqWhere(String extraFilter = null)
            {
                // For example, key 42 with a filter gives the PK filter and the extra filter, each
                // wrapped in parentheses and joined by &&. A null or whitespace filter gives the
                // PK filter alone.
                String pkFilter = "Id_CRRepa = " + this.Id_CRRepa.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return pkFilter;
                return "({0}) && ({1})".Merge(pkFilter, extraFilter);
            }


            public Expression<Func<CRRepa, Boolean>> ToWhere()
            {
                // The lambda captures this PK rather than a copy of the value, so it reflects
                // Id_CRRepa at the time it is evaluated.
                return e => 
                    e.Id_CRRepa == this.Id_CRRepa;
            }


            /// <summary>
            /// Only the single key value is encoded; skipTenant does not affect the result.
            /// </summary>
            public String ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(
                    this.Id_CRRepa);
            }


            public override String ToString()
            {
                 // Returns the bare integer text, for example "42".
                 return this.Id_CRRepa.ToString();
            }


        }
        #endregion


    }
}
