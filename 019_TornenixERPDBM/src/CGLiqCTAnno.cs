/*
 * Maps one row of dbo.CGLiqCTAnno to an entity holding an identity key, a year, an account code, a
 * tax code, an amount and a row version, linked to a parent CGConto and Tributo and owning
 * CGLiqCTPeriodo rows. Every typed FindByPK and FindByPK1 overload ends in the private findByPK
 * query, then optionally adds a dynamic filter and a "new(...)" projection before running it. The
 * nested PK class turns object arrays, resource ids or an int into the key and back into filters.
 * Code setters and reference setters keep each code field and its parent reference in step, and
 * the child set's callbacks maintain the children's back-reference.
 */
namespace Tornenix.ERP.DBM {
    using System;
    using Tornenix.DBM.Attributes;
    using System.Linq;
    using System.Linq.Expressions;
    using Tornenix.DBM;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data.Linq.Mapping;
    
    
    /// <summary>
    /// Each instance gets its own ChangeTracker in the constructor; its ChangeAction is shown in
    /// the debugger display and decides whether AttachToContext cascades to children.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("CGLiqCTAnno [{Id_CGLiqCtAnno}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqCTAnno")]
    [DbTable(Name="dbo.CGLiqCTAnno", PrimaryKeys="Id_CGLiqCtAnno")]
    public class CGLiqCTAnno : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity {
        
        /// <summary>
        /// The database fills this on insert (IsDbGenerated, AutoSync.OnInsert), so a new entity
        /// keeps 0 here until the insert is synced back, unless the int constructor set it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_CGLiqCtAnno;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short _Anno;
        
        /// <summary>
        /// Raw stored value: the property getter and setter pass it through AdjustValue with length
        /// 12, while Clone and Ref_CGConto write it directly.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGConto;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_Tributo;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Importo;
        
        /// <summary>
        /// Row version written by the database; the property's mapping marks it IsVersion with
        /// AutoSync.Always.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        
        /// <summary>
        /// Once this holds a loaded or assigned CGConto, Cd_CGConto can no longer be changed
        /// through its setter, only by assigning Ref_CGConto.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<CGConto> _Ref_CGConto;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<Tributo> _Ref_Tributo;
        
        /// <summary>
        /// Built in the constructor with attach and detach callbacks, so adding or removing a
        /// period also updates that period's back-reference.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGLiqCTPeriodo> _Set_CGLiqCTPeriodo;
        
        /// <summary>
        /// Defaults are assigned through the property setters, so the change-notification path runs
        /// on them, starting from the tracker created first.
        /// </summary>
        public CGLiqCTAnno() {
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            // The year default comes from sf.DatePart("year", DateTime.Now) and is narrowed to
            // short to fit the smallint column.
            this.Anno = ((short)(sf.DatePart("year", System.DateTime.Now)));
            // Four blanks, one per character of the char(4) Not Null column, passed through the
            // setter and so through AdjustValue with length 4.
            this.Cd_Tributo = "    ";
            this.Importo = 0M;
            this._Ref_CGConto = default(System.Data.Linq.EntityRef<CGConto>);
            this._Ref_Tributo = default(System.Data.Linq.EntityRef<Tributo>);
            // The period set invokes attach_CGLiqCTPeriodo when an item is added and
            // detach_CGLiqCTPeriodo when one is removed.
            this._Set_CGLiqCTPeriodo = new System.Data.Linq.EntitySet<CGLiqCTPeriodo>(new Action<CGLiqCTPeriodo>(this.attach_CGLiqCTPeriodo), new Action<CGLiqCTPeriodo>(this.detach_CGLiqCTPeriodo));
        }
        
        /// <summary>
        /// Runs the parameterless constructor first for all defaults, then sets the key through the
        /// property, which notifies only when the id differs from the current 0.
        /// </summary>
        public CGLiqCTAnno(int id_CGLiqCtAnno) : 
                this() {
            this.Id_CGLiqCtAnno = id_CGLiqCtAnno;
        }
        
