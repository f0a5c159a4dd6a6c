/*
 * Maps the three-level customer/supplier class table, keyed by three char(3) codes, to a LINQ to
 * SQL entity. The nested PK type holds a key snapshot and turns it into a dynamic LINQ filter
 * string, a typed expression, a resource id or a display string. The static FindByPK methods build
 * a typed primary-key query, can narrow it with a dynamic LINQ string and project it, and then
 * return an entity, an object or an open reader. The property setters report each change to the
 * base class. The reference setters keep the key fields and the parents' child sets in step. The
 * Check methods repeat the database CHECK constraints in C# so that a row can be tested before it
 * is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.ComponentModel;
using System.Diagnostics ;
using System.Data.SqlClient;

using System.Data.Linq;
using System.Data.Linq.Mapping;

using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM.Attributes;

using Newtonsoft.Json;

using CFClasse3_Def = System.Boolean;
using Descrizione = System.String;
using Provvigione = System.String;
using Sconto = System.String;


namespace Tornenix.ERP.DBM
{
    [Serializable]
    [DebuggerDisplay("CFClasse3 [{Cd_CFClasse1},{Cd_CFClasse2},{Cd_CFClasse3}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFClasse3")]
    [DbTable(Name = "dbo.CFClasse3", PrimaryKeys = "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3")]
    public class CFClasse3 : DbmEntity
    {

        #region PK
        /// <summary>
        /// Holds a copy of the three key parts, taken when the PK is built. Later edits to an
        /// entity do not change a PK that was already made from it.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_CFClasse1;
            public string Cd_CFClasse2;
            public string Cd_CFClasse3;

            public Domain Domain { get { return Domain.ERP; } }

            /// <summary>
            /// Every constructor sends its values through here, so all three fields are set in the
            /// same way whichever overload is used.
            /// </summary>
            private void initialize(
                string Cd_CFClasse1
                , string Cd_CFClasse2
                , string Cd_CFClasse3
                )
            {
                this.Cd_CFClasse1 = Cd_CFClasse1;
                this.Cd_CFClasse2 = Cd_CFClasse2;
                this.Cd_CFClasse3 = Cd_CFClasse3;
            }

            public PK(
                string Cd_CFClasse1
                , string Cd_CFClasse2
                , string Cd_CFClasse3)
            {
                this.initialize(Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3);
            }

            /// <summary>
            /// The array must hold at least three elements, in the order Cd_CFClasse1,
            /// Cd_CFClasse2, Cd_CFClasse3, or indexing throws. Convert.ToString turns a null
            /// element into an empty string and a non-string element into its text.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                this.initialize(
                Convert.ToString(pk[0])
                 , Convert.ToString(pk[1])
                 , Convert.ToString(pk[2])
                 );
            }

            /// <summary>
            /// Decodes the resource id as three strings and then uses the array constructor. A
            /// resource id made by ToResourceId therefore comes back as the same key.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string), typeof(string), typeof(string)), dc) { }

            /// <summary>
            /// Builds a dynamic LINQ predicate with ToDLinq applied to each key value. When an
            /// extra filter is given, both parts are put in parentheses, as "(key) &amp;&amp;
            /// (extra)". This stops an "||" inside the extra filter from binding across the key
            /// test. A null or whitespace filter returns the key predicate alone.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var where = @"Cd_CFClasse1 = " + this.Cd_CFClasse1.ToDLinq() +
                            @" && Cd_CFClasse2 = " + this.Cd_CFClasse2.ToDLinq() +
                            @" && Cd_CFClasse3 = " + this.Cd_CFClasse3.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            /// <summary>
            /// The lambda captures this PK's fields. The query uses the values the fields hold when
            /// it runs, and they stay fixed because PK is only written by initialize.
            /// </summary>
            public Expression<Func<CFClasse3, bool>> ToWhere()
            {
                return e => e.Cd_CFClasse1 == Cd_CFClasse1 && e.Cd_CFClasse2 == Cd_CFClasse2 && e.Cd_CFClasse3 == Cd_CFClasse3;
            }

            /// <summary>
            /// Encodes the three parts in the same order that the ResourceId constructor decodes
            /// them.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(new object[] {
                    Cd_CFClasse1,
                    Cd_CFClasse2,
                    Cd_CFClasse3
                });
            }

            /// <summary>
            /// Joins the parts with "-". For example "A  ", "B  " and "C  " give "A  -B  -C  ". A
            /// null part makes this throw, because ToString is called on each field.
            /// </summary>
            public override string ToString()
            {
                return
                    Cd_CFClasse1.ToString() + "-" +
                    Cd_CFClasse2.ToString() + "-" +
                    Cd_CFClasse3.ToString();
            }

        }

        #endregion PK


        #region Variables
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFClasse1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFClasse2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFClasse3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CFClasse3_Def _CFClasse3_Def;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Descrizione _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Provvigione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Sconto _Sconto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// These references back the Ref_CFClasse1 and Ref_CFClasse2 properties. Their
        /// HasLoadedOrAssignedValue flags decide whether the key setters throw.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFClasse1> _Ref_CFClasse1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFClasse2> _Ref_CFClasse2;
        /// <summary>
        /// Holds the CF rows whose three-part key points to this class. It is created in the
        /// constructor with attach and detach callbacks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF;

        #endregion Variables


        #region Constructors
        public CFClasse3()
        {
            // The tracker is created before any property is assigned below.
            ChangeTracker = new ChangeTracker();

            // Each key part starts as three spaces, which fills the char(3) column. A new entity
            // still fails CK_CFClasse3_Cd_CFClasse3 until a real third-level code is set, because
            // "   ".TrimEnd() is empty.
            Cd_CFClasse1 = "   ";
            Cd_CFClasse2 = "   ";
            Cd_CFClasse3 = "   ";
            CFClasse3_Def = false;
            Descrizione = String.Empty;
            this.Provvigione = string.Empty;
            Sconto = string.Empty;
            _Ref_CFClasse1 = default(EntityRef<CFClasse1>);
            _Ref_CFClasse2 = default(EntityRef<CFClasse2>);
            // The callbacks run when a CF is added to or removed from the set, and they keep that
            // CF's Ref_CFClasse3 pointing to this entity.
            _Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
        }


        /// <summary>
        /// Runs the parameterless constructor first and then sets the key through the property
        /// setters. The references have no value yet, so the foreign-key checks in those setters do
        /// not throw.
        /// </summary>
        public CFClasse3(
        string cd_CFClasse1
        , string cd_CFClasse2
        , string cd_CFClasse3
        ) : this()
        {
            this.Cd_CFClasse1 = cd_CFClasse1;
            this.Cd_CFClasse2 = cd_CFClasse2;
            this.Cd_CFClasse3 = cd_CFClasse3;
        }
        #endregion Constructors


        #region Properties

        /// <summary>
        /// Builds a new PK from the current key on every read, so the result is a snapshot.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        {
            get
            {
                return (IPK)(new PK(
                    this.Cd_CFClasse1
                    , this.Cd_CFClasse2
                    , this.Cd_CFClasse3
                ));
            }
        }

        [JsonIgnore]
        public PK PK1
        {
            get
            {
                return new PK(
                    this.Cd_CFClasse1,
                    this.Cd_CFClasse2,
                    this.Cd_CFClasse3
                    );
            }
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] {
                this.Cd_CFClasse1,
                this.Cd_CFClasse2,
                this.Cd_CFClasse3
            };
            }
        }

        /// <summary>
        /// Gives each key part as a SQL literal through ToSqlLiteral, in primary-key order.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] {
                this.Cd_CFClasse1.ToSqlLiteral(),
                this.Cd_CFClasse2.ToSqlLiteral(),
                this.Cd_CFClasse3.ToSqlLiteral()
            };
            }
        }

        #endregion Properties


        #region Queries
        public static String ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<CFClasse3, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Builds a typed query that filters on all three primary-key columns. It matches at most
        /// one row.
        /// </summary>
        static IQueryable<CFClasse3> findByPK(DC dc, string Cd_CFClasse1, string Cd_CFClasse2, string Cd_CFClasse3)
        {
            return
            dc.CFClasse3.
                Where(e => e.Cd_CFClasse1 == Cd_CFClasse1 && e.Cd_CFClasse2 == Cd_CFClasse2 && e.Cd_CFClasse3 == Cd_CFClasse3);
        }

        /// <summary>
        /// The query is held as a non-generic IQueryable so that the dynamic LINQ string overload
        /// of Where can be applied. Cast brings it back to CFClasse3. FirstOrDefault returns null
        /// when no row matches the key or the extra filter.
        /// </summary>
        public static CFClasse3 FindByPK(DC dc, string Cd_CFClasse1, string Cd_CFClasse2, string Cd_CFClasse3, string extraWhere = null)
        {
            IQueryable res = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3);
            if (extraWhere != null) res = res.Where(extraWhere);
            return res.Cast<CFClasse3>().FirstOrDefault();

        }

        public static CFClasse3 FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_CFClasse1, pk.Cd_CFClasse2, pk.Cd_CFClasse3, extraWhere);
        }

        /// <summary>
        /// Builds the key from an object array, with the same rules as the PK array constructor.
        /// </summary>
        public static CFClasse3 FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Returns the whole entity when projection is null. Otherwise it returns a dynamic object
        /// with only the listed members. For example, the projection "Descrizione, Sconto" becomes
        /// the selector "new(Descrizione, Sconto)".
        /// </summary>
        public static Object FindByPK(
            DC dc,
            String projection,
            String Cd_CFClasse1,
            String Cd_CFClasse2,
            String Cd_CFClasse3,
            String extraWhere = null
          )
        {
            IQueryable res = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3);
            if (extraWhere != null) res = res.Where(extraWhere);
            // extraWhere is applied before the projection. The extra filter is therefore evaluated
            // against the entity, and any of its members can be named, projected or not.
            if (projection != null) res = res.Select("new(" + projection + ")");
            // Materialising with ToList is cheap here, because the primary-key filter allows at
            // most one row.
            return res.ToList<object>().FirstOrDefault();
        }

        public static Object FindByPK(DC dc, String projection, PK pk, String extraWhere = null)
        {
            return
            FindByPK(
                dc,
                projection,
                pk.Cd_CFClasse1,
                pk.Cd_CFClasse2,
                pk.Cd_CFClasse3,
                extraWhere
                );
        }

        public static Object FindByPK(DC dc, String projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// The query matches FindByPK's, but it is run as a raw SqlCommand through the context
        /// instead of being materialised by LINQ.
        /// </summary>
        public static SqlDataReader FindByPK1(
            DC dc,
            String projection,
            String Cd_CFClasse1,
            String Cd_CFClasse2,
            String Cd_CFClasse3,
            String extraWhere = null
          )
        {
            IQueryable res = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3);
            if (extraWhere != null) res = res.Where(extraWhere);
            if (projection != null) res = res.Select("new(" + projection + ")");
            // The reader is returned open, and the caller must dispose it. The query is built the
            // same way as FindByPK, the filter first and then the projection.
            return dc.GetSqlCommand(res).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_CFClasse1, pk.Cd_CFClasse2, pk.Cd_CFClasse3, extraWhere);
        }

        /// <summary>
        /// Has the same parameters as the FindByPK1 key-array form but a different name, so it
        /// calls the PK overload after building the key from the array.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion


        #region Methods

        /// <summary>
        /// Saving needs a context with deferred loading turned off. The exception message says so,
        /// and it is thrown before anything is attached.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are attached only when this entity is not pending an insert, and only the
            // CF rows already present in Set_CF are visited. Each child's own AttachToContext then
            // runs with the same context.
            if (attachChildren && (base.ChangeTracker.ChangeAction != ChangeAction.Insert))
            {
                foreach (CF r in this.Set_CF) r.AttachToContext(dc);
            }
        }


        /// <summary>
        /// Copies column values only. The references and Set_CF are not copied, and the clone gets
        /// a new ChangeTracker and an empty CF set from the constructor.
        /// </summary>
        public CFClasse3 Clone(Dictionary<String, Object> changes = null)
        {
            var res = new CFClasse3();
            // Without changes, the backing fields are copied directly. This skips the setters,
            // their AdjustValue calls and their change notifications.
            if (changes == null)
            {
                res._Cd_CFClasse1 = this._Cd_CFClasse1;
                res._Cd_CFClasse2 = this._Cd_CFClasse2;
                res._Cd_CFClasse3 = this._Cd_CFClasse3;
                res._CFClasse3_Def = this._CFClasse3_Def;
                res._Descrizione = this._Descrizione;
                res._Provvigione = this._Provvigione;
                res._Sconto = this._Sconto;
                res._Ts = this._Ts;
            }
            else
            {
                // Each value is looked up by property name and falls back to the current field.
                // For example, the changes {"Descrizione": "X"} give a copy that differs only in
                // Descrizione. Names not listed here are ignored. String columns go through
                // AdjustValue, and the key parts use length 3 as in their getters.
                res._Cd_CFClasse1 = base.AdjustValue(changes.GetValueOrDefault("Cd_CFClasse1", _Cd_CFClasse1), false, 3);
                res._Cd_CFClasse2 = base.AdjustValue(changes.GetValueOrDefault("Cd_CFClasse2", _Cd_CFClasse2), false, 3);
                res._Cd_CFClasse3 = base.AdjustValue(changes.GetValueOrDefault("Cd_CFClasse3", _Cd_CFClasse3), false, 3);
                res._CFClasse3_Def = changes.GetValueOrDefault("CFClasse3_Def", _CFClasse3_Def);
                res._Descrizione = base.AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                res._Provvigione = base.AdjustValue(changes.GetValueOrDefault("Provvigione", _Provvigione), false);
                res._Sconto = base.AdjustValue(changes.GetValueOrDefault("Sconto", _Sconto), false);
                res._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return res;
        }
        /// <summary>
        /// Lets base-class code clone without knowing the concrete type.
        /// </summary>
        public override object CloneBase(Dictionary<String, Object> changes) { return Clone(changes); }

        public CFClasse3 GetOriginalEntity()
        {
            return GetOriginalEntity<CFClasse3>();
        }

        /// <summary>
        /// Typed wrapper that supplies CFClasse3 as the entity type for the base implementation.
        /// IsMemberModified below works the same way.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFClasse3, T>> lamdba)
        {
            return GetMemberOriginalValue<CFClasse3, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CFClasse3, T>> lamdba)
        {
            return IsMemberModified<CFClasse3, T>(lamdba);
        }

        public override string ToString()
        {
            return string.Format("CFClasse3(Cd_CFClasse1: {0},Cd_CFClasse2: {1},Cd_CFClasse3: {2})",
                    Cd_CFClasse1,
                    Cd_CFClasse2,
                    Cd_CFClasse3);
        }


        #endregion Methods


        #region Model Properties
        /// <summary>
        /// The first key part takes part in both foreign keys, FK_CFClasse3_CFClasse1 and
        /// FK_CFClasse3_CFClasse2.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice classe cliente/fornitore primo livello.", VEName = "CFClasse1")]
        [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CFClasse1
        {
            get
            {
                return AdjustValue(_Cd_CFClasse1, false, 3);
            }
            set
            {
                // The incoming value is normalised before it is compared, so an assignment that
                // equals the stored value after AdjustValue does nothing.
                value = AdjustValue(value, false, 3);
                if (_Cd_CFClasse1 != value)
                {
                    // Once either parent reference is loaded or assigned, this key part can no
                    // longer be changed directly. It has to be changed by assigning a different
                    // parent through Ref_CFClasse1 or Ref_CFClasse2.
                    if (_Ref_CFClasse1.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    if (_Ref_CFClasse2.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    // The old and new values are sent before the field changes, and the changed
                    // event follows after it. Every tracked setter below keeps this order.
                    this.SendPropertyChanging("Cd_CFClasse1", _Cd_CFClasse1, value);
                    _Cd_CFClasse1 = value;
                    this.SendPropertyChanged("Cd_CFClasse1");
                }
            }
        }


        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice classe cliente/fornitore secondo livello.", VEName = "CFClasse2")]
        [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CFClasse2
        {
            get
            {
                return AdjustValue(_Cd_CFClasse2, false, 3);
            }
            set
            {
                value = AdjustValue(value, false, 3);
                if (_Cd_CFClasse2 != value)
                {
                    // Only Ref_CFClasse2 is checked here, because Cd_CFClasse2 is part of
                    // FK_CFClasse3_CFClasse2 but not of FK_CFClasse3_CFClasse1.
                    if (_Ref_CFClasse2.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CFClasse2", _Cd_CFClasse2, value);
                    _Cd_CFClasse2 = value;
                    this.SendPropertyChanged("Cd_CFClasse2");
                }
            }
        }


        /// <summary>
        /// The attribute records the SQL check that the third-level code must not be empty.
        /// ValidateCheck_CK_CFClasse3_Cd_CFClasse3 repeats it in C#.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice classe cliente/fornitore terzo livello.",
            ChkName = "CK_CFClasse3_Cd_CFClasse3",
            ChkExpr = @"([Cd_CFClasse3] <> '')")]
        [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CFClasse3
        {
            get
            {
                return AdjustValue(_Cd_CFClasse3, false, 3);
            }
            set
            {
                // No reference check is made here, because neither parent association includes
                // this column.
                value = AdjustValue(value, false, 3);
                if (_Cd_CFClasse3 != value)
                {
                    this.SendPropertyChanging("Cd_CFClasse3", _Cd_CFClasse3, value);
                    _Cd_CFClasse3 = value;
                    this.SendPropertyChanged("Cd_CFClasse3");
                }

            }
        }


        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104,
            DefaultTS = "false",
            Description = "Valore Logico, TRUE se la classe va proposta in fase di inserimento di nuovo cliente/fornitore"
        )]
        [Column(Storage = "_CFClasse3_Def", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool CFClasse3_Def
        {
            get
            {
                return _CFClasse3_Def;
            }
            set
            {
                // A bool needs no AdjustValue, so the stored value is compared as it is.
                if (_CFClasse3_Def != value)
                {
                    this.SendPropertyChanging("CFClasse3_Def", _CFClasse3_Def, value);
                    _CFClasse3_Def = value;
                    this.SendPropertyChanged("CFClasse3_Def");
                }
            }
        }

        [ColumnEx(Length = 50, SqlUserTypeId = 167,
            DefaultTS = "\"\"",
            Description = "Descrizione classe cliente/fornitore terzo livello."
        )]
        [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return AdjustValue(_Descrizione, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if (_Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// The text holds a percentage expression such as "10+4-2", up to ten characters. The
        /// database accepts it only when afn_PercStrValid returns 1.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 167,
            DefaultTS = "\"\"",
            Description = "Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)",
            ChkName = "CK_CFClasse3_Provvigione",
            ChkExpr = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))"
        )]
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Provvigione
        {
            get
            {
                return AdjustValue(_Provvigione, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if (_Provvigione != value)
                {
                    this.SendPropertyChanging("Provvigione", _Provvigione, value);
                    _Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }

        [ColumnEx(Length = 10, SqlUserTypeId = 167,
            DefaultTS = "\"\"",
            Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ",
            ChkName = "CK_CFClasse3_Sconto",
            ChkExpr = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Sconto
        {
            get
            {
                return AdjustValue(_Sconto, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if (_Sconto != value)
                {
                    this.SendPropertyChanging("Sconto", _Sconto, value);
                    _Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }

        /// <summary>
        /// SQL Server row-version column. With IsVersion and AutoSync.Always, LINQ to SQL uses it
        /// for the update concurrency check and reads it back after each insert or update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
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

        [JsonIgnore]
        [Association(Name = "FK_CFClasse3_CFClasse1", Storage = "_Ref_CFClasse1", ThisKey = "Cd_CFClasse1", OtherKey = "Cd_CFClasse1", IsForeignKey = true)]
        [AssociationEx(IsNullable = false) ]
        public CFClasse1 Ref_CFClasse1
        {
            get
            {
                return this._Ref_CFClasse1.Entity;
            }
            set
            {
                CFClasse1 previousValue = this._Ref_CFClasse1.Entity;
                // The test is also true when the reference has never been loaded or assigned. The
                // first assignment therefore always runs, even when it keeps the same value or
                // null.
                if (previousValue != value || this._Ref_CFClasse1.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_CFClasse1");
                    if (previousValue != null)
                    {
                        // The reference is cleared before this entity is removed from the old
                        // parent's Set_CFClasse3, and the new parent's set gets it after the new
                        // reference is stored.
                        this._Ref_CFClasse1.Entity = null;
                        previousValue.Set_CFClasse3.Remove(this);
                    }
                    this._Ref_CFClasse1.Entity = value;
                    if (value != null)
                    {
                        value.Set_CFClasse3.Add(this);
                        // The backing field is written directly. Going through Cd_CFClasse1 would
                        // throw, because the reference now has a value, and would also send a
                        // second change notification.
                        this._Cd_CFClasse1 = value.Cd_CFClasse1;
                    }
                    else
                    {
                        // Clearing the parent leaves the raw key field null.
                        this._Cd_CFClasse1 = null;
                    }
                    this.SendPropertyChanged("Ref_CFClasse1");
                }
            }
        }

        /// <summary>
        /// Under LINQ to SQL, DeleteOnNull means that setting this reference to null marks this
        /// entity for deletion at the next SubmitChanges.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_CFClasse3_CFClasse2", Storage = "_Ref_CFClasse2", ThisKey = "Cd_CFClasse1,Cd_CFClasse2", OtherKey = "Cd_CFClasse1,Cd_CFClasse2", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [AssociationEx(IsNullable = false)]
        public CFClasse2 Ref_CFClasse2
        {
            get
            {
                return this._Ref_CFClasse2.Entity;
            }
            set
            {
                CFClasse2 previousValue = this._Ref_CFClasse2.Entity;
                if ((previousValue != value) || (this._Ref_CFClasse2.HasLoadedOrAssignedValue == false))
                {
                    this.SendPropertyChanging("Ref_CFClasse2");
                    if (previousValue != null)
                    {
                        this._Ref_CFClasse2.Entity = null;
                        previousValue.Set_CFClasse3.Remove(this);
                    }
                    this._Ref_CFClasse2.Entity = value;
                    if (value != null)
                    {
                        value.Set_CFClasse3.Add(this);
                        // The parent key has two parts, so both local fields are copied from it.
                        // This overwrites any Cd_CFClasse1 that was set earlier through
                        // Ref_CFClasse1.
                        this._Cd_CFClasse1 = value.Cd_CFClasse1;
                        this._Cd_CFClasse2 = value.Cd_CFClasse2;
                    }
                    else
                    {
                        this._Cd_CFClasse1 = null;
                        this._Cd_CFClasse2 = null;
                    }
                    this.SendPropertyChanged("Ref_CFClasse2");
                }
            }
        }

        [Association(Name = "FK_CF_CFClasse3", Storage = "_Set_CF", ThisKey = "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", OtherKey = "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3")]
        public EntitySet<CF> Set_CF
        {
            get
            {
                return this._Set_CF;
            }
            set
            {
                // Assign replaces the set's contents. The detach and attach callbacks run for the
                // rows that are removed and added.
                this._Set_CF.Assign(value);
            }
        }
        #endregion Model Properties


        #region Attachments
        /// <summary>
        /// Called by _Set_CF when a CF is added. Pointing the child's Ref_CFClasse3 here keeps both
        /// sides of the association the same.
        /// </summary>
        private void attach_CF(CF entity)
        {
            this.SendPropertyChanging("Ref_CFClasse3");
            entity.Ref_CFClasse3 = this;
        }

        /// <summary>
        /// Called by _Set_CF when a CF is removed. It clears the child's back reference.
        /// </summary>
        private void detach_CF(CF entity)
        {
            this.SendPropertyChanging("Ref_CFClasse3");
            entity.Ref_CFClasse3 = null;
        }
        #endregion Attachments


        #region Checks
        /// <summary>
        /// A null list is replaced, because the individual checks call Add without testing for
        /// null. Every check runs even after a failure, so all failing names are collected. For
        /// example, a blank Cd_CFClasse3 and a bad Sconto give two entries, and the method returns
        /// false.
        /// </summary>
        public override Boolean ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool valid = true;

            if (ValidateCheck_CK_CFClasse3_Cd_CFClasse3(messages) == false) valid = false;
            if (ValidateCheck_CK_CFClasse3_Provvigione(messages) == false) valid = false;
            if (ValidateCheck_CK_CFClasse3_Sconto(messages) == false) valid = false;

            return valid;
        }

        [CheckMethod(Name = "CK_CFClasse3_Cd_CFClasse3",
            SourceCS = @"Cd_CFClasse3.TrimEnd() != String.Empty",
            SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_CFClasse3, """"))",
            Columns = "Cd_CFClasse3", SourceSQL = @"([Cd_CFClasse3] <> '')")]
        public bool ValidateCheck_CK_CFClasse3_Cd_CFClasse3(List<string> messages)
        {
            // TrimEnd makes this match the SQL check "<> ''", since SQL Server ignores trailing
            // spaces when it compares strings. With this, "   " fails and "X  " passes.
            if (Cd_CFClasse3.TrimEnd() != String.Empty) return true;
            else
            {
                messages.Add(@"CK_CFClasse3_Cd_CFClasse3"); return false;
            }
        }

        [CheckMethod(Name = "CK_CFClasse3_Provvigione",
            SourceCS = @"(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()",
            SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))",
            Columns = "Provvigione",
            SourceSQL = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public bool ValidateCheck_CK_CFClasse3_Provvigione(List<string> messages)
        {
            // Passes when the Provvigione expression is valid by sf.PercStrValid. A failure adds
            // the constraint name to the messages, matching the database constraint
            // CK_CFClasse3_Provvigione.
            if (sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
            else
            {
                messages.Add(@"CK_CFClasse3_Provvigione"); return false;
            }
        }

        [CheckMethod(Name = "CK_CFClasse3_Sconto",
            SourceCS = @"(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()",
            SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))",
            Columns = "Sconto",
            SourceSQL = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public bool ValidateCheck_CK_CFClasse3_Sconto(List<string> messages)
        {
            // Works like the Provvigione check, but on Sconto. The name CK_CFClasse3_Sconto is
            // recorded when the check fails.
            if (sf.EQ<bool>(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
            else
            {
                messages.Add(@"CK_CFClasse3_Sconto"); return false;
            }
        }
        #endregion Checks

    } // End Class CFClasse3

} // End Namespace
