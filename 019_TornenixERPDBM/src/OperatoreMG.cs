/*
 * Maps one row of the dbo.OperatoreMG link table, keyed by the integer Id_Operatore and the
 * five-character code Cd_MG, each also a foreign key to a parent entity. The nested PK class turns
 * that pair into a dynamic-LINQ where string, a typed predicate, a resource id and dash-joined
 * text. The static FindByPK overloads all funnel into one private key query, optionally narrowed
 * and projected with dynamic-LINQ strings. Cd_MG is normalized by AdjustValue on every read, write
 * and clone, and the Ref_ associations keep the key columns equal to their parents' keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Data = System.Data.Linq;

namespace Tornenix.ERP.DBM {
    /// <summary>
    /// LINQ-to-SQL model for table: OperatoreMG
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreMG")]
    [DbTable(Name = "dbo.OperatoreMG", PrimaryKeys = "Id_Operatore,Cd_MG")]
    [Serializable()]
    [DebuggerStepThrough]
    [DebuggerDisplay("OperatoreMG [{Id_Operatore},{Cd_MG}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class OperatoreMG : DbmEntity {
        /// <summary>
        /// Holds the key values in key order, Id_Operatore then Cd_MG; every constructor goes
        /// through initialize, so array and ResourceId forms must supply that order.
        /// </summary>
        public class PK : IPK, IResourceId {
            public int Id_Operatore;
            public string Cd_MG;

            /// <summary>
            /// Every key of this entity reports the ERP domain.
            /// </summary>
            public Domain Domain => Domain.ERP;

            private void initialize(int Id_Operatore, string Cd_MG)
            {
            this.Id_Operatore = Id_Operatore;
            this.Cd_MG = Cd_MG;
            }

            public PK(int Id_Operatore, string Cd_MG) {
                initialize(Id_Operatore, Cd_MG);
            }

            public PK(object[] pk, DC dc = null) {
                // Convert.ToInt32 maps a null first element to 0 and Convert.ToString maps a null
                // second element to null; fewer than two elements throws IndexOutOfRangeException.
                // The code is stored as given, without the AdjustValue step the Cd_MG property
                // applies.
                initialize(Convert.ToInt32(pk[0]), Convert.ToString(pk[1]));
            }

            /// <summary>
            /// Decodes with the types int, string in key order, then delegates to the array
            /// constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int), typeof(string)), dc) { }

            /// <summary>
            /// Produce la clausola where: Id_Operatore = {Id_Operatore} && Cd_MG = {Cd_MG}
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                // ToDLinq renders each value as a literal for the dynamic-LINQ parser, including
                // the string code.
                var wherePK = $"Id_Operatore = {Id_Operatore.ToDLinq()} && Cd_MG = {Cd_MG.ToDLinq()}";
                // A null, empty or whitespace filter yields the key clause alone; otherwise both
                // sides are parenthesized, so "A || B" becomes (key clause) && (A || B) and cannot
                // widen the match.
                return (extraFilter.IsNullOrWhiteSpace()) ? wherePK : "({0}) && ({1})".Merge(wherePK, extraFilter);
            }
            public Expression<Func<OperatoreMG, bool>> ToWhere() {
                // The lambda captures this PK, so its fields are read when the expression is
                // evaluated. Cd_MG is compared exactly as stored in the PK.
                return (e => e.Id_Operatore == Id_Operatore && e.Cd_MG == Cd_MG);
            }
            public string ToResourceId(bool skipTenant = false) {
                return ResourceId.Encode(Id_Operatore, Cd_MG);
            }
            public override string ToString()
            {
                return
                    Id_Operatore + "-" +
                    Cd_MG + "";
            }
        }
        /// <summary>
        /// Each read builds a new PK from the current values, so a held PK does not track later key
        /// changes; PK1 below behaves the same.
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK => new PK(Id_Operatore, Cd_MG);
        [JsonIgnore()]
        public PK PK1 => new PK(Id_Operatore, Cd_MG);
        /// <summary>
        /// Same order the object[] PK constructor reads.
        /// </summary>
        [JsonIgnore()]
        public override object[] PKAsObjectArray => new object[] {
            Id_Operatore, Cd_MG
        };
        /// <summary>
        /// ToSqlLiteral forms of both values, in key order.
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray => new string[] {
            Id_Operatore.ToSqlLiteral(), Cd_MG.ToSqlLiteral()
        };
        /// <summary>
        /// Decodes the resource id into a PK and builds its where string with the optional extra
        /// filter.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        public static Expression<Func<OperatoreMG, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        #region FindByPK

            /// <summary>
            /// Shared base of every FindByPK and FindByPK1 overload: a typed filter on both key
            /// columns, not yet executed.
            /// </summary>
            private static IQueryable<OperatoreMG> findByPK(DC dc, int Id_Operatore, string Cd_MG)
            {
                return dc.OperatoreMG.Where(e => e.Id_Operatore == Id_Operatore && e.Cd_MG == Cd_MG );
            }

            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static OperatoreMG FindByPK(DC dc, int Id_Operatore, string Cd_MG, string extraWhere = null) {
                // extraWhere, when given, is applied on top of the key filter. Returns null when no
                // row matches.
                var query = findByPK(dc, Id_Operatore, Cd_MG);
                // Only null skips the filter; an empty string is still passed to Where.
                if (extraWhere != null) query = query.Where(extraWhere);
                return query.FirstOrDefault();
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static OperatoreMG FindByPK(DC dc, PK pk, string extraWhere = null) {
                // The PK's code is passed as stored, without AdjustValue.
                return FindByPK(dc, pk.Id_Operatore, pk.Cd_MG, extraWhere);
            }

            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static OperatoreMG FindByPK(DC dc, object[] pks, string extraWhere = null) {
                // The array goes through the PK constructor, so its ordering and Convert rules
                // apply.
                return FindByPK(dc, new PK(pks, dc), extraWhere);
            }

            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static Object FindByPK(DC dc, string projection, int Id_Operatore, string Cd_MG, string extraWhere = null) {
                // Non-generic IQueryable because the dynamic Select can replace the element type
                // with a runtime-built class.
                IQueryable query = findByPK(dc, Id_Operatore, Cd_MG);
                if (extraWhere != null) query = query.Where(extraWhere);
                // extraWhere is applied first, so it can refer to any member name of the entity,
                // projected or not.
                if (projection != null) query = query.Select("new(" + projection + ")");
                // ToList<object> runs the query; the key filter leaves at most one row, so
                // FirstOrDefault returns it or null.
                return query.ToList<object>().FirstOrDefault();
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
                return FindByPK(dc, projection, pk.Id_Operatore, pk.Cd_MG, extraWhere);
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
                return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
            }

            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static SqlDataReader FindByPK1(DC dc, string projection, int Id_Operatore, string Cd_MG, string extraWhere = null) {
                IQueryable query = findByPK(dc, Id_Operatore, Cd_MG);
                if (extraWhere != null) query = query.Where(extraWhere);
                if (projection != null) query = query.Select("new(" + projection + ")");
                // Turns the query into a SqlCommand instead of materializing entities.
                var command = dc.GetSqlCommand(query);
                // The SqlDataReader is handed to the caller, who must dispose it, since nothing
                // here does.
                return command.ExecReader();
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
                return FindByPK1(dc, projection, pk.Id_Operatore, pk.Cd_MG, extraWhere);
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
                // Converts the array through PK before delegating to FindByPK1.
                return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
            }

        #endregion

        /// <summary>
        /// Written directly by the Ref_ setters and Clone, bypassing guards and notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_MG;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_Operatore;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;

        #region Columns

            /// <summary>
            /// Unlike the other columns there is no Storage here, so LINQ to SQL goes through the
            /// property itself and AdjustValue also runs on values loaded from the database. The
            /// setter normalizes before comparing, so inputs that AdjustValue maps to the stored
            /// value raise no notification. A loaded or assigned Ref_MG blocks the change; change
            /// the reference instead.
            /// </summary>
            [Column(DbType = "char(5) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
            [ColumnEx(Length = 5, SqlUserTypeId = 175, VEName = "MG")]
            public string Cd_MG {
                get { return this.AdjustValue(_Cd_MG, false, 5); }
                set {
                    value = AdjustValue(value, false, 5);
                    if (_Cd_MG != value) {
                        if (_Ref_MG.HasLoadedOrAssignedValue) {
                            throw new ForeignKeyReferenceAlreadyHasValueException();
                        }
                        SendPropertyChanging("Cd_MG", this._Cd_MG, value);
                        this._Cd_MG = value;
                        SendPropertyChanged("Cd_MG");
                    }
                }
            }
              
            /// <summary>
            /// Unchanged values do nothing; otherwise a loaded or assigned Ref_Operatore blocks the
            /// change, and the changing and changed notifications bracket the write.
            /// </summary>
            [Column(Storage = "_Id_Operatore", DbType = "int Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
            [ColumnEx(Precision = 10, Length = 4, SqlUserTypeId = 56, VEName = "Operatore")]
            public int Id_Operatore {
                get { return this._Id_Operatore; }
                set {
                    if (this._Id_Operatore != value) {
                        if (_Ref_Operatore.HasLoadedOrAssignedValue) {
                            throw new ForeignKeyReferenceAlreadyHasValueException();
                        }
                        SendPropertyChanging("Id_Operatore", this._Id_Operatore, value);
                        this._Id_Operatore = value;
                        SendPropertyChanged("Id_Operatore");
                    }
                }
            }
              
            /// <summary>
            /// Row version for optimistic concurrency: database-generated, not written on insert,
            /// and with AutoSync.Always read back after each insert and update.
            /// </summary>
            [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
            [ColumnEx(Length = 8, SqlUserTypeId = 189)]
            public Binary Ts {
                get { return this._Ts; }
                set {
                    if (this._Ts != value) {
                        SendPropertyChanging("Ts", this._Ts, value);
                        this._Ts = value;
                        SendPropertyChanged("Ts");
                    }
                }
            }
            

        #endregion


        #region Child and Parent (Associations)

            /// <summary>
            /// A default EntityRef reports no loaded or assigned value, which lets the key setters
            /// run.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<MG> _Ref_MG;

            /// <summary>
            /// With DeleteOnNull, setting this reference to null makes LINQ to SQL delete the row
            /// on submit.
            /// </summary>
            [JsonIgnore()]
            [Association(Name="FK_OperatoreMG_MG"
            , Storage="_Ref_MG"
            , IsForeignKey=true
            , ThisKey="Cd_MG"
            , OtherKey="Cd_MG"
            , DeleteOnNull = true
            , DeleteRule = "CASCADE"
            )]
            [AssociationEx(IsNullable = false)]
            public MG Ref_MG {
                get {
                    return this._Ref_MG.Entity;
                }
                set {
                    MG previousValue = this._Ref_MG.Entity;
                    // Runs when the parent changes or the reference was never loaded or assigned,
                    // so the first assignment always takes effect.
                    if (previousValue != value || this._Ref_MG.HasLoadedOrAssignedValue == false) {
                        SendPropertyChanging("Ref_MG");
                        if(previousValue != null) {
                            this._Ref_MG.Entity = null;
                            // Keeps the old parent's Set_OperatoreMG in step, so the row is listed
                            // under one MG only.
                            previousValue.Set_OperatoreMG.Remove(this);
                        }
                        this._Ref_MG.Entity = value;
                        if (value != null) {
                            value.Set_OperatoreMG.Add(this);
                            // Copies the parent's code into the backing field without AdjustValue;
                            // the Cd_MG setter would throw now that the reference holds a value,
                            // and no Cd_MG notification is raised.
                            _Cd_MG = value.Cd_MG;
                        }
                        else {
                            // Clearing the parent sets the stored code to null; the getter still
                            // passes it through AdjustValue.
                            _Cd_MG = default(string);
                        }
                        SendPropertyChanged("Ref_MG");
                   }
                }
            }
              
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Operatore> _Ref_Operatore;

            /// <summary>
            /// Mirrors Ref_MG: same DeleteOnNull behavior, bookkeeping on
            /// Operatore.Set_OperatoreMG, and a direct copy of Id_Operatore.
            /// </summary>
            [JsonIgnore()]
            [Association(Name="FK_OperatoreMG_Operatore"
            , Storage="_Ref_Operatore"
            , IsForeignKey=true
            , ThisKey="Id_Operatore"
            , OtherKey="Id_Operatore"
            , DeleteOnNull = true
            , DeleteRule = "CASCADE"
            )]
            [AssociationEx(IsNullable = false)]
            public Operatore Ref_Operatore {
                get {
                    return this._Ref_Operatore.Entity;
                }
                set {
                    Operatore previousValue = this._Ref_Operatore.Entity;
                    if (previousValue != value || this._Ref_Operatore.HasLoadedOrAssignedValue == false) {
                        SendPropertyChanging("Ref_Operatore");
                        if(previousValue != null) {
                            this._Ref_Operatore.Entity = null;
                            previousValue.Set_OperatoreMG.Remove(this);
                        }
                        this._Ref_Operatore.Entity = value;
                        if (value != null) {
                            value.Set_OperatoreMG.Add(this);
                            _Id_Operatore = value.Id_Operatore;
                        }
                        else {
                            _Id_Operatore = default(int);
                        }
                        SendPropertyChanged("Ref_Operatore");
                   }
                }
            }
              
        #endregion

        /// <summary>
        /// Attach the object to the datacontext. The object is inserted when the datacontext is submitted.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Saving needs a context with deferred loading off; otherwise this throws before
            // anything is attached.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            base.AttachToContext(dc);
        }

        public OperatoreMG() {
            // The tracker is created first; Cd_MG then gets five spaces, the width of char(5),
            // through its setter, and Ts a non-null eight-byte value.
            ChangeTracker = new ChangeTracker();
        
            Cd_MG = "     ";
            Ts = new Binary(new byte[8]);
            // Empty references report no loaded value, so the key setters called after this do not
            // throw.
            _Ref_MG = default(EntityRef<MG>);
            _Ref_Operatore = default(EntityRef<Operatore>);
        }
        public OperatoreMG(int id_Operatore,string cd_MG) : this() {
            // Sets keys through the properties, so cd_MG is normalized by AdjustValue and
            // notifications are raised.
            this.Id_Operatore = id_Operatore;
            this.Cd_MG = cd_MG;
        }


        /// <summary>
        /// Copies backing fields only: no notifications, associations stay empty, and the copy gets
        /// its own ChangeTracker. With changes, each column takes the entry named after it, falling
        /// back to this entity's value, and a Cd_MG entry is normalized with AdjustValue to length
        /// 5 like the property; e.g. {"Id_Operatore": 9} keeps Cd_MG and Ts and sets Id_Operatore
        /// to 9.
        /// </summary>
        public OperatoreMG Clone(Dictionary<string, object> changes = null) {
            OperatoreMG model = new OperatoreMG();
            if (changes == null) {
                // The stored code is copied as is, without another AdjustValue pass.
                model._Cd_MG = this._Cd_MG;
                model._Id_Operatore = this._Id_Operatore;
                model._Ts = this._Ts;
            }
            else {
                model._Cd_MG = AdjustValue(changes.GetValueOrDefault("Cd_MG", this._Cd_MG), false, 5);
                model._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", this._Id_Operatore);
                model._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return model;
        }

        /// <summary>
        /// Untyped entry for base-class callers; returns the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return this.Clone(changes);
        }

        /// <summary>
        /// Typed wrappers over the base helpers, fixing the entity type to OperatoreMG.
        /// </summary>
        public OperatoreMG GetOriginalEntity() {
            return base.GetOriginalEntity<OperatoreMG>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<OperatoreMG, T>> lamdba) {
            return base.GetMemberOriginalValue<OperatoreMG, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<OperatoreMG, T>> lamdba) {
            return base.IsMemberModified<OperatoreMG, T>(lamdba);
        }

        public override string ToString() {
            // Uses the Cd_MG getter, so the code shown is the AdjustValue form.
            return string.Format("OperatoreMG(Id_Operatore: {0},Cd_MG: {1})", Id_Operatore, Cd_MG);
        }

        /// <summary>
        /// No column checks are defined: the result is true and messages is left untouched.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            bool valid = true;

            return valid;
        }
    }
}
