/*
 * Maps the dbo.CGMovT_NumProt table as an entity whose key has three parts: Cd_CN, NumProt and
 * Year_DtReg. Each column property normalizes values through AdjustValue and reports edits through
 * SendPropertyChanging and SendPropertyChanged. The nested PK class moves that key between object
 * arrays, resource ids, dynamic-LINQ filter strings and typed expressions, and it feeds the
 * FindByPK overloads. Those overloads all funnel into one private query that callers can narrow
 * with a filter or a projection. NumProtI mirrors a SQL computed column derived from NumProt, and
 * ValidateChecks_All repeats the table's check constraint in memory.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;
    
    // Tabella: CGMovT_NumProt
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGMovT_NumProt")]
    [DbTableAttribute(Name="dbo.CGMovT_NumProt", PrimaryKeys="Cd_CN,NumProt,Year_DtReg")]
    [DebuggerDisplay("CGMovT_NumProt [{Cd_CN},{NumProt},{Year_DtReg}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class CGMovT_NumProt : DbmEntity
    {
        
        /// <summary>
        /// The ChangeTracker is assigned before any property, so the setters below run their change
        /// notifications with a tracker in place. Cd_CN starts as three spaces, the full width of
        /// its char(3) column. NumProtI is computed from the empty NumProt and falls back to 0 when
        /// the parse yields no value.
        /// </summary>
        public CGMovT_NumProt()
        {
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            this.Cd_CN = "   ";
            this.NumProt = string.Empty;
            this.NumProtI = Int32Ex.Parse(sf.Left(NumProt, 6)).GetValueOrDefault();
            this._Ref_CGMovT = default(EntityRef<CGMovT>);
            this._Ref_CN = default(EntityRef<CN>);
            this._Ref_DOTes = default(EntityRef<DOTes>);
        }
        
        /// <summary>
        /// Runs the default constructor first, so each key setter here compares against those
        /// defaults. A value equal to the default raises no change.
        /// </summary>
        public CGMovT_NumProt(string cd_CN, string numProt, int year_DtReg) : 
                this()
        {
            this.Cd_CN = cd_CN;
            this.NumProt = numProt;
            this.Year_DtReg = year_DtReg;
        }
        
        /// <summary>
        /// Builds a new PK on every read, so it always reflects the current key values rather than
        /// those seen at construction.
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK
        {
            get
            {
                return new PK(Cd_CN, NumProt, Year_DtReg);
            }
        }
        
        [JsonIgnore()]
        public PK PK1
        {
            get
            {
                return new PK(Cd_CN, NumProt, Year_DtReg);
            }
        }
        
        /// <summary>
        /// The order is Cd_CN, NumProt, Year_DtReg. PK(object[]) and PkToWhere expect the same
        /// order.
        /// </summary>
        [JsonIgnore()]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] {this.Cd_CN, this.NumProt, this.Year_DtReg};
            }
        }
        
        /// <summary>
        /// Gives one SQL literal per key part, in the same order as PKAsObjectArray.
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] {this.Cd_CN.ToSqlLiteral(), this.NumProt.ToSqlLiteral(), this.Year_DtReg.ToSqlLiteral()};
            }
        }
        
        /// <summary>
        /// Decodes the resource id into a PK and returns that key's dynamic-LINQ filter.
        /// extraFilter is combined with the key as PK.ToDLinqWhere describes.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter=null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        
        /// <summary>
        /// pks needs at least three entries in key order. Each one is converted by PK(object[])
        /// before it becomes an expression.
        /// </summary>
        public static Expression<Func<CGMovT_NumProt, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        
        /// <summary>
        /// Core query shared by every FindByPK variant. It stays an IQueryable, so callers can add
        /// a filter or projection before anything runs against the database.
        /// </summary>
        static IQueryable<CGMovT_NumProt> findByPK(DC dc, string Cd_CN, string NumProt, int Year_DtReg)
        {
            return dc.CGMovT_NumProt.Where(e => e.Cd_CN == Cd_CN && e.NumProt == NumProt && e.Year_DtReg == Year_DtReg);
        }
        
        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static CGMovT_NumProt FindByPK(DC dc, string Cd_CN, string NumProt, int Year_DtReg, string extraWhere=null)
        {
            // The key is a primary key, so at most one row matches.
            var query = findByPK(dc, Cd_CN, NumProt, Year_DtReg);
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has this key, or when extraWhere excludes the row that
            // does.
            return query.FirstOrDefault();
        }
        
        public static CGMovT_NumProt FindByPK(DC dc, PK pk, string extraWhere=null)
        {
            return FindByPK(dc, pk.Cd_CN, pk.NumProt, pk.Year_DtReg, extraWhere);
        }
        
        public static CGMovT_NumProt FindByPK(DC dc, object[] pks, string extraWhere=null)
        {
            // extraWhere is passed on with the key.
            return FindByPK(dc, new PK(pks), extraWhere);
        }
        
        /// <summary>
        /// projection is a dynamic member list wrapped in new(...). For example, "DtReg, Id_CGMovT"
        /// yields an object carrying just those two members. With a null projection, the entity
        /// itself comes back as object.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_CN, string NumProt, int Year_DtReg, string extraWhere=null)
        {
            IQueryable q = findByPK(dc, Cd_CN, NumProt, Year_DtReg);
            if (extraWhere != null) q = q.Where(extraWhere);
            // extraWhere is applied before the projection, so the filter can name any member of the
            // entity, projected or not.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // ToList runs the query and materializes at most one result. FirstOrDefault then gives
            // null when there is none.
            return q.ToList<object>().FirstOrDefault();
        }
        
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null)
        {
            return FindByPK(dc, projection, pk.Cd_CN, pk.NumProt, pk.Year_DtReg, extraWhere);
        }
        
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        
        /// <summary>
        /// Builds the same filtered and projected query as FindByPK, but executes it as a raw
        /// command. Columns follow the projection, or all mapped columns when projection is null.
        /// The open reader is handed to the caller.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CN, string NumProt, int Year_DtReg, string extraWhere=null)
        {
            IQueryable q = findByPK(dc, Cd_CN, NumProt, Year_DtReg);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            return dc.GetSqlCommand(q).ExecReader();
        }
        
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)
        {
            return FindByPK1(dc, projection, pk.Cd_CN, pk.NumProt, pk.Year_DtReg, extraWhere);
        }
        
        /// <summary>
        /// Same as FindByPK1, except the key comes from an array in Cd_CN, NumProt, Year_DtReg
        /// order.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        
        /// <summary>
        /// Attaching requires a context with deferred loading turned off. The exception text says
        /// the model can only be saved through such a context.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren=true)
        {
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            // Runs only after the deferred-loading check, so a rejected context never gets this
            // entity attached.
            base.AttachToContext(dc);
            if (attachChildren)
            {
                switch (this.ChangeTracker.ChangeAction)
                {
                    case ChangeAction.Delete:
                        break;
                    case ChangeAction.None:
                        break;
                    case ChangeAction.Update:
                        break;
                    case ChangeAction.Insert:
                        break;
                    default:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Starts from a freshly constructed entity and overwrites its backing fields directly.
        /// This skips the setters, so no change notification fires and no foreign-key guard runs.
        /// The referenced entities are not copied.
        /// </summary>
        public CGMovT_NumProt Clone(Dictionary<string, object> changes=null)
        {
            CGMovT_NumProt newEntity = new CGMovT_NumProt();
            if ((changes == null))
            {
                // With no changes, every column value, including the Ts version, is copied
                // exactly.
                newEntity._Cd_CN = this._Cd_CN;
                newEntity._NumProt = this._NumProt;
                newEntity._Year_DtReg = this._Year_DtReg;
                newEntity._DtReg = this._DtReg;
                newEntity._Id_CGMovT = this._Id_CGMovT;
                newEntity._Id_DOTes = this._Id_DOTes;
                newEntity._NumProtI = this._NumProtI;
                newEntity._Ts = this._Ts;
            }
            else
            {
                // Each column is looked up by property name in changes, falling back to this
                // entity's value. String and date values go through AdjustValue as the setters
                // would. For example, changes {"NumProt": "000123"} changes NumProt, but NumProtI
                // keeps the source value unless "NumProtI" is also given, because nothing here
                // recomputes it.
                newEntity._Cd_CN = this.AdjustValue(( changes.GetValueOrDefault("Cd_CN", this._Cd_CN) ), false, 3);
                newEntity._NumProt = this.AdjustValue(( changes.GetValueOrDefault("NumProt", this._NumProt) ), false);
                newEntity._Year_DtReg = ( changes.GetValueOrDefault("Year_DtReg", this._Year_DtReg) );
                newEntity._DtReg = this.AdjustValue(( changes.GetValueOrDefault("DtReg", this._DtReg) ));
                newEntity._Id_CGMovT = ( changes.GetValueOrDefault("Id_CGMovT", this._Id_CGMovT) );
                newEntity._Id_DOTes = ( changes.GetValueOrDefault("Id_DOTes", this._Id_DOTes) );
                newEntity._NumProtI = ( changes.GetValueOrDefault("NumProtI", this._NumProtI) );
                newEntity._Ts = ( changes.GetValueOrDefault("Ts", this._Ts) );
            }
            return newEntity;
        }
        
        /// <summary>
        /// Lets base-class code clone without knowing this type, by routing to the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }
        
        public CGMovT_NumProt GetOriginalEntity()
        {
            return this.GetOriginalEntity<Tornenix.ERP.DBM.CGMovT_NumProt>();
        }
        
        /// <summary>
        /// The lambda picks a member, for example e =&gt; e.NumProt. Its original value comes from
        /// the base implementation with the type argument fixed to this entity.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CGMovT_NumProt, T>> lamdba)
        {
            return this.GetMemberOriginalValue<CGMovT_NumProt, T>(lamdba);
        }
        
        /// <summary>
        /// Same member-selector form as GetMemberOriginalValue. It reports whether that member
        /// differs from its original value.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CGMovT_NumProt, T>> lamdba)
        {
            return this.IsMemberModified<CGMovT_NumProt, T>(lamdba);
        }
        
        public override string ToString()
        {
            return string.Format("CGMovT_NumProt(Cd_CN: {0},NumProt: {1},Year_DtReg: {2})", Cd_CN,NumProt,Year_DtReg);
        }
        
        /// <summary>
        /// Backing fields hold values as stored. The getters for the string and date columns still
        /// pass them through AdjustValue on read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumProt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Year_DtReg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DtReg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_DOTes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _NumProtI;
        
        /// <summary>
        /// Row version bytes, filled from the database and never computed here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        
        /// <summary>
        /// These references hold the related entities. Their HasLoadedOrAssignedValue decides
        /// whether the matching key setter may change its value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CN> _Ref_CN;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes;
        
        /// <summary>
        /// Key part and also the foreign key to CN.
        /// </summary>
        [Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, IsVersion=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=3, SqlUserTypeId=175, VEName="CN")]
        public string Cd_CN
        {
            get
            {
                return this.AdjustValue(_Cd_CN, false, 3);
            }
            set
            {
                // The value is normalized to three characters before comparing. An input that only
                // differs before adjustment therefore counts as unchanged and raises nothing.
                value = this.AdjustValue(value, false, 3);
                if ((_Cd_CN != value))
                {
                    // Once Ref_CN holds an entity, this key may only change by assigning Ref_CN.
                    // Setting it directly throws.
                    if (this._Ref_CN.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CN", this._Cd_CN, value);
                    this._Cd_CN = value;
                    this.SendPropertyChanged("Cd_CN");
                }
            }
        }
        
        /// <summary>
        /// The check constraint converts the first six characters to an integer and requires a
        /// non-zero result. For example, "000123/A" gives 123 and passes, while "000000" gives 0
        /// and fails.
        /// </summary>
        [Column(DbType="varchar(10) Not Null", CanBeNull=false, IsPrimaryKey=true, IsVersion=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=10, SqlUserTypeId=167, ChkName="CK_CGMovT_NumProt_NumProt", ChkExpr="(CONVERT([int],left([NumProt],(6)),0)<>(0))")]
        public string NumProt
        {
            get
            {
                return this.AdjustValue(_NumProt, false);
            }
            set
            {
                // Changing NumProt here does not update NumProtI. Call RefreshComputedProperties,
                // or let the database sync it after saving.
                value = this.AdjustValue(value, false);
                if ((_NumProt != value))
                {
                    this.SendPropertyChanging("NumProt", this._NumProt, value);
                    this._NumProt = value;
                    this.SendPropertyChanged("NumProt");
                }
            }
        }
        
        /// <summary>
        /// Plain integer key part with no normalization and no foreign-key guard.
        /// </summary>
        [Column(Name="Year_DtReg", Storage="_Year_DtReg", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, IsVersion=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
        public int Year_DtReg
        {
            get
            {
                return this._Year_DtReg;
            }
            set
            {
                if ((_Year_DtReg != value))
                {
                    this.SendPropertyChanging("Year_DtReg", this._Year_DtReg, value);
                    this._Year_DtReg = value;
                    this.SendPropertyChanged("Year_DtReg");
                }
            }
        }
        
        /// <summary>
        /// smalldatetime column, nullable. Values are adjusted both when written and when read.
        /// </summary>
        [Column(Name="DtReg", DbType="smalldatetime Null", CanBeNull=true, IsPrimaryKey=false, IsVersion=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
        public System.Nullable<System.DateTime> DtReg
        {
            get
            {
                return this.AdjustValue(_DtReg);
            }
            set
            {
                value = this.AdjustValue(value);
                if ((_DtReg != value))
                {
                    this.SendPropertyChanging("DtReg", this._DtReg, value);
                    this._DtReg = value;
                    this.SendPropertyChanged("DtReg");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to CGMovT. Like Cd_CN, it cannot be changed directly once Ref_CGMovT holds
        /// an entity.
        /// </summary>
        [Column(Name="Id_CGMovT", Storage="_Id_CGMovT", DbType="int Null", CanBeNull=true, IsPrimaryKey=false, IsVersion=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CGMovT")]
        public System.Nullable<int> Id_CGMovT
        {
            get
            {
                return this._Id_CGMovT;
            }
            set
            {
                if ((_Id_CGMovT != value))
                {
                    if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
                    this._Id_CGMovT = value;
                    this.SendPropertyChanged("Id_CGMovT");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to DOTes, with the same rule against Ref_DOTes.
        /// </summary>
        [Column(Name="Id_DOTes", Storage="_Id_DOTes", DbType="int Null", CanBeNull=true, IsPrimaryKey=false, IsVersion=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="DOTes")]
        public System.Nullable<int> Id_DOTes
        {
            get
            {
                return this._Id_DOTes;
            }
            set
            {
                if ((_Id_DOTes != value))
                {
                    if (this._Ref_DOTes.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_DOTes", this._Id_DOTes, value);
                    this._Id_DOTes = value;
                    this.SendPropertyChanged("Id_DOTes");
                }
            }
        }
        
        /// <summary>
        /// The database computes this column, and AutoSync.Always reloads it after each insert or
        /// update. UpdateCheck.Never keeps it out of concurrency checks. The expression takes the
        /// first six characters of NumProt as an integer, or 0 when that is null.
        /// </summary>
        [Column(Storage="_NumProtI", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=false, IsVersion=false, UpdateCheck=UpdateCheck.Never, IsDbGenerated=true, AutoSync=AutoSync.Always, Expression="(isnull(CONVERT([int],left([NumProt],(6)),(0)),(0)))")]
        [ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, ExpressionCS="(Int32Ex.Parse(sf.Left(NumProt,6)) ?? 0)", ExpressionTS="(+(sf.left((sf.trimEnd({0}.NumProt)), 6)) ? +(sf.left((sf.trimEnd({0}.NumProt)), 6)) : 0)", DepOnColums="NumProt")]
        public int NumProtI
        {
            get
            {
                return this._NumProtI;
            }
            set
            {
                if ((_NumProtI != value))
                {
                    this.SendPropertyChanging("NumProtI", this._NumProtI, value);
                    this._NumProtI = value;
                    this.SendPropertyChanged("NumProtI");
                }
            }
        }
        
        /// <summary>
        /// The in-memory counterpart of NumProtI's SQL expression. For example, NumProt "004567XY"
        /// takes "004567" and gives 4567. JsonIgnore keeps it out of JSON, so only NumProtI is
        /// serialized.
        /// </summary>
        [JsonIgnore()]
        public int NumProtI_Computed
        {
            get
            {
                return Int32Ex.Parse(sf.Left(NumProt, 6)).GetValueOrDefault();
            }
        }
        
        /// <summary>
        /// Row-version column marked IsVersion. LINQ to SQL compares it on update and delete to
        /// detect concurrent edits, and AutoSync reloads it after every write.
        /// </summary>
        [Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", CanBeNull=true, IsPrimaryKey=false, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
        [ColumnEx(Length=8, SqlUserTypeId=189)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if ((_Ts != value))
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
    
        /// <summary>
        /// Goes through the NumProtI setter, so a change notification fires only when the locally
        /// computed value differs from the stored one.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            this.NumProtI = this.NumProtI_Computed;
        }

        // Associazione: [FK_CGMovT_NumProt_CGMovT][CGMovT_NumProt(IsNullable: true)]
        [Association(Name="FK_CGMovT_NumProt_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
        [JsonIgnore()]
        [AssociationEx(IsNullable=true)]
        public CGMovT Ref_CGMovT
        {
            get
            {
                return this._Ref_CGMovT.Entity;
            }
            // Keeps both sides in step. The entity leaves the previous parent's Set_CGMovT_NumProt
            // and joins the new one. The key is then written straight to the backing field,
            // bypassing the guarded Id_CGMovT setter. Assigning null on a fresh entity still runs,
            // because nothing is loaded yet. That marks the reference as assigned and clears
            // Id_CGMovT, and after that a direct Id_CGMovT change throws.
            set
            {
                CGMovT previousValue = this._Ref_CGMovT.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGMovT");
                    if ((previousValue != null))
                    {
                        this._Ref_CGMovT.Entity = null;
                        previousValue.Set_CGMovT_NumProt.Remove(this);
                    }
                    this._Ref_CGMovT.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovT_NumProt.Add(this);
                        this._Id_CGMovT = value.Id_CGMovT;
                    }
                    else
                    {
                        this._Id_CGMovT = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_CGMovT");
                }
            }
        }

        /// <summary>
        /// Required association to CN through Cd_CN, with the same sync pattern as Ref_CGMovT. The
        /// raw Cd_CN from the related entity is stored unadjusted, and the getter pads or trims it
        /// on read.
        /// </summary>
        [Association(Name="FK_CGMovT_NumProt_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
        [JsonIgnore()]
        [AssociationEx(IsNullable=false)]
        public CN Ref_CN
        {
            get
            {
                return this._Ref_CN.Entity;
            }
            set
            {
                CN previousValue = this._Ref_CN.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CN.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CN");
                    if ((previousValue != null))
                    {
                        this._Ref_CN.Entity = null;
                        previousValue.Set_CGMovT_NumProt.Remove(this);
                    }
                    this._Ref_CN.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovT_NumProt.Add(this);
                        this._Cd_CN = value.Cd_CN;
                    }
                    else
                    {
                        // Clearing the reference clears the key field as well.
                        this._Cd_CN = default(string);
                    }
                    this.SendPropertyChanged("Ref_CN");
                }
            }
        }

        /// <summary>
        /// Association to DOTes through Id_DOTes, following the same detach, attach and key-copy
        /// steps.
        /// </summary>
        [Association(Name="FK_CGMovT_NumProt_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
        [JsonIgnore()]
        [AssociationEx(IsNullable=true)]
        public DOTes Ref_DOTes
        {
            get
            {
                return this._Ref_DOTes.Entity;
            }
            set
            {
                DOTes previousValue = this._Ref_DOTes.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DOTes");
                    if ((previousValue != null))
                    {
                        this._Ref_DOTes.Entity = null;
                        previousValue.Set_CGMovT_NumProt.Remove(this);
                    }
                    this._Ref_DOTes.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovT_NumProt.Add(this);
                        this._Id_DOTes = value.Id_DOTes;
                    }
                    else
                    {
                        this._Id_DOTes = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DOTes");
                }
            }
        }
        
        /// <summary>
        /// Value holder for the three key parts. Every constructor, array and encoding uses the
        /// order Cd_CN, NumProt, Year_DtReg.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_CN;
            public string NumProt;
            public int Year_DtReg;
            
            /// <summary>
            /// Fixed to the ERP domain whatever the key values are.
            /// </summary>
            public Domain Domain
            {
                get { return Domain.ERP; }
            }
            
            void initialize(string Cd_CN, string NumProt, int Year_DtReg)
            {
                this.Cd_CN = Cd_CN;
                this.NumProt = NumProt;
                this.Year_DtReg = Year_DtReg;
            }
            
            public PK(string Cd_CN, string NumProt, int Year_DtReg)
            {
                initialize(Cd_CN, NumProt, Year_DtReg);
            }
            
            /// <summary>
            /// Entry 0 becomes Cd_CN, 1 becomes NumProt and 2 becomes Year_DtReg, converted with
            /// Convert. A null entry gives an empty string for the text parts and 0 for the year.
            /// The string "7" in position 2 becomes 7.
            /// </summary>
            public PK(object[] pk, DC dc=null)
            {
                initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]), Convert.ToInt32(pk[2]));
            }
            
            /// <summary>
            /// DecodeKey is asked for string, string, int, matching the array constructor, which
            /// then does the conversion.
            /// </summary>
            public PK(Tornenix.DBM.ResourceId resourceId, DC dc=null) : 
                    this(resourceId.DecodeKey(typeof(string), typeof(string), typeof(int)), dc)
            {
            }
            
            /// <summary>
            /// Builds a filter of the form Cd_CN = x &amp;&amp; NumProt = y &amp;&amp; Year_DtReg =
            /// z, using ToDLinq for each literal. A blank extraFilter returns just the key filter.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string pkFilter = "Cd_CN = " + Cd_CN.ToDLinq() + " && NumProt = " + NumProt.ToDLinq() + " && Year_DtReg = " + Year_DtReg.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace())
                {
                    return pkFilter;
                }
                // Both parts are parenthesized before joining. An || inside extraFilter therefore
                // cannot widen the match beyond this key.
                return "({0}) && ({1})".Merge(pkFilter, extraFilter);
            }
            
            /// <summary>
            /// The lambda captures this PK instance. Its fields are read when the expression is
            /// evaluated or translated, not when ToWhere is called.
            /// </summary>
            public Expression<Func<CGMovT_NumProt, bool>> ToWhere()
            {
                return e => e.Cd_CN == Cd_CN && e.NumProt == NumProt && e.Year_DtReg == Year_DtReg;
            }
            
            /// <summary>
            /// Encodes in the same order the ResourceId constructor decodes, so the id round-trips
            /// back to an equal key.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(this.Cd_CN, this.NumProt, this.Year_DtReg);
            }
            
            /// <summary>
            /// Hyphen-joined text for display. Use ToResourceId for a form that decodes back into a
            /// key.
            /// </summary>
            public override string ToString()
            {
                return Cd_CN.ToString() + "-" + NumProt.ToString() + "-" + Year_DtReg.ToString();
            }
        }

        /// <summary>
        /// In-memory version of the SQL check on NumProt. For example, "000123" parses to 123,
        /// which differs from 0, so it passes. "000000" parses to 0, so it fails and the constraint
        /// name is appended to messages.
        /// </summary>
        [CheckMethod(Name="CK_CGMovT_NumProt_NumProt", SourceTS="sf.IsNotFalse(sf.NE(+(sf.left((sf.trimEnd({0}.NumProt)), 6)), 0))", SourceCS="(sf.NE(Int32Ex.Parse(sf.Left(NumProt,6)), 0)).IsNotFalse()", Columns="NumProt", SourceSQL="(CONVERT([int],left([NumProt],(6)),0)<>(0))")]
        public bool ValidateCheck_CK_CGMovT_NumProt_NumProt(List<string> messages)
        {
            if ((sf.NE(Int32Ex.Parse(sf.Left(this.NumProt, 6)), 0)).IsNotFalse())
            {
                return true;
            }
            // messages must be a list here. ValidateChecks_All always supplies one.
            messages.Add("CK_CGMovT_NumProt_NumProt");
            return false;
        }
        
        /// <summary>
        /// A null messages gets a local list that is then dropped, so only the boolean result
        /// reaches the caller. Checks set ok instead of returning early, so every failing
        /// constraint name gets collected.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages=null)
        {
            List<string> newMessages = (messages ?? new List<string>());
            bool ok = true;
            if ((!this.ValidateCheck_CK_CGMovT_NumProt_NumProt(newMessages)))
            {
                ok = false;
            }
            return ok;
        }
    }
}