        /// <summary>
        /// A new PK is built on each read, so it reflects the current Id_CGLiqCtAnno.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public override Tornenix.DBM.IPK IPK {
            get {
                return new CGLiqCTAnno.PK(this.Id_CGLiqCtAnno);
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public PK PK1 {
            get {
                return new CGLiqCTAnno.PK(this.Id_CGLiqCtAnno);
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public override object[] PKAsObjectArray {
            get {
                return new object[] {
                        this.Id_CGLiqCtAnno};
            }
        }
        
        /// <summary>
        /// The key has one column, so both arrays hold exactly one element, here formatted by
        /// ToSqlLiteral.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public override string[] PKAsSqlLiteralArray {
            get {
                return new string[] {
                        this.Id_CGLiqCtAnno.ToSqlLiteral()};
            }
        }
        
        /// <summary>
        /// Decodes the resource id into a PK and returns the dynamic-LINQ filter string; a
        /// non-blank extraFilter is joined to the key test with &amp;&amp;, each side in
        /// parentheses.
        /// </summary>
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
            return new CGLiqCTAnno.PK(resourceId, null).ToDLinqWhere(extraFilter);
        }
        
        /// <summary>
        /// Questo metodo crea l\'espressione per una primary key.
        /// </summary>
        /// <param name="pks">Chiave composta che rappresenta l\'indirizzo nel DB per una determinata actor instance.</param>
        /// <returns>L\'expression che il where di una query Linq to SQL.</returns>
        public static Expression<Func<CGLiqCTAnno, bool>> PkToWhere(object[] pks) {
            // Only pks[0] is read, through Convert.ToInt32; any further elements are ignored.
            return new CGLiqCTAnno.PK(pks, null).ToWhere();
        }
        
        /// <summary>
        /// Shared base query for every FindByPK and FindByPK1 overload; it is only composed here,
        /// and runs when a caller enumerates it.
        /// </summary>
        private static IQueryable<CGLiqCTAnno> findByPK(DC dc, int Id_CGLiqCtAnno) {
            return dc.CGLiqCTAnno.Where(e => (e.Id_CGLiqCtAnno == Id_CGLiqCtAnno));
        }
        
        /// <summary>
        /// Questo metodo viene invocato quando il Model viene istanziato in seguito ad un \'Find\'.
        /// </summary>
        public static CGLiqCTAnno FindByPK(DC dc, int Id_CGLiqCtAnno, string extraWhere = null) {
            // extraWhere, when given, is applied on top of the key filter. Returns null when no row
            // has the key.
            var query = findByPK(dc, Id_CGLiqCtAnno);
            if (extraWhere != null) query = query.Where(extraWhere);
            // FirstOrDefault runs the query; the key is the primary key, so at most one row
            // matches.
            return query.FirstOrDefault<CGLiqCTAnno>();
        }
        
        /// <summary>
        /// Reads pk.Id_CGLiqCtAnno directly, so a null pk throws NullReferenceException.
        /// </summary>
        public static CGLiqCTAnno FindByPK(DC dc, PK pk, string extraWhere = null) {
            return CGLiqCTAnno.FindByPK(dc, pk.Id_CGLiqCtAnno, extraWhere);
        }
        
        /// <summary>
        /// The PK constructor reads pks[0], so an empty array throws IndexOutOfRangeException
        /// before any query is built.
        /// </summary>
        public static CGLiqCTAnno FindByPK(DC dc, object[] pks, string extraWhere = null) {
            return CGLiqCTAnno.FindByPK(dc, new CGLiqCTAnno.PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// The projection is wrapped as "new(...)" for a dynamic select; e.g. "Anno, Importo"
        /// becomes "new(Anno, Importo)". The extraWhere filter is applied before the projection, so
        /// it can refer to any member of the entity.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_CGLiqCtAnno, string extraWhere = null) {
            // Kept as an untyped IQueryable so the dynamic Select string can reshape the result
            // into a projected type.
            IQueryable query = findByPK(dc, Id_CGLiqCtAnno);
            if ((extraWhere != null)) {
                query = query.Where(extraWhere);
            }
            if ((projection != null)) {
                query = query.Select(("new(" 
                                + (projection + ")")));
            }
            // Materializes the filtered, projected rows and takes the first, giving null when the
            // key or the extra filter matches nothing.
            return query.ToList<object>().FirstOrDefault();
        }
        
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return CGLiqCTAnno.FindByPK(dc, projection, pk.Id_CGLiqCtAnno, extraWhere);
        }
        
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return CGLiqCTAnno.FindByPK(dc, projection, new CGLiqCTAnno.PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Builds the same query as the projecting FindByPK but does not materialize it:
        /// dc.GetSqlCommand turns it into a command, and the reader it executes is returned for the
        /// caller to read and close.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CGLiqCtAnno, string extraWhere = null) {
            IQueryable query = findByPK(dc, Id_CGLiqCtAnno);
            if ((extraWhere != null)) {
                query = query.Where(extraWhere);
            }
            if ((projection != null)) {
                query = query.Select(("new(" 
                                + (projection + ")")));
            }
            return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
        }
        
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return CGLiqCTAnno.FindByPK1(dc, projection, pk.Id_CGLiqCtAnno, extraWhere);
        }
        
