/*
 * Maps one row of the dbo.ARARMisura table, keyed by the pair Cd_AR and Cd_ARMisura, onto an
 * entity used through the DC context and the DbmEntity base. Lookup helpers build a query on both
 * key columns, narrow it with an optional dynamic filter string and projection, and then either
 * materialise the first row or return a reader. The nested PK class holds the key pair and turns
 * it into filter strings, expressions and resource ids. Every property change goes through
 * SendPropertyChanging and SendPropertyChanged, and the two key setters refuse a change once the
 * matching foreign-key reference is loaded or assigned. The ValidateCheck methods repeat the
 * table's check constraints in C# and report each failure by constraint name.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Newtonsoft.Json;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;

    /// <summary>
    /// DbTable lists the key as Cd_AR then Cd_ARMisura, the same order used by PKAsObjectArray,
    /// PK(object[]) and ToResourceId, so all of them must change together if the key changes.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARARMisura")]
    [Serializable(), DebuggerStepThrough(), DebuggerDisplay("ARARMisura [{Cd_AR},{Cd_ARMisura}] (ChangeAction: {ChangeTracker.ChangeAction}) "),
    DbTable(Name = "dbo.ARARMisura", PrimaryKeys = "Cd_AR,Cd_ARMisura")]
    public class ARARMisura : DbmEntity
    {
        /// <summary>
        /// The backing fields hold the stored values; Clone and the association setters write them
        /// directly, which skips the property setters' adjustment and reference checks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ARMisura;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _DefaultMisura;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Riga;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoARMisura;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _UmFatt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// A default EntityRef has no loaded or assigned value, so the key setters accept changes
        /// until Ref_AR or Ref_ARMisura is set or loaded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<AR> _Ref_AR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ARMisura> _Ref_ARMisura;
        /// <summary>
        /// Holds the ARAlias rows that share this key pair; the constructor wires its attach and
        /// detach callbacks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ARAlias> _Set_ARAlias;

        [JsonIgnore]
        public override IPK IPK
        {
            // A new PK is built on each read, so it always reflects the current key properties,
            // but two reads never return the same object.
            get { return new PK(Cd_AR, Cd_ARMisura); }
        }

        [JsonIgnore]
        public ARARMisura.PK PK1
        {
            get { return new PK(Cd_AR, Cd_ARMisura); }
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            // Element 0 is Cd_AR and element 1 is Cd_ARMisura, the layout that PK(object[]) reads
            // back.
            get { return new object[] { Cd_AR, Cd_ARMisura }; }
        }

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            // Same order as PKAsObjectArray, with each value in its SQL literal form.
            get { return new string[] { Cd_AR.ToSqlLiteral(), Cd_ARMisura.ToSqlLiteral() }; }
        }

        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
        {
            // Decodes the resource id into the two string keys and returns a dynamic LINQ filter
            // string, with extraFilter joined by AND when given.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<ARARMisura, bool>> PkToWhere(object[] pks)
        {
            // pks must hold at least two elements, Cd_AR first and Cd_ARMisura second, each turned
            // into a string by the PK constructor.
            return new PK(pks).ToWhere();
        }

        static IQueryable<ARARMisura> findByPK(DC dc, string Cd_AR, string Cd_ARMisura)
        {
            // The parameters share the property names, so inside the lambda e.Cd_AR is the column
            // and Cd_AR is the argument; both values are compared as passed, without the
            // AdjustValue step the setters apply.
            return dc.ARARMisura.Where(e => e.Cd_AR == Cd_AR && e.Cd_ARMisura == Cd_ARMisura);
        }

        public static ARARMisura FindByPK(DC dc, string Cd_AR, string Cd_ARMisura, string extraWhere = null)
        {
            // The cast holds because a null projection leaves the element type as ARARMisura; the
            // result is null when no row matches.
            return (ARARMisura)FindByPK(dc, null, Cd_AR, Cd_ARMisura, extraWhere);
        }

        public static ARARMisura FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_AR, pk.Cd_ARMisura, extraWhere);
        }

        public static ARARMisura FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Core lookup that the other FindByPK overloads end in; it returns the entity, or an
        /// anonymous object when a projection is given, or null when nothing matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_AR, string Cd_ARMisura, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_AR, Cd_ARMisura);
            if (extraWhere != null) q = q.Where(extraWhere);
            // extraWhere is applied before the projection, so the extra filter can name any member of
            // the entity, projected or not.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The key pair is the primary key, so the list holds at most one row and
            // FirstOrDefault picks it or yields null.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_AR, pk.Cd_ARMisura, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as FindByPK, with the filter still applied before the projection,
        /// but turns it into a SQL command through dc.GetSqlCommand and returns its reader instead
        /// of an object.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_AR, string Cd_ARMisura, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_AR, Cd_ARMisura);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_AR, pk.Cd_ARMisura, extraWhere);
        }

        /// <summary>
        /// Takes the key as an object array in the PK(object[]) layout and forwards to FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Key pair as public, mutable fields; Domain always reports ERP.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_AR;
            public string Cd_ARMisura;
            
            public Domain Domain {
                get { return Domain.ERP; }
            }

            void initialize(string Cd_AR, string Cd_ARMisura)
            {
                this.Cd_AR = Cd_AR;
                this.Cd_ARMisura = Cd_ARMisura;
            }

            public PK(string Cd_AR, string Cd_ARMisura)
            {
                initialize(Cd_AR, Cd_ARMisura);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] and pk[1] are read: a shorter array throws IndexOutOfRangeException,
                // extra elements are ignored, and a null element becomes an empty string through
                // Convert.ToString.
                initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
            }

            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string), typeof(string)), dc)
            { }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Each value is written in its dynamic LINQ literal form through ToDLinq.
                var where = "Cd_AR = " + Cd_AR.ToDLinq() + " && Cd_ARMisura = " + Cd_ARMisura.ToDLinq();
                // A null or blank extraFilter returns the key test alone; otherwise both sides are
                // wrapped in parentheses, so a filter containing || cannot bind into the key test.
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            public Expression<Func<ARARMisura, bool>> ToWhere()
            {
                // The lambda captures this PK rather than copies of its fields, so changing the
                // fields after building the expression changes what it matches when it is later
                // translated.
                return e => e.Cd_AR == this.Cd_AR && e.Cd_ARMisura == this.Cd_ARMisura;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the two values in key order, the layout that PK(ResourceId) decodes, so
                // the round trip gives back the same pair.
                return ResourceId.Encode(new object[] { this.Cd_AR, this.Cd_ARMisura });
            }

            public override string ToString()
            {
                // The keys are joined with a hyphen, so "AB1" and "PZ" give "AB1-PZ"; a null field
                // makes the call throw.
                return Cd_AR.ToString() + "-" + Cd_ARMisura.ToString();
            }
        }

        public ARARMisura() : base()
        {
            // The tracker is created before the assignments below, which run through the setters
            // and their change notifications.
            ChangeTracker = new ChangeTracker();
            this.Cd_AR = string.Empty;
            // Two spaces match the char(2) column width of Cd_ARMisura.
            this.Cd_ARMisura = "  ";
            this.DefaultMisura = false;
            this.Riga = ((byte)(0));
            this.TipoARMisura = string.Empty;
            // A factor of one satisfies both CK_ARARMisura_UMFatt and
            // CK_ARARMisura_DefaultMisura_UMFatt, so a new row passes those checks whatever
            // DefaultMisura is later set to.
            this.UmFatt = decimal.One;
            _Ref_AR = default(EntityRef<AR>);
            _Ref_ARMisura = default(EntityRef<ARMisura>);
            // Adding an alias to the set runs attach_ARAlias, which points the alias back at this
            // entity; removing it runs detach_ARAlias.
            _Set_ARAlias = new EntitySet<ARAlias>(new Action<ARAlias>(this.attach_ARAlias), new Action<ARAlias>(this.detach_ARAlias));
        }

        public ARARMisura(string cd_AR, string cd_ARMisura) : this()
        {
            // Goes through the setters after the defaults, so the keys are adjusted like any other
            // assignment, and the still unset references keep the setters from throwing.
            this.Cd_AR = cd_AR;
            this.Cd_ARMisura = cd_ARMisura;
        }

        [Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never),
        ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice dell'articolo cui fa riferimento il codice alias.",
         VEName = "AR", ChkName = "CK_ARARMisura_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        public string Cd_AR
        {
            get { return AdjustValue(_Cd_AR, false); }
            set
            {
                // The value is adjusted before the comparison, so assigning a value that adjusts
                // to the stored one raises no notifications.
                value = AdjustValue(value, false);
                if (_Cd_AR != value)
                {
                    // Once Ref_AR is loaded or assigned, the key can only change by assigning
                    // Ref_AR, whose setter writes _Cd_AR itself.
                    if (this._Ref_AR.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_AR", _Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }

        [Column(DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never),
        ColumnEx(Length = 2, SqlUserTypeId = 175, Description = "Codice Unità di misura associato all'articolo.", VEName = "ARMisura")]
        public string Cd_ARMisura
        {
            get { return AdjustValue(_Cd_ARMisura, false, 2); }
            set
            {
                // Adjusted to length 2, the width of the char(2) column, before comparing.
                value = AdjustValue(value, false, 2);
                if (_Cd_ARMisura != value)
                {
                    // As with Cd_AR, assign Ref_ARMisura instead once the reference is loaded or
                    // assigned.
                    if (this._Ref_ARMisura.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_ARMisura", _Cd_ARMisura, value);
                    this._Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
                }
            }
        }

        [Column(Storage = "_DefaultMisura", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never),
        ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag che indica se l'unità di misura è quella da utilizzare come default per l'articolo.")]
        public bool DefaultMisura
        {
            get { return this._DefaultMisura; }
            set
            {
                // When true, the checks also require TipoARMisura to be blank and UmFatt to be
                // exactly 1.
                if ((this._DefaultMisura != value))
                {
                    this.SendPropertyChanging("DefaultMisura", _DefaultMisura, value);
                    this._DefaultMisura = value;
                    this.SendPropertyChanged("DefaultMisura");
                }
            }
        }

        [Column(Storage = "_Riga", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never),
        ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", ChkName = "CK_ARARMisura_Riga", ChkExpr = "([Riga]>=(0))")]
        public byte Riga
        {
            get { return this._Riga; }
            set
            {
                // As a byte, Riga holds 0 to 255, which keeps the Riga >= 0 check satisfied.
                if ((this._Riga != value))
                {
                    this.SendPropertyChanging("Riga", _Riga, value);
                    this._Riga = value;
                    this.SendPropertyChanged("Riga");
                }
            }
        }

        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never),
        ColumnEx(
         Length = 1, SqlUserTypeId = 175, DefaultTS = "\"\"", 
         Description = "A = proponi in acquisto, V = proponi in vendita, E = proponi in entrambi i casi",
         ChkName = "CK_ARARMisura_TipoARMisura", ChkExpr = "([TipoARMisura] like '[ AVE]' AND [TipoARMisura]=upper([TipoARMisura]) collate Latin1_General_CS_AS)")]
        public string TipoARMisura
        {
            get { return AdjustValue(_TipoARMisura, false, 1); }
            set
            {
                // Adjusted to length 1; the check then accepts only a space, A, V or E, in upper
                // case.
                value = AdjustValue(value, false, 1);
                if (_TipoARMisura != value)
                {
                    this.SendPropertyChanging("TipoARMisura", _TipoARMisura, value);
                    this._TipoARMisura = value;
                    this.SendPropertyChanged("TipoARMisura");
                }
            }
        }

        [Column(Storage = "_UmFatt", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never),
        ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1", Description = "Fattore di conversione per l'unitaà di misura.",
         ChkName = "CK_ARARMisura_UMFatt", ChkExpr = "([UMFatt]<>(0))")]
        public decimal UmFatt
        {
            get { return this._UmFatt; }
            set
            {
                // Must never be zero, and must be exactly 1 when DefaultMisura is true.
                if ((this._UmFatt != value))
                {
                    this.SendPropertyChanging("UmFatt", _UmFatt, value);
                    this._UmFatt = value;
                    this.SendPropertyChanged("UmFatt");
                }
            }
        }

        /// <summary>
        /// Ts is generated by the server and used as the version column. It is refreshed after
        /// every insert and update, per AutoSync.
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always),
        ColumnEx(Length = 8, SqlUserTypeId = 189)]
        public System.Data.Linq.Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        [JsonIgnore, Association(Name = "FK_ARARMisura_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true),
        AssociationEx(IsNullable = false)]
        public AR Ref_AR
        {
            get { return this._Ref_AR.Entity; }
            set
            {
                // The test also passes when the reference has never been loaded or assigned, so
                // the first assignment always runs, even one that repeats the current value.
                AR previousValue = this._Ref_AR.Entity;
                if (((previousValue != value) || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_AR");
                    // The old parent loses this row from its Set_ARARMisura before the new parent
                    // gains it, so the row is never listed under both.
                    if ((previousValue != null))
                    {
                        this._Ref_AR.Entity = null;
                        previousValue.Set_ARARMisura.Remove(this);
                    }
                    this._Ref_AR.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARARMisura.Add(this);
                        // The field is written directly because the Cd_AR setter would throw now
                        // that _Ref_AR has an assigned value; assigning null clears the key to
                        // null.
                        this._Cd_AR = value.Cd_AR;
                    }
                    else
                    {
                        this._Cd_AR = null;
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }

        [JsonIgnore, Association(Name = "FK_ARARMisura_ARMisura", Storage = "_Ref_ARMisura", ThisKey = "Cd_ARMisura", OtherKey = "Cd_ARMisura", IsForeignKey = true),
        AssociationEx(IsNullable = false)]
        public ARMisura Ref_ARMisura
        {
            get { return this._Ref_ARMisura.Entity; }
            set
            {
                // Same steps as Ref_AR: detach from the old parent, attach to the new one, then
                // copy its Cd_ARMisura into the key field, or null when the value is null.
                ARMisura previousValue = this._Ref_ARMisura.Entity;
                if (((previousValue != value) || (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARMisura");
                    if ((previousValue != null))
                    {
                        this._Ref_ARMisura.Entity = null;
                        previousValue.Set_ARARMisura.Remove(this);
                    }
                    this._Ref_ARMisura.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARARMisura.Add(this);
                        this._Cd_ARMisura = value.Cd_ARMisura;
                    }
                    else
                    {
                        this._Cd_ARMisura = null;
                    }
                    this.SendPropertyChanged("Ref_ARMisura");
                }
            }
        }

        [Association(Name = "FK_ARAlias_ARARMisura", Storage = "_Set_ARAlias", ThisKey = "Cd_AR,Cd_ARMisura", OtherKey = "Cd_AR,Cd_ARMisura")]
        public EntitySet<ARAlias> Set_ARAlias
        {
            get { return this._Set_ARAlias; }
            // Assign replaces the set's contents, so every alias added runs attach_ARAlias and
            // every alias dropped runs detach_ARAlias.
            set { this._Set_ARAlias.Assign(value); }
        }

        private void attach_ARAlias(ARAlias entity)
        {
            // Signals a pending change on this entity before the alias is pointed back at it.
            this.SendPropertyChanging("Ref_ARARMisura");
            entity.Ref_ARARMisura = this;
        }

        private void detach_ARAlias(ARAlias entity)
        {
            // The alias's reference is cleared, which ends its link to this row.
            this.SendPropertyChanging("Ref_ARARMisura");
            entity.Ref_ARARMisura = null;
        }

        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The context must have deferred loading turned off, or this throws before anything is
            // attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            // The aliases of a row marked for insert are not attached here; otherwise each alias
            // already in Set_ARAlias is attached with its own children.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var item in this.Set_ARAlias)
                {
                    item.AttachToContext(dc, true);
                }
            }
        }

        public ARARMisura Clone(Dictionary<string, object> changes = null)
        {
            // The new entity starts from the constructor defaults, so its references are unset and
            // its alias set is empty; only column values are copied.
            ARARMisura newEntity = new ARARMisura();
            if (changes == null)
            {
                // Without changes, the raw fields are copied as they are, with no setters or
                // notifications, and Ts comes along with them.
                newEntity._Cd_AR = _Cd_AR;
                newEntity._Cd_ARMisura = _Cd_ARMisura;
                newEntity._DefaultMisura = _DefaultMisura;
                newEntity._Riga = _Riga;
                newEntity._TipoARMisura = _TipoARMisura;
                newEntity._UmFatt = _UmFatt;
                newEntity._Ts = _Ts;
            }
            else
            {
                // Each column is read from changes by its property name and falls back to the
                // current value, so changes of { "Riga": (byte)3 } yields a copy with only Riga
                // set to 3; the string columns are adjusted as in their setters.
                newEntity._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR",_Cd_AR), false);
                newEntity._Cd_ARMisura = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura",_Cd_ARMisura), false, 2);
                newEntity._DefaultMisura = changes.GetValueOrDefault("DefaultMisura",_DefaultMisura);
                newEntity._Riga = changes.GetValueOrDefault("Riga",_Riga);
                newEntity._TipoARMisura = AdjustValue(changes.GetValueOrDefault("TipoARMisura",_TipoARMisura), false, 1);
                newEntity._UmFatt = changes.GetValueOrDefault("UmFatt",_UmFatt);
                newEntity._Ts = changes.GetValueOrDefault("Ts",_Ts);
            }
            return newEntity;
        }

        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Base-typed entry point that forwards to the typed Clone.
            return Clone(changes);
        }

        public ARARMisura GetOriginalEntity()
        {
            // Typed wrapper over the base's generic GetOriginalEntity.
            return this.GetOriginalEntity<ARARMisura>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<ARARMisura, T>> lamdba)
        {
            // The lambda names the member to read, such as x => x.UmFatt.
            return base.GetMemberOriginalValue<ARARMisura, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<ARARMisura, T>> lamdba)
        {
            // Same member-selecting lambda as GetMemberOriginalValue, forwarded to the base's
            // change check.
            return base.IsMemberModified<ARARMisura, T>(lamdba);
        }

        public override string ToString()
        {
            // Prints both key parts through their adjusted getters.
            return String.Format("ARARMisura(Cd_AR: {0},Cd_ARMisura: {1})", Cd_AR,Cd_ARMisura);
        }

        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null argument is replaced by a local list the caller never sees, so the returned
            // bool is then the only result.
            messages = messages ?? new List<string>();
            var isOK = true;
            // Every check runs without short-circuit, so all failing names are collected; for
            // example DefaultMisura true, UmFatt 2 and TipoARMisura "A" add the two DefaultMisura
            // constraints and return false.
            if (!ValidateCheck_CK_ARARMisura_Cd_AR(messages)) isOK = false;
            if (!ValidateCheck_CK_ARARMisura_DefaultMisura_TipoARMisura(messages)) isOK = false;
            if (!ValidateCheck_CK_ARARMisura_DefaultMisura_UMFatt(messages)) isOK = false;
            if (!ValidateCheck_CK_ARARMisura_Riga(messages)) isOK = false;
            if (!ValidateCheck_CK_ARARMisura_TipoARMisura(messages)) isOK = false;
            if (!ValidateCheck_CK_ARARMisura_UMFatt(messages)) isOK = false;
            return isOK;
        }

        /// <summary>
        /// Converti per ottenere la stessa logica sia in C# che in T-SQL.
        /// C# : sf.NnIsUpper(Cd_AR)
        /// T-SQL : ([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)
        /// </summary>
        [CheckMethod(Name="CK_ARARMisura_Cd_AR",SourceCS="sf.NnIsUpper(Cd_AR)",SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))",
         SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)",
         Columns="Cd_AR")]
        public bool ValidateCheck_CK_ARARMisura_Cd_AR(List<string> messages)
        {
            // Messages must be non-null when a check is called directly, since a failure adds to
            // the list.
            if (sf.NnIsUpper(Cd_AR) == true)
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARARMisura_Cd_AR");
                return false;
            }
        }

        /// <summary>
        /// Converti per ottenere la stessa logica sia in C# che in T-SQL.
        /// C# : DefaultMisura == false || TipoARMisura.TrimEnd() == &quot; &quot;.TrimEnd()
        /// T-SQL : ([DefaultMisura]=(0) OR [TipoARMisura]=' ')
        /// </summary>
        [CheckMethod(Name="CK_ARARMisura_DefaultMisura_TipoARMisura",SourceCS="DefaultMisura == false || TipoARMisura.TrimEnd() == \" \".TrimEnd()",SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.DefaultMisura, false), sf.EQ({0}.TipoARMisura, \" \")))",
         SourceSQL="([DefaultMisura]=(0) OR [TipoARMisura]=' ')",
         Columns="DefaultMisura,TipoARMisura")]
        public bool ValidateCheck_CK_ARARMisura_DefaultMisura_TipoARMisura(List<string> messages)
        {
            // Both sides are trimmed, so a blank type of " " or "" passes; DefaultMisura true with
            // "V" fails.
            if (DefaultMisura == false || TipoARMisura.TrimEnd() == " ".TrimEnd())
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARARMisura_DefaultMisura_TipoARMisura");
                return false;
            }
        }

        /// <summary>
        /// Converti per ottenere la stessa logica sia in C# che in T-SQL.
        /// C# : DefaultMisura == false || UmFatt == 1
        /// T-SQL : ([DefaultMisura]=(0) OR [UMFatt]=(1))
        /// </summary>
        [CheckMethod(Name="CK_ARARMisura_DefaultMisura_UMFatt",SourceCS="DefaultMisura == false || UmFatt == 1",SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.DefaultMisura, false), sf.EQ({0}.UmFatt, 1)))",
         SourceSQL="([DefaultMisura]=(0) OR [UMFatt]=(1))",
         Columns="DefaultMisura,UmFatt")]
        public bool ValidateCheck_CK_ARARMisura_DefaultMisura_UMFatt(List<string> messages)
        {
            // Decimal equality ignores scale, so 1.00000000 counts as 1.
            if (DefaultMisura == false || UmFatt == 1)
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARARMisura_DefaultMisura_UMFatt");
                return false;
            }
        }

        /// <summary>
        /// Converti per ottenere la stessa logica sia in C# che in T-SQL.
        /// C# : Riga &gt;= 0
        /// T-SQL : ([Riga]>=(0))
        /// </summary>
        [CheckMethod(Name="CK_ARARMisura_Riga",SourceCS="Riga >= 0",SourceTS="sf.IsNotFalse(sf.GE({0}.Riga, 0))",
         SourceSQL="([Riga]>=(0))",
         Columns="Riga")]
        public bool ValidateCheck_CK_ARARMisura_Riga(List<string> messages)
        {
            // Adds the constraint name only on failure.
            if (Riga >= 0)
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARARMisura_Riga");
                return false;
            }
        }

        /// <summary>
        /// Converti per ottenere la stessa logica sia in C# che in T-SQL.
        /// C# : (sf.AND(sf.Like(TipoARMisura,&quot;[ AVE]&quot;), sf.NnIsUpper(TipoARMisura))).IsNotFalse()
        /// T-SQL : ([TipoARMisura] like '[ AVE]' AND [TipoARMisura]=upper([TipoARMisura]) collate Latin1_General_CS_AS)
        /// </summary>
        [CheckMethod(Name="CK_ARARMisura_TipoARMisura",SourceCS="(sf.AND(sf.Like(TipoARMisura,\"[ AVE]\"), sf.NnIsUpper(TipoARMisura))).IsNotFalse()",SourceTS="sf.IsNotFalse(sf.AND(sf.like({0}.TipoARMisura,\"[ AVE]\"), sf.isUpperCase({0}.TipoARMisura)))",
         SourceSQL="([TipoARMisura] like '[ AVE]' AND [TipoARMisura]=upper([TipoARMisura]) collate Latin1_General_CS_AS)",
         Columns="TipoARMisura")]
        public bool ValidateCheck_CK_ARARMisura_TipoARMisura(List<string> messages)
        {
            // The pattern test and the upper-case test are combined with sf.AND and accepted
            // unless the result is false.
            if ((sf.AND(sf.Like(TipoARMisura, "[ AVE]"), sf.NnIsUpper(TipoARMisura))).IsNotFalse())
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARARMisura_TipoARMisura");
                return false;
            }
        }

        /// <summary>
        /// Converti per ottenere la stessa logica sia in C# che in T-SQL.
        /// C# : UmFatt != 0
        /// T-SQL : ([UMFatt]<>(0))
        /// </summary>
        [CheckMethod(Name="CK_ARARMisura_UMFatt",SourceCS="UmFatt != 0",SourceTS="sf.IsNotFalse(sf.NE({0}.UmFatt, 0))",
         SourceSQL="([UMFatt]<>(0))",
         Columns="UmFatt")]
        public bool ValidateCheck_CK_ARARMisura_UMFatt(List<string> messages)
        {
            // Zero at any scale, such as 0.00000000, fails.
            if (UmFatt != 0)
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARARMisura_UMFatt");
                return false;
            }
        }
    }
}
