/*
 * Maps the dbo.F24ContributoInps table onto a LINQ to SQL entity keyed by a four-character code,
 * with a description and a row-version timestamp, and with two child collections linked through
 * the same code. The static FindByPK and FindByPK1 overloads all go through one private query
 * builder, then may add a dynamic filter and a projection before returning an entity, a projected
 * object or a data reader. The nested PK class carries the key and turns it into dynamic LINQ
 * text, an expression tree or a resource id. Property setters normalise values and raise change
 * notifications so the base change tracker can record edits, and saving needs a context with
 * deferred loading switched off.
 */
#pragma warning disable CS0472, CS8073, CS0162, IDE0005, IDE0301, IDE0090, IDE0022, IDE0071, IDE1006, IDE0060, CS8019

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("F24ContributoInps [{Cd_F24ContributoInps}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24ContributoInps")]
    [DbTableAttribute(Name = @"dbo.F24ContributoInps", PrimaryKeys = @"Cd_F24ContributoInps")]
    public class F24ContributoInps : DbmEntity
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Cd_F24ContributoInps;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Descrizione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Binary _Ts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntitySet<F24DelegaInps> _Set_F24DelegaInps;

        /// <summary>
        /// Seeds every column with a default, so a fresh entity has a four-space key that fails the
        /// CK_F24ContributoInps_Cd_F24ContributoInps check until a real code is set; Ts holds an
        /// eight-byte placeholder until the database generates the row version.
        /// </summary>
        public F24ContributoInps()
        {
            this.ChangeTracker = new ChangeTracker();
            Cd_F24ContributoInps = @"    ";
            Descrizione = @"";
            Ts = new Binary(new byte[8]);
            // Passing the attach and detach callbacks makes the child sets set or clear each
            // child's back reference whenever an item is added or removed.
            _Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(attach_F24CreditiDebiti, detach_F24CreditiDebiti);
            _Set_F24DelegaInps = new EntitySet<F24DelegaInps>(attach_F24DelegaInps, detach_F24DelegaInps);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the tracker and both child sets exist
        /// before the key setter raises its notifications.
        /// </summary>
        public F24ContributoInps(string cd_F24ContributoInps) : this()
        {
            Cd_F24ContributoInps = cd_F24ContributoInps;
        }

        [JsonIgnore]
        public override IPK IPK
        {
            // Builds a new PK on every read, so later changes to the key show up in the next call.
            get { return new PK(Cd_F24ContributoInps); }
        }

        [JsonIgnore]
        public PK PK1
        {
            get { return new PK(Cd_F24ContributoInps); }
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get { return new object[] { Cd_F24ContributoInps }; }
        }

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            // Each key value is rendered as a SQL literal, in the same order as PKAsObjectArray.
            get { return new string[] { Cd_F24ContributoInps.ToSqlLiteral() }; }
        }

        /// <summary>
        /// Decodes the resource id into a PK and returns its dynamic LINQ filter text, optionally
        /// combined with extraFilter.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
           return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        public static Expression<Func<F24ContributoInps, bool>> PkToWhere(object[] pks) {
           return new PK(pks).ToWhere();
        }
        /// <summary>
        /// Single query builder shared by every lookup overload, so all of them filter on the key
        /// the same way.
        /// </summary>
        private static IQueryable<F24ContributoInps> findByPK(DC dc,
            string Cd_F24ContributoInps)
        {
            return dc.F24ContributoInps
                     .Where(e => e.Cd_F24ContributoInps == Cd_F24ContributoInps);
        }
        public static F24ContributoInps FindByPK(DC dc,
            string Cd_F24ContributoInps, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_F24ContributoInps);
            // extraWhere is a dynamic LINQ string and only narrows the key match further.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches the key together with the extra filter.
            return query.FirstOrDefault();
        }
        public static F24ContributoInps FindByPK(DC dc,
            PK pk, string extraWhere = null)
        {
            return FindByPK(dc,
                pk.Cd_F24ContributoInps,
                extraWhere: extraWhere);
        }
        public static F24ContributoInps FindByPK(DC dc,
            object[] pks, string extraWhere = null)
        {
            // The PK built from the array reads only its first element, converted to string.
            return FindByPK(dc,
                new PK(pks, dc),
                extraWhere: extraWhere);
        }
        public static object FindByPK(DC dc, string projection,
            string Cd_F24ContributoInps, string extraWhere = null)
        {
            IQueryable ret = findByPK(dc,
                Cd_F24ContributoInps);
            if (extraWhere != null) {
                // The filter is applied before the projection, so it can name any member of the entity,
                // projected or not.
                ret = ret.Where(extraWhere);
            }
            if (projection != null) {
                // Wraps the projection in new(...), so a projection of "Descrizione" yields an
                // object with a single Descrizione member rather than the entity.
                ret = ret.Select("new(" + projection + ")");
            }
            // The query is materialised with ToList before taking the first item, and the result
            // is null when nothing matches.
            return ret.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection,
            PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection,
                pk.Cd_F24ContributoInps,
                extraWhere);
        }   
        public static object FindByPK(DC dc, string projection,
            object[] pks, string extraWhere = null)
        {
            return FindByPK(dc,
                projection,
                new PK(pks, dc),
                extraWhere);
        }
        
        /// <summary>
        /// Builds the same filtered and projected query as FindByPK, but returns the reader from
        /// the SQL command generated for it instead of materialising objects.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection,
            string Cd_F24ContributoInps, string extraWhere = null)
        {
            IQueryable ret = findByPK(dc,
                Cd_F24ContributoInps);
            if (extraWhere != null) {
                ret = ret.Where(extraWhere);
            }
            if (projection != null) {
                ret = ret.Select("new(" + projection + ")");
            }
            return dc.GetSqlCommand(ret).ExecReader();
        }
        public static SqlDataReader FindByPK1(DC dc, string projection,
            PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection,
                pk.Cd_F24ContributoInps,
                extraWhere);
        }   
        /// <summary>
        /// Converts the key array into a PK and forwards to the PK overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection,
            object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc,
                projection,
                new PK(pks, dc),
                extraWhere);
        }
        /// <summary>
        /// Attaches this entity and, by default, its loaded children to the context so that their
        /// changes can be submitted.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The save path rejects contexts with deferred loading enabled and throws before
            // anything is attached.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext " +
                    "con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            // Children are left out when this entity is itself marked for insert; otherwise each
            // child is attached with attachChildren true, so the walk continues through its own
            // relations.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
                foreach (F24CreditiDebiti childs in Set_F24CreditiDebiti) {
                    childs.AttachToContext(dc, true);
                }
                foreach (F24DelegaInps childs in Set_F24DelegaInps) {
                    childs.AttachToContext(dc, true);
                }
            }
        }
        /// <summary>
        /// Without changes, copies the backing fields directly, so no change notifications are
        /// raised; with changes, each column takes the dictionary value under its property name or
        /// keeps the current one, and the key is normalised to length 4. The child sets are not
        /// copied, so the clone starts with the empty sets made by the constructor.
        /// </summary>
        public F24ContributoInps Clone(Dictionary<string, object> changes = null)
        {
            F24ContributoInps ret = new F24ContributoInps();
            if (changes == null) {
                ret._Cd_F24ContributoInps = this._Cd_F24ContributoInps;
                ret._Descrizione = this._Descrizione;
                ret._Ts = this._Ts;

            } else {
                ret._Cd_F24ContributoInps = AdjustValue(
                    changes.GetValueOrDefault<string>("Cd_F24ContributoInps", _Cd_F24ContributoInps), false, 4);
                ret._Descrizione = AdjustValue(
                    changes.GetValueOrDefault<string>("Descrizione", _Descrizione), false);
                ret._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);

            }
            return ret;
        }
        /// <summary>
        /// Lets base-class code clone without knowing the concrete type.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
        public F24ContributoInps GetOriginalEntity()
        {
            return GetOriginalEntity<F24ContributoInps>();
        }
        /// <summary>
        /// The lambda names the member, for example e =&gt; e.Descrizione, whose value before the
        /// tracked edits is returned.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<F24ContributoInps, T>> lamdba) {
            return base.GetMemberOriginalValue(lamdba);
        }
        public bool IsMemberModified<T>(Expression<Func<F24ContributoInps, T>> lamdba) {
            return base.IsMemberModified(lamdba);
        }
        public override string ToString()
        {
            return string.Format("F24ContributoInps(Cd_F24ContributoInps: {0})", Cd_F24ContributoInps);
        }

        // Column & Child ---------------------------------------------------------------
        [ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = @"CK_F24ContributoInps_Cd_F24ContributoInps"
            , ChkExpr = @"([Cd_F24ContributoInps]<>'')")]
        [Column(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_F24ContributoInps
        {
            get
            {
                // Normalising on read as well as on write means a value copied straight into the
                // field, as Clone does, still comes back adjusted to length 4.
                return AdjustValue(_Cd_F24ContributoInps, false, 4);
            }
            set
            {
                // Normalising before comparing means an assignment that only differs before
                // adjustment raises no change events.
                value = AdjustValue(value, false, 4);
                if ((_Cd_F24ContributoInps != value))
                {
                    // The changing notification carries both the old and the new value, before the
                    // field is overwritten.
                    this.SendPropertyChanging("Cd_F24ContributoInps", _Cd_F24ContributoInps, value);
                    this._Cd_F24ContributoInps = value;
                    this.SendPropertyChanged("Cd_F24ContributoInps");
                }
            }
        }

        [ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [Column(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                // Same normalisation as the key but with no length argument, matching the
                // varchar(60) column.
                return AdjustValue(_Descrizione, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((_Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Row-version column: the database generates it and it is synced back after every insert
        /// and update, and as a version column it takes part in LINQ to SQL's optimistic
        /// concurrency check.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {                
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        [Association(Name = "FK_F24CreditiDebiti_F24ContributoInps", Storage = "_Set_F24CreditiDebiti", ThisKey = "Cd_F24ContributoInps", OtherKey = "Cd_F24ContributoInps")]
        public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
        {
            get
            {
                return _Set_F24CreditiDebiti;
            }
            set
            {
                // Assign replaces the current contents of the set, so the attach and detach
                // callbacks run for the items that are added and removed.
                _Set_F24CreditiDebiti.Assign(value);
            }
        }
        private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
        {
            // Signals the change before the child's back reference is set to this entity.
            this.SendPropertyChanging("Ref_F24ContributoInps");
            entity.Ref_F24ContributoInps = this;
        }
        private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
        {
            this.SendPropertyChanging("Ref_F24ContributoInps");
            // Clears the child's back reference once it leaves this set.
            entity.Ref_F24ContributoInps = null;
        }

        [Association(Name = "FK_F24DelegaInps_F24ContributoInps", Storage = "_Set_F24DelegaInps", ThisKey = "Cd_F24ContributoInps", OtherKey = "Cd_F24ContributoInps")]
        public EntitySet<F24DelegaInps> Set_F24DelegaInps
        {
            get
            {
                return _Set_F24DelegaInps;
            }
            set
            {
                _Set_F24DelegaInps.Assign(value);
            }
        }
        private void attach_F24DelegaInps(F24DelegaInps entity)
        {
            this.SendPropertyChanging("Ref_F24ContributoInps");
            entity.Ref_F24ContributoInps = this;
        }
        private void detach_F24DelegaInps(F24DelegaInps entity)
        {
            this.SendPropertyChanging("Ref_F24ContributoInps");
            entity.Ref_F24ContributoInps = null;
        }

        /// <summary>
        /// Runs every check declared for this entity, collecting the name of each failed check in
        /// messages, and returns true only when all pass; this entity declares a single check.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            
            bool hasNotValid = false;
            if (!ValidateCheck_CK_F24ContributoInps_Cd_F24ContributoInps(messages)) { hasNotValid = true; }
            return !hasNotValid;
        }

        /// <summary>
        /// The same rule is kept in the C# source, a script form and the SQL constraint text, and
        /// all three require a non-empty code.
        /// </summary>
        [CheckMethod(
              Name = "CK_F24ContributoInps_Cd_F24ContributoInps",
              SourceCS = "Cd_F24ContributoInps.TrimEnd() != String.Empty",
              SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_F24ContributoInps, \"\"))",
              Columns = "Cd_F24ContributoInps",
              SourceSQL = "([Cd_F24ContributoInps]<>'')")]
        public bool ValidateCheck_CK_F24ContributoInps_Cd_F24ContributoInps(List<string> messages)
        {
            // Only trailing blanks are trimmed: "    " fails, while "AB  " and "  AB" both pass.
            if (Cd_F24ContributoInps.TrimEnd() != String.Empty) { return true; }
            messages.Add("CK_F24ContributoInps_Cd_F24ContributoInps");
            return false;
        }

        /// <summary>
        /// Key holder that also serves as a resource identifier in the ERP domain.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_F24ContributoInps;

            public Domain Domain
            {
                get
                {
                    return Domain.ERP;
                }
            }

            void initialize(
                string Cd_F24ContributoInps)
            {
                this.Cd_F24ContributoInps = Cd_F24ContributoInps;
            }
            public PK(
                string Cd_F24ContributoInps)
            {
                initialize(
                    Cd_F24ContributoInps);
            }
            /// <summary>
            /// Only the first array element is used, converted with Convert.ToString.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(
                    Convert.ToString(pk[0]));
            }
            /// <summary>
            /// Decodes the resource id as a single string key and hands the resulting array to the
            /// array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            {
            }
            public string ToDLinqWhere(string extraFilter = null)
            {
                // Renders the code as a dynamic LINQ literal compared with the key column.
                string where = @"Cd_F24ContributoInps = " + Cd_F24ContributoInps.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) {
                    return where;
                }
                // With an extra filter, both parts are wrapped in parentheses and joined with &&,
                // so an OR inside extraFilter cannot widen the key match.
                return "({0}) && ({1})".Merge(where, extraFilter);
            }
            public Expression<Func<F24ContributoInps, bool>> ToWhere()
            {
                // The expression reads this PK's field when the query is translated, so changing
                // the field before running the query changes the row it finds.
                return e => e.Cd_F24ContributoInps == Cd_F24ContributoInps;
            }            
            public string ToResourceId(bool skipTenant = false)
            {
                // The encoded id holds only the key code.
                return ResourceId.Encode(Cd_F24ContributoInps);
            }

            public override string ToString()
            {
                return Cd_F24ContributoInps.ToString();
            }
        }
    }
}
