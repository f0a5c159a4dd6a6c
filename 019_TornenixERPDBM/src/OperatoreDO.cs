/*
 * Maps the dbo.OperatoreDO table, whose two-part key (Id_Operatore, Cd_DO) links an Operatore to a
 * DO and carries a SoloVisualizzazione flag and a row-version timestamp. Every static FindByPK and
 * FindByPK1 overload funnels into one private key query. Each can add a dynamic LINQ filter string
 * and a projection, then returns an entity, a projected object or a SqlDataReader. The nested PK
 * class builds key values from typed arguments, object arrays or resource ids, and turns them back
 * into filters or ids. The setters raise change notifications, and the association setters keep
 * the key fields and the parents' Set_OperatoreDO collections in step.
 */
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Both mapping attributes name the same table; the key order in PrimaryKeys, Id_Operatore then
    /// Cd_DO, is the order PKAsObjectArray and the PK(object[]) constructor use.
    /// </summary>
    [DebuggerDisplay("OperatoreDO [{Id_Operatore},{Cd_DO}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Serializable()]
    [DebuggerStepThrough]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreDO")]
    [DbTable(Name = "dbo.OperatoreDO", PrimaryKeys = "Id_Operatore,Cd_DO")]
    public class OperatoreDO : DbmEntity
    {
        /// <summary>
        /// Holds the raw value; reads go through the Cd_DO getter, which passes it through
        /// AdjustValue with length 3, so a value written straight into this field by Clone or
        /// Ref_DO is also adjusted on read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DO;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_Operatore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _SoloVisualizzazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Starts unassigned (HasLoadedOrAssignedValue false), which is what lets the Cd_DO setter
        /// change the key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DO> _Ref_DO;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Operatore> _Ref_Operatore;

        public OperatoreDO()
        {
            // Set before the property assignments below, which go through the setters and their
            // change notifications.
            ChangeTracker = new ChangeTracker();
            // Goes through the setter, so the three-space default is passed through AdjustValue
            // like any other value for the char(3) column.
            this.Cd_DO = "   ";
            // The field already holds false, so the setter's equality check skips the notification
            // here.
            this.SoloVisualizzazione = (bool)false;
            // Eight bytes to match the timestamp column; since the column is IsDbGenerated with
            // AutoSync.Always, LINQ to SQL refreshes it from the database after insert and update.
            this.Ts = ((global::System.Data.Linq.Binary)(new byte[8]));
            // Both references stay unassigned, so the key setters can still change Id_Operatore
            // and Cd_DO until a parent is loaded or assigned.
            this._Ref_DO = default(EntityRef<DO>);
            this._Ref_Operatore = default(EntityRef<Operatore>);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the defaults are in place before the key
        /// values overwrite them through the setters.
        /// </summary>
        public OperatoreDO(int id_Operatore, string cd_DO) : this()
        {
            this.Id_Operatore = id_Operatore;
            this.Cd_DO = cd_DO;
        }

        /// <summary>
        /// Each read builds a new PK from the current key values, so changing the returned object
        /// does not change the entity.
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK
        {
            get
            {
                return new OperatoreDO.PK(this.Id_Operatore, this.Cd_DO);
            }
        }

        [JsonIgnore()]
        public OperatoreDO.PK PK1
        {
            get
            {
                return new OperatoreDO.PK(this.Id_Operatore, this.Cd_DO);
            }
        }

        /// <summary>
        /// Index 0 is Id_Operatore and index 1 is Cd_DO, the layout PK(object[]) reads back.
        /// </summary>
        [JsonIgnore()]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] {
                        this.Id_Operatore,
                        this.Cd_DO};
            }
        }

        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] {
                        this.Id_Operatore.ToSqlLiteral(),
                        this.Cd_DO.ToSqlLiteral()};
            }
        }

        /// <summary>
        /// Decodes the resource id as (int, string) through PK and returns the key equality as
        /// dynamic LINQ text, combined with extraFilter when it has text.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// pks uses the PK(object[]) layout and is converted with Convert, so {"7", "ABC"} gives
        /// Id_Operatore 7 and Cd_DO "ABC".
        /// </summary>
        public static Expression<Func<OperatoreDO, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Every FindByPK and FindByPK1 overload starts from this query; it is only translated and
        /// run when enumerated or turned into a command.
        /// </summary>
        private static IQueryable<OperatoreDO> findByPK(DC dc, int Id_Operatore, String Cd_DO)
        {
            return dc.OperatoreDO.Where(e => e.Id_Operatore == Id_Operatore && e.Cd_DO == Cd_DO);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static OperatoreDO FindByPK(DC dc, int Id_Operatore, String Cd_DO, string extraWhere = null)
        {
            var query = findByPK(dc, Id_Operatore, Cd_DO);
            // extraWhere is dynamic LINQ text parsed at run time, so an unknown member name throws
            // here rather than at compile time.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has the key or when extraWhere excludes it.
            return query.FirstOrDefault();
        }

        public static OperatoreDO FindByPK(DC dc, OperatoreDO.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_Operatore, pk.Cd_DO, extraWhere);
        }

        public static OperatoreDO FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Returns an object of a dynamic class when projection is given, otherwise the OperatoreDO
        /// itself typed as object.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_Operatore, String Cd_DO, string extraWhere = null)
        {
            // The extra filter runs before the projection, so extraWhere can name any member of the
            // entity, projected or not.
            IQueryable query = findByPK(dc, Id_Operatore, Cd_DO);

            if (extraWhere != null)
                query = query.Where(extraWhere);

            // projection is a comma list of members wrapped as new(...), so "SoloVisualizzazione,
            // Ts" becomes new(SoloVisualizzazione, Ts).
            if (projection != null)
                query = query.Select("new(" + projection + ")");

            // The key filter matches one row at most, so the list holds zero or one item and
            // FirstOrDefault gives null or that item.
            return query.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, OperatoreDO.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_Operatore, pk.Cd_DO, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as FindByPK but hands it to the DataContext as a SQL command
        /// instead of materializing it; nothing here closes the returned reader, so reading and
        /// disposing it falls to the caller.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_Operatore, String Cd_DO, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_Operatore, Cd_DO);

            if (extraWhere != null)
                query = query.Where(extraWhere);

            if (projection != null)
                query = query.Select("new(" + projection + ")");

            return dc.GetSqlCommand(query).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, OperatoreDO.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Operatore, pk.Cd_DO, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Refuses a DataContext with deferred loading enabled before calling the base attach, so
        /// no attach happens on such a context.
        /// </summary>
        public void AttachToContext(DC dc, Boolean attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);
        }

        /// <summary>
        /// Writes the column fields directly, bypassing the setters, so the clone raises no change
        /// notifications, skips the foreign-key checks and gets no parent references.
        /// </summary>
        public OperatoreDO Clone(Dictionary<string, object> changes = null)
        {
            var entity = new OperatoreDO();
            // With no changes the clone is a field-by-field copy of the four columns.
            if (changes == null)
            {
                entity._Cd_DO = _Cd_DO;
                entity._Id_Operatore = _Id_Operatore;
                entity._SoloVisualizzazione = _SoloVisualizzazione;
                entity._Ts = _Ts;
            }
            else
            {
                // A name absent from changes keeps this entity's value; a Cd_DO taken from changes
                // is passed through AdjustValue as the setter would do.
                entity._Cd_DO = AdjustValue(changes.GetValueOrDefault("Cd_DO", _Cd_DO), false, 3);
                entity._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", _Id_Operatore);
                entity._SoloVisualizzazione = changes.GetValueOrDefault("SoloVisualizzazione", _SoloVisualizzazione);
                entity._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return entity;
        }

        /// <summary>
        /// Lets base-class code clone the entity through the override without knowing its type.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }

        public OperatoreDO GetOriginalEntity()
        {
            return GetOriginalEntity<OperatoreDO>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<OperatoreDO, T>> lamdba)
        {
            return GetMemberOriginalValue<OperatoreDO, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<OperatoreDO, T>> lamdba)
        {
            return IsMemberModified<OperatoreDO, T>(lamdba);
        }

        public override string ToString()
        {
            return String.Format("OperatoreDO(Id_Operatore: {0},Cd_DO: {1})", Id_Operatore, Cd_DO);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = (Int16)3, SqlUserTypeId = 175, VEName = "DO")]
        public string Cd_DO
        {
            get
            {
                return AdjustValue(this._Cd_DO, false, 3);
            }
            set
            {
                // Adjusting before the comparison means a value that adjusts to the current one
                // raises no change.
                value = AdjustValue(value, false, 3);
                if ((this._Cd_DO != value))
                {
                    // Once a DO is loaded or assigned, the key can only move by assigning Ref_DO,
                    // which writes _Cd_DO itself.
                    if (_Ref_DO.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Cd_DO", _Cd_DO, value);
                    this._Cd_DO = value;
                    this.SendPropertyChanged("Cd_DO");
                }
            }
        }

        [ColumnEx(Length = (Int16)4, Precision = (Byte)10, SqlUserTypeId = 56, VEName = "Operatore")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_Operatore", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_Operatore
        {
            get
            {
                return this._Id_Operatore;
            }
            set
            {
                if ((this._Id_Operatore != value))
                {
                    // As with Cd_DO, a loaded or assigned Operatore locks this key; Ref_Operatore
                    // is the way to change it.
                    if (_Ref_Operatore.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Id_Operatore", _Id_Operatore, value);
                    this._Id_Operatore = value;
                    this.SendPropertyChanged("Id_Operatore");
                }
            }
        }

        [ColumnEx(Length = (Int16)1, Precision = (Byte)1, SqlUserTypeId = 104, DefaultTS = "false")]
        public bool SoloVisualizzazione
        {
            get
            {
                return this._SoloVisualizzazione;
            }
            set
            {
                if ((this._SoloVisualizzazione != value))
                {
                    this.SendPropertyChanging("SoloVisualizzazione", _SoloVisualizzazione, value);
                    this._SoloVisualizzazione = value;
                    this.SendPropertyChanged("SoloVisualizzazione");
                }
            }
        }

        /// <summary>
        /// IsVersion makes LINQ to SQL use this value in its optimistic concurrency check on update
        /// and delete.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always, IsVersion = true)]
        [ColumnEx(Length = (Int16)8, SqlUserTypeId = 189)]
        public global::System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                // Binary compares by content, so assigning equal bytes raises no notification.
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        [JsonIgnore()]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Ref_DO", Name = "FK_OperatoreDo_Do", ThisKey = "Cd_DO", OtherKey = "Cd_DO", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [AssociationEx(IsNullable = false)]
        public DO Ref_DO
        {
            get
            {
                return this._Ref_DO.Entity;
            }
            set
            {
                DO previousValue = this._Ref_DO.Entity;
                // The setter also runs when the reference was never assigned, even if value equals
                // the current entity (for example null to null), so the first assignment always
                // marks the reference as assigned.
                if (((previousValue != value)
                            || (this._Ref_DO.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DO");
                    // Unlinks from the old DO's Set_OperatoreDO before linking to the new one, so
                    // this row is never listed under two parents.
                    if ((previousValue != null))
                    {
                        this._Ref_DO.Entity = null;
                        previousValue.Set_OperatoreDO.Remove(this);
                    }

                    this._Ref_DO.Entity = value;
                    if ((value != null))
                    {
                        value.Set_OperatoreDO.Add(this);
                        // Copies the parent's key straight into the field, skipping the setter
                        // whose foreign-key check would throw now that the reference is assigned.
                        this._Cd_DO = value.Cd_DO;
                    }
                    else
                        this._Cd_DO = default;

                    this.SendPropertyChanged("Ref_DO");
                }
            }
        }

        [JsonIgnore()]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Ref_Operatore", Name = "FK_OperatoreDo_Operatore", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [AssociationEx(IsNullable = false)]
        public Operatore Ref_Operatore
        {
            get
            {
                return this._Ref_Operatore.Entity;
            }
            set
            {
                Operatore previousValue = this._Ref_Operatore.Entity;
                // Same unlink-then-link sequence as Ref_DO, applied to the Operatore side and
                // Id_Operatore.
                if (((previousValue != value)
                            || (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Operatore");
                    if ((previousValue != null))
                    {
                        this._Ref_Operatore.Entity = null;
                        previousValue.Set_OperatoreDO.Remove(this);
                    }

                    this._Ref_Operatore.Entity = value;
                    if ((value != null))
                    {
                        value.Set_OperatoreDO.Add(this);
                        this._Id_Operatore = value.Id_Operatore;
                    }
                    else
                        this._Id_Operatore = default;

                    this.SendPropertyChanged("Ref_Operatore");
                }
            }
        }

        /// <summary>
        /// No checks are defined for this table, so validation always passes and messages is left
        /// untouched.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }

        public class PK : IPK, IResourceId
        {
            public int Id_Operatore;
            public String Cd_DO;

            public Domain Domain
            {
                get
                {
                    return Domain.ERP;
                }
            }

            private void initialize(int Id_Operatore, String Cd_DO)
            {
                this.Id_Operatore = Id_Operatore;
                this.Cd_DO = Cd_DO;
            }

            public PK(int Id_Operatore, String Cd_DO)
            {
                initialize(Id_Operatore, Cd_DO);
            }

            /// <summary>
            /// pk[0] is converted to int and pk[1] to string, matching PKAsObjectArray.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToInt32(pk[0]), Convert.ToString(pk[1]));
            }

            /// <summary>
            /// DecodeKey is given the two key types in order, and its result is cast to the
            /// object[] layout the constructor above reads.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int), typeof(string)), dc)
            { }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Each key value is formatted with ToDLinq so it can be parsed as dynamic LINQ
                // text.
                var f1 = "Id_Operatore = " + Id_Operatore.ToDLinq() + " && Cd_DO = " + Cd_DO.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return f1;
                // Each part is wrapped in parentheses so an || inside extraFilter cannot bind
                // across the key test: "A || B" yields (key test) && (A || B).
                return "({0}) && ({1})".Merge(f1, extraFilter);
            }

            public Expression<Func<OperatoreDO, bool>> ToWhere()
            {
                // The lambda reads this PK's fields when evaluated, so changing them after
                // building the expression changes what it matches.
                return e => e.Id_Operatore == Id_Operatore && e.Cd_DO == Cd_DO;
            }

            public string ToResourceId(Boolean skipTenant = false)
            {
                return ResourceId.Encode(Id_Operatore, Cd_DO);
            }

            public override string ToString()
            {
                // Id_Operatore 7 with Cd_DO "ABC" gives "7-ABC".
                return Id_Operatore + "-" + Cd_DO.ToString();
            }
        }
    }
}
