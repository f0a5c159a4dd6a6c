/*
 * Maps one row of the dbo.DODBMateriale table for LINQ to SQL. Each column property sends its
 * writes through SendPropertyChanging and SendPropertyChanged so the base entity's change tracking
 * sees them. Three association properties keep the foreign-key fields in step with the parent
 * entities they point to. The static FindByPK overloads turn a key (an int, a PK, an object array
 * or a resource id) into a query on DC, which may be narrowed by a dynamic LINQ filter and
 * projection, and return an entity, a projected object or a data reader. The nested PK class is
 * the key value shared by those lookups and by the base class's key properties.
 * RefreshComputedProperties keeps ConsumoUM1 in line with its three source columns, and the
 * ValidateCheck methods repeat the table's check constraints in C# so failures can be gathered
 * before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {
    
    
    /// <summary>
    /// The class is mapped twice: for LINQ to SQL through Table, and for the project's own metadata
    /// through DbTable, which names Id_DODBMateriale as the only primary key column.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("DODBMateriale [{Id_DODBMateriale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DODBMateriale")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.DODBMateriale", PrimaryKeys="Id_DODBMateriale")]
    [global::System.Serializable()]
    public class DODBMateriale : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity {
        
        /// <summary>
        /// Backing fields are read and written directly by Clone and by the association setters,
        /// which bypasses the change notifications that the public setters raise.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_DODBMateriale;
        
        /// <summary>
        /// The raw value is stored as given. The Cd_AR getter and setter pass it through
        /// AdjustValue, so this field can differ from what Cd_AR returns, for example after Ref_AR
        /// writes it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_AR;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_ARMisura;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Consumo;
        
        /// <summary>
        /// This is a cached value, not recomputed when Consumo, FattoreToUM1 or DivisoreConsumo
        /// change. It is updated only by RefreshComputedProperties, by a direct set, or by LINQ to
        /// SQL re-reading the database-computed column.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _ConsumoUM1;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _DivisoreConsumo;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _FattoreToUM1;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_DODBAttivita;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _NoteDODBMateriale;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Sequenza;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _Sfrido;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
        
        /// <summary>
        /// A default EntityRef has no loaded or assigned entity, so the matching key setter can
        /// change the key freely until a parent entity is assigned through the Ref_ property.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<AR> _Ref_AR;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<ARMisura> _Ref_ARMisura;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<DODBAttivita> _Ref_DODBAttivita;
        
        /// <summary>
        /// The ChangeTracker is assigned first, before the property setters below raise their
        /// change notifications. The defaults mirror the DefaultTS values on the column attributes.
        /// </summary>
        public DODBMateriale() {
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            // Cd_AR is NOT NULL, so it starts as an empty string. The nullable Cd_ARMisura and
            // NoteDODBMateriale are left null.
            this.Cd_AR = string.Empty;
            this.Consumo = 0m;
            // Starting the divisor at 1 lets the ConsumoUM1 calculation below run without a
            // division by zero.
            this.DivisoreConsumo = 1m;
            this.FattoreToUM1 = 1m;
            this.Sequenza = 0;
            this.Sfrido = false;
            // Ts gets eight bytes to match the timestamp column's Length=8. The column is
            // database-generated, so the stored value comes from SQL Server on insert.
            this.Ts = new byte[] {
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0};
            // With the defaults just set, this gives (0 * 1) / 1 = 0.
            this.ConsumoUM1 = (this.Consumo * this.FattoreToUM1) / this.DivisoreConsumo;
            this._Ref_AR = default (global::System.Data.Linq.EntityRef<AR>);
            this._Ref_ARMisura = default (global::System.Data.Linq.EntityRef<ARMisura>);
            this._Ref_DODBAttivita = default (global::System.Data.Linq.EntityRef<DODBAttivita>);
        }
        
        /// <summary>
        /// The default constructor runs first, so every default is in place before the key is
        /// assigned through its setter.
        /// </summary>
        public DODBMateriale(int id_DODBMateriale) : 
                this() {
            this.Id_DODBMateriale = id_DODBMateriale;
        }
        
        [global::Newtonsoft.Json.JsonIgnore()]
        public override global::Tornenix.DBM.IPK IPK {
            get {
                return new PK(this.Id_DODBMateriale);
            }
        }

		[global::Newtonsoft.Json.JsonIgnore()]
		public PK PK1 {
            get {
                return new PK(this.Id_DODBMateriale);
            }
        }
        
        [global::Newtonsoft.Json.JsonIgnore()]
        public override object[] PKAsObjectArray {
            get {
                return new object[] {
                        this.Id_DODBMateriale};
            }
        }
        
        [global::Newtonsoft.Json.JsonIgnore()]
        public override string[] PKAsSqlLiteralArray {
            get {
                return new string[] {
                        global::Tornenix.Extensions.ToSqlLiteral_Extensions.ToSqlLiteral(this.Id_DODBMateriale)};
            }
        }
        
        /// <summary>
        /// Restituisce un' espressione di tipo DLinq.Where() (per filtrare le query LINQ) utilizzata per 
        /// ricercare un'entità DODBMateriale utilizzando una chiave primaria come quella specificata nel
        /// parametro resourceId.
        /// </summary>
        public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
            // The resource id is decoded to an int by the PK(ResourceId) constructor.
            // PK.ToDLinqWhere then builds the key clause and, when extraFilter is not blank, joins
            // it with that filter.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        
        public static global::System.Linq.Expressions.Expression<Func<DODBMateriale, bool>> PkToWhere(object[] pks) {
            // Only pks[0] is read, through Convert.ToInt32. For example, new object[] { "42" }
            // gives an expression matching rows whose Id_DODBMateriale is 42.
            return new PK(pks).ToWhere();
        }
        
        private static global::System.Linq.IQueryable<DODBMateriale> findByPK(DC dc, int Id_DODBMateriale) {
            // The query is returned without being run, so callers can add a filter or a projection
            // before it executes.
            return dc.DODBMateriale.Where(e => e.Id_DODBMateriale == Id_DODBMateriale);
        }
        
        public static DODBMateriale FindByPK(DC dc, int Id_DODBMateriale, string extraWhere = null) {
            global::System.Linq.IQueryable<DODBMateriale> query = findByPK(dc, Id_DODBMateriale);
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has this key or when extraWhere excludes the row that has
            // it.
            return query.FirstOrDefault();
        }
        
        public static DODBMateriale FindByPK(DC dc, PK pk, string extraWhere = null) {
			// extraWhere is passed on with the key.
			return FindByPK(dc, pk.Id_DODBMateriale, extraWhere: extraWhere);
        }
        
        public static DODBMateriale FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // The array is turned into a typed key before the lookup. An empty array makes the PK
            // constructor throw an IndexOutOfRangeException.
            var pk = new PK(pks, dc);
            return FindByPK(dc, pk, extraWhere: extraWhere);
        }
        
        /// <summary>
        /// projection is a dynamic LINQ member list wrapped in new(...). For example, "Cd_AR,
        /// Consumo" yields an object with just those two members. A null projection returns the
        /// whole entity typed as object.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_DODBMateriale, string extraWhere = null) {
            global::System.Linq.IQueryable query = findByPK(dc, Id_DODBMateriale);
            if (extraWhere != null) query = query.Where(extraWhere);
            // extraWhere is applied before the projection. Because of that, extraWhere can refer
            // to any entity column, projected or not.
            if (projection != null) query = query.Select("new(" + projection + ")");
            // ToList runs the query and materializes the results. The key filter allows at most
            // one row, and FirstOrDefault returns null when there is none.
            return global::Tornenix.Extensions.IEnumerable_Extensions.ToList<object>(query).FirstOrDefault();
        }
        
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_DODBMateriale, extraWhere);
        }
        
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            var pk = new PK(pks, dc);
            return FindByPK(dc, projection, pk, extraWhere);
        }
        
        /// <summary>
        /// Builds the same query as the projected FindByPK, but runs it through a SqlCommand
        /// obtained from DC and hands back the SqlDataReader instead of materialized objects.
        /// </summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_DODBMateriale, string extraWhere = null) {
            global::System.Linq.IQueryable query = findByPK(dc, Id_DODBMateriale);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            return (global::System.Data.SqlClient.SqlDataReader) dc.GetSqlCommand(query).ExecReader();
        }
        
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_DODBMateriale, extraWhere);
        }
        
        /// <summary>
        /// This is the object-array form of FindByPK1: pks[0] is converted to the key, then the PK
        /// overload is called.
        /// </summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            var pk = new PK(pks, dc);
            return FindByPK1(dc, projection, pk, extraWhere);
        }
        
        /// <summary>
        /// Attacca l'oggetto corrente ad un DataContext (il DataContext DEVE avere .ObjectTrackingEnabled = false).
        /// Questo metodo permette di "agganciare" l'oggetto ad un DataContext preesistente per eseguire, ad esempio, delle
        /// operazioni di delete/update/insert che poi verranno inviate ad SQL Server con la chiamata a metodo dc.SubmitChanges().
        /// Coloro che utilizzano il CBO-Api non hanno in genere necessità di utilizzare questo metodo.
        /// </summary>
        /// <param name="dc">Il DataContext da utilizzare per il tracking dell'oggetto corrente</param>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // A context with deferred loading enabled is rejected before anything is attached, so
            // a failed call leaves the entity unattached.
            if (dc.DeferredLoadingEnabled) throw new global::System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            
            if (attachChildren) {
                switch (this.ChangeTracker.ChangeAction) {
                    default:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Clone builds a new entity through the default constructor. The clone therefore has its
        /// own ChangeTracker and no parent references; only column values are carried over.
        /// </summary>
        public DODBMateriale Clone(global::System.Collections.Generic.Dictionary<string, object> changes = null) {
            var ret = new DODBMateriale();
            
            // Fields are copied straight across, with no change notifications and no AdjustValue.
            // The clone shares the same Binary instance for Ts.
            if (changes == null) {
                ret._Id_DODBMateriale = this._Id_DODBMateriale;
                ret._Cd_AR = this._Cd_AR;
                ret._Cd_ARMisura = this._Cd_ARMisura;
                ret._Consumo = this._Consumo;
                ret._ConsumoUM1 = this._ConsumoUM1;
                ret._DivisoreConsumo = this._DivisoreConsumo;
                ret._FattoreToUM1 = this._FattoreToUM1;
                ret._Id_DODBAttivita = this._Id_DODBAttivita;
                ret._NoteDODBMateriale = this._NoteDODBMateriale;
                ret._Sequenza = this._Sequenza;
                ret._Sfrido = this._Sfrido;
                ret._Ts = this._Ts;
            }
            
            else {
                // changes is keyed by property name, and any missing name keeps this entity's
                // value. For example, { "Consumo": 3m } gives a clone with Consumo 3 but the old
                // ConsumoUM1, unless ConsumoUM1 is also listed or RefreshComputedProperties is
                // called on the clone.
                ret._Id_DODBMateriale = changes.GetValueOrDefault("Id_DODBMateriale", this._Id_DODBMateriale);
                // The strings pass through AdjustValue with the same arguments their getters use.
                // Changing those arguments means updating the getter, the setter and this line
                // together.
                ret._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), false);
                ret._Cd_ARMisura = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", this._Cd_ARMisura), true, 2);
                ret._Consumo = changes.GetValueOrDefault("Consumo", this._Consumo);
                ret._ConsumoUM1 = changes.GetValueOrDefault("ConsumoUM1", this._ConsumoUM1);
                ret._DivisoreConsumo = changes.GetValueOrDefault("DivisoreConsumo", this._DivisoreConsumo);
                ret._FattoreToUM1 = changes.GetValueOrDefault("FattoreToUM1", this._FattoreToUM1);
                ret._Id_DODBAttivita = changes.GetValueOrDefault("Id_DODBAttivita", this._Id_DODBAttivita);
                ret._NoteDODBMateriale = AdjustValue(changes.GetValueOrDefault("NoteDODBMateriale", this._NoteDODBMateriale), true);
                ret._Sequenza = changes.GetValueOrDefault("Sequenza", this._Sequenza);
                ret._Sfrido = changes.GetValueOrDefault("Sfrido", this._Sfrido);
                ret._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }          
            return ret;
        }
        
        /// <summary>
        /// The base class's untyped clone hook, which forwards to the typed Clone with the same
        /// changes dictionary.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }
        
        public DODBMateriale GetOriginalEntity() {
            return base.GetOriginalEntity<DODBMateriale>();
        }
        
        /// <summary>
        /// The lambda picks the member to look up, such as e =&gt; e.Consumo. The entity type is
        /// fixed here so callers supply only the member's type.
        /// </summary>
        public T GetMemberOriginalValue<T>(global::System.Linq.Expressions.Expression<Func<DODBMateriale, T>> lamdba) {
            return base.GetMemberOriginalValue<DODBMateriale, T>(lamdba);
        }
        
        public bool IsMemberModified<T>(global::System.Linq.Expressions.Expression<Func<DODBMateriale, T>> lamdba) {
            return base.IsMemberModified<DODBMateriale, T>(lamdba);
        }
        
        public override string ToString() {
            return string.Format("DODBMateriale(Id_DODBMateriale: {0})", this.Id_DODBMateriale);
        }
        
        /// <summary>
        /// The key is an identity column generated by the database. AutoSync OnInsert makes LINQ to
        /// SQL read the new value back after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODBMateriale", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56,Length=4,Precision=10)]
        public int Id_DODBMateriale {
            get {
                return this._Id_DODBMateriale;
            }
            set {
                // Like every column setter here, this one raises its change events only when the
                // value actually differs, so assigning the current value again tracks no change.
                if ((this._Id_DODBMateriale != value)) {
                    this.SendPropertyChanging("Id_DODBMateriale", this._Id_DODBMateriale, value);
                    this._Id_DODBMateriale = value;
                    this.SendPropertyChanged("Id_DODBMateriale");
                }
            }
        }
        
        /// <summary>
        /// The ColumnEx check expression requires Cd_AR to equal its own uppercase, and
        /// ValidateCheck_CK_DODBMateriale_Cd_AR tests the same rule in C#.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167,Length=20,ChkName="CK_DODBMateriale_Cd_AR",ChkExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)",VEName="AR")]
        public string Cd_AR {
            get {
                return this.AdjustValue(this._Cd_AR, false);
            }
            set {
                // AdjustValue runs before the comparison, so a value that adjusts to the stored
                // one raises no events.
                value=this.AdjustValue(value, false);
                if ((this._Cd_AR != value)) {
                    // Once Ref_AR holds an entity, the key can no longer be changed here. Code
                    // must assign a different AR through Ref_AR instead, which updates _Cd_AR
                    // itself.
                    if (this._Ref_AR.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }
        
        /// <summary>
        /// This is a char(2) column. AdjustValue with arguments true and 2 appears in the getter,
        /// the setter and Clone, and all three must stay alike.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175,Length=2,VEName="ARMisura")]
        public string Cd_ARMisura {
            get {
                return this.AdjustValue(this._Cd_ARMisura, true, 2);
            }
            set {
                value=this.AdjustValue(value, true, 2);
                if ((this._Cd_ARMisura != value)) {
                    if (this._Ref_ARMisura.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ARMisura", this._Cd_ARMisura, value);
                    this._Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Consumo", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108,Length=9,Precision=18,Scale=8,DefaultTS="0")]
        public decimal Consumo {
            get {
                return this._Consumo;
            }
            set {
                if ((this._Consumo != value)) {
                    this.SendPropertyChanging("Consumo", this._Consumo, value);
                    this._Consumo = value;
                    this.SendPropertyChanged("Consumo");
                }
            }
        }
        
        /// <summary>
        /// SQL Server computes this column. UpdateCheck Never and AutoSync Always mean LINQ to SQL
        /// never writes it or checks it for conflicts, and re-reads it after each insert and
        /// update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_ConsumoUM1", 
            DbType="numeric(38,9) Not Null", 
            CanBeNull=false, 
            IsDbGenerated=true, 
            UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, 
            AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, 
            Expression="(isnull(([Consumo]*[FattoreToUM1])/[DivisoreConsumo],(0)))")]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108,Length=17,Precision=38,Scale=9,ExpressionCS="(Consumo * FattoreToUM1) / DivisoreConsumo",ExpressionTS="({0}.Consumo * {0}.FattoreToUM1) / {0}.DivisoreConsumo",DepOnColums="Consumo,DivisoreConsumo,FattoreToUM1")]
        public decimal ConsumoUM1 {
            get {
                return this._ConsumoUM1;
            }
            // The setter stays public so RefreshComputedProperties can push a value computed in C#
            // and raise the usual change events.
            set {
                if ((this._ConsumoUM1 != value)) {
                    this.SendPropertyChanging("ConsumoUM1", this._ConsumoUM1, value);
                    this._ConsumoUM1 = value;
                    this.SendPropertyChanged("ConsumoUM1");
                }
            }
        }

		[global::Newtonsoft.Json.JsonIgnore()]
		public decimal ConsumoUM1_Computed {
            get {
                // Example: Consumo 2.5, FattoreToUM1 4 and DivisoreConsumo 2 give (2.5 * 4) / 2 =
                // 5. If DivisoreConsumo is 0, decimal division throws a DivideByZeroException.
                return (this.Consumo * this.FattoreToUM1) / this.DivisoreConsumo;
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisoreConsumo", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108,Length=9,Precision=18,Scale=8,DefaultTS="1")]
        public decimal DivisoreConsumo {
            get {
                return this._DivisoreConsumo;
            }
            set {
                if ((this._DivisoreConsumo != value)) {
                    this.SendPropertyChanging("DivisoreConsumo", this._DivisoreConsumo, value);
                    this._DivisoreConsumo = value;
                    this.SendPropertyChanged("DivisoreConsumo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattoreToUM1", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108,Length=9,Precision=18,Scale=8,DefaultTS="1")]
        public decimal FattoreToUM1 {
            get {
                return this._FattoreToUM1;
            }
            set {
                if ((this._FattoreToUM1 != value)) {
                    this.SendPropertyChanging("FattoreToUM1", this._FattoreToUM1, value);
                    this._FattoreToUM1 = value;
                    this.SendPropertyChanged("FattoreToUM1");
                }
            }
        }
        
        /// <summary>
        /// This is the foreign key to DODBAttivita. As with Cd_AR, changing it is blocked once
        /// Ref_DODBAttivita holds an entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODBAttivita", DbType="int Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56,Length=4,Precision=10,VEName="DODBAttivita")]
        public int Id_DODBAttivita {
            get {
                return this._Id_DODBAttivita;
            }
            set {
                if ((this._Id_DODBAttivita != value)) {
                    if (this._Ref_DODBAttivita.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_DODBAttivita", this._Id_DODBAttivita, value);
                    this._Id_DODBAttivita = value;
                    this.SendPropertyChanged("Id_DODBAttivita");
                }
            }
        }
        
        /// <summary>
        /// varchar(max) is recorded as Length=-1. Null is allowed, and AdjustValue is called with
        /// the flag set to true, as for the other nullable string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167,Length=-1)]
        public string NoteDODBMateriale {
            get {
                return this.AdjustValue(this._NoteDODBMateriale, true);
            }
            set {
                value=this.AdjustValue(value, true);
                if ((this._NoteDODBMateriale != value)) {
                    this.SendPropertyChanging("NoteDODBMateriale", this._NoteDODBMateriale, value);
                    this._NoteDODBMateriale = value;
                    this.SendPropertyChanged("NoteDODBMateriale");
                }
            }
        }
        
        /// <summary>
        /// The check constraint allows zero and above, so Sequenza = -1 fails
        /// ValidateCheck_CK_DoDBMateriale_Sequenza while 0 passes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56,Length=4,Precision=10,DefaultTS="0",ChkName="CK_DoDBMateriale_Sequenza",ChkExpr="([Sequenza]>=(0))")]
        public int Sequenza {
            get {
                return this._Sequenza;
            }
            set {
                if ((this._Sequenza != value)) {
                    this.SendPropertyChanging("Sequenza", this._Sequenza, value);
                    this._Sequenza = value;
                    this.SendPropertyChanged("Sequenza");
                }
            }
        }
        
        /// <summary>
        /// The only check listed for this column accepts nothing but false. That matches
        /// ValidateCheck_CK_DoDBmateriale_Sfrido_Temp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sfrido", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104,Length=1,Precision=1,DefaultTS="false",ChkName="CK_DoDBmateriale_Sfrido_Temp",ChkExpr="([Sfrido]=(0))")]
        public bool Sfrido {
            get {
                return this._Sfrido;
            }
            set {
                if ((this._Sfrido != value)) {
                    this.SendPropertyChanging("Sfrido", this._Sfrido, value);
                    this._Sfrido = value;
                    this.SendPropertyChanged("Sfrido");
                }
            }
        }
        
        /// <summary>
        /// Ts is the row-version column. It is generated by the database, and AutoSync Always
        /// reloads it after every insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsVersion=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=189,Length=8)]
        public global::System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        /// <summary>
        /// The value goes through the ConsumoUM1 setter, so an event is raised only when the result
        /// differs. Call this after changing Consumo, FattoreToUM1 or DivisoreConsumo on an entity
        /// that has not yet been saved and re-read.
        /// </summary>
        public override void RefreshComputedProperties() {
			this.ConsumoUM1 = this.ConsumoUM1_Computed;
        }
	

		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
		public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                AR previousValue = this._Ref_AR.Entity;
                if (((previousValue != value) 
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_AR");
                    if ((previousValue != null)) {
                        // The reference is cleared before this entity is removed from the old
                        // parent's Set_DODBMateriale, so the back-reference is already empty when
                        // the parent's set changes.
                        this._Ref_AR.Entity = null;
                        previousValue.Set_DODBMateriale.Remove(this);
                    }
                    this._Ref_AR.Entity = value;
                    if ((value != null)) {
                        value.Set_DODBMateriale.Add(this);
                        // The field is written directly because the Cd_AR setter would throw now
                        // that the reference holds an entity.
                        this._Cd_AR = value.Cd_AR;
                    }
                    else {
                        // Clearing the parent clears the key field as well, setting it to the
                        // default null.
                        this._Cd_AR = default(string);
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }
        
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		public ARMisura Ref_ARMisura {
            get {
                return this._Ref_ARMisura.Entity;
            }
            set {
                ARMisura previousValue = this._Ref_ARMisura.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARMisura.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_ARMisura");
                    if ((previousValue != null)) {
                        this._Ref_ARMisura.Entity = null;
                        previousValue.Set_DODBMateriale.Remove(this);
                    }
                    this._Ref_ARMisura.Entity = value;
                    if ((value != null)) {
                        value.Set_DODBMateriale.Add(this);
                        this._Cd_ARMisura = value.Cd_ARMisura;
                    }
                    else {
                        this._Cd_ARMisura = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARMisura");
                }
            }
        }
        
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBMateriale_DoDBAttivita", Storage="_Ref_DODBAttivita", ThisKey="Id_DODBAttivita", OtherKey="Id_DODBAttivita", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
		public DODBAttivita Ref_DODBAttivita {
            get {
                return this._Ref_DODBAttivita.Entity;
            }
            set {
                DODBAttivita previousValue = this._Ref_DODBAttivita.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DODBAttivita.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_DODBAttivita");
                    if ((previousValue != null)) {
                        this._Ref_DODBAttivita.Entity = null;
                        previousValue.Set_DODBMateriale.Remove(this);
                    }
                    this._Ref_DODBAttivita.Entity = value;
                    if ((value != null)) {
                        value.Set_DODBMateriale.Add(this);
                        this._Id_DODBAttivita = value.Id_DODBAttivita;
                    }
                    else {
                        // With no parent, the int key falls back to 0.
                        this._Id_DODBAttivita = default(int);
                    }
                    this.SendPropertyChanged("Ref_DODBAttivita");
                }
            }
        }
        
        /// <summary>
        /// When messages is null, failure names go into a local list, and the caller sees only the
        /// bool result.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            messages = messages ?? new List<string>();
            bool ret = true;
            
            // The checks are not short-circuited, so every failing check name is collected. For
            // example, Sfrido true with Consumo 5 adds both CK_DoDBMateriale_Sfrido and
            // CK_DoDBmateriale_Sfrido_Temp.
            if (!this.ValidateCheck_CK_DODBMateriale_Cd_AR(messages)) ret = false;
            if (!this.ValidateCheck_CK_DoDBMateriale_Sequenza(messages)) ret = false;
            if (!this.ValidateCheck_CK_DoDBMateriale_Sfrido(messages)) ret = false;
            if (!this.ValidateCheck_CK_DoDBmateriale_Sfrido_Temp(messages)) ret = false;
            
            return ret;
        }
        
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_DODBMateriale_Cd_AR", SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", SourceCS="sf.NnIsUpper(Cd_AR)", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns="Cd_AR")]
        public bool ValidateCheck_CK_DODBMateriale_Cd_AR(System.Collections.Generic.List<string> messages) {
            if (sf.NnIsUpper(this.Cd_AR)) 
                return true;
            else {
                messages.Add("CK_DODBMateriale_Cd_AR");
                return false;
            }
        }
        
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_DoDBMateriale_Sequenza", SourceSQL="([Sequenza]>=(0))", SourceCS="Sequenza >= 0", SourceTS="sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", Columns="Sequenza")]
        public bool ValidateCheck_CK_DoDBMateriale_Sequenza(System.Collections.Generic.List<string> messages) {
            if (this.Sequenza >= 0) 
                return true;
            else {
                messages.Add("CK_DoDBMateriale_Sequenza");
                return false;
            }
        }
        
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_DoDBMateriale_Sfrido", SourceSQL="([Sfrido]=(0) OR [Sfrido]=(1) AND [Consumo]<=(0))", SourceCS="Sfrido == false || Sfrido == true && Consumo <= 0", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Sfrido, false), sf.AND(sf.EQ({0}.Sfrido, true), sf.LE({0}.Consumo, 0))))", Columns="Consumo,Sfrido")]
        public bool ValidateCheck_CK_DoDBMateriale_Sfrido(System.Collections.Generic.List<string> messages) {
            // && binds tighter than ||, so this reads "Sfrido is false, or Sfrido is true and
            // Consumo is 0 or less". Sfrido true with Consumo 0 passes here but still fails the
            // _Temp check below.
            if (this.Sfrido == false || this.Sfrido == true && this.Consumo <= 0) 
                return true;
            else {
                messages.Add("CK_DoDBMateriale_Sfrido");
                return false;
            }
        }
        
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_DoDBmateriale_Sfrido_Temp", SourceSQL="([Sfrido]=(0))", SourceCS="Sfrido == false", SourceTS="sf.IsNotFalse(sf.EQ({0}.Sfrido, false))", Columns="Sfrido")]
        public bool ValidateCheck_CK_DoDBmateriale_Sfrido_Temp(System.Collections.Generic.List<string> messages) {
            if (this.Sfrido == false) 
                return true;
            else {
                messages.Add("CK_DoDBmateriale_Sfrido_Temp");
                return false;
            }
        }
        
        /// <summary>
        /// The key is exposed through the interface's identity property. Writes go through the
        /// Id_DODBMateriale setter, so they raise change events.
        /// </summary>
        public int SqlIdentityProperty {
            get {
                return this.Id_DODBMateriale;
            }
            set {
                this.Id_DODBMateriale = value;
            }
        }
        
        /// <summary>
        /// PK is the key as a value. Every lookup and key conversion in the class builds one of
        /// these from an int, an object array or a resource id.
        /// </summary>
        public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId {
            
            /// <summary>
            /// This is a public mutable field. Expressions from ToWhere read it when they are
            /// evaluated, not when they are built.
            /// </summary>
            public int Id_DODBMateriale;
            
            public Domain Domain {
                get {
                    return Domain.ERP;
                }
            }
            
            private void initialize(int Id_DODBMateriale) {
                this.Id_DODBMateriale = Id_DODBMateriale;
            }
            
            public PK(int Id_DODBMateriale) {
                initialize(Id_DODBMateriale);
            }
            
            public PK(object[] pk, DC dc=null) {
                // Only the first element is used. Convert.ToInt32 turns a null entry into 0 and
                // parses numeric strings.
                this.initialize(System.Convert.ToInt32(pk[0]));
            }
            
            public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc=null) : 
                    this((object[])resourceId.DecodeKey(typeof(int)), dc) {
            }
            
            public string ToDLinqWhere(string extraFilter=null) {
                // Example: for key 42 with extraFilter "Sequenza > 0", the key clause and the
                // filter are each wrapped in parentheses and joined with &&. A null or blank
                // filter returns only the key clause.
                string ret = "Id_DODBMateriale = " + this.Id_DODBMateriale.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return ret;
                return "({0}) && ({1})".Merge(ret, extraFilter);
            }
            
            public global::System.Linq.Expressions.Expression<Func<DODBMateriale, bool>> ToWhere() {
                // The lambda captures this PK instance, not a copy of the id. Changing
                // Id_DODBMateriale on the same PK later changes what an already-built expression
                // matches.
                return e => e.Id_DODBMateriale == this.Id_DODBMateriale;
            }
            
            public string ToResourceId(bool skipTenant=false) {
                // Only the id is encoded, and the result is what the PK(ResourceId) constructor
                // decodes back.
                return global::Tornenix.DBM.ResourceId.Encode(this.Id_DODBMateriale);
            }
            
            public override string ToString() {
                // Returns just the id digits, unlike the entity's own ToString, which adds the
                // type name.
                return this.Id_DODBMateriale.ToString();
            }
        }
    }
}
