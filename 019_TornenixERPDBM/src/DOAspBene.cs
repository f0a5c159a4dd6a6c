/*
 * Maps rows of dbo.DOAspBene, keyed by a three-character code and also holding a description and a
 * row-version timestamp, onto an entity whose setters raise change notifications through
 * base-class hooks. Every static FindByPK and FindByPK1 overload funnels into one private query
 * filtered by the code. The overloads differ only in how the key arrives (string, PK or object
 * array), in the optional dynamic filter and projection strings layered on top, and in whether
 * results come back as objects or as a reader. Two child collections stay in step with each
 * child's Ref_DOAspBene back-reference through callbacks wired in the constructor. AttachToContext
 * walks the entity and its children into a dc before saving, and the nested PK class turns the key
 * into lambda, dynamic-LINQ and resource-id forms.
 */
namespace Tornenix.ERP.DBM
{
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;

    /// <summary>
    /// Table '[dbo].[DOAspBene]'
    /// </summary>
    [DebuggerDisplay("DOAspBene [{Cd_DOAspBene}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable]
    [DebuggerStepThrough]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOAspBene")]
    [DbTable(Name = "dbo.DOAspBene", PrimaryKeys = "Cd_DOAspBene")]
    public class DOAspBene : DbmEntity
    {
        #region declarations

        /// <summary>
        /// Backing field for the key code. Both the property getter and setter pass it through
        /// AdjustValue with length 3, but Clone without changes copies this raw field as it is.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DOAspBene;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        /// <summary>
        /// Row-version column mapped with IsVersion and AutoSync.Always, so LINQ to SQL uses it for
        /// concurrency detection and refreshes it after inserts and updates.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Holds the children matched by the FK_DO_DOAspBene association. It is created once in the
        /// constructor, and the public setter only replaces its contents, never the instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DO> _Set_DO;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOTes> _Set_DOTes;

        #endregion declarations

        #region constructors

        public DOAspBene()
        {
            // The tracker is created first, ahead of the property assignments below that raise
            // change notifications.
            ChangeTracker = new ChangeTracker();
            // A new instance starts with three spaces as its code, which TrimEnd reduces to an
            // empty string. ValidateChecks_All therefore fails on a default instance until a real
            // code is assigned.
            Cd_DOAspBene = "   ";
            Descrizione = string.Empty;
            // The callbacks run whenever a DO is added to or removed from the set, so each child's
            // Ref_DOAspBene points here or is cleared.
            _Set_DO = new EntitySet<DO>(attach_DO, detach_DO);
            _Set_DOTes = new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
        }

        /// <summary>
        /// Chains to the default constructor so the tracker and child sets exist before the key
        /// setter runs.
        /// </summary>
        public DOAspBene(string cd_DOAspBene)
            : this()
        {
            this.Cd_DOAspBene = cd_DOAspBene;
        }

        #endregion constructors

        /// <summary>
        /// Ritorna l'istanza della chiave primaria dell'Entity.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        {
            get
            {
                // Builds a new PK from the current adjusted code on each read. A PK obtained
                // earlier keeps its own string and does not follow later changes to the entity.
                return new PK(Cd_DOAspBene);
            }
        }

        /// <summary>
        /// primary key 1
        /// </summary>
        [JsonIgnore]
        public PK PK1
        {
            get
            {
                return new PK(Cd_DOAspBene);
            }
        }

        /// <summary>
        /// Restituisce le chiavi come array di oggetti.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                // Single-element array because the key has one column; PK(object[]) reads it back
                // from index 0.
                return new object[] { Cd_DOAspBene };
            }
        }

