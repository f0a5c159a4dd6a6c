/*
 * Maps a self-referencing tree table to a LINQ to SQL entity. Each row holds a key, a description,
 * an optional parent key, an ordering number and a database row version. Property setters raise
 * change notifications only when the value actually differs, and those notifications feed the
 * change tracker created in the constructor. The parent reference and the two child sets keep each
 * other in step through attach and detach callbacks, so adding a node to a parent's child set also
 * fills in its parent key. Static FindByPK overloads build a key filter, optionally narrow it with
 * a dynamic string filter and a projection, and return an entity, a projected object or a data
 * reader. The nested PK class turns raw key arrays and resource ids into those filters.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;

namespace Tornenix.ERP.DBM
{
    #region Classe Entity

    /// <summary>
    /// Nodo classificazione
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CAVdaGruppo")]
    [DbTableAttribute(Name = "dbo.CAVdaGruppo", PrimaryKeys = "Id_CAVdaGruppo")]
    [System.Diagnostics.DebuggerDisplay("CAVdaGruppo [{Id_CAVdaGruppo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [System.Diagnostics.DebuggerStepThrough()]
    [Serializable()]
    public class CAVdaGruppo : DbmEntity, ISqlIdentity
    {
        #region Proprietà Entity

        /// <summary>
        /// Identificatore nodo classificazione
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_CAVdaGruppo;

        /// <summary>
        /// Descrizione nodo
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Descrizione;

        /// <summary>
        /// Identificatore nodo parent classificazione
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _Id_CAVdaGruppo_P;

        /// <summary>
        /// Progressivo per l'ordinamento dei nodi del tree
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Sequenza;

        /// <summary>
        /// Backing field for the row version column Ts; the database generates its value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Identificatore nodo classificazione
        /// </summary>
        [ColumnAttribute(Storage = "_Id_CAVdaGruppo", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = @"Identificatore nodo classificazione")]
        public int Id_CAVdaGruppo
        {
            get
            {
                return this._Id_CAVdaGruppo;
            }
            set
            {
                // Notifications are sent only when the value really changes, so assigning the same
                // key twice records nothing. SendPropertyChanging receives both the old and the
                // new value.
                if (this._Id_CAVdaGruppo != value)
                {
                    this.SendPropertyChanging("Id_CAVdaGruppo", this._Id_CAVdaGruppo, value);
                    this._Id_CAVdaGruppo = value;
                    this.SendPropertyChanged("Id_CAVdaGruppo");
                }
            }
        }

        /// <summary>
        /// Descrizione nodo
        /// </summary>
        [ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 50, SqlUserTypeId = 167, Description = @"Descrizione nodo")]
        public string Descrizione
        {
            get
            {
                // Reads return the stored text through AdjustValue with false, the same adjustment
                // the setter applies.
                return AdjustValue(this._Descrizione, false);
            }
            set
            {
                value = AdjustValue(value, false);
                // The comparison uses the adjusted value, so assigning text that adjusts to the
                // current value raises no change.
                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Identificatore nodo parent classificazione
        /// </summary>
        [ColumnAttribute(Storage = "_Id_CAVdaGruppo_P", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = @"Identificatore nodo parent classificazione", VEName = "CAVdaGruppo")]
        public int? Id_CAVdaGruppo_P
        {
            get
            {
                return this._Id_CAVdaGruppo_P;
            }
            set
            {
                if (this._Id_CAVdaGruppo_P != value)
                {
                    // Once the parent entity has been loaded or assigned, the raw key cannot be
                    // changed directly and an exception is thrown. To move the node, assign
                    // Ref_CAVdaGruppo_P instead, which updates this key itself.
                    if (this._Ref_CAVdaGruppo_P.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_CAVdaGruppo_P", this._Id_CAVdaGruppo_P, value);
                    this._Id_CAVdaGruppo_P = value;
                    this.SendPropertyChanged("Id_CAVdaGruppo_P");
                }
            }
        }

        /// <summary>
        /// Progressivo per l'ordinamento dei nodi del tree
        /// </summary>
        [ColumnAttribute(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", Description = @"Progressivo per l'ordinamento dei nodi del tree", ChkName = "CK_CAVdaGruppo_Sequenza", ChkExpr = "([Sequenza] >= 0)")]
        public int Sequenza
        {
            get
            {
                return this._Sequenza;
            }
            set
            {
                if (this._Sequenza != value)
                {
                    // The database check requires Sequenza >= 0, but this setter accepts any int;
                    // only ValidateChecks_All reports a negative value.
                    this.SendPropertyChanging("Sequenza", this._Sequenza, value);
                    this._Sequenza = value;
                    this.SendPropertyChanged("Sequenza");
                }
            }
        }

        /// <summary>
        /// Ts is the version column. IsVersion with AutoSync.Always makes LINQ to SQL refresh it
        /// from the database after each insert and update and compare it for optimistic
        /// concurrency.
        /// </summary>
        [ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        public Binary Ts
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

        #endregion Proprietà

        #region Proprietà di relazione

        /// <summary>
        /// Holds the parent node; its default state means nothing has been loaded or assigned yet.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CAVdaGruppo> _Ref_CAVdaGruppo_P;

        /// <summary>
        /// CAVda rows whose Id_CAVdaGruppo equals this node's key.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CAVda> _Set_CAVda;

        /// <summary>
        /// Child nodes whose Id_CAVdaGruppo_P equals this node's key.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CAVdaGruppo> _Set_CAVdaGruppo_P;

        #endregion Proprietà di relazione

        #region Costructors

        public CAVdaGruppo()
        {
            // The tracker is created first, so the property assignments that follow run through
            // the notifying setters with a tracker already in place.
            ChangeTracker = new Tornenix.DBM.ChangeTracker();
            // Descrizione starts empty because the column is Not Null, and Sequenza starts at 0,
            // which matches both its default and its check.
            Descrizione = String.Empty;
            Sequenza = 0;
            _Ref_CAVdaGruppo_P = default(EntityRef<CAVdaGruppo>);
            // The callbacks run when an item is added to or removed from the set, and they set or
            // clear that item's back reference to this node.
            _Set_CAVda = new EntitySet<CAVda>(attach_CAVda, detach_CAVda);
            _Set_CAVdaGruppo_P = new EntitySet<CAVdaGruppo>(attach_CAVdaGruppo_P, detach_CAVdaGruppo_P);
        }

        /// <summary>
        /// The key is assigned through the notifying setter after the default constructor has set
        /// everything else.
        /// </summary>
        public CAVdaGruppo(Int32 id_CAVdaGruppo)
            : this()
        {
            Id_CAVdaGruppo = id_CAVdaGruppo;
        }

        #endregion Costructors

        #region Primary Keys

        [Newtonsoft.Json.JsonIgnore()]
        public override IPK IPK => new PK(Id_CAVdaGruppo);

        [Newtonsoft.Json.JsonIgnore()]
        public PK PK1 => new PK(Id_CAVdaGruppo);

        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { (Id_CAVdaGruppo) };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                // Each key value is rendered as a SQL literal string with ToSqlLiteral.
                return new string[] {
                    (Id_CAVdaGruppo).ToSqlLiteral()
                };
            }
        }

        #endregion Primary Keys

        #region Static Methods

        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // The resource id is decoded into a PK, which then produces the dynamic LINQ filter
            // text.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static System.Linq.Expressions.Expression<Func<CAVdaGruppo, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        private static System.Linq.IQueryable<CAVdaGruppo> findByPK(DC dc, Int32 Id_CAVdaGruppo)
        {
            // Returns a query instead of a result, so callers can compose further filters before
            // any SQL runs.
            return dc.CAVdaGruppo.Where(e => e.Id_CAVdaGruppo == Id_CAVdaGruppo);
        }

        public static CAVdaGruppo FindByPK(DC dc, Int32 Id_CAVdaGruppo, string extraWhere = null)
        {
            // extraWhere, when given, is applied on top of the key filter.
            var query = findByPK(dc, Id_CAVdaGruppo);
            if (extraWhere != null) query = query.Where(extraWhere);
            // Yields null when no row matches the key, or when extraWhere excludes that row.
            return query.FirstOrDefault();
        }

        public static CAVdaGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_CAVdaGruppo, extraWhere);
        }

        public static CAVdaGruppo FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Only pks[0] is read, through Convert.ToInt32; an empty array throws inside the PK
            // constructor.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// extraWhere is applied before the projection, so extraWhere is checked against the full
        /// entity, not only the projected members. A null projection returns the entity itself,
        /// and a missing row returns null.
        /// </summary>
        public static object FindByPK(DC dc, string projection, Int32 Id_CAVdaGruppo, string extraWhere = null)
        {
            // Typed as the non-generic IQueryable because the dynamic Select below changes the
            // element type.
            System.Linq.IQueryable q = findByPK(dc, Id_CAVdaGruppo);
            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }
            if (projection != null)
            {
                // The projection is a member list for dynamic LINQ new(...). For example,
                // "Descrizione, Sequenza" yields an object that carries just those two members.
                q = q.Select($"new({projection})");
            }
            // The key filter matches at most one row, so the list holds zero or one item.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CAVdaGruppo, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_CAVdaGruppo, string extraWhere = null)
        {
            System.Linq.IQueryable q = findByPK(dc, Id_CAVdaGruppo);
            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }
            if (projection != null)
            {
                q = q.Select($"new({projection})");
            }
            // Builds the same query as the object overload but runs it as a SQL command and hands
            // back the reader, so the caller reads the rows directly.
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CAVdaGruppo, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion Static Methods

        #region Methods

        /// <summary>
        /// Realizza la non disponibilità del DataContext (si può/deve usare per connettere un nuovo DataContext che non ha leggiuto il DataRecord).
        /// </summary>
        /// <param name="dc">Il DataContext del quale fa parte il DataModel.</param>
        /// <param name="attachChildren">Se attacca in modo ricorsivo le tabelle relazionate</param>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // A context with deferred loading enabled is rejected before anything is attached.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);

            // Children are skipped when this entity is marked for insert. Otherwise each child is
            // attached with attachChildren true, so the whole subtree is attached. For example, a
            // root with two child nodes, each holding CAVda rows, attaches all of them.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var item in Set_CAVda)
                {
                    item.AttachToContext(dc, true);
                }
                foreach (var item in Set_CAVdaGruppo_P)
                {
                    item.AttachToContext(dc, true);
                }
            }
        }

        /// <summary>
        /// Clona il Model eventualmente sostituendo le proprietà indicate.
        /// </summary>
        public CAVdaGruppo Clone(Dictionary<string, object> changes = null)
        {
            var e = new CAVdaGruppo();
            // Backing fields are copied directly, bypassing the setters, so the clone raises no
            // notifications and keeps the fresh tracker from its constructor. Relations are not
            // copied, so the clone's child sets start empty and its parent reference is unset.
            if (changes == null)
            {
                e._Id_CAVdaGruppo = _Id_CAVdaGruppo;
                e._Descrizione = _Descrizione;
                e._Id_CAVdaGruppo_P = _Id_CAVdaGruppo_P;
                e._Sequenza = _Sequenza;
                e._Ts = _Ts;
            }
            else
            {
                // Each member is taken from changes when its name is present and from this entity
                // otherwise. For example, {"Sequenza": 5} gives a copy with the same key and Ts
                // and Sequenza 5. Only Descrizione goes through AdjustValue.
                e._Id_CAVdaGruppo = changes.GetValueOrDefault("Id_CAVdaGruppo", this._Id_CAVdaGruppo);
                e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
                e._Id_CAVdaGruppo_P = changes.GetValueOrDefault("Id_CAVdaGruppo_P", this._Id_CAVdaGruppo_P);
                e._Sequenza = changes.GetValueOrDefault("Sequenza", this._Sequenza);
                e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return e;
        }

        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Restituisce il Model originale prima delle eventuali modifiche (se disponibile).
        /// </summary>
        public CAVdaGruppo GetOriginalEntity()
        {
            return GetOriginalEntity<CAVdaGruppo>();
        }

        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CAVdaGruppo, T>> lamdba)
        {
            // The lambda selects the member whose original value is wanted, for example e =>
            // e.Descrizione.
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CAVdaGruppo, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        public override string ToString()
        {
            return $"CAVdaGruppo(Id_CAVdaGruppo: {Id_CAVdaGruppo})";
        }

        #endregion Methods

        #region Primary Key Object

        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// The single key column of the table.
            /// </summary>
            public Int32 Id_CAVdaGruppo;

            public Domain Domain => Domain.ERP;

            private void initialize(Int32 Id_CAVdaGruppo)
            {
                this.Id_CAVdaGruppo = Id_CAVdaGruppo;
            }

            public PK(Int32 Id_CAVdaGruppo)
            {
                initialize(Id_CAVdaGruppo);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only the first element is used; any further elements are ignored.
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as an Int32 key array and passed on to the object[]
            /// constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
            {
                // void
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // With no extra filter (null or whitespace), only the key comparison is returned.
                // Otherwise both parts are wrapped in parentheses and joined with &&, so an
                // extraFilter containing || cannot widen the key match.
                string s = "Id_CAVdaGruppo = " + Id_CAVdaGruppo.ToDLinq();
                if(extraFilter.IsNullOrWhiteSpace())
                    return s;
                return "({0}) && ({1})".Merge(s, extraFilter);
            }

            public System.Linq.Expressions.Expression<Func<CAVdaGruppo, bool>> ToWhere()
            {
                // The lambda reads this PK's field when it is evaluated, not when ToWhere is
                // called.
                return (e => e.Id_CAVdaGruppo == Id_CAVdaGruppo);
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Only the key value is encoded.
                return ResourceId.Encode(Id_CAVdaGruppo);
            }

            public override string ToString()
            {
                return Id_CAVdaGruppo.ToString();
            }
        }

        #endregion Primary Key Object

        #region Association Navigator

        /// <summary>
        /// Modello referenziato. Foreign Key dalla gestione delle gerarchie.
        /// </summary>
        [AssociationEx(IsNullable=true)]
        [AssociationAttribute(Name = "FK_CAVdaGruppo_CAVdaGruppo", Storage = "_Ref_CAVdaGruppo_P", ThisKey = "Id_CAVdaGruppo_P", OtherKey = "Id_CAVdaGruppo", IsForeignKey = true)]
        [Newtonsoft.Json.JsonIgnore()]
        public CAVdaGruppo Ref_CAVdaGruppo_P
        {
            get
            {
                return this._Ref_CAVdaGruppo_P.Entity;
            }
            set
            {
                var previousValue = this._Ref_CAVdaGruppo_P.Entity;
                // The setter also proceeds when the new value equals the current one but nothing
                // was loaded or assigned yet, so assigning null to an unloaded reference still
                // marks it as assigned.
                if (((previousValue != value) || (this._Ref_CAVdaGruppo_P.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CAVdaGruppo_P");
                    if ((previousValue != null))
                    {
                        // Entity is cleared before Remove. Remove runs the old parent's detach
                        // callback, which assigns null back here; that nested call finds null
                        // already set and assigned, so it does nothing instead of recursing.
                        this._Ref_CAVdaGruppo_P.Entity = null;
                        previousValue.Set_CAVdaGruppo_P.Remove(this);
                    }
                    this._Ref_CAVdaGruppo_P.Entity = value;
                    if ((value != null))
                    {
                        // Add runs the new parent's attach callback, which assigns this same
                        // parent back here. Because Entity is already set, that nested call does
                        // nothing.
                        value.Set_CAVdaGruppo_P.Add(this);
                        // The parent key is written to the field directly. The public setter would
                        // throw, because the reference now has an assigned value.
                        this._Id_CAVdaGruppo_P = value.Id_CAVdaGruppo;
                    }
                    else
                    {
                        // Clearing the parent also clears the foreign key, making this a root
                        // node.
                        this._Id_CAVdaGruppo_P = default(Int32?);
                    }
                    this.SendPropertyChanged("Ref_CAVdaGruppo_P");
                }
            }
        }

        /// <summary>
        /// Lista di modelli associati.
        /// </summary>
        [AssociationAttribute(Name = "FK_CAVda_CAVdaGruppo", Storage = "_Set_CAVda", ThisKey = "Id_CAVdaGruppo", OtherKey = "Id_CAVdaGruppo")]
        public EntitySet<CAVda> Set_CAVda
        {
            get
            {
                return this._Set_CAVda;
            }
            set
            {
                // Assign replaces the set's contents, so the attach and detach callbacks run for
                // the added and removed items.
                this._Set_CAVda.Assign(value);
            }
        }

        private void attach_CAVda(CAVda entity)
        {
            this.SendPropertyChanging("Ref_CAVdaGruppo");
            // Adding a CAVda to this set points its reference back at this node.
            entity.Ref_CAVdaGruppo = this;
        }

        private void detach_CAVda(CAVda entity)
        {
            this.SendPropertyChanging("Ref_CAVdaGruppo");
            // Removing a CAVda from the set clears its reference to this node.
            entity.Ref_CAVdaGruppo = null;
        }

        /// <summary>
        /// Lista di modelli associati.
        /// </summary>
        [AssociationAttribute(Name = "FK_CAVdaGruppo_CAVdaGruppo", Storage = "_Set_CAVdaGruppo_P", ThisKey = "Id_CAVdaGruppo", OtherKey = "Id_CAVdaGruppo_P")]
        public EntitySet<CAVdaGruppo> Set_CAVdaGruppo_P
        {
            get
            {
                return this._Set_CAVdaGruppo_P;
            }
            set
            {
                this._Set_CAVdaGruppo_P.Assign(value);
            }
        }

        private void attach_CAVdaGruppo_P(CAVdaGruppo entity)
        {
            this.SendPropertyChanging("Ref_CAVdaGruppo_P");
            // Adding a node to this child set makes this node its parent, which also sets its
            // Id_CAVdaGruppo_P through the reference setter.
            entity.Ref_CAVdaGruppo_P = this;
        }

        private void detach_CAVdaGruppo_P(CAVdaGruppo entity)
        {
            this.SendPropertyChanging("Ref_CAVdaGruppo_P");
            // Removing a child clears its parent reference and its parent key.
            entity.Ref_CAVdaGruppo_P = null;
        }

        #endregion Association Navigator

        #region ValidateChecks

        public override bool ValidateChecks_All(List<string> messages = null)
        {
        	// A list is created when none is given, so the checks always have somewhere to add
        	// failure names.
        	messages = messages ?? new List<string>();
        	bool ok = true;
            // Every check runs even after one fails, so messages collects all failures; this table
            // has a single check.
            if (!ValidateCheck_CK_CAVdaGruppo_Sequenza(messages))
                ok = false;
            return ok;
        }

        [CheckMethod(Name = "CK_CAVdaGruppo_Sequenza", SourceCS = "Sequenza >= 0", SourceTS="sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", Columns="Sequenza", SourceSQL = "([Sequenza] >= 0)")]
        public bool ValidateCheck_CK_CAVdaGruppo_Sequenza(List<string> messages)
        {
            // Mirrors the SQL constraint. For example, Sequenza = -1 adds
            // "CK_CAVdaGruppo_Sequenza" to messages and returns false. When called directly,
            // messages must not be null.
            if (Sequenza >= 0)
            {
                return true;
            }
            messages.Add("CK_CAVdaGruppo_Sequenza");
            return false;
        }
        #endregion ValidateChecks

        #region ISqlIdentity Implementations

        /// <summary>
        /// Exposes the identity key through the interface; the setter goes through Id_CAVdaGruppo,
        /// so it raises the same change notifications.
        /// </summary>
        public Int32 SqlIdentityProperty
        {
            get
            {
                return this.Id_CAVdaGruppo;
            }
            set
            {
                this.Id_CAVdaGruppo = value;
            }
        }

        #endregion ISqlIdentity Implementations
    }

    #endregion Classe Entity
}
