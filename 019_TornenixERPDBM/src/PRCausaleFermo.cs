/*
 * Maps the dbo.PRCausaleFermo table for LINQ to SQL. Each row has a three-character code key, a
 * required description, optional notes and a server-generated row version, plus two child sets of
 * PRRLAttivita and PRVRAttivita rows linked by the same code. Every static FindByPK overload
 * narrows to one key through findByPK, optionally adds a Dynamic LINQ filter, and then returns the
 * entity, a projected object or a raw SqlDataReader. The nested PK class moves the key between
 * object arrays, resource ids, Dynamic LINQ strings and lambda expressions. Property setters and
 * the set callbacks report changes to the base DbmEntity, and AttachToContext walks the child sets
 * to attach a loaded graph to a DC.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;
    using global::Tornenix;
    using global::Tornenix.DBM;
    using global::Tornenix.DBM.Attributes;
    using global::Tornenix.Extensions;
    using global::Tornenix.Linq.Dynamic;
    using global::Newtonsoft.Json;

    /// <summary>
    /// Table and DbTable both name dbo.PRCausaleFermo with Cd_PRCausaleFermo as the only key
    /// column; the debugger display shows that key and the tracker's pending ChangeAction.
    /// </summary>
    [DebuggerStepThrough, DebuggerDisplay("PRCausaleFermo [{Cd_PRCausaleFermo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.PRCausaleFermo")]
    [Serializable, DbTable(Name="dbo.PRCausaleFermo", PrimaryKeys="Cd_PRCausaleFermo")]
    public class PRCausaleFermo : DbmEntity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_PRCausaleFermo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// Child rows whose Cd_PRCausaleFermo matches this entity's key. The set is created in the
        /// constructor with attach and detach callbacks that keep each child's back reference in
        /// step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRVRAttivita> _Set_PRVRAttivita;

        /// <summary>
        /// Gives every NOT NULL column a value before first use: three spaces for the char(3) key,
        /// an empty description, and eight bytes for Ts, the width of a SQL timestamp. Note stays
        /// null because its column allows it. ChangeTracker is assigned first, before the setters
        /// below run.
        /// </summary>
        public PRCausaleFermo()
        {
            ChangeTracker = new ChangeTracker();
            Cd_PRCausaleFermo = "   ";
            Descrizione = string.Empty;
            Ts = new Binary(new byte[8]);
            _Set_PRRLAttivita = new EntitySet<PRRLAttivita>(attach_PRRLAttivita, detach_PRRLAttivita);
            _Set_PRVRAttivita = new EntitySet<PRVRAttivita>(attach_PRVRAttivita, detach_PRVRAttivita);
        }
        /// <summary>
        /// Runs the default constructor first, so every other column keeps its default and only the
        /// key is replaced through its setter.
        /// </summary>
        public PRCausaleFermo(string cd_PRCausaleFermo)
            : this()
        {
            this.Cd_PRCausaleFermo = cd_PRCausaleFermo;
        }

        /// <summary>
        /// Builds a new PK from the current key on each read, so a PK held by a caller does not
        /// follow later changes to Cd_PRCausaleFermo. PK1 returns the same value typed as the
        /// nested PK.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        {
            get { return new PK(this.Cd_PRCausaleFermo); }
        }

        [JsonIgnore]
        public PK PK1
        {
            get { return new PK(this.Cd_PRCausaleFermo); }
        }


        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get { return new object[] { Cd_PRCausaleFermo }; }
        }

        /// <summary>
        /// One element per key column; the literal text comes from the ToSqlLiteral extension.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get { return new string[] { Cd_PRCausaleFermo.ToSqlLiteral() }; }
        }

        /// <summary>
        /// Decodes the resource id into the key and returns a Dynamic LINQ filter string,
        /// optionally joined with extraFilter as described on PK.ToDLinqWhere.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is read, converted with Convert.ToString; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static Expression<Func<PRCausaleFermo, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks, null).ToWhere();
        }

        /// <summary>
        /// Single source of the key filter for every FindByPK and FindByPK1 overload; the query
        /// stays deferred until the caller enumerates it.
        /// </summary>
        private static IQueryable<PRCausaleFermo> findByPK(DC dc, string Cd_PRCausaleFermo)
        {
            return dc.PRCausaleFermo.Where(e => e.Cd_PRCausaleFermo == Cd_PRCausaleFermo);
        }

        /// <summary>
        /// extraWhere is a Dynamic LINQ predicate applied on top of the key match. The result is
        /// null when no row meets both conditions, for example when the key exists but extraWhere
        /// is false for it.
        /// </summary>
        public static PRCausaleFermo FindByPK(DC dc, string Cd_PRCausaleFermo, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_PRCausaleFermo);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static PRCausaleFermo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_PRCausaleFermo, extraWhere);
        }

        /// <summary>
        /// Goes through PK(object[]), so only the first element counts, then delegates to the PK
        /// overload.
        /// </summary>
        public static PRCausaleFermo FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Projection is inserted into a Dynamic LINQ "new(...)" selector, for example
        /// "Descrizione, Note". ExtraWhere is applied before the projection, so it can refer to any
        /// member of the entity.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_PRCausaleFermo, string extraWhere = null)
        {

            // Held as the non-generic IQueryable because the Dynamic LINQ Select below changes the
            // element type to a projected shape.
            IQueryable q = findByPK(dc, Cd_PRCausaleFermo);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // ToList runs the query. A primary key match yields at most one row, and
            // FirstOrDefault gives null when there is none. With a null projection the object
            // returned is the entity itself.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_PRCausaleFermo, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projection FindByPK, but instead of materializing objects
        /// it runs the generated SQL command and returns the open SqlDataReader, which the caller
        /// must read and close.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_PRCausaleFermo, string extraWhere = null)
        {

            IQueryable q = findByPK(dc, Cd_PRCausaleFermo);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_PRCausaleFermo, extraWhere);
        }

        /// <summary>
        /// Takes the raw key array; only its first element is used.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Throws before attaching anything when the DC has deferred loading on. After base
        /// attachment, each child in both sets is attached recursively with attachChildren true.
        /// When this entity is pending Insert, its children are skipped.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);
            if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                foreach (PRRLAttivita e in Set_PRRLAttivita)
                {
                    e.AttachToContext(dc, true);
                }
                foreach (PRVRAttivita e in Set_PRVRAttivita)
                {
                    e.AttachToContext(dc, true);
                }
            }
        }

        /// <summary>
        /// Without changes, fields are copied directly, bypassing the setters, so the copy raises
        /// no change notifications. With changes, each column is looked up by its property name and
        /// falls back to this entity's value when absent. Strings go through AdjustValue with the
        /// same arguments as their setters, and Ts is taken as is. Child sets are not copied, so
        /// the clone keeps the empty sets from its constructor. Example: changes {"Note": "x"}
        /// gives the same key, description and Ts, with Note from AdjustValue("x", true).
        /// </summary>
        public PRCausaleFermo Clone(Dictionary<string, object> changes = null)
        {
            var x = new PRCausaleFermo();
            if (changes == null)
            {
                x._Cd_PRCausaleFermo = _Cd_PRCausaleFermo;
                x._Descrizione = _Descrizione;
                x._Note = _Note;
                x._Ts = _Ts;
            }
            else
            {
                x._Cd_PRCausaleFermo = AdjustValue(changes.GetValueOrDefault<string>("Cd_PRCausaleFermo", _Cd_PRCausaleFermo), false, 3);
                x._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", _Descrizione), false);
                x._Note = AdjustValue(changes.GetValueOrDefault<string>("Note", _Note), true);
                x._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
            }
            return x;
        }

        /// <summary>
        /// Untyped entry point for base-class callers; forwards to Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        public PRCausaleFermo GetOriginalEntity()
        {
            return GetOriginalEntity<PRCausaleFermo>();
        }

        /// <summary>
        /// The lambda names a member of this type, e.g. e =&gt; e.Descrizione; the base class looks
        /// up its original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<PRCausaleFermo, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<PRCausaleFermo, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        public override string ToString()
        {
            return $"PRCausaleFermo(Cd_PRCausaleFermo: {Cd_PRCausaleFermo})";
        }
        /// <summary>
        /// Getter and setter both pass through AdjustValue(…, false, 3), the same call Clone uses.
        /// The setter compares the adjusted value with the stored field, so assigning a value that
        /// is equal after adjustment raises no changing or changed notification.
        /// UpdateCheck.WhenChanged makes LINQ to SQL include the column in its concurrency check
        /// only when it was modified.
        /// </summary>
        [ColumnEx(Length=3,SqlUserTypeId=175), Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_PRCausaleFermo
        {
            get
            {
                return this.AdjustValue(_Cd_PRCausaleFermo, false, 3);
            }
            set
            {
                value = this.AdjustValue(value, false, 3);
                if (_Cd_PRCausaleFermo != value)
                {
                    SendPropertyChanging(nameof(Cd_PRCausaleFermo), _Cd_PRCausaleFermo, value);
                    _Cd_PRCausaleFermo = value;
                    SendPropertyChanged(nameof(Cd_PRCausaleFermo));
                }
            }
        }
        [ColumnEx(Length=30,SqlUserTypeId=167,DefaultTS="\"\""), Column(DbType="varchar(30) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return this.AdjustValue(_Descrizione, false);
            }
            set
            {
                value = this.AdjustValue(value, false);
                if (_Descrizione != value)
                {
                    SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged(nameof(Descrizione));
                }
            }
        }
        /// <summary>
        /// The true argument to AdjustValue goes with this nullable varchar(max) column, unlike the
        /// false used for the NOT NULL strings.
        /// </summary>
        [ColumnEx(Length=-1,SqlUserTypeId=167), Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Note
        {
            get
            {
                return this.AdjustValue(_Note, true);
            }
            set
            {
                value = this.AdjustValue(value, true);
                if (_Note != value)
                {
                    SendPropertyChanging(nameof(Note), _Note, value);
                    _Note = value;
                    SendPropertyChanged(nameof(Note));
                }
            }
        }
        /// <summary>
        /// Row version column. IsDbGenerated leaves the value to the server, IsVersion marks it for
        /// LINQ to SQL concurrency checks, and AutoSync.Always reloads it after each insert and
        /// update. The setter skips AdjustValue, so the value is stored exactly as given.
        /// </summary>
        [ColumnEx(Length=8,SqlUserTypeId=189), Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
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
        /// <summary>
        /// Assign replaces the set's contents, which runs the detach callback for removed children
        /// and the attach callback for added ones.
        /// </summary>
        [Association(Storage="_Set_PRRLAttivita", Name="FK_PRRLAttivita_PRCausaleFermo", ThisKey="Cd_PRCausaleFermo", OtherKey="Cd_PRCausaleFermo")]
        public EntitySet<PRRLAttivita> Set_PRRLAttivita
        {
            get
            {
                return this._Set_PRRLAttivita;
            }
            set
            {
                this._Set_PRRLAttivita.Assign(value);
            }
        }

        /// <summary>
        /// Called by the EntitySet when a child is added. It announces a change named
        /// Ref_PRCausaleFermo on this entity, then points the child's back reference here. The
        /// detach callback does the reverse and sets the reference to null.
        /// </summary>
        private void attach_PRRLAttivita(PRRLAttivita entity)
        {
            SendPropertyChanging("Ref_PRCausaleFermo");
            entity.Ref_PRCausaleFermo = this;
        }

        private void detach_PRRLAttivita(PRRLAttivita entity)
        {
            SendPropertyChanging("Ref_PRCausaleFermo");
            entity.Ref_PRCausaleFermo = null;
        }

        [Association(Storage="_Set_PRVRAttivita", Name="FK_PRVRAttivita_PRCausaleFermo", ThisKey="Cd_PRCausaleFermo", OtherKey="Cd_PRCausaleFermo")]
        public EntitySet<PRVRAttivita> Set_PRVRAttivita
        {
            get
            {
                return this._Set_PRVRAttivita;
            }
            set
            {
                this._Set_PRVRAttivita.Assign(value);
            }
        }

        private void attach_PRVRAttivita(PRVRAttivita entity)
        {
            SendPropertyChanging("Ref_PRCausaleFermo");
            entity.Ref_PRCausaleFermo = this;
        }

        private void detach_PRVRAttivita(PRVRAttivita entity)
        {
            SendPropertyChanging("Ref_PRCausaleFermo");
            entity.Ref_PRCausaleFermo = null;
        }

        /// <summary>
        /// No column checks are defined here, so the method returns true and leaves messages
        /// unchanged.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            bool ret = true;




            return ret;
        }

        /// <summary>
        /// Key value object for this table, exposed through IPK and IResourceId; Domain reports
        /// ERP.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_PRCausaleFermo;

            public Domain Domain { get { return Domain.ERP; } }

            private void initialize(string Cd_PRCausaleFermo)
            {
                this.Cd_PRCausaleFermo = Cd_PRCausaleFermo;
            }

            public PK(string Cd_PRCausaleFermo)
            {
                initialize(Cd_PRCausaleFermo);
            }

            /// <summary>
            /// Reads pk[0] only, converted with Convert.ToString, so a null element becomes an
            /// empty string.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id into an object array and reuses the array constructor, so
            /// only the first decoded value becomes the key.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            {
            }

            /// <summary>
            /// Returns the key equality alone when extraFilter is null, empty or whitespace.
            /// Otherwise both parts are parenthesized and joined with &amp;&amp;. Example: key ABC
            /// with extraFilter "Note != null" gives (Cd_PRCausaleFermo = ABC as a Dynamic LINQ
            /// literal) &amp;&amp; (Note != null).
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var where = $@"Cd_PRCausaleFermo = {Cd_PRCausaleFermo.ToDLinq()}";
                if (extraFilter.IsNullOrWhiteSpace())
                    return where;
                return "({0}) && ({1})".Merge(where, extraFilter);
            }

            /// <summary>
            /// Ritorna un'espressione lambda per la selezione di un'entità per chiave primaria, utilizzabile con Linq To Sql.
            /// </summary>
            /// <returns>Espressione lamda utilizzabile con Linq.</returns>
            public System.Linq.Expressions.Expression<System.Func<PRCausaleFermo, bool>> ToWhere()
            {
                // The lambda captures this PK instance, so the key field is read when the
                // expression is evaluated, not when it is built.
                return e => e.Cd_PRCausaleFermo == Cd_PRCausaleFermo;
            }

            /// <summary>
            /// Encodes only the key column into a resource id string, which
            /// ToDLinqWhere(ResourceId) and the PK(ResourceId) constructor decode back.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Cd_PRCausaleFermo);
            }

            /// <summary>
            /// Throws NullReferenceException when the key field is null, e.g. after new
            /// PK((string)null).
            /// </summary>
            public override string ToString()
            {
                return Cd_PRCausaleFermo.ToString();
            }
        }
    }
}
