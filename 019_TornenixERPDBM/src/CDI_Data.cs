/*
 * Maps one row of the dbo.CDI_Data table for LINQ to SQL and tracks edits through the Tornenix
 * entity base class. Every key lookup first builds an unexecuted query on the DC's CDI_Data table
 * by Id_CDI_Data. It can then add a Dynamic LINQ filter string and a projection, and it ends
 * either as a materialized entity or object, or as an open SqlDataReader. Column setters normalize
 * through AdjustValue, skip equal values and wrap each real change in
 * SendPropertyChanging/SendPropertyChanged. Clone writes backing fields directly instead. The
 * nested PK type converts the single int key between plain values, object arrays, ResourceId
 * strings, Dynamic LINQ where strings and typed lambdas.
 */
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    #region CLASS: CDI_Data
    /// <summary>For Debug - description</summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerDisplay("CDI_Data [{Id_CDI_Data}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CDI_Data")]
    [global::Tornenix.DBM.Attributes.DbTable(Name="dbo.CDI_Data", PrimaryKeys="Id_CDI_Data")]
    public class CDI_Data : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity
    {
        #region REGION: Private fields and  Constructors
        /// <summary>
        /// Backing fields hold the raw column values. The properties below read and write them
        /// through AdjustValue and change notifications, while Clone assigns them directly and so
        /// raises no notifications.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_CDI_Data;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _CapitaleLegaleMinimo;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_AE_Atecofin;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGBilPeriodo;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal? _DSCR_Denom;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Xml.Linq.XElement _DSCR_FlussiFin;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal? _DSCR_Num;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte? _Id_CDI_Indice;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal? _PatrimonioNetto;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Xml.Linq.XElement _PN_Saldi_Bilancio;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SviluppoDenom;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SviluppoNum;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal? _ValoreDenom;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal? _ValoreNum;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
        /// <summary>
        /// Chains to the base constructor, then gives the instance its own change tracker before
        /// any default is assigned.
        /// </summary>
        public CDI_Data() : base()
        {
            // Created before the two defaults below, because those defaults go through the
            // property setters, which raise change notifications.
            this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
            // Matches the DefaultTS="0" declared on the CapitaleLegaleMinimo column.
            this.CapitaleLegaleMinimo = 0;
            // Ten characters, the length of the char(10) Not Null column, so a new row has a value
            // for this non-nullable column before anything else is set.
            this.Cd_CGBilPeriodo = "          ";
        }
        /// <summary>
        /// Runs the parameterless constructor first, so the tracker and defaults exist, then
        /// assigns the key through its setter.
        /// </summary>
        public CDI_Data(int id_CDI_Data) : this()
        {
            // Goes through the setter, so setting a non-zero id raises change notifications like
            // any other edit. Setting 0 equals the field's default and raises none.
            this.Id_CDI_Data = id_CDI_Data;
        }
        #endregion REGION: Private fields and  Constructors
        
        #region REGION: IPK - zero or more primary key
        /// <summary>Return the Primary Key of the item ALWAYS</summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        public override global::Tornenix.DBM.IPK IPK { get { return new PK(this.Id_CDI_Data); } }
        /// <summary>Return the Primary Key of the item ALWAYS</summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        public PK PK1 { get { return new PK(this.Id_CDI_Data); } }
        /// <summary>
        /// One element in key order. PK(object[]) reads index 0, so this array can be passed back
        /// to FindByPK or PkToWhere.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        public override object[] PKAsObjectArray { get { return new object[] { this.Id_CDI_Data }; } }
        /// <summary>
        /// Same single key, rendered by the ToSqlLiteral extension for inclusion in raw SQL text.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Id_CDI_Data.ToSqlLiteral() }; } }
        #endregion

        #region REGION: ToDLinqWhere - generate DLINQ string Where from ResourceId
        /// <summary>Generate Where condition as string by ResourceId</summary>
        public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null) { return new CDI_Data.PK(resourceId).ToDLinqWhere(extraFilter);}
        #endregion REGION: ToDLinqWhere - generate DLINQ string Where from ResourceId

        #region REGION: PkToWhere - generate Where by pks
        /// <summary>Generate Where lambda expression by primary key or null if invalid pk</summary>
        public static global::System.Linq.Expressions.Expression<global::System.Func<CDI_Data, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere();}
        #endregion REGION: PkToWhere - generate Where by pks

        #region REGION: FindByPK - find one item by primary key
        /// <summary>
        /// Returns the query without executing it, so each public lookup can add a filter, a
        /// projection or a reader conversion before anything is sent to the database.
        /// </summary>
        private static global::System.Linq.IQueryable<CDI_Data> findByPK(global::Tornenix.ERP.DBM.DC dc, int Id_CDI_Data)
        {
            return dc.CDI_Data.Where(e => e.Id_CDI_Data == Id_CDI_Data);
        }
        /// <summary>Find CDI_Data by PK</summary>
        public static CDI_Data FindByPK(global::Tornenix.ERP.DBM.DC dc, int Id_CDI_Data, string extraWhere = null)
        {
            // Returns null when no row has this key or when extraWhere excludes it.
            global::System.Linq.IQueryable query = findByPK(dc, Id_CDI_Data);
            // Only null skips the filter. Any other string goes to the Dynamic LINQ Where, which
            // parses it against CDI_Data columns, so it must use property names.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The non-generic Where gives back an untyped IQueryable; Cast restores the entity
            // type, and FirstOrDefault executes the query with null as the result for no match.
            return query.Cast<CDI_Data>().FirstOrDefault();
        }
        /// <summary>Find CDI_Data by PK</summary>
        public static CDI_Data FindByPK(global::Tornenix.ERP.DBM.DC dc, PK pk, string extraWhere = null)
        {
            // Unwraps the key so every typed overload ends in the int version.
            return FindByPK(dc, pk.Id_CDI_Data, extraWhere);
        }
        /// <summary>Find CDI_Data by PK</summary>
        public static CDI_Data FindByPK(global::Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null)
        {
            // The array goes through PK, which reads only its first element; see the PK array
            // constructor for conversion and the empty-array case.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>Find CDI_Data by PK</summary>
        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_CDI_Data, string extraWhere = null)
        {
            // Same base query as the entity overload. The result type is object because a
            // projection yields a dynamically built class rather than CDI_Data.
            global::System.Linq.IQueryable query = findByPK(dc, Id_CDI_Data);
            // The filter is applied before the projection, so extraWhere sees the full entity, with or
            // without a projection.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The projection is a comma-separated member list: "Id_CDI_Data, ValoreNum" becomes
            // "new(Id_CDI_Data, ValoreNum)". Each result then carries only those members.
            if (projection != null)  query = query.Select("new(" + projection + ")");
            // Materializes the results and takes the first. With the key filter the list holds at
            // most one element, so the result is that row or null.
            return query.ToList<object>().FirstOrDefault();
        }
        /// <summary>Find CDI_Data by PK</summary>
        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Unwraps the PK so projection lookups also end in the int overload.
            return FindByPK(dc, projection, pk.Id_CDI_Data, extraWhere);
        }
        /// <summary>Find CDI_Data by PK</summary>
        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Array key through PK, then the PK projection overload.
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion REGION: FindByPK - find one item by primary key

        #region REGION: FindByPK1 - find one item by primary key and returns datareader
        /// <summary>Find CDI_Data by PK and return open data reader</summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_CDI_Data, string extraWhere = null)
        {
            // The query is built exactly as in the projection FindByPK. The only difference is how
            // it is executed below.
            global::System.Linq.IQueryable query = findByPK(dc, Id_CDI_Data);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            // The LINQ query is turned into a SqlCommand and executed as a reader instead of
            // materializing objects. The caller owns the returned open reader and must dispose it.
            // With CommandBehavior.Default, closing the reader does not close the connection.
            return dc.GetSqlCommand(query).ExecReader(global::System.Data.CommandBehavior.Default);
        }
        /// <summary>Find CDI_Data by PK and return open data reader</summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Unwraps the PK to the int reader overload.
            return FindByPK1(dc, projection, pk.Id_CDI_Data, extraWhere);
        }
        /// <summary>Find CDI_Data by PK and return open data reader</summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Array key through PK; like the array FindByPK, only the first element is used.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion REGION: FindByPK1 - find one item by primary key and returns datareader

        #region REGION: AttachToContext - attach entity to datacontext before save changes
        /// <summary>Attach entity to datacontext before save changes</summary>
        public void AttachToContext(global::Tornenix.ERP.DBM.DC dc, bool attachChildren = true) 
        {
            // Stops before anything is attached if the context lazily loads associations, so on
            // failure the context is left as it was. The exception is a plain System.Exception
            // carrying the message shown.
            if (dc.DeferredLoadingEnabled) throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // The base implementation does the attaching; it runs only after the check above
            // passes.
            base.AttachToContext(dc);
            if (attachChildren){
                switch (this.ChangeTracker.ChangeAction) {
                }
            }
        }
        #endregion REGION: AttachToContext - attach entity to datacontext before save changes

        #region REGION: Clone & CloneBase - create a new instance with the same values
        /// <summary>Create a new instance with the same values. </summary>
        public CDI_Data Clone(global::System.Collections.Generic.Dictionary<string, object> changes = null)
        {
            // The new instance runs the default constructor, so it gets its own ChangeTracker and
            // the two defaults. The field assignments below then overwrite those defaults without
            // raising notifications.
            CDI_Data clone = new CDI_Data();
            if (changes == null) {
                // Field-by-field copy. The XElement and Binary values are reference types, so the
                // clone shares the same instances. Editing an XML tree in place shows through both
                // objects.
                clone._Id_CDI_Data = this._Id_CDI_Data;
                clone._CapitaleLegaleMinimo = this._CapitaleLegaleMinimo;
                clone._Cd_AE_Atecofin = this._Cd_AE_Atecofin;
                clone._Cd_CGBilPeriodo = this._Cd_CGBilPeriodo;
                clone._DSCR_Denom = this._DSCR_Denom;
                clone._DSCR_FlussiFin = this._DSCR_FlussiFin;
                clone._DSCR_Num = this._DSCR_Num;
                clone._Id_CDI_Indice = this._Id_CDI_Indice;
                clone._PatrimonioNetto = this._PatrimonioNetto;
                clone._PN_Saldi_Bilancio = this._PN_Saldi_Bilancio;
                clone._SviluppoDenom = this._SviluppoDenom;
                clone._SviluppoNum = this._SviluppoNum;
                clone._ValoreDenom = this._ValoreDenom;
                clone._ValoreNum = this._ValoreNum;
                clone._Ts = this._Ts;
            }else{
                // Each column takes whatever GetValueOrDefault yields for its property name, with
                // this instance's value passed as the default. Keys in changes that match no
                // column name are never read. Example: {"ValoreNum": 5m} yields a clone whose
                // ValoreNum comes from that entry and every other column from this row.
                clone._Id_CDI_Data = changes.GetValueOrDefault<int>("Id_CDI_Data", this._Id_CDI_Data);
                clone._CapitaleLegaleMinimo = changes.GetValueOrDefault<int?>("CapitaleLegaleMinimo", this._CapitaleLegaleMinimo);
                // String and decimal columns pass through the same AdjustValue arguments their
                // setters use (true and 6 here, false and 10 for Cd_CGBilPeriodo). A clone
                // therefore stores what the setter would have stored. The int, byte, XML and Ts
                // columns are copied unadjusted, as in their setters.
                clone._Cd_AE_Atecofin = AdjustValue((string)changes.GetValueOrDefault<string>("Cd_AE_Atecofin", this._Cd_AE_Atecofin), true, 6);
                clone._Cd_CGBilPeriodo = AdjustValue((string)changes.GetValueOrDefault<string>("Cd_CGBilPeriodo", this._Cd_CGBilPeriodo), false, 10);
                clone._DSCR_Denom = AdjustValue(changes.GetValueOrDefault<decimal?>("DSCR_Denom", this._DSCR_Denom));
                clone._DSCR_FlussiFin = changes.GetValueOrDefault<global::System.Xml.Linq.XElement>("DSCR_FlussiFin", this._DSCR_FlussiFin);
                clone._DSCR_Num = AdjustValue(changes.GetValueOrDefault<decimal?>("DSCR_Num", this._DSCR_Num));
                clone._Id_CDI_Indice = changes.GetValueOrDefault<byte?>("Id_CDI_Indice", this._Id_CDI_Indice);
                clone._PatrimonioNetto = AdjustValue(changes.GetValueOrDefault<decimal?>("PatrimonioNetto", this._PatrimonioNetto));
                clone._PN_Saldi_Bilancio = changes.GetValueOrDefault<global::System.Xml.Linq.XElement>("PN_Saldi_Bilancio", this._PN_Saldi_Bilancio);
                clone._SviluppoDenom = AdjustValue(changes.GetValueOrDefault<string>("SviluppoDenom", this._SviluppoDenom), true);
                clone._SviluppoNum = AdjustValue(changes.GetValueOrDefault<string>("SviluppoNum", this._SviluppoNum), true);
                clone._ValoreDenom = AdjustValue(changes.GetValueOrDefault<decimal?>("ValoreDenom", this._ValoreDenom));
                clone._ValoreNum = AdjustValue(changes.GetValueOrDefault<decimal?>("ValoreNum", this._ValoreNum));
                clone._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", this._Ts);
            }
            // The clone's own tracker is untouched by the field writes above.
            return clone;
        }
        
        /// <summary>
        /// Lets base-class code clone without knowing the concrete type; a null changes dictionary
        /// takes the plain-copy branch.
        /// </summary>
        public override object CloneBase(global::System.Collections.Generic.Dictionary<string, object> changes) { return this.Clone(changes); }
        #endregion REGION: Clone & CloneBase - create a new instance with the same values

        #region REGION: Original values and modification state
        /// <summary>Return the entity with its original values</summary>
        public CDI_Data GetOriginalEntity() { return base.GetOriginalEntity<CDI_Data>(); }
        /// <summary>Return the original value of a member</summary>
        public T GetMemberOriginalValue<T>(global::System.Linq.Expressions.Expression<global::System.Func<CDI_Data, T>> lamdba) { return base.GetMemberOriginalValue<CDI_Data, T>(lamdba); }
        /// <summary>Return true if the member has been modified</summary>
        public bool IsMemberModified<T>(global::System.Linq.Expressions.Expression<global::System.Func<CDI_Data, T>> lamdba) { return base.IsMemberModified<CDI_Data, T>(lamdba); }
        #endregion REGION: Original values and modification state

        /// <summary>
        /// Shows only the key, so two instances with the same id but different column values print
        /// the same text.
        /// </summary>
        public override string ToString() { return string.Format("CDI_Data(Id_CDI_Data: {0})", this.Id_CDI_Data); }

        #region REGION: Column members properties
        /// <summary>
        /// Identity primary key: the database assigns it on insert, and AutoSync.OnInsert makes
        /// LINQ to SQL copy the new value back into the field after the insert.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
        [global::System.Data.Linq.Mapping.Column(Storage="_Id_CDI_Data", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_CDI_Data
        {
            get { return this._Id_CDI_Data; }
            set
            {
                // Assigning the current value does nothing, so no notifications are raised.
                if ((this._Id_CDI_Data != value))
                {
                    // The changing notification receives the old and new values while the field
                    // still holds the old one; the changed notification follows after the write.
                    this.SendPropertyChanging(nameof(this.Id_CDI_Data), this._Id_CDI_Data, value); 
                    this._Id_CDI_Data = value;
                    this.SendPropertyChanged(nameof(this.Id_CDI_Data)); 
                }
            }
        }
        
        /// <summary>
        /// Nullable int. The constructor sets 0 through this setter, so a fresh entity holds 0
        /// rather than null.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0")]
        [global::System.Data.Linq.Mapping.Column(Storage="_CapitaleLegaleMinimo", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int? CapitaleLegaleMinimo
        {
            get { return this._CapitaleLegaleMinimo; }
            set
            {
                // Nullable comparison: null to 0, or 0 to null, counts as a change and is
                // notified.
                if ((this._CapitaleLegaleMinimo != value))
                {
                    this.SendPropertyChanging(nameof(this.CapitaleLegaleMinimo), this._CapitaleLegaleMinimo, value); 
                    this._CapitaleLegaleMinimo = value;
                    this.SendPropertyChanged(nameof(this.CapitaleLegaleMinimo)); 
                }
            }
        }
        
        /// <summary>
        /// No Storage is named in the Column mapping, so LINQ to SQL reads and writes this column
        /// through the property. Database values therefore also pass through AdjustValue.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=6, SqlUserTypeId=175)]
        [global::System.Data.Linq.Mapping.Column(DbType="char(6) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_AE_Atecofin
        {
            // Adjusted on read as well, so a raw field value written by Clone's copy branch is
            // still returned in adjusted form.
            get { return this.AdjustValue(this._Cd_AE_Atecofin, true, 6); }
            set
            {
                // Adjusting before the comparison means a value that adjusts to what is already
                // stored raises no notification.
                value = this.AdjustValue(value, true, 6);
                if ((this._Cd_AE_Atecofin != value))
                {
                    this.SendPropertyChanging(nameof(this.Cd_AE_Atecofin), this._Cd_AE_Atecofin, value); 
                    this._Cd_AE_Atecofin = value;
                    this.SendPropertyChanged(nameof(this.Cd_AE_Atecofin)); 
                }
            }
        }
        
        /// <summary>
        /// The second AdjustValue argument is false here, for this Not Null column, and true for
        /// the nullable string columns. The third argument is the char length.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=10, SqlUserTypeId=175)]
        [global::System.Data.Linq.Mapping.Column(DbType="char(10) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CGBilPeriodo
        {
            get { return this.AdjustValue(this._Cd_CGBilPeriodo, false, 10); }
            set
            {
                // Same order as Cd_AE_Atecofin: adjust, then compare, then notify. The
                // constructor's ten-character default also goes through this path.
                value = this.AdjustValue(value, false, 10);
                if ((this._Cd_CGBilPeriodo != value))
                {
                    this.SendPropertyChanging(nameof(this.Cd_CGBilPeriodo), this._Cd_CGBilPeriodo, value); 
                    this._Cd_CGBilPeriodo = value;
                    this.SendPropertyChanged(nameof(this.Cd_CGBilPeriodo)); 
                }
            }
        }
        
        /// <summary>
        /// numeric(18,2) column. The single-argument AdjustValue runs on both read and write, and
        /// no Storage is named, so LINQ to SQL also goes through the property.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
        [global::System.Data.Linq.Mapping.Column(DbType="numeric(18,2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal? DSCR_Denom
        {
            get { return this.AdjustValue(this._DSCR_Denom); }
            set
            {
                // Adjusted before comparing, so only a change in the adjusted value is tracked.
                value = this.AdjustValue(value);
                if ((this._DSCR_Denom != value))
                {
                    this.SendPropertyChanging(nameof(this.DSCR_Denom), this._DSCR_Denom, value); 
                    this._DSCR_Denom = value;
                    this.SendPropertyChanged(nameof(this.DSCR_Denom)); 
                }
            }
        }
        
        /// <summary>
        /// XML column that is left out of JSON output. UpdateCheck.Never keeps it out of the
        /// optimistic-concurrency comparison on update. Storage is named, so LINQ to SQL reads and
        /// writes the field directly.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
        [global::System.Data.Linq.Mapping.Column(Storage="_DSCR_FlussiFin", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Xml.Linq.XElement DSCR_FlussiFin
        {
            get { return this._DSCR_FlussiFin; }
            set
            {
                // XElement does not overload !=, so this compares references. Replacing the
                // element is tracked, but editing the existing tree in place raises no
                // notification.
                if ((this._DSCR_FlussiFin != value))
                {
                    this.SendPropertyChanging(nameof(this.DSCR_FlussiFin), this._DSCR_FlussiFin, value); 
                    this._DSCR_FlussiFin = value;
                    this.SendPropertyChanged(nameof(this.DSCR_FlussiFin)); 
                }
            }
        }
        
        /// <summary>
        /// Same pattern as DSCR_Denom: numeric(18,2), adjusted on read and write.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
        [global::System.Data.Linq.Mapping.Column(DbType="numeric(18,2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal? DSCR_Num
        {
            get { return this.AdjustValue(this._DSCR_Num); }
            set
            {
                value = this.AdjustValue(value);
                if ((this._DSCR_Num != value))
                {
                    this.SendPropertyChanging(nameof(this.DSCR_Num), this._DSCR_Num, value); 
                    this._DSCR_Num = value;
                    this.SendPropertyChanged(nameof(this.DSCR_Num)); 
                }
            }
        }
        
        /// <summary>
        /// tinyint column with Storage named, so LINQ to SQL uses the field directly and this
        /// property applies no adjustment.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48)]
        [global::System.Data.Linq.Mapping.Column(Storage="_Id_CDI_Indice", DbType="tinyint Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public byte? Id_CDI_Indice
        {
            get { return this._Id_CDI_Indice; }
            set
            {
                // Both sides are compared as int?, so null and 0 count as different and a change
                // between them is notified.
                if ((((int?)this._Id_CDI_Indice) != ((int?)value)))
                {
                    this.SendPropertyChanging(nameof(this.Id_CDI_Indice), this._Id_CDI_Indice, value); 
                    this._Id_CDI_Indice = value;
                    this.SendPropertyChanged(nameof(this.Id_CDI_Indice)); 
                }
            }
        }
        
        /// <summary>
        /// numeric(18,2), adjusted on read and write like the other decimal columns.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
        [global::System.Data.Linq.Mapping.Column(DbType="numeric(18,2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal? PatrimonioNetto
        {
            get { return this.AdjustValue(this._PatrimonioNetto); }
            set
            {
                value = this.AdjustValue(value);
                if ((this._PatrimonioNetto != value))
                {
                    this.SendPropertyChanging(nameof(this.PatrimonioNetto), this._PatrimonioNetto, value); 
                    this._PatrimonioNetto = value;
                    this.SendPropertyChanged(nameof(this.PatrimonioNetto)); 
                }
            }
        }
        
        /// <summary>
        /// Same handling as DSCR_FlussiFin: excluded from JSON, never concurrency-checked, and
        /// changes are detected by reference only.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
        [global::System.Data.Linq.Mapping.Column(Storage="_PN_Saldi_Bilancio", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Xml.Linq.XElement PN_Saldi_Bilancio
        {
            get { return this._PN_Saldi_Bilancio; }
            set
            {
                if ((this._PN_Saldi_Bilancio != value))
                {
                    this.SendPropertyChanging(nameof(this.PN_Saldi_Bilancio), this._PN_Saldi_Bilancio, value); 
                    this._PN_Saldi_Bilancio = value;
                    this.SendPropertyChanged(nameof(this.PN_Saldi_Bilancio)); 
                }
            }
        }
        
        /// <summary>
        /// varchar(max) column. AdjustValue gets no length here, unlike the two char columns.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=167)]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string SviluppoDenom
        {
            get { return this.AdjustValue(this._SviluppoDenom, true); }
            set
            {
                // Adjust, compare, then notify, with the same nullable-column flag as
                // Cd_AE_Atecofin.
                value = this.AdjustValue(value, true);
                if ((this._SviluppoDenom != value))
                {
                    this.SendPropertyChanging(nameof(this.SviluppoDenom), this._SviluppoDenom, value); 
                    this._SviluppoDenom = value;
                    this.SendPropertyChanged(nameof(this.SviluppoDenom)); 
                }
            }
        }
        
        /// <summary>
        /// Same mapping and handling as SviluppoDenom.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=167)]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string SviluppoNum
        {
            get { return this.AdjustValue(this._SviluppoNum, true); }
            set
            {
                value = this.AdjustValue(value, true);
                if ((this._SviluppoNum != value))
                {
                    this.SendPropertyChanging(nameof(this.SviluppoNum), this._SviluppoNum, value); 
                    this._SviluppoNum = value;
                    this.SendPropertyChanged(nameof(this.SviluppoNum)); 
                }
            }
        }
        
        /// <summary>
        /// numeric(18,2), adjusted on read and write.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
        [global::System.Data.Linq.Mapping.Column(DbType="numeric(18,2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal? ValoreDenom
        {
            get { return this.AdjustValue(this._ValoreDenom); }
            set
            {
                value = this.AdjustValue(value);
                if ((this._ValoreDenom != value))
                {
                    this.SendPropertyChanging(nameof(this.ValoreDenom), this._ValoreDenom, value); 
                    this._ValoreDenom = value;
                    this.SendPropertyChanged(nameof(this.ValoreDenom)); 
                }
            }
        }
        
        /// <summary>
        /// numeric(18,2), adjusted on read and write.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108)]
        [global::System.Data.Linq.Mapping.Column(DbType="numeric(18,2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal? ValoreNum
        {
            get { return this.AdjustValue(this._ValoreNum); }
            set
            {
                value = this.AdjustValue(value);
                if ((this._ValoreNum != value))
                {
                    this.SendPropertyChanging(nameof(this.ValoreNum), this._ValoreNum, value); 
                    this._ValoreNum = value;
                    this.SendPropertyChanged(nameof(this.ValoreNum)); 
                }
            }
        }
        
        /// <summary>
        /// Row-version column: IsVersion makes LINQ to SQL use it for concurrency checks on update
        /// and delete, and AutoSync.Always refreshes it from the database after each insert or
        /// update.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
        [global::System.Data.Linq.Mapping.Column(Storage="_Ts", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.Data.Linq.Binary Ts
        {
            get { return this._Ts; }
            set
            {
                // Only a different value raises notifications; normally the value arrives from the
                // database rather than from user code.
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging(nameof(this.Ts), this._Ts, value); 
                    this._Ts = value;
                    this.SendPropertyChanged(nameof(this.Ts)); 
                }
            }
        }
        #endregion REGION: Column members properties

        #region REGION: ValidateChecks_All - validate check constraints for all te columns
        /// <summary>Validates check constraints for all columns. Fills a list of violated constraints</summary>
        public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null)
        {
            // No check constraints are evaluated, so the method returns true and never adds to
            // messages.
            bool anyError = false;
            return !anyError;
        }
        #endregion REGION: ValidateChecks_All - validate check constraints for all te columns
        
        #region REGION: Foreign Keys 1-n for optional Association
        #endregion REGION: Foreign Keys 1-n for optional Association

        #region REGION: ISqlIdentity - data for an optional sql Identity property
        /// <summary>
        /// Exposes the identity key through ISqlIdentity. The setter uses the Id_CDI_Data property,
        /// so assignments raise the same notifications.
        /// </summary>
        public int SqlIdentityProperty { get { return Id_CDI_Data; } set { Id_CDI_Data = (int)value; } }
        #endregion

        #region REGION: Internal class PK - primary key
        /// <summary>
        /// Value-style key object. Every entity lookup and where builder above converts to or
        /// through it.
        /// </summary>
        public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
        {
            /// <summary>
            /// Public and mutable; changing it after construction changes every string and
            /// expression built from this instance afterwards.
            /// </summary>
            public int Id_CDI_Data;
            /// <summary>
            /// Fixed to Domain.ERP for every key of this type.
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }
            
            /// <summary>
            /// Shared by both constructors, so the key is set in one place.
            /// </summary>
            private void initialize(int Id_CDI_Data)
            {
                this.Id_CDI_Data = Id_CDI_Data;
            }
            
            /// <summary>
            /// Direct construction from the key value.
            /// </summary>
            public PK(int Id_CDI_Data) { this.initialize(Id_CDI_Data); }
            
            
            /// <summary>
            /// Only element 0 is read: extra elements are ignored, and an empty array throws
            /// IndexOutOfRangeException. Convert.ToInt32 accepts boxed numbers and numeric strings,
            /// so { "42" } and { 42L } both yield key 42.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                this.initialize((int)System.Convert.ToInt32(pk[0]));
            }
            
            /// <summary>
            /// The ResourceId is decoded as an int key into an object array, which then goes
            /// through the array constructor above.
            /// </summary>
            public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

            /// <summary>Format DLINQ string Where by primary key, useful for DynamicQueryable Where function </summary>
            public string ToDLinqWhere(string extraFilter = null) 
            {
                // Builds a Dynamic LINQ condition on the key, with the value formatted by the
                // ToDLinq extension, for use with the string-based Where.
                string where = "Id_CDI_Data = " + this.Id_CDI_Data.ToDLinq();
                // A null or whitespace filter returns the key condition alone. Otherwise the two
                // conditions fill the "({0}) && ({1})" template, so both must hold. Example: key 7
                // and filter "ValoreNum > 0" give the key condition AND-ed with (ValoreNum > 0).
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }
            
            /// <summary>Convert Pk to a Where linq for entity</summary>
            public global::System.Linq.Expressions.Expression<global::System.Func<CDI_Data, bool>> ToWhere() { return e => e.Id_CDI_Data == this.Id_CDI_Data; }
            
            /// <summary>Convert Pk to a ResourceId string</summary>
            public string ToResourceId(bool skipTenant = false) { return global::Tornenix.DBM.ResourceId.Encode(this.Id_CDI_Data); }
            /// <summary>
            /// Bare key value, unlike the entity's ToString, which wraps it in a label.
            /// </summary>
            public override string ToString() { return this.Id_CDI_Data.ToString();  }
        }
        #endregion REGION: Internal class PK - primary key
    }
    #endregion CLASS: CDI_Data
}