        /// <summary>
        /// Object-array form of FindByPK1; pks[0] is converted to int by the PK constructor.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return CGLiqCTAnno.FindByPK1(dc, projection, new CGLiqCTAnno.PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Associa l\'Entity del context.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Checked before base.AttachToContext, so when deferred loading is on, nothing is
            // attached and the exception is thrown.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredL" +
                        "oadingEnabled=false.");
            }
            base.AttachToContext(dc);
            // Children are attached only if attachChildren is true and this entity is not pending
            // Insert; each child is attached with its own children too, so the cascade goes down
            // the whole period tree.
            if (((attachChildren == true) 
                        && (this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert))) {
                foreach (CGLiqCTPeriodo item in this.Set_CGLiqCTPeriodo) {
                    item.AttachToContext(dc, true);
                }
            }
        }
        
        /// <summary>
        /// Builds the copy through the constructor and then writes the backing fields, so no change
        /// notifications fire and the copy keeps a fresh tracker, no parent references and an empty
        /// period set. Without changes each column is copied as stored; with changes a key such as
        /// "Importo" must match the property name. Example: changes {"Importo": 10M} gives a copy
        /// with Importo 10 and all other columns taken from this entity.
        /// </summary>
        public CGLiqCTAnno Clone(Dictionary<string, object> changes = null) {
            CGLiqCTAnno other = new CGLiqCTAnno();
            if ((changes == null)) {
                other._Id_CGLiqCtAnno = this._Id_CGLiqCtAnno;
                other._Anno = this._Anno;
                other._Cd_CGConto = this._Cd_CGConto;
                other._Cd_Tributo = this._Cd_Tributo;
                other._Importo = this._Importo;
                other._Ts = this._Ts;
            }
            else {
                other._Id_CGLiqCtAnno = changes.GetValueOrDefault("Id_CGLiqCtAnno", this._Id_CGLiqCtAnno);
                other._Anno = changes.GetValueOrDefault("Anno", this._Anno);
                // Both codes go through AdjustValue with the same arguments as their setters (12
                // with true, 4 with false), so values from changes match what the setters would
                // store.
                other._Cd_CGConto = this.AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), true, 12);
                other._Cd_Tributo = this.AdjustValue(changes.GetValueOrDefault("Cd_Tributo", this._Cd_Tributo), false, 4);
                other._Importo = changes.GetValueOrDefault("Importo", this._Importo);
                other._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return other;
        }
        
        /// <summary>
        /// Untyped entry point that forwards to Clone, returning the same copy boxed as object.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }
        
        /// <summary>
        /// Restituisce l\'entità con i valori prima di eventuali modifiche sul context.
        /// </summary>
        public CGLiqCTAnno GetOriginalEntity() {
            return base.GetOriginalEntity<CGLiqCTAnno>();
        }
        
        /// <summary>
        /// Restituisce il valore originale di un membro.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CGLiqCTAnno, T>> lamdba) {
            // The lambda selects the member, e.g. e => e.Importo, and its original value comes
            // back typed as T.
            return base.GetMemberOriginalValue(lamdba);
        }
        
        /// <summary>
        /// Verifica se è stato modificato un membro.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CGLiqCTAnno, T>> lamdba) {
            return base.IsMemberModified(lamdba);
        }
        
        /// <summary>
        /// For key 42 the result is "CGLiqCTAnno(Id_CGLiqCtAnno: 42)".
        /// </summary>
        public override string ToString() {
            return String.Format("CGLiqCTAnno(Id_CGLiqCtAnno: {0})", this.Id_CGLiqCtAnno);
        }
        
        /// <summary>
        /// Id della tabella.
        /// </summary>
        [ColumnEx(Length=4, SqlUserTypeId=56, Precision=10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqCtAnno", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public int Id_CGLiqCtAnno {
            get {
                return this._Id_CGLiqCtAnno;
            }
            set {
                // Every scalar setter follows this pattern: nothing happens when the value is
                // unchanged; otherwise changing is sent with old and new values, the field is set,
                // and changed is sent.
                if ((this._Id_CGLiqCtAnno != value)) {
                    this.SendPropertyChanging("Id_CGLiqCtAnno", this._Id_CGLiqCtAnno, value);
                    this._Id_CGLiqCtAnno = value;
                    this.SendPropertyChanged("Id_CGLiqCtAnno");
                }
            }
        }
        
        /// <summary>
        /// Anno di verifica
        /// </summary>
        [ColumnEx(Length=2, SqlUserTypeId=52, Precision=5, DefaultTS="sf.datePart(\"year\",new Date())")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public short Anno {
            get {
                return this._Anno;
            }
            set {
                if ((this._Anno != value)) {
                    this.SendPropertyChanging("Anno", this._Anno, value);
                    this._Anno = value;
                    this.SendPropertyChanged("Anno");
                }
            }
        }
        
        /// <summary>
        /// Codice del conto come presente nel database di contabilità che determina la CG da contabilizzare. Per esempio "1470" è il conto delle imposte da versare e "1440" quello dei debiti verso INPS.
        /// </summary>
        [ColumnEx(Length=12, VEName="CGConto", SqlUserTypeId=175)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CGConto {
            get {
                // Normalized on every read, so raw values written by Clone or the reference setter
                // also come out through AdjustValue.
                return this.AdjustValue(this._Cd_CGConto, true, 12);
            }
            set {
                // Normalizing before the comparison means a value that equals the stored one after
                // AdjustValue counts as no change.
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CGConto != value)) {
                    // Throws once a CGConto has been loaded or assigned; to change the account,
                    // assign Ref_CGConto, which rewrites this field itself.
                    if (this._Ref_CGConto.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CGConto", this._Cd_CGConto, value);
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }
        
        /// <summary>
        /// Codice tributo identificato da una stringa alfabetica di 4 caratteri.
        /// </summary>
        [ColumnEx(Length=4, VEName="Tributo", SqlUserTypeId=175)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Tributo {
            get {
                return this.AdjustValue(this._Cd_Tributo, false, 4);
            }
            set {
                // Same rules as Cd_CGConto, with length 4 and the other AdjustValue flag; a loaded
                // or assigned Tributo blocks direct changes.
                value = this.AdjustValue(value, false, 4);
                if ((this._Cd_Tributo != value)) {
                    if (this._Ref_Tributo.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_Tributo", this._Cd_Tributo, value);
                    this._Cd_Tributo = value;
                    this.SendPropertyChanged("Cd_Tributo");
                }
            }
        }
        
        /// <summary>
        /// Importo da contabilizzare. Se 0 non invia nulla.
        /// </summary>
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", SqlUserTypeId=108)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public decimal Importo {
            get {
                return this._Importo;
            }
            set {
                if ((this._Importo != value)) {
                    this.SendPropertyChanging("Importo", this._Importo, value);
                    this._Importo = value;
                    this.SendPropertyChanged("Importo");
                }
            }
        }
        
        /// <summary>
        /// Timestamp
        /// </summary>
        [ColumnEx(Length=8, SqlUserTypeId=189)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public global::System.Data.Linq.Binary Ts {
            // Because of AutoSync.Always, the database value is read back after each insert and
            // update, and as the version column it is compared when updates are sent.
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
        /// Riga del conto facente riferimento a CGConto.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [AssociationEx(IsNullable=true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTAnno_CGConto", IsForeignKey=true, Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public CGConto Ref_CGConto {
            get {
                return this._Ref_CGConto.Entity;
            }
            set {
                CGConto previousValue = this._Ref_CGConto.Entity;
                // Proceeds when the parent differs or when the reference was never loaded, so
                // assigning null to an unloaded reference still marks it as assigned.
                if (((previousValue != value) 
                            || (this._Ref_CGConto.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_CGConto");
                    if ((previousValue != null)) {
                        // The reference is cleared before leaving the old parent's set, so if that
                        // removal assigns this property back to null, the check above sees no
                        // change and does not recurse.
                        this._Ref_CGConto.Entity = null;
                        previousValue.Set_CGLiqCTAnno.Remove(this);
                    }
                    this._Ref_CGConto.Entity = value;
                    if ((value != null)) {
                        value.Set_CGLiqCTAnno.Add(this);
                        // Written to the field, not through Cd_CGConto, whose setter would throw
                        // now that the reference is assigned; no separate Cd_CGConto notification
                        // is sent.
                        this._Cd_CGConto = value.Cd_CGConto;
                    }
                    else {
                        // Clearing the parent clears the code too, which matches the nullable
                        // char(12) column.
                        this._Cd_CGConto = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }
        
        /// <summary>
        /// Tributo del conto facente riferimento a Tributo.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [AssociationEx(IsNullable=false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTAnno_Tributo", IsForeignKey=true, Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo")]
        public Tributo Ref_Tributo {
            get {
                return this._Ref_Tributo.Entity;
            }
            set {
                Tributo previousValue = this._Ref_Tributo.Entity;
                // Same sequence as Ref_CGConto: leave the old parent's set, store the new parent,
                // join its set, and copy its Cd_Tributo straight into the field.
                if (((previousValue != value) 
                            || (this._Ref_Tributo.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_Tributo");
                    if ((previousValue != null)) {
                        this._Ref_Tributo.Entity = null;
                        previousValue.Set_CGLiqCTAnno.Remove(this);
                    }
                    this._Ref_Tributo.Entity = value;
                    if ((value != null)) {
                        value.Set_CGLiqCTAnno.Add(this);
                        this._Cd_Tributo = value.Cd_Tributo;
                    }
                    else {
                        this._Cd_Tributo = default(string);
                    }
                    this.SendPropertyChanged("Ref_Tributo");
                }
            }
        }
        
        /// <summary>
        /// Periodi di questa riga.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTPeriodo_CGLiqCTAnno", Storage="_Set_CGLiqCTPeriodo", ThisKey="Id_CGLiqCtAnno", OtherKey="Id_CGLiqCtAnno")]
        public System.Data.Linq.EntitySet<CGLiqCTPeriodo> Set_CGLiqCTPeriodo {
            get {
                return this._Set_CGLiqCTPeriodo;
            }
            set {
                // Assign replaces the set's contents, so removed and added periods go through the
                // detach and attach callbacks.
                this._Set_CGLiqCTPeriodo.Assign(value);
            }
        }
        
        private void attach_CGLiqCTPeriodo(CGLiqCTPeriodo entity) {
            // Each added period is pointed back at this entity; the changing notification goes out
            // under the name Ref_CGLiqCTAnno.
            this.SendPropertyChanging("Ref_CGLiqCTAnno");
            entity.Ref_CGLiqCTAnno = this;
        }
        
        private void detach_CGLiqCTPeriodo(CGLiqCTPeriodo entity) {
            // A removed period has its back-reference cleared to null.
            this.SendPropertyChanging("Ref_CGLiqCTAnno");
            entity.Ref_CGLiqCTAnno = null;
        }
        
        /// <summary>
        /// Restituisce true se sono verificati i requisiti di validità presenti in [Check tipo=Back].
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            return true;
        }
        
        /// <summary>
        /// Exposes the identity key under one name; the setter goes through Id_CGLiqCtAnno, so the
        /// same change notifications fire.
        /// </summary>
        public int SqlIdentityProperty {
            get {
                return this.Id_CGLiqCtAnno;
            }
            set {
                this.Id_CGLiqCtAnno = value;
            }
        }
        
        /// <summary>
        /// Single-column key; every constructor ends in initialize, which stores the int.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
            
            /// <summary>
            /// Id della tabella.
            /// </summary>
            public int Id_CGLiqCtAnno;
            
            /// <summary>
            /// Singola primary key rappresenta il dominio della entità.
            /// </summary>
            public Domain Domain {
                get {
                    // Fixed value: every key of this entity reports Domain.ERP.
                    return Domain.ERP;
                }
            }
            
            private void initialize(int Id_CGLiqCtAnno) {
                this.Id_CGLiqCtAnno = Id_CGLiqCtAnno;
            }
            
            public PK(int Id_CGLiqCtAnno) {
                this.initialize(Id_CGLiqCtAnno);
            }
            
            public PK(object[] pk, DC dc = null) {
                // Convert.ToInt32 accepts any convertible first element: a string "15" or a long
                // 15 both become 15, and a null element becomes 0.
                this.initialize(Convert.ToInt32(pk[0]));
            }
            
            /// <summary>
            /// DecodeKey is given the key's column types (one int) and its result, cast to
            /// object[], goes to the object-array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : 
                    this(((object[])(resourceId.DecodeKey(new Type[] {
                                typeof(int)}))), dc) {
            }
            
            /// <summary>
            /// Converte la chiave primaria in una stringa compatibile con Tornenix.Linq.Dynamic per il where di una query.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                // s1 is the bare key test, built with ToDLinq on the id.
                string s1 = String.Concat("Id_CGLiqCtAnno = ", ToDLinq_Extensions.ToDLinq(this.Id_CGLiqCtAnno));
                // A null, empty or whitespace extraFilter returns s1 alone; otherwise the two are
                // merged as "(s1) && (extraFilter)".
                return (extraFilter.IsNullOrWhiteSpace()
                            ? s1
                            : String_Extensions.Merge("({0}) && ({1})", s1, extraFilter));
            }
            
            /// <summary>
            /// Questo metodo crea l\'espressione per una chiave primaria.
            /// </summary>
            /// <returns>L\'expression che il where di una query Linq to SQL.</returns>
            public Expression<Func<CGLiqCTAnno, bool>> ToWhere() {
                // The lambda captures this PK, so the id is read from the field when the
                // expression is evaluated, not when ToWhere is called.
                return e => ((e.Id_CGLiqCtAnno == this.Id_CGLiqCtAnno));
            }
            
            /// <summary>
            /// Serializza la chiave primaria associata.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
                // Only the single id is encoded into the resource id string.
                return ResourceId.Encode(this.Id_CGLiqCtAnno);
            }
            
            /// <summary>
            /// Conversione della chiave primaria in una stringa.
            /// </summary>
            /// <returns>I valori delle chiavi primarie separate da un pipe.</returns>
            public override string ToString() {
                // Yields just the id's digits; key 42 gives "42".
                return this.Id_CGLiqCtAnno.ToString();
            }
        }
    }
}
