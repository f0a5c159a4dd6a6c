/*
 * Maps the dbo.PRCausaleScarto table for LINQ to SQL. Each row has a three-character code key, a
 * required description, optional notes and a server-generated row version, with one child set of
 * PRVRScarto rows joined on the same code. Lookups all start from findByPK, may add a Dynamic LINQ
 * filter, and then yield the entity, a projected object or an open SqlDataReader. The nested PK
 * class converts the key between object arrays, resource ids, Dynamic LINQ text and lambda
 * expressions. Setters and the set callbacks notify the base DbmEntity of changes, and
 * AttachToContext carries attachment down to the children.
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
    /// Both table attributes name dbo.PRCausaleScarto, keyed only by Cd_PRCausaleScarto; the
    /// debugger display shows the key with the pending ChangeAction.
    /// </summary>
    [DebuggerStepThrough, DebuggerDisplay("PRCausaleScarto [{Cd_PRCausaleScarto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.PRCausaleScarto")]
    [Serializable, DbTable(Name="dbo.PRCausaleScarto", PrimaryKeys="Cd_PRCausaleScarto")]
    public class PRCausaleScarto : DbmEntity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_PRCausaleScarto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// PRVRScarto rows sharing this entity's code. The set is built in the constructor with
        /// callbacks that set or clear each child's Ref_PRCausaleScarto.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRVRScarto> _Set_PRVRScarto;

        /// <summary>
        /// Fills the NOT NULL columns up front: a three-space key for char(3), an empty
        /// description, and an eight-byte Ts matching a SQL timestamp. Note is left null because
        /// its column is nullable. ChangeTracker is created before any setter below runs.
        /// </summary>
        public PRCausaleScarto()
        {
            ChangeTracker = new ChangeTracker();
            Cd_PRCausaleScarto = "   ";
            Descrizione = string.Empty;
            Ts = new Binary(new byte[8]);
            _Set_PRVRScarto = new EntitySet<PRVRScarto>(attach_PRVRScarto, detach_PRVRScarto);
        }
        /// <summary>
        /// Chains to the parameterless constructor, so all defaults apply first and the key setter
        /// then overwrites the code.
        /// </summary>
        public PRCausaleScarto(string cd_PRCausaleScarto)
            : this()
        {
            this.Cd_PRCausaleScarto = cd_PRCausaleScarto;
        }

        /// <summary>
        /// A fresh PK is built from the current key on every read, so a PK kept by a caller does
        /// not track later key changes. PK1 gives the same value with the nested PK type.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        {
            get { return new PK(this.Cd_PRCausaleScarto); }
        }

        [JsonIgnore]
        public PK PK1
        {
            get { return new PK(this.Cd_PRCausaleScarto); }
        }


        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get { return new object[] { Cd_PRCausaleScarto }; }
        }

        /// <summary>
        /// One SQL literal per key column, produced by the ToSqlLiteral extension.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get { return new string[] { Cd_PRCausaleScarto.ToSqlLiteral() }; }
        }

        /// <summary>
        /// Turns a resource id into a Dynamic LINQ key filter, with extraFilter optionally appended
        /// as described on PK.ToDLinqWhere.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Uses only pks[0] via Convert.ToString; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public static Expression<Func<PRCausaleScarto, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks, null).ToWhere();
        }

        /// <summary>
        /// Shared key filter for every lookup overload; nothing runs against the database until the
        /// query is enumerated.
        /// </summary>
        private static IQueryable<PRCausaleScarto> findByPK(DC dc, string Cd_PRCausaleScarto)
        {
            return dc.PRCausaleScarto.Where(e => e.Cd_PRCausaleScarto == Cd_PRCausaleScarto);
        }

        /// <summary>
        /// A non-null extraWhere adds a Dynamic LINQ condition after the key match. The result is
        /// null when the key is absent or extraWhere rules the row out.
        /// </summary>
        public static PRCausaleScarto FindByPK(DC dc, string Cd_PRCausaleScarto, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_PRCausaleScarto);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static PRCausaleScarto FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_PRCausaleScarto, extraWhere);
        }

        /// <summary>
        /// The array passes through PK(object[]), so extra elements are ignored.
        /// </summary>
        public static PRCausaleScarto FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// The projection becomes a Dynamic LINQ "new(...)" selector. ExtraWhere runs before it, so
        /// it may refer to any member of the entity.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_PRCausaleScarto, string extraWhere = null)
        {

            // Kept as the non-generic IQueryable so the Dynamic LINQ Select below can switch it to
            // a projected element type.
            IQueryable q = findByPK(dc, Cd_PRCausaleScarto);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The query runs at ToList; at most one row can match the primary key, and
            // FirstOrDefault returns null for none. Without a projection the result is the entity.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_PRCausaleScarto, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projection FindByPK, but executes its SQL command and hands
        /// back the open SqlDataReader for the caller to read and close, without materializing
        /// objects.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_PRCausaleScarto, string extraWhere = null)
        {

            IQueryable q = findByPK(dc, Cd_PRCausaleScarto);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_PRCausaleScarto, extraWhere);
        }

        /// <summary>
        /// Accepts the raw key array; only its first element matters.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// A DC with deferred loading enabled makes this throw before any attachment. Otherwise the
        /// entity is attached, and, unless it is pending Insert, every PRVRScarto child is attached
        /// recursively with attachChildren true.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);
            if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                foreach (PRVRScarto e in Set_PRVRScarto)
                {
                    e.AttachToContext(dc, true);
                }
            }
        }

        /// <summary>
        /// The no-changes branch copies fields directly, so no setter runs and no notification
        /// fires. The changes branch takes each column from the dictionary by property name, or
        /// keeps the current value when the name is missing. String values are normalized by
        /// AdjustValue as their setters do, and Ts is taken unchanged. The clone's child set starts
        /// empty. Example: changes {"Descrizione": "y"} keeps key, Note and Ts, with Descrizione
        /// from AdjustValue("y", false).
        /// </summary>
        public PRCausaleScarto Clone(Dictionary<string, object> changes = null)
        {
            var x = new PRCausaleScarto();
            if (changes == null)
            {
                x._Cd_PRCausaleScarto = _Cd_PRCausaleScarto;
                x._Descrizione = _Descrizione;
                x._Note = _Note;
                x._Ts = _Ts;
            }
            else
            {
                x._Cd_PRCausaleScarto = AdjustValue(changes.GetValueOrDefault<string>("Cd_PRCausaleScarto", _Cd_PRCausaleScarto), false, 3);
                x._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", _Descrizione), false);
                x._Note = AdjustValue(changes.GetValueOrDefault<string>("Note", _Note), true);
                x._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
            }
            return x;
        }

        /// <summary>
        /// Base-class hook that returns the typed Clone result as object.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        public PRCausaleScarto GetOriginalEntity()
        {
            return GetOriginalEntity<PRCausaleScarto>();
        }

        /// <summary>
        /// Pass a member selector such as e =&gt; e.Note; the original value comes from the base
        /// class.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<PRCausaleScarto, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<PRCausaleScarto, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        public override string ToString()
        {
            return $"PRCausaleScarto(Cd_PRCausaleScarto: {Cd_PRCausaleScarto})";
        }
        /// <summary>
        /// Reads and writes both apply AdjustValue(…, false, 3), matching Clone. The setter
        /// compares the adjusted value to the field, so a value that is equal after adjustment
        /// fires no notifications. With UpdateCheck.WhenChanged, LINQ to SQL checks this column for
        /// conflicts only when it was modified.
        /// </summary>
        [ColumnEx(Length=3,SqlUserTypeId=175), Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_PRCausaleScarto
        {
            get
            {
                return this.AdjustValue(_Cd_PRCausaleScarto, false, 3);
            }
            set
            {
                value = this.AdjustValue(value, false, 3);
                if (_Cd_PRCausaleScarto != value)
                {
                    SendPropertyChanging(nameof(Cd_PRCausaleScarto), _Cd_PRCausaleScarto, value);
                    _Cd_PRCausaleScarto = value;
                    SendPropertyChanged(nameof(Cd_PRCausaleScarto));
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
        /// AdjustValue gets true here, for the nullable varchar(max) column, and false for the
        /// required strings.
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
        /// Server-generated row version. LINQ to SQL uses it for concurrency because of IsVersion,
        /// and AutoSync.Always refreshes it after inserts and updates. Values are stored as given,
        /// without AdjustValue.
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
        /// Assign swaps the set's contents, firing detach for children removed and attach for
        /// children added.
        /// </summary>
        [Association(Storage="_Set_PRVRScarto", Name="FK_PRVRScarto_PRCausaleScarto", ThisKey="Cd_PRCausaleScarto", OtherKey="Cd_PRCausaleScarto")]
        public EntitySet<PRVRScarto> Set_PRVRScarto
        {
            get
            {
                return this._Set_PRVRScarto;
            }
            set
            {
                this._Set_PRVRScarto.Assign(value);
            }
        }

        /// <summary>
        /// Runs when the EntitySet gains a child. It announces a change named Ref_PRCausaleScarto
        /// on this entity and then links the child back here. The detach callback clears that link
        /// to null.
        /// </summary>
        private void attach_PRVRScarto(PRVRScarto entity)
        {
            SendPropertyChanging("Ref_PRCausaleScarto");
            entity.Ref_PRCausaleScarto = this;
        }

        private void detach_PRVRScarto(PRVRScarto entity)
        {
            SendPropertyChanging("Ref_PRCausaleScarto");
            entity.Ref_PRCausaleScarto = null;
        }

        /// <summary>
        /// There are no column checks for this table, so the result is true and messages is
        /// untouched.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            bool ret = true;




            return ret;
        }

        /// <summary>
        /// Key holder for this table, used through IPK and IResourceId; its Domain is ERP.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_PRCausaleScarto;

            public Domain Domain { get { return Domain.ERP; } }

            private void initialize(string Cd_PRCausaleScarto)
            {
                this.Cd_PRCausaleScarto = Cd_PRCausaleScarto;
            }

            public PK(string Cd_PRCausaleScarto)
            {
                initialize(Cd_PRCausaleScarto);
            }

            /// <summary>
            /// Only pk[0] is read, via Convert.ToString, so a null element yields an empty string.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id to an object array and hands it to the array constructor, so
            /// only the first decoded value is kept.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            {
            }

            /// <summary>
            /// With a null, empty or whitespace extraFilter only the key equality is returned.
            /// Otherwise the two parts are parenthesized and joined by &amp;&amp;. Example: key XYZ
            /// with extraFilter "Note != null" gives (Cd_PRCausaleScarto = XYZ as a Dynamic LINQ
            /// literal) &amp;&amp; (Note != null).
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var where = $@"Cd_PRCausaleScarto = {Cd_PRCausaleScarto.ToDLinq()}";
                if (extraFilter.IsNullOrWhiteSpace())
                    return where;
                return "({0}) && ({1})".Merge(where, extraFilter);
            }

            /// <summary>
            /// Ritorna un'espressione lambda per la selezione di un'entità per chiave primaria, utilizzabile con Linq To Sql.
            /// </summary>
            /// <returns>Espressione lamda utilizzabile con Linq.</returns>
            public System.Linq.Expressions.Expression<System.Func<PRCausaleScarto, bool>> ToWhere()
            {
                // The closure holds this PK, so the key field is read when the expression is
                // evaluated rather than when it is created.
                return e => e.Cd_PRCausaleScarto == Cd_PRCausaleScarto;
            }

            /// <summary>
            /// Encodes the single key column as a resource id, the form decoded by the
            /// PK(ResourceId) constructor.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Cd_PRCausaleScarto);
            }

            /// <summary>
            /// Throws NullReferenceException when the key field is null, as after new
            /// PK((string)null).
            /// </summary>
            public override string ToString()
            {
                return Cd_PRCausaleScarto.ToString();
            }
        }
    }
}
