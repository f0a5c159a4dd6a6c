/*
 * Maps one row of the dbo.CFPeriodoEscluso table to an entity for LINQ to SQL, keyed by six
 * columns: Cd_CF, TipoRata, MeseInizio, GiornoInizio, MeseFine and GiornoFine. Property setters
 * adjust string and date values and raise change notifications only when a value really changes,
 * which the inherited change tracking relies on. Static FindByPK overloads turn a key, given as
 * fields, as a nested PK or as an object array, into one shared filtered query, and can return the
 * entity, a Dynamic LINQ projection or a raw SqlDataReader. Check methods repeat the table's SQL
 * constraints in C#, and the nested PK type turns a key into filters, expressions and ResourceId
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;


namespace Tornenix.ERP.DBM {
  #region CLASS: CFPeriodoEscluso
  
  // **** START Entity: CFPeriodoEscluso
  [Serializable]
  [System.Diagnostics.DebuggerStepThrough]
  [System.Diagnostics.DebuggerDisplay("CFPeriodoEscluso [{Cd_CF},{TipoRata},{MeseInizio},{GiornoInizio},{MeseFine},{GiornoFine}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFPeriodoEscluso")]
  [DbTable(Name="dbo.CFPeriodoEscluso", PrimaryKeys="Cd_CF,TipoRata,MeseInizio,GiornoInizio,MeseFine,GiornoFine")]
  public class CFPeriodoEscluso : DbmEntity {
      
      
    #region Private Fields
    
    /// <summary>
    /// Backing fields hold the stored column values; Clone copies them directly, so copying skips
    /// the setters and their change notifications.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_CF;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private byte _GiornoFine;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private byte _GiornoInizio;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private byte _MeseFine;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private byte _MeseInizio;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _TipoRata;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<DateTime> _DataFine;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<DateTime> _DataInizio;

    /// <summary>
    /// Row version value, filled in by the database (see the Ts column mapping below).
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;

    #endregion

    #region Child Properties

    /// <summary>
    /// Holds the related CF row; while it has a loaded or assigned value, the Cd_CF setter refuses
    /// to change the key.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CF> _Ref_CF;

    #endregion    
    
    /// <summary>
    /// ChangeTracker is created before the property assignments because those assignments go
    /// through the setters and their change notifications.
    /// </summary>
    public CFPeriodoEscluso() {
      this.ChangeTracker = new ChangeTracker();
      // The defaults pass every check method: seven spaces fit the char(7) column, 1 lies inside
      // both the 1–12 and 1–31 ranges, and an empty TipoRata passes its check through the
      // trimmed-empty branch.
      this.Cd_CF = "       ";
      this.GiornoFine = 1;
      this.GiornoInizio = 1;
      this.MeseFine = 1;
      this.MeseInizio = 1;
      this.TipoRata = string.Empty;
      this._Ref_CF = default(EntityRef<CF>);
    }
    
    /// <summary>
    /// The this() call runs first, so the defaults and the tracker are in place before the six key
    /// values are assigned through their setters.
    /// </summary>
    public CFPeriodoEscluso(string cd_CF, string tipoRata, byte meseInizio, byte giornoInizio, byte meseFine, byte giornoFine) : this()
    {
      Cd_CF = cd_CF;
      TipoRata = tipoRata;
      MeseInizio = meseInizio;
      GiornoInizio = giornoInizio;
      MeseFine = meseFine;
      GiornoFine = giornoFine;
    }
    
    [JsonIgnore]
    public override IPK IPK { 
      // Builds a new PK on each read, so the key it returns does not follow later changes to the
      // entity's properties.
      get { return new PK(this.Cd_CF, this.TipoRata, this.MeseInizio, this.GiornoInizio, this.MeseFine, this.GiornoFine); }
    }

    [JsonIgnore]
    public PK PK1 { 
      get { return new PK(this.Cd_CF, this.TipoRata, this.MeseInizio, this.GiornoInizio, this.MeseFine, this.GiornoFine); }
    }
    
    [JsonIgnore]
    public override object[] PKAsObjectArray {
      // The element order here is the order that the PK(object[]) constructor reads, so the array
      // can be passed back to PkToWhere or FindByPK unchanged.
      get { return new object[]{Cd_CF,TipoRata,MeseInizio,GiornoInizio,MeseFine,GiornoFine}; }
    }

    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray {
      // Same six values in the same order, each turned into SQL literal text by ToSqlLiteral.
      get { return new string[]{Cd_CF.ToSqlLiteral(),TipoRata.ToSqlLiteral(),MeseInizio.ToSqlLiteral(),GiornoInizio.ToSqlLiteral(),MeseFine.ToSqlLiteral(),GiornoFine.ToSqlLiteral()}; }
    }

    /// <summary>
    /// Decodes the ResourceId into a PK and returns that key's Dynamic LINQ filter text, with any
    /// extraFilter joined on.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      var pk = new PK(resourceId);
      return pk.ToDLinqWhere(extraFilter);
    }
    
    /// <summary>
    /// The array must hold the six key values in PKAsObjectArray order; they are converted to
    /// string and byte types by the PK constructor.
    /// </summary>
    public static Expression<Func<CFPeriodoEscluso, bool>> PkToWhere(object[] pks)
    {
      var pk = new PK(pks);
      return pk.ToWhere();
    }
    
    #region FindByPK
    /// <summary>
    /// Shared base query for every lookup overload: equality on all six key columns. It is deferred
    /// and runs only when a caller enumerates it or builds a command from it.
    /// </summary>
    private static IQueryable<CFPeriodoEscluso> findByPK(DC dc, string Cd_CF, string TipoRata, byte MeseInizio, byte GiornoInizio, byte MeseFine, byte GiornoFine) {
      return dc.CFPeriodoEscluso.Where(e => e.Cd_CF == Cd_CF && e.TipoRata == TipoRata && e.MeseInizio == MeseInizio && e.GiornoInizio == GiornoInizio && e.MeseFine == MeseFine && e.GiornoFine == GiornoFine);
    }
    /// <summary>
    /// extraWhere, when given, is applied on top of the key filter.
    /// </summary>
    public static CFPeriodoEscluso FindByPK(DC dc, string Cd_CF, string TipoRata, byte MeseInizio, byte GiornoInizio, byte MeseFine, byte GiornoFine, string extraWhere = null) {
      var query = findByPK(dc, Cd_CF, TipoRata, MeseInizio, GiornoInizio, MeseFine, GiornoFine);
      if (extraWhere != null) query = query.Where(extraWhere);
      // Returns null when no row matches the key, or when extraWhere filters the match out.
      return query.FirstOrDefault();
    }
    /// <summary>
    /// extraWhere is passed on with the key.
    /// </summary>
    public static CFPeriodoEscluso FindByPK(DC dc, PK pk, string extraWhere = null) {
      return FindByPK(dc, pk.Cd_CF, pk.TipoRata, pk.MeseInizio, pk.GiornoInizio, pk.MeseFine, pk.GiornoFine, extraWhere);
    }
    public static CFPeriodoEscluso FindByPK(DC dc, object[] pks, string extraWhere = null) {
      // The array goes through the PK(object[]) constructor, so elements of other types are
      // converted and an array shorter than six elements throws.
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }
    #endregion    
    
    #region FindByPK (by Projection)
    public static object FindByPK(DC dc, string projection, string Cd_CF, string TipoRata, byte MeseInizio, byte GiornoInizio, byte MeseFine, byte GiornoFine, string extraWhere = null) {
      IQueryable query = findByPK(dc, Cd_CF, TipoRata, MeseInizio, GiornoInizio, MeseFine, GiornoFine);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      // The projection text is placed inside a Dynamic LINQ "new(...)" and must use that syntax.
      // extraWhere is applied before the projection, so it can refer to any member of the entity.
      if (projection != null)
        query = query.Select("new(" + projection + ")");
      // With no projection the entity itself is returned; otherwise a dynamically built object
      // holding only the projected members is returned.
      return query.ToList<object>().FirstOrDefault();
    }
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK(dc, projection, pk.Cd_CF, pk.TipoRata, pk.MeseInizio, pk.GiornoInizio, pk.MeseFine, pk.GiornoFine, extraWhere);
    }
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }
    #endregion    
    
    #region FindByPK1 (by Native SQL, Static)
    /// <summary>
    /// Builds the same query as the projection overload, but runs it as a SQL command and returns
    /// the reader instead of materialised objects.
    /// </summary>
    public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CF, string TipoRata, byte MeseInizio, byte GiornoInizio, byte MeseFine, byte GiornoFine, string extraWhere = null) {
      IQueryable query = findByPK(dc, Cd_CF, TipoRata, MeseInizio, GiornoInizio, MeseFine, GiornoFine);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      if (projection != null)
        query = query.Select("new(" + projection + ")");
      // The reader is handed to the caller, who must read it and dispose of it.
      return dc.GetSqlCommand(query).ExecReader();
    }
    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK1(dc, projection, pk.Cd_CF, pk.TipoRata, pk.MeseInizio, pk.GiornoInizio, pk.MeseFine, pk.GiornoFine, extraWhere);
    }
    /// <summary>
    /// Object-array form; the array is converted through the PK constructor and then passed to the
    /// PK overload of FindByPK1.
    /// </summary>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }
    #endregion    
    
    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // Rejects contexts with deferred loading turned on; the message states that saving the model
      // requires DeferredLoadingEnabled set to false.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      // Attaches only after the check above has passed, so a rejected context never receives the
      // entity.
      base.AttachToContext(dc);
      if (attachChildren) {
        #pragma warning disable 0168
        var fakeVar = this.ChangeTracker.ChangeAction;
        #pragma warning restore 0168
      }
    }
    
    /// <summary>
    /// Without changes the copy matches this entity field for field; with changes, each key is a
    /// property name and any name missing from the dictionary keeps the current value.
    /// </summary>
    public CFPeriodoEscluso Clone(Dictionary<string, object> changes = null)
    {
      // The clone gets its own new ChangeTracker from the constructor, and _Ref_CF is never
      // copied, so the copy starts with no loaded CF reference.
      var clone = new CFPeriodoEscluso ();
      if (changes == null)
      {
        // Direct field copies skip the setters, so the clone raises no change notifications.
        clone._Cd_CF = this._Cd_CF;
        clone._GiornoFine = this._GiornoFine;
        clone._GiornoInizio = this._GiornoInizio;
        clone._MeseFine = this._MeseFine;
        clone._MeseInizio = this._MeseInizio;
        clone._TipoRata = this._TipoRata;
        clone._DataFine = this._DataFine;
        clone._DataInizio = this._DataInizio;
        clone._Ts = this._Ts;
      }
      else
      {
        // String and date values go through the same AdjustValue calls the setters use, so a
        // changed Cd_CF is handled like a char(7) value and TipoRata like a char(10) one. Example:
        // changes holding "MeseFine" set to 3 gives a copy with MeseFine 3 and every other field
        // unchanged.
        clone._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), false, 7);
        clone._GiornoFine = changes.GetValueOrDefault("GiornoFine", this._GiornoFine);
        clone._GiornoInizio = changes.GetValueOrDefault("GiornoInizio", this._GiornoInizio);
        clone._MeseFine = changes.GetValueOrDefault("MeseFine", this._MeseFine);
        clone._MeseInizio = changes.GetValueOrDefault("MeseInizio", this._MeseInizio);
        clone._TipoRata = AdjustValue(changes.GetValueOrDefault("TipoRata", this._TipoRata), false, 10);
        clone._DataFine = AdjustValue(changes.GetValueOrDefault("DataFine", this._DataFine));
        clone._DataInizio = AdjustValue(changes.GetValueOrDefault("DataInizio", this._DataInizio));
        // Ts can be overridden too, so a clone can carry a different row version than its source.
        clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
     }
      return clone;
    }
    
    public override object CloneBase(Dictionary<string, object> changes)
    {
      // Untyped entry point for the base class; it forwards the same dictionary to Clone.
      return Clone(changes);
    }
    
    public CFPeriodoEscluso GetOriginalEntity()
    {
      // Typed wrappers that fix the entity type argument for the base helpers that read original
      // values and modification state.
      return this.GetOriginalEntity<CFPeriodoEscluso>();
    }
    
    public T GetMemberOriginalValue<T>(Expression<Func<CFPeriodoEscluso, T>> lamdba)
    {
      return this.GetMemberOriginalValue<CFPeriodoEscluso, T>(lamdba);
    }
    
    public bool IsMemberModified<T>(Expression<Func<CFPeriodoEscluso, T>> lamdba)
    {
      return this.IsMemberModified<CFPeriodoEscluso, T>(lamdba);
    }
    
    /// <summary>
    /// Shows only the six key properties, read through their getters, so the strings appear as the
    /// getters adjust them.
    /// </summary>
    public override string ToString()
    {
      var s = 
        "CFPeriodoEscluso" + 
        "(Cd_CF: "+Cd_CF+
        ",TipoRata: "+TipoRata+
        ",MeseInizio: "+MeseInizio+
        ",GiornoInizio: "+GiornoInizio+
        ",MeseFine: "+MeseFine+
        ",GiornoFine: "+GiornoFine+")";
      return s;
    }

    #region SERVER METHODS
    
    #endregion    
    

    #region Persistent Properties

    /// <summary>Keeps track of the value of the Cd_CF property (PRIMARY KEY)</summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(DefaultTS = null, Length=7, SqlUserTypeId=175, Description="Codice cliente/fornitore", VEName="CF")]
    [Column(DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
    public string Cd_CF
    {
      // The Column mapping has no Storage name, so LINQ to SQL reads and writes this column
      // through the property and AdjustValue runs on loaded values too.
      get { return AdjustValue(this._Cd_CF, false, 7); }
      set
      {
        // The value is adjusted before the comparison, so an assignment that adjusts to the stored
        // value causes no change notification.
        value = AdjustValue(value, false, 7);
        if (this._Cd_CF != value)
        {
          // Once Ref_CF holds a value, the key must be changed by assigning a different CF to
          // Ref_CF, which keeps both sides of the association consistent.
          if (this._Ref_CF.HasLoadedOrAssignedValue)
          {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          // The old and new values are both passed so the change notification carries the previous
          // value.
          this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
          this._Cd_CF = value;
          this.SendPropertyChanged("Cd_CF");
        }
      }
    }
    /// <summary>
    /// Key column limited to 1–31 by a table CHECK constraint that
    /// ValidateCheck_CK_CFPeriodoEscluso_GiornoFine repeats. The byte setters below all follow the
    /// same compare, notify, assign and notify pattern.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(ChkName="CK_CFPeriodoEscluso_GiornoFine", ChkExpr="([GiornoFine]>=(1) AND [GiornoFine]<=(31))", DefaultTS = "1", Length=1, Precision=3, SqlUserTypeId=48, Description="giorno finale del periodo")]
    [Column(Storage="_GiornoFine", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
    public byte GiornoFine
    {
      get
      {
        return this._GiornoFine;
      }
      set
      {
        // Assigning the value already stored does nothing, so the entity is not marked as changed.
        if (this._GiornoFine != value)
        { 
          this.SendPropertyChanging("GiornoFine", this._GiornoFine, value);
          this._GiornoFine = value;
          this.SendPropertyChanged("GiornoFine");
        }
      }
    }
    [Tornenix.DBM.Attributes.ColumnExAttribute(ChkName="CK_CFPeriodoEscluso_GiornoInizio", ChkExpr="([GiornoInizio]>=(1) AND [GiornoInizio]<=(31))", DefaultTS = "1", Length=1, Precision=3, SqlUserTypeId=48, Description="Giorno d'inizio del periodo ")]
    [Column(Storage="_GiornoInizio", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
    public byte GiornoInizio
    {
      get
      {
        return this._GiornoInizio;
      }
      set
      {
        if (this._GiornoInizio != value)
        { 
          this.SendPropertyChanging("GiornoInizio", this._GiornoInizio, value);
          this._GiornoInizio = value;
          this.SendPropertyChanged("GiornoInizio");
        }
      }
    }
    [Tornenix.DBM.Attributes.ColumnExAttribute(ChkName="CK_CFPeriodoEscluso_MeseFine", ChkExpr="([MeseFine]>=(1) AND [MeseFine]<=(12))", DefaultTS = "1", Length=1, Precision=3, SqlUserTypeId=48, Description="Mese finale del periodo")]
    [Column(Storage="_MeseFine", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
    public byte MeseFine
    {
      get
      {
        return this._MeseFine;
      }
      set
      {
        if (this._MeseFine != value)
        { 
          this.SendPropertyChanging("MeseFine", this._MeseFine, value);
          this._MeseFine = value;
          this.SendPropertyChanged("MeseFine");
        }
      }
    }
    [Tornenix.DBM.Attributes.ColumnExAttribute(ChkName="CK_CFPeriodoEscluso_MeseInizio", ChkExpr="([MeseInizio]>=(1) AND [MeseInizio]<=(12))", DefaultTS = "1", Length=1, Precision=3, SqlUserTypeId=48, Description="Mese d'inizio del periodo ")]
    [Column(Storage="_MeseInizio", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
    public byte MeseInizio
    {
      get
      {
        return this._MeseInizio;
      }
      set
      {
        if (this._MeseInizio != value)
        { 
          this.SendPropertyChanging("MeseInizio", this._MeseInizio, value);
          this._MeseInizio = value;
          this.SendPropertyChanged("MeseInizio");
        }
      }
    }
    /// <summary>
    /// Char(10) key column; the CHECK accepts an empty value or ten positions, each one of the
    /// listed characters or a space.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(ChkName="CK_CFPeriodoEscluso_TipoRata", ChkExpr="([TipoRata]='' OR [TipoRata] like '[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]')", DefaultTS = "\"\"", Length=10, SqlUserTypeId=175)]
    [Column(DbType="char(10) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
    public string TipoRata
    {
      // Adjusted to length 10 on read as well as on write, so the getter returns the adjusted form
      // even if the field was set directly, for example by Clone.
      get { return AdjustValue(this._TipoRata, false, 10); }
      set
      {
        value = AdjustValue(value, false, 10);
        if (this._TipoRata != value)
        { 
          this.SendPropertyChanging("TipoRata", this._TipoRata, value);
          this._TipoRata = value;
          this.SendPropertyChanged("TipoRata");
        }
      }
    }
    /// <summary>
    /// Nullable smalldatetime. Values pass through AdjustValue on both read and write, and
    /// ValidateCheck_CK_CFPeriodoEscluso_DataFine compares this column with DataInizio.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58, Description="Data inizio periodo (automaticamente calcolate dal sistema)")]
    [Column(DbType="smalldatetime Null", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
    public System.Nullable<DateTime> DataFine
    {
      get { return AdjustValue(this._DataFine); }
      set
      {
        value = AdjustValue(value);
        if ((this._DataFine != value))
        {
          this.SendPropertyChanging("DataFine", this._DataFine, value);
          this._DataFine = value;
          this.SendPropertyChanged("DataFine");
        }
      }
    }
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58, Description="Data inizio periodo (automaticamente calcolate dal sistema)")]
    [Column(DbType="smalldatetime Null", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
    public System.Nullable<DateTime> DataInizio
    {
      get { return AdjustValue(this._DataInizio); }
      set
      {
        value = AdjustValue(value);
        if ((this._DataInizio != value))
        {
          this.SendPropertyChanging("DataInizio", this._DataInizio, value);
          this._DataInizio = value;
          this.SendPropertyChanged("DataInizio");
        }
      }
    }
    /// <summary>
    /// The database generates this row version; AutoSync.Always makes LINQ to SQL read it back
    /// after every insert and update, and IsVersion makes it the column used for concurrency
    /// checks.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
    [Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", CanBeNull=true, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
    public System.Data.Linq.Binary Ts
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

    #endregion

    
    #region Child Properties

    /// <summary>
    /// Foreign key on Cd_CF with a cascading delete rule; with DeleteOnNull set, LINQ to SQL
    /// deletes this row on submit when the reference is set to null.
    /// </summary>
    [JsonIgnore()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = false)]
    [Association(Name="FK_CFPeriodoEscluso_CF", Storage="_Ref_CF", IsForeignKey=true, OtherKey="Cd_CF", ThisKey="Cd_CF", DeleteOnNull=true, DeleteRule="CASCADE")]
    public CF Ref_CF
    {
      get
      {
        return this._Ref_CF.Entity;
      }
      set
      {
        var previousValue = this._Ref_CF.Entity;
        // Also runs when the new value equals the old one but nothing has been loaded or assigned
        // yet, so the first assignment always registers.
        if (((previousValue != value) || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_CF");
          // The reference is cleared before removing this entity from the old parent's set, so the
          // old parent no longer lists it.
          if ((previousValue != null))
          {
            this._Ref_CF.Entity = null;
            previousValue.Set_CFPeriodoEscluso.Remove(this);
          }
          this._Ref_CF.Entity = value;
          if ((value != null))
          {
            // Adds this entity to the new parent's set so both sides of the association agree.
            value.Set_CFPeriodoEscluso.Add(this);
            // Writes the backing field directly: going through the Cd_CF setter would throw here,
            // because the reference now has an assigned value.
            this._Cd_CF = value.Cd_CF;
          }
          else
          {
            // Clearing the reference also clears the key field, without a Cd_CF change
            // notification.
            this._Cd_CF = default(string);
          }
          this.SendPropertyChanged("Ref_CF");
        }
      }
    }

    #endregion

    #region Partial Methods and Extension Points
    #endregion    
    
    #region Check Methods

    /// <summary>
    /// Each null date is replaced by the same fallback date before comparing. Both null passes;
    /// DataFine null with a DataInizio later than the fallback fails; DataInizio null with any
    /// DataFine on or after the fallback passes.
    /// </summary>
    [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFPeriodoEscluso_DataFine", SourceCS="(DataFine ?? new DateTime(1900,1,1)) >= (DataInizio ?? new DateTime(1900,1,1))", SourceTS="sf.IsNotFalse(sf.GE(({0}.DataFine ? {0}.DataFine : new Date(1900,0,1)), ({0}.DataInizio ? {0}.DataInizio : new Date(1900,0,1))))", Columns="DataFine,DataInizio", SourceSQL="(isnull([DataFine],'')>=isnull([DataInizio],''))")]
    public bool ValidateCheck_CK_CFPeriodoEscluso_DataFine(List<string> messages)
    {
      // On failure the check's name, not a text message, is added to the list.
      if ((DataFine ?? new DateTime(1900,1,1)) >= (DataInizio ?? new DateTime(1900,1,1)))
        return true;
      else
      {
        messages.Add("CK_CFPeriodoEscluso_DataFine");
        return false;
      }
    }
    
    /// <summary>
    /// Same pattern as the other range checks: true inside the inclusive range, otherwise the
    /// constraint name is appended and false returned. Example: GiornoFine 0 or 32 fails, 1 and 31
    /// pass.
    /// </summary>
    [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFPeriodoEscluso_GiornoFine", SourceCS="GiornoFine >= 1 && GiornoFine <= 31", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.GiornoFine, 1), sf.LE({0}.GiornoFine, 31)))", Columns="GiornoFine", SourceSQL="([GiornoFine]>=(1) AND [GiornoFine]<=(31))")]
    public bool ValidateCheck_CK_CFPeriodoEscluso_GiornoFine(List<string> messages)
    {
      if (GiornoFine >= 1 && GiornoFine <= 31)
        return true;
      else
      {
        messages.Add("CK_CFPeriodoEscluso_GiornoFine");
        return false;
      }
    }
    
    [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFPeriodoEscluso_GiornoInizio", SourceCS="GiornoInizio >= 1 && GiornoInizio <= 31", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.GiornoInizio, 1), sf.LE({0}.GiornoInizio, 31)))", Columns="GiornoInizio", SourceSQL="([GiornoInizio]>=(1) AND [GiornoInizio]<=(31))")]
    public bool ValidateCheck_CK_CFPeriodoEscluso_GiornoInizio(List<string> messages)
    {
      if (GiornoInizio >= 1 && GiornoInizio <= 31)
        return true;
      else
      {
        messages.Add("CK_CFPeriodoEscluso_GiornoInizio");
        return false;
      }
    }
    
    [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFPeriodoEscluso_MeseFine", SourceCS="MeseFine >= 1 && MeseFine <= 12", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.MeseFine, 1), sf.LE({0}.MeseFine, 12)))", Columns="MeseFine", SourceSQL="([MeseFine]>=(1) AND [MeseFine]<=(12))")]
    public bool ValidateCheck_CK_CFPeriodoEscluso_MeseFine(List<string> messages)
    {
      if (MeseFine >= 1 && MeseFine <= 12)
        return true;
      else
      {
        messages.Add("CK_CFPeriodoEscluso_MeseFine");
        return false;
      }
    }
    
    [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFPeriodoEscluso_MeseInizio", SourceCS="MeseInizio >= 1 && MeseInizio <= 12", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.MeseInizio, 1), sf.LE({0}.MeseInizio, 12)))", Columns="MeseInizio", SourceSQL="([MeseInizio]>=(1) AND [MeseInizio]<=(12))")]
    public bool ValidateCheck_CK_CFPeriodoEscluso_MeseInizio(List<string> messages)
    {
      if (MeseInizio >= 1 && MeseInizio <= 12)
        return true;
      else
      {
        messages.Add("CK_CFPeriodoEscluso_MeseInizio");
        return false;
      }
    }
    
    /// <summary>
    /// Mirrors the SQL CHECK: the C#, SourceTS and SourceSQL forms kept in the attribute express
    /// the same rule for different runtimes.
    /// </summary>
    [Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFPeriodoEscluso_TipoRata", SourceCS="(sf.OR(TipoRata.TrimEnd() == String.Empty, sf.Like(TipoRata,\"[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.TipoRata, \"\"), sf.like({0}.TipoRata,\"[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]\")))", Columns="TipoRata", SourceSQL="([TipoRata]='' OR [TipoRata] like '[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]')")]
    public bool ValidateCheck_CK_CFPeriodoEscluso_TipoRata(List<string> messages)
    {
      // TrimEnd lets an all-space value pass as empty, matching the default string.Empty that the
      // char(10) column holds as spaces; any other value must match the ten-position pattern. The
      // combined result goes through IsNotFalse.
      if ((
      // START CHECK:
      sf.OR(TipoRata.TrimEnd() == String.Empty, sf.Like(TipoRata,"[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]"))
      // END CHECK
      ).IsNotFalse())
        return true;
      else
      {
        messages.Add("CK_CFPeriodoEscluso_TipoRata");
        return false;
      }
    }

    /// <summary>
    /// Runs all six checks without stopping at the first failure, so the list ends up with the name
    /// of every failing constraint. Example: MeseInizio 13 and GiornoFine 0 give false with both
    /// constraint names in the list.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null) {
      // When messages is null a new list is made here, so the caller gets only the boolean and
      // cannot see which checks failed.
      messages = messages ?? new List<string>();
      bool isValid = true;
      // Each result is tested separately instead of joined with &&, which would skip the later
      // checks after the first failure.
      if (!ValidateCheck_CK_CFPeriodoEscluso_DataFine(messages)) isValid = false;
      if (!ValidateCheck_CK_CFPeriodoEscluso_GiornoFine(messages)) isValid = false;
      if (!ValidateCheck_CK_CFPeriodoEscluso_GiornoInizio(messages)) isValid = false;
      if (!ValidateCheck_CK_CFPeriodoEscluso_MeseFine(messages)) isValid = false;
      if (!ValidateCheck_CK_CFPeriodoEscluso_MeseInizio(messages)) isValid = false;
      if (!ValidateCheck_CK_CFPeriodoEscluso_TipoRata(messages)) isValid = false;
      return isValid;
    }
    #endregion

    #region CLASS: CFPeriodoEscluso.PK
    /// <summary>
    /// Plain holder of the six key values in key order, with conversions to filters, expressions
    /// and ResourceId strings.
    /// </summary>
    public class PK : IPK, IResourceId {
      public string Cd_CF;
      public string TipoRata;
      public byte MeseInizio;
      public byte GiornoInizio;
      public byte MeseFine;
      public byte GiornoFine;

      /// <summary>
      /// Every key of this type reports the ERP domain.
      /// </summary>
      public Domain Domain { get { return Domain.ERP; } }

      private void initialize(string Cd_CF, string TipoRata, byte MeseInizio, byte GiornoInizio, byte MeseFine, byte GiornoFine) {
        this.Cd_CF=Cd_CF; this.TipoRata=TipoRata; this.MeseInizio=MeseInizio; this.GiornoInizio=GiornoInizio; this.MeseFine=MeseFine; this.GiornoFine=GiornoFine;
      }
      public PK(string Cd_CF, string TipoRata, byte MeseInizio, byte GiornoInizio, byte MeseFine, byte GiornoFine) {
        initialize(Cd_CF, TipoRata, MeseInizio, GiornoInizio, MeseFine, GiornoFine);
      }
      /// <summary>
      /// Reads positions 0 to 5 in PKAsObjectArray order; fewer than six elements throws
      /// IndexOutOfRangeException.
      /// </summary>
      public PK(object[] pk, DC dc = null) {
        // Convert.ToByte throws OverflowException for numbers outside 0–255 and FormatException
        // for text that is not a number; Convert.ToString turns null into an empty string.
        initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]), Convert.ToByte(pk[2]), Convert.ToByte(pk[3]), Convert.ToByte(pk[4]), Convert.ToByte(pk[5]));
      }
      /// <summary>
      /// Decodes the ResourceId with the same six types and order that ToResourceId encodes, then
      /// reuses the object-array constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string), typeof(string), typeof(byte), typeof(byte), typeof(byte), typeof(byte)), dc) {
      }

      public string ToDLinqWhere(string extraFilter = null)
      {
        // Dynamic LINQ text, with each value turned into literal text by ToDLinq.
        var baseFilter = "Cd_CF = "+Cd_CF.ToDLinq()+" && TipoRata = "+TipoRata.ToDLinq()+" && MeseInizio = "+MeseInizio.ToDLinq()+" && GiornoInizio = "+GiornoInizio.ToDLinq()+" && MeseFine = "+MeseFine.ToDLinq()+" && GiornoFine = "+GiornoFine.ToDLinq();
        // A blank or whitespace-only extra filter is ignored; otherwise both parts are wrapped in
        // parentheses and joined with &&, so an || inside the extra filter cannot escape the key
        // match.
        if (String.IsNullOrWhiteSpace(extraFilter))
          return baseFilter;
        else
          return "({0}) && ({1})".Merge(baseFilter, extraFilter);
      }

      public Expression<Func<CFPeriodoEscluso, bool>> ToWhere()
      {
        // The lambda captures this PK instance rather than copies of its fields, so changing a
        // field after calling ToWhere changes what the expression matches when it runs.
        return e => e.Cd_CF == Cd_CF && e.TipoRata == TipoRata && e.MeseInizio == MeseInizio && e.GiornoInizio == GiornoInizio && e.MeseFine == MeseFine && e.GiornoFine == GiornoFine;
      }

      /// <summary>
      /// Encode this PK in a ResourceId.
      /// </summary>
      public string ToResourceId(bool skipTenant = false)
      {
        // Encodes the six values in key order, which is the order the ResourceId constructor
        // decodes.
        return ResourceId.Encode(Cd_CF, TipoRata, MeseInizio, GiornoInizio, MeseFine, GiornoFine);
      }

      public override string ToString() {
        // Joins the six values with hyphens in key order.
        return Cd_CF.ToString()+"-"+TipoRata.ToString()+"-"+MeseInizio.ToString()+"-"+GiornoInizio.ToString()+"-"+MeseFine.ToString()+"-"+GiornoFine.ToString();
      }
    }
    #endregion
  }
  // **** END Entity: CFPeriodoEscluso
  
  #endregion
  
}