        /// <summary>
        /// Restituisce le chiavi come array di stringhe nel formato SQL
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                // Literal form of the code for building SQL text, in the same position as
                // PKAsObjectArray.
                return new string[] { Cd_DOAspBene.ToSqlLiteral() };
            }
        }

        #region searchByPk

        /// <summary>
        /// Restituisce la where condition..
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // The resource id is decoded into a one-string key by the PK(ResourceId) constructor,
            // with no dc supplied.
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Trasforma la PK in where lambda expression.
        /// </summary>
        public static Expression<Func<DOAspBene, bool>> PkToWhere(object[] pks)
        {
            // Only pks[0] is used, converted with Convert.ToString inside PK.
            return new PK(pks, null).ToWhere();
        }

        /// <summary>
        /// Shared base query for every lookup below. It is deferred, so nothing reaches the
        /// database until FirstOrDefault, ToList or the reader runs it.
        /// </summary>
        private static IQueryable<DOAspBene> findByPK(DC dc, string Cd_DOAspBene)
        {
            return dc.DOAspBene.Where(e => e.Cd_DOAspBene == Cd_DOAspBene);
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">Il data context.</param>
        public static DOAspBene FindByPK(DC dc, string Cd_DOAspBene, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_DOAspBene);
            // Only null skips the extra filter. Any other string, including whitespace, goes to
            // the dynamic Where, which parses it at runtime.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has the code or when extraWhere excludes the row that does.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">The data context.</param>
        public static DOAspBene FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_DOAspBene, extraWhere);
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">The data context.</param>
        public static DOAspBene FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // PK reads only the first array element; the dc is handed over, but the PK constructor
            // does not use it.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">Il data context.</param>
        /// <param name="projection">The projection.</param>
        public static object FindByPK(DC dc, string projection, string Cd_DOAspBene, string extraWhere = null)
        {
            // Typed as non-generic IQueryable so the dynamic Select can change the element type to
            // a projected shape.
            IQueryable q = findByPK(dc, Cd_DOAspBene);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // extraWhere is applied before the projection, so the extra filter runs against the
            // entity and may name any of its members, projected or not.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // Example: projection "Cd_DOAspBene, Descrizione" becomes "new(Cd_DOAspBene,
            // Descrizione)", and the result is an object with those two members, or null. ToList
            // materialises the matches first; with the key filter that is at most one row.
            return q.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">Il data context.</param>
        /// <param name="projection">The projection.</param>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_DOAspBene, extraWhere);
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">Il data context.</param>
        /// <param name="projection">The projection.</param>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">Il data context.</param>
        /// <param name="projection">The projection.</param>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_DOAspBene, string extraWhere = null)
        {
            // Builds the same query as the projection overload but executes its SQL command
            // directly. The caller gets an open reader and must close it; with
            // CommandBehavior.Default, closing the reader does not close the connection.
            IQueryable q = findByPK(dc, Cd_DOAspBene);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");

            return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">Il data context.</param>
        /// <param name="projection">The projection.</param>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_DOAspBene, extraWhere);
        }

        /// <summary>
        /// Finds by the primary key(s).
        /// </summary>
        /// <param name="dc">Il data context.</param>
        /// <param name="projection">The projection.</param>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Converts the array through PK, which keeps only the first element, then defers to
            // the PK overload.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion searchByPk

        #region public methods

        /// <summary>
        /// Attach to context.
        /// </summary>
        /// <param name="dc">The database context.</param>
        /// <param name="attachChildren">Attach the children EntitySet.</param>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Throws before anything is attached, so a context with deferred loading enabled
            // leaves this entity and its children untouched.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            // Children are walked only when attachChildren is true and this entity is not marked
            // for insert. Each child is attached with true, so the walk continues down its own
            // children.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var child in this.Set_DO)
                    child.AttachToContext(dc, true);

                foreach (var child in this.Set_DOTes)
                    child.AttachToContext(dc, true);
            }
        }

        /// <summary>
        /// Restituisce un clone dell'istanza. Il ChangeTraker non è clonato.
        /// Viene clonato solo il primo livello, ma non i children EntitySet.
        /// </summary>
        public DOAspBene Clone(Dictionary<string, object> changes = null)
        {
            // The copy gets its own fresh ChangeTracker and empty child sets from the constructor;
            // only the three column fields carry over.
            var rec = new DOAspBene();

            if (changes == null)
            {
                // Direct field copies bypass the setters, so no change notifications fire on the
                // clone.
                rec._Cd_DOAspBene = this._Cd_DOAspBene;
                rec._Descrizione = this._Descrizione;
                rec._Ts = this._Ts;
            }
            else
            {
                // Each field takes the dictionary value when its column name is present, otherwise
                // the current value. For example, changes holding only "Descrizione" keeps the
                // code and Ts and runs the new description through AdjustValue as its setter
                // would. Code and description are adjusted like their setters; Ts is taken as is.
                rec._Cd_DOAspBene = AdjustValue(changes.GetValueOrDefault("Cd_DOAspBene", _Cd_DOAspBene), false, 3);
                rec._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                rec._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }

            return rec;
        }

        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Lets base-class code clone without knowing the concrete type.
            return Clone(changes);
        }

        public DOAspBene GetOriginalEntity()
        {
            return base.GetOriginalEntity<DOAspBene>();
        }

        /// <summary>
        /// Typed wrapper so callers can pass a lambda such as e =&gt; e.Descrizione to read the
        /// original value of that member.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<DOAspBene, T>> lamdba)
        {
            return GetMemberOriginalValue<DOAspBene, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<DOAspBene, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        public override string ToString()
        {
            return $"DOAspBene(Cd_DOAspBene: {Cd_DOAspBene})";
        }

        #endregion public methods

        #region columns declaration


        /// <summary>
        /// The primary-key column is char(3) and must not be blank, per the SQL check repeated by
        /// ValidateCheck_CK_DOAspBene_Cd_DOAspBene. With UpdateCheck.WhenChanged, LINQ to SQL uses
        /// the column in conflict detection only when it has changed.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice.", ChkName = "CK_DOAspBene_Cd_DOAspBene", ChkExpr = "([Cd_DOAspBene] <> '')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_DOAspBene
        {
            get
            {
                return AdjustValue(this._Cd_DOAspBene, false, 3);
            }
            set
            {
                // The value is adjusted before the comparison, so assigning a value that adjusts
                // to the current one raises no notifications.
                value = AdjustValue(value, false, 3);
                if (this._Cd_DOAspBene != value)
                {
                    // The changing notification carries the old and new values and is sent before
                    // the field is written; the changed notification follows it.
                    this.SendPropertyChanging("Cd_DOAspBene", this._Cd_DOAspBene, value);
                    this._Cd_DOAspBene = value;
                    this.SendPropertyChanged("Cd_DOAspBene");
                }
            }
        }

        [ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione Aspetto esteriore beni.")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return AdjustValue(this._Descrizione, false);
            }
            set
            {
                // Adjusted without a length argument, unlike the three-character key.
                value = AdjustValue(value, false);
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                // Ts is stored as given, without AdjustValue. Notifications fire only when the
                // comparison reports a different value.
                if (this._Ts != value)
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        #endregion columns declaration

        #region associative

        #region FK_DO_DOAspBene

        [global::System.Data.Linq.Mapping.Association(Name = "FK_DO_DOAspBene", Storage = "_Set_DO", ThisKey = "Cd_DOAspBene", OtherKey = "Cd_DOAspBene")]
        public EntitySet<DO> Set_DO
        {
            get => this._Set_DO;
            set
            {
                // Keeps the same EntitySet instance, with its attach and detach callbacks, and
                // replaces only its contents.
                this._Set_DO.Assign(value);
            }
        }

        /// <summary>
        /// Invoked by _Set_DO when a DO is added. It raises a changing notification, then points
        /// the child's back-reference at this entity.
        /// </summary>
        private void attach_DO(DO entity)
        {
            this.SendPropertyChanging("Ref_DOAspBene");
            entity.Ref_DOAspBene = this;
        }

        /// <summary>
        /// Invoked when a DO is removed, and clears that child's back-reference.
        /// </summary>
        private void detach_DO(DO entity)
        {
            this.SendPropertyChanging("Ref_DOAspBene");
            entity.Ref_DOAspBene = null;
        }

        #endregion FK_DO_DOAspBene

        #region FK_DOTes_DOAspBene

        /// <summary>
        /// Same wiring as Set_DO, for DOTes rows whose Cd_DOAspBene equals this key.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name = "FK_DOTes_DOAspBene", Storage = "_Set_DOTes", ThisKey = "Cd_DOAspBene", OtherKey = "Cd_DOAspBene")]
        public EntitySet<DOTes> Set_DOTes
        {
            get => this._Set_DOTes;
            set
            {
                this._Set_DOTes.Assign(value);
            }
        }

        /// <summary>
        /// Invoked by _Set_DOTes on add; sets the child's back-reference to this entity.
        /// </summary>
        private void attach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging("Ref_DOAspBene");
            entity.Ref_DOAspBene = this;
        }

        /// <summary>
        /// Invoked on removal; clears the child's back-reference.
        /// </summary>
        private void detach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging("Ref_DOAspBene");
            entity.Ref_DOAspBene = null;
        }

        #endregion FK_DOTes_DOAspBene

        #endregion associative

        #region validateChecks

        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced by a private one, so a caller passing null gets only the
            // bool result. Checks are not short-circuited, so every failure name is collected.
            messages = messages ?? new List<string>();
            bool ok = true;
            if (!ValidateCheck_CK_DOAspBene_Cd_DOAspBene(messages))
                ok = false;
            return ok;
        }

        [CheckMethod(Name = "CK_DOAspBene_Cd_DOAspBene", SourceCS = "Cd_DOAspBene.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_DOAspBene, \"\"))", Columns = "Cd_DOAspBene", SourceSQL = "([Cd_DOAspBene] <> '')")]
        public bool ValidateCheck_CK_DOAspBene_Cd_DOAspBene(List<string> messages)
        {
            // Tests whatever the getter returns. Three spaces trim to an empty string, so the
            // check adds its name and returns false. The messages list must not be null here.
            if (Cd_DOAspBene.TrimEnd() != String.Empty) return true;  // ([Cd_DOAspBene] <> '')
            messages.Add("CK_DOAspBene_Cd_DOAspBene");
            return false;
        }

        #endregion validateChecks

        #region class PK

        /// <summary>
        /// Chiave primaria di [DOAspBene]
        /// </summary>
        public class PK : IPK, IResourceId
        {
            #region fields

            /// <summary>
            /// Public mutable field; the constructors set it through initialize.
            /// </summary>
            public string Cd_DOAspBene;

            #endregion fields

            public Domain Domain
            {
                get
                {
                    // Every key of this type reports Domain.ERP.
                    return Domain.ERP;
                }
            }

            #region initialize

            private void initialize(string Cd_DOAspBene)
            {
                this.Cd_DOAspBene = Cd_DOAspBene;
            }

            public PK(string Cd_DOAspBene)
            {
                initialize(Cd_DOAspBene);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] is read, and an empty array throws. A null element becomes an empty
                // string through Convert.ToString; dc is not used.
                initialize(Convert.ToString(pk[0]));
            }

            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            {
            }

            #endregion initialize

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Builds a dynamic-LINQ condition. A null or whitespace extraFilter returns it
                // alone. Otherwise, str and extraFilter are substituted into the template, giving
                // "(Cd_DOAspBene = …) && (extraFilter)".
                string str = "Cd_DOAspBene = " + Cd_DOAspBene.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return str;
                return "({0}) && ({1})".Merge(str, extraFilter);
            }

            /// <summary>
            /// Trasforma la PK in where lambda expression.
            /// </summary>
            public Expression<Func<DOAspBene, bool>> ToWhere()
            {
                // The lambda reads Cd_DOAspBene from this PK when the expression is evaluated, not
                // when it is built.
                return e => e.Cd_DOAspBene == Cd_DOAspBene;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key component; the PK(ResourceId) constructor decodes it
                // back.
                return ResourceId.Encode(
                    Cd_DOAspBene);
            }

            public override string ToString()
            {
                var sb = new StringBuilder();
                // Returns the bare code, unlike the entity's ToString, which wraps it with the
                // type name.
                sb.Append(Cd_DOAspBene.ToString());
                return sb.ToString();
            }
        }

        #endregion class PK
    }
}
