/*
 * Maps one row of dbo.CARig to a LINQ to SQL entity with change-notifying column properties, three
 * foreign-key associations and a nested PK key type. Lookups start from findByPK and can be
 * narrowed by a Dynamic LINQ filter string and projected through a "new(...)" select. They return
 * an entity, a dynamic object or an open SqlDataReader. Setters raise change events only when the
 * value really changes, and the key columns Cd_CACda, Cd_CAVda and Id_CATes refuse direct edits
 * once their association holds an entity, so those keys change through the Ref_ properties, which
 * also keep each parent's Set_CARig in step. Anno and Mese are computed by the database from
 * DataCompetenza and are recomputed locally only by RefreshComputedProperties.
 */
#pragma warning disable IDE1006 // Naming Styles

using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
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
    #region Model

    /// <summary>
    /// The LINQ to SQL Table attribute and the DbTable attribute both name dbo.CARig; DbTable also
    /// lists Id_CARig as the only primary key. DebuggerStepThrough makes the debugger step over the
    /// members of this class.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CARig")]
    [
    DebuggerDisplay("CARig [{Id_CARig}] (ChangeAction: {ChangeTracker.ChangeAction}) "),
    Serializable,
    DebuggerStepThrough,
    DbTable(
      Name = "dbo.CARig",
      PrimaryKeys = nameof(Id_CARig)
    )]
    public class CARig : DbmEntity, ISqlIdentity

    {
      #region Fields
      /// <summary>
      /// Backing fields are written directly only by Clone and the association setters; all other
      /// writes go through the properties so that change notifications are raised.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      int                  /*Sql:PK:Id_CARig:SqlUDT:SQLINT    */   _Id_CARig;
      /// <summary>
      /// Holds the database-computed year column; see the Anno property for how it is synced.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      int?                 /*Sql:C:Anno:SqlUDT:SQLINT         */   _Anno; //Generated
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      string               /*Sql:C:Cd_CACda:SqlUDT:CD_CDASTD  */   _Cd_CACda;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      string               /*Sql:C:Cd_CAVda:SqlUDT:CD_CAVDASTD*/   _Cd_CAVda;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      bool                 /*Sql:C:Compensazione:SqlUDT:SQLBIT   */   _Compensazione;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      DateTime             /*Sql:C:DataCompetenza:SqlUDT:SQLSMALLDATETIME     */   _DataCompetenza;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      int                  /*Sql:C:Id_CATes:SqlUDT:SQLINT    */   _Id_CATes;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      decimal              /*Sql:C:ImportoE:SQLUDT:EURO      */   _ImportoE;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      int?                 /*Sql:C:Mese:SqlUDT:SQLINT         */   _Mese; //Generated
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      bool                 /*Sql:C:Ribaltato:SqlUDT:SQLBIT   */   _Ribaltato;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      short                /*Sql:C:Riga:SqlUDT:SQLSMALLINT   */   _Riga;
      /// <summary>
      /// Version stamp that the database generates, used by LINQ to SQL for optimistic concurrency
      /// because the Ts column is marked IsVersion.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      Binary               /*Sql:C:Ts    :Timestamp:Timestamp*/   _Ts;

      /// <summary>
      /// Each EntityRef holds the parent entity once it is loaded or assigned, and its
      /// HasLoadedOrAssignedValue flag is what makes the matching key setter throw.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      EntityRef<CACda>     _Ref_CACda;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      EntityRef<CATes>     _Ref_CATes;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      EntityRef<CAVda>     _Ref_CAVda;
      #endregion Fields

      #region Ctors
      /// <summary>
      /// Create an empty CARig
      /// </summary>
      public CARig()
      {
        // The tracker is created before the property assignments below, because every one of them
        // goes through a setter that calls SendPropertyChanging and SendPropertyChanged.
        this.ChangeTracker = new ChangeTracker();

    #region Initialize
        // This assignment goes through the property, so the value passes through AdjustValue and
        // the foreign-key guard. The guard cannot fire here because no CACda has been assigned
        // yet.
        this.Cd_CACda     = string.Empty;
        // Twelve spaces match the char(12) column width and the length 12 that the Cd_CAVda getter
        // and setter pass to AdjustValue.
        this.Cd_CAVda          = new string(' ', 12); /*X*/
        this.Compensazione = false;

        this.Ribaltato    = false;
        // Starting at 0 means a new row already satisfies CK_CARig_riga (Riga >= 0).
        this.Riga         = /*CK*/(short)0;

        // DataCompetenza is still default(DateTime) at this point, so Anno and Mese start from
        // that default. Setting DataCompetenza later does not change them until
        // RefreshComputedProperties runs or the database values are synced back.
        this.Anno         = (int?)sf.DatePart("year" , this.DataCompetenza);/*C*/ //Computed
        this.Mese         = (int?)sf.DatePart("month", this.DataCompetenza);/*C*/ //Computed

        // EntityRef is a struct, so default leaves no entity loaded or assigned,
        // HasLoadedOrAssignedValue stays false, and the key setters accept values.
        this._Ref_CACda    = default(EntityRef<CACda>); /*FK/Ref*/; 
        this._Ref_CATes    = default(EntityRef<CATes>); /*FK/Ref*/; 
        this._Ref_CAVda    = default(EntityRef<CAVda>); /*FK/Ref*/; 
    #endregion
      }

    /// <summary>
    ///  Create a CARig and initialize the primary keys
    /// </summary>
      public CARig(int id_CARig) : this()
      {

        // The key is set through the setter, so it raises change notifications. The column is
        // generated by the database on insert, so this constructor fits building a key for a
        // lookup or for an existing row, not for choosing the identity of a new row.
        this.Id_CARig = id_CARig;
      }
      #endregion Ctors

      #region IPK
      [JsonIgnore]
      public override IPK IPK => this.PK1;

      [JsonIgnore]
      public PK PK1 => new PK(this.Id_CARig);

      [JsonIgnore]
      public override object[] PKAsObjectArray => new object[] { this.Id_CARig };
        

      [JsonIgnore]
      public override string[] PKAsSqlLiteralArray
      {
        get
        {
          // One SQL literal per key column, produced by the ToSqlLiteral extension from the
          // current Id_CARig.
          return new string[] {this.Id_CARig.ToSqlLiteral() };
        }
      }
      /// <summary>
      /// Decodes the resource id into a PK and returns a Dynamic LINQ filter string for it, with
      /// extraFilter ANDed on when extraFilter is not blank.
      /// </summary>
      public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
      {
        return new PK(resourceId).ToDLinqWhere(extraFilter);
      }

      /// <summary>
      /// Only pks[0] is read, converted with Convert.ToInt32. For example, new object[] { "42" }
      /// gives e =&gt; e.Id_CARig == 42.
      /// </summary>
      public static Expression<Func<CARig, bool>> PkToWhere(object[] pks)
      {
        return new PK(pks).ToWhere();
      }

      /// <summary>
      /// Returns a deferred query. Nothing runs against the database until a caller enumerates it
      /// with FirstOrDefault, ToList or GetSqlCommand.
      /// </summary>
      static IQueryable<CARig> findByPK(DC dc, int Id_CARig)
      {
        return dc.CARig
          .Where(e => e.Id_CARig == Id_CARig)
        ;
      }

      /// <summary>
      /// Return CARig. null if not existing
      /// </summary>
      public static CARig FindByPK
      (
          DC dc,
          int Id_CARig,
          string extraWhere = null
      )
      {
        // The query is kept as non-generic IQueryable so the string-based Dynamic LINQ Where can
        // be applied.
        IQueryable r = findByPK(dc, Id_CARig);
        // extraWhere can only narrow the result. For example, FindByPK(dc, 42, "Riga > 0") returns
        // row 42 only if its Riga is above 0, and null otherwise.
        if (extraWhere != null) r = r.Where(extraWhere);
        // FirstOrDefault yields null when no row matches. The key is unique, so at most one row
        // can match.
        return r.Cast<CARig>().FirstOrDefault();
      }

      public static CARig FindByPK
      (
        DC dc,
        PK pk,
        string extraWhere = null
      )
      {
        // Unwraps the single key field and delegates to the int overload.
        return FindByPK(dc, pk.Id_CARig, extraWhere);
      }
      /// <summary>
      /// Return CARig. null if not existing
      /// </summary>
      public static CARig FindByPK
      (
        DC dc,
        object[] pks,
        string extraWhere = null
      )
      {
        // The array goes through PK(object[], dc), which reads only the first element. An empty
        // array throws before any query is built.
        return FindByPK(dc, new PK(pks, dc), extraWhere);
      }

      /// <summary>
      /// Return projection (element/element/element/...).. null if not existing
      /// </summary>
      public static object FindByPK
      (
        DC dc,
        string projection
        , int Id_CARig
        , string extraWhere = null
      )
      {
        IQueryable r = findByPK(dc, Id_CARig);

        // extraWhere is applied before the projection, so it can refer to any member of the
        // entity, projected or not.
        if (extraWhere != null) r = r.Where(extraWhere);

        // With a null projection the whole entity row is returned, not a projected object.
        if (projection != null) 
        {
          // The projection is a comma-separated member list. For example, "Id_CARig, ImportoE"
          // becomes Select("new(Id_CARig, ImportoE)"), which yields an anonymous object with those
          // two members.
          r = r.Select("new(" + projection + ")");
        }

        // The result is materialised as a dynamic list and its first element is taken, so a
        // missing row gives null.
        return r.ToList<dynamic>().FirstOrDefault();
      }

      /// <summary>
      /// Return projection (element/element/element/...).. null if not existing
      /// </summary>
      public static object FindByPK
      (
        DC dc,
        string projection
        , PK pk
        , string extraWhere = null
      )
      {
        return FindByPK(dc, projection, pk.Id_CARig, extraWhere);
      }

      /// <summary>
      /// Return projection (element/element/element/...).. null if not existing
      /// </summary>
      public static object FindByPK
      (
        DC dc,
        string projection
        , object[] pks
        , string extraWhere = null
      )
      {
        return FindByPK(dc, projection, new PK(pks, dc) , extraWhere);
      }

      /// <summary>
      /// Return a reader over the projection (element/element/element/...)
      /// </summary>
      public static SqlDataReader FindByPK1
      (
        DC dc,
        string projection
        , int Id_CARig
        , string extraWhere = null
      )
      {
        // Builds the same filtered and projected query as the projection FindByPK, but executes it
        // as a raw command instead of materialising objects.
        IQueryable r = findByPK(dc, Id_CARig);

        if (extraWhere != null) r = r.Where(extraWhere);

        if (projection != null) 
        {
          r = r.Select("new(" + projection + ")");
        }


        // The reader is returned still open. The caller owns it and must dispose it, which also
        // ends the read on the underlying connection.
        SqlDataReader result = dc.GetSqlCommand(r).ExecReader();
        return result;
      }

      /// <summary>
      /// Return a reader over the projection (element/element/element/...)
      /// </summary>
      public static SqlDataReader FindByPK1
      (
        DC dc,
        string projection
        , PK pk
        , string extraWhere = null
      )
      {
        return FindByPK1(dc, projection, pk.Id_CARig, extraWhere);
      }

      /// <summary>
      /// Return a reader over the projection (element/element/element/...)
      /// </summary>
      public static SqlDataReader FindByPK1a
      (
        DC dc,
        string projection
        , object[] pks
        , string extraWhere = null
      )
      {
        // Converts the key array through PK(object[], dc) and then goes through the PK overload of
        // FindByPK1.
        return FindByPK1(dc, projection, new PK(pks, dc) , extraWhere);
      }



      public void AttachToContext(DC dc, bool attachChildren = true)
      {
        // Attaching is refused with an exception whenever dc.DeferredLoadingEnabled is true, and
        // the check runs before base.AttachToContext.
        if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
        base.AttachToContext(dc);

        if (attachChildren) 
        {
          var ea = this.ChangeTracker.ChangeAction;
        }
      }
      #endregion IPK

      #region Clone
      public CARig Clone(Dictionary<string,object> changes = null)
      {
        // The new instance gets its own fresh ChangeTracker and default EntityRef fields, so the
        // clone carries no loaded parents and no change state of the source.
        var clone = new CARig();
        if (changes == null)
        {
          // Fields are copied directly, which bypasses the setters: no change notifications are
          // raised and no foreign-key guard can throw.
          clone._Id_CARig = this._Id_CARig;
          clone._Anno = this._Anno;
          clone._Cd_CACda = this._Cd_CACda;
          clone._Cd_CAVda = this._Cd_CAVda;
          clone._Compensazione = this._Compensazione;
          clone._DataCompetenza = this._DataCompetenza;
          clone._Id_CATes = this._Id_CATes;
          clone._ImportoE = this._ImportoE;
          clone._Mese = this._Mese;
          clone._Ribaltato = this._Ribaltato;
          clone._Riga = this._Riga;
          clone._Ts = this._Ts;
    
        }
        else
        {
          // Each column takes the dictionary entry with its exact property name if one is present,
          // or else the current value. For example, { "Riga", (short)3 } copies everything but
          // sets Riga to 3.
          clone._Id_CARig = changes.GetValueOrDefault<int>("Id_CARig", this._Id_CARig);
          clone._Anno = changes.GetValueOrDefault<int?>("Anno", this._Anno);
          // The code strings go through AdjustValue with the same arguments their setters use, so
          // cloned codes match what the properties would store.
          clone._Cd_CACda = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_CACda", this._Cd_CACda), false);
          clone._Cd_CAVda = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_CAVda", this._Cd_CAVda), false, 12);
          clone._Compensazione = changes.GetValueOrDefault<bool>("Compensazione", this._Compensazione);
          clone._DataCompetenza = changes.GetValueOrDefault<DateTime>("DataCompetenza", this._DataCompetenza);
          clone._Id_CATes = changes.GetValueOrDefault<int>("Id_CATes", this._Id_CATes);
          clone._ImportoE = changes.GetValueOrDefault<decimal>("ImportoE", this._ImportoE);
          clone._Mese = changes.GetValueOrDefault<int?>("Mese", this._Mese);
          clone._Ribaltato = changes.GetValueOrDefault<bool>("Ribaltato", this._Ribaltato);
          clone._Riga = changes.GetValueOrDefault<short>("Riga", this._Riga);
          clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
    
        }
        return clone;
      }

      /// <summary>
      /// Lets the base entity clone without knowing the concrete type by delegating to Clone.
      /// </summary>
      public override object CloneBase(Dictionary<string,object> changes)
      {
        return this.Clone(changes);
      }

      /// <summary>
      /// Typed wrapper so callers get a CARig back without passing the type argument themselves.
      /// </summary>
      public CARig GetOriginalEntity()
      {
        return base.GetOriginalEntity<CARig>();
      }

      public T GetMemberOriginalValue<T> (Expression<Func<CARig,T>> lamdba)
      {
        return base.GetMemberOriginalValue(lamdba);
      }

      /// <summary>
      /// The lambda selects the member to check, for example e =&gt; e.ImportoE, and the base
      /// implementation does the comparison.
      /// </summary>
      public bool IsMemberModified<T> (Expression<Func<CARig,T>> lamdba)
      {
        return base.IsMemberModified(lamdba);
      }
      #endregion Clone



      #region ToString
      public override string ToString()
      {
        // For example, a row with key 42 prints as "CARig(Id_CARig: 42)".
        return $"{nameof(CARig)}({nameof(Id_CARig)}: {this.Id_CARig})";
      }
      #endregion //ToString

      #region Columns

      #region Id_CARig
      /// <summary>
      /// (int(10)) Sql: Id_CARig SQLINT(int) 
      /// </summary>
      [ColumnEx(
        Length = 4,
        Precision = 10,
        SqlUserTypeId = 56,
        Description = "Identificatore riga movimento di contabilità analitica"
      ), Column(Storage="_Id_CARig", DbType="int Indentity(1,1) Not Null", AutoSync=AutoSync.OnInsert, IsDbGenerated=true, CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
      public int Id_CARig
      {
        // AutoSync.OnInsert makes LINQ to SQL write the generated identity back into this field
        // after an insert.
        get { return this._Id_CARig; }
        set
        {
          // The equality check means assigning the current value raises no events and records no
          // change; every column setter in this class follows the same pattern.
          if (this._Id_CARig != value)
          {
            this.SendPropertyChanging("Id_CARig", this._Id_CARig, value);
            this._Id_CARig = value;
            this.SendPropertyChanged("Id_CARig");
          }
        }
      }
      #endregion Id_CARig

      #region Anno
      /// <summary>
      /// (int(10)) Sql: Anno SQLINT(int) 
      /// </summary>
      [ColumnEx(
        Length = 4,
        Precision = 10,
        SqlUserTypeId = 56,
        ExpressionCS = "sf.DatePart(\"year\",DataCompetenza)",
        ExpressionTS = "sf.datePart(\"year\",{0}.DataCompetenza)"
        ,DepOnColums = "DataCompetenza"
      ), Column(Storage="_Anno", Expression="(datepart(year,[DataCompetenza]))", DbType="int Null", AutoSync=AutoSync.Always, IsDbGenerated=true, CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
      public int? Anno
      {
        // The value comes from the database expression datepart(year,[DataCompetenza]).
        // AutoSync.Always refreshes it after each insert and update, and UpdateCheck.Never leaves
        // it out of concurrency checks.
        get { return this._Anno; }
        set
        {
          // The setter exists so that syncing and RefreshComputedProperties can store the value.
          // Writing it does not change DataCompetenza.
          if (this._Anno != value)
          {
            this.SendPropertyChanging("Anno", this._Anno, value);
            this._Anno = value;
            this.SendPropertyChanged("Anno");
          }
        }
      }
      /// <summary>
      /// Client-side counterpart of Anno, using the same call as the ExpressionCS attribute and
      /// read from the current DataCompetenza each time.
      /// </summary>
      [JsonIgnore]
      public int? Anno_Computed => (int?)sf.DatePart("year" , this.DataCompetenza);
      #endregion Anno

      #region Cd_CACda
      /// <summary>
      /// (string(20)) Sql: Cd_CACda varchar(20) FK FK_CARig_CACda 
      /// </summary>
      [ColumnEx(
        Length = 20,
        SqlUserTypeId = 167,
        Description = "Codice centro di analisi a cui viene attribuito il movimento",
        VEName = "CACda"
      ), Column(DbType="varchar(20) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      public string Cd_CACda
      {
        get
        {
          // The stored value is passed through AdjustValue on every read, not only when it is
          // written.
          return this.AdjustValue(this._Cd_CACda, false);
        }
        
        set
        {
        
          // The incoming value is adjusted before the comparison, so two inputs that adjust to the
          // same string count as no change.
          value = this.AdjustValue(value, false);
          if (this._Cd_CACda != value)
          {
            // Once Ref_CACda holds an entity, the code can only change by assigning Ref_CACda.
            // Writing the key directly throws, which keeps key and reference from disagreeing.
            if (this._Ref_CACda.HasLoadedOrAssignedValue)
              throw new ForeignKeyReferenceAlreadyHasValueException();
            this.SendPropertyChanging("Cd_CACda", this._Cd_CACda, value);
            this._Cd_CACda = value;
            this.SendPropertyChanged("Cd_CACda");
          }
        }
      }
      #endregion Cd_CACda

      #region Cd_CAVda
      /// <summary>
      /// (string(12)) Sql: Cd_CAVda char(12) FK FK_CARig_CAVda 
      /// </summary>
      [ColumnEx(
        Length = 12,
        SqlUserTypeId = 175,
        Description = "Codice della voce di analisi associata al movimento",
        VEName = "CAVda"
      ), Column(DbType="char(12) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
                  public string Cd_CAVda
      {
        get
        {
          // The length argument 12 matches the char(12) column.
          return this.AdjustValue(this._Cd_CAVda, false, 12);
        }
        
        set
        {
        
          value = this.AdjustValue(value, false, 12);
          if (this._Cd_CAVda != value)
          {
            // Same guard as Cd_CACda, tied to Ref_CAVda.
            if (this._Ref_CAVda.HasLoadedOrAssignedValue)
              throw new ForeignKeyReferenceAlreadyHasValueException();
            this.SendPropertyChanging("Cd_CAVda", this._Cd_CAVda, value);
            this._Cd_CAVda = value;
            this.SendPropertyChanged("Cd_CAVda");
          }
        }
      }
      #endregion Cd_CAVda

      #region Compensazione
      /// <summary>
      /// (bool) Sql: Compensazione SQLBIT(bit) 
      /// </summary>
      [ColumnEx(
        Length = 1,
        Precision = 1,
        SqlUserTypeId = 104,
        DefaultTS = "false"
      ), Column(Storage="_Compensazione", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      public bool Compensazione
      {
        get { return this._Compensazione; }
        set
        {
          if (this._Compensazione != value)
          {
            this.SendPropertyChanging("Compensazione", this._Compensazione, value);
            this._Compensazione = value;
            this.SendPropertyChanged("Compensazione");
          }
        }
      }
      #endregion Compensazione

      #region DataCompetenza
      /// <summary>
      /// (DateTime) Sql: DataCompetenza smalldatetime 
      /// </summary>
      [ColumnEx(
        Length = 4,
        Precision = 16,
        SqlUserTypeId = 58,
        Description = "Periodo di competenza del movimento"
      ), Column(Storage="_DataCompetenza", DbType="smalldatetime Not Null", AutoSync=AutoSync.Always, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
      public DateTime DataCompetenza
      {
        get { return this._DataCompetenza; }
        set
        {
          // Changing the date leaves Anno and Mese as they were. Call RefreshComputedProperties to
          // update them locally.
          if (this._DataCompetenza != value)
          {
            this.SendPropertyChanging("DataCompetenza", this._DataCompetenza, value);
            this._DataCompetenza = value;
            this.SendPropertyChanged("DataCompetenza");
          }
        }
      }
      #endregion DataCompetenza

      #region Id_CATes
      /// <summary>
      /// (int(10)) Sql: Id_CATes SQLINT(int) FK FK_CARig_CATes 
      /// </summary>
      [ColumnEx(
        Length = 4,
        Precision = 10,
        SqlUserTypeId = 56,
        Description = "Identificatore testa movimento",
        VEName = "CATes"
      ), Column(Storage="_Id_CATes", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      public int Id_CATes
      {
        get
        {
          return this._Id_CATes;
        }
        
        set
        {
          if (this._Id_CATes != value)
          {
            // Same guard as the code keys, tied to Ref_CATes.
            if (this._Ref_CATes.HasLoadedOrAssignedValue)
              throw new ForeignKeyReferenceAlreadyHasValueException();
            this.SendPropertyChanging("Id_CATes", this._Id_CATes, value);
            this._Id_CATes = value;
            this.SendPropertyChanged("Id_CATes");
          }
        }
      }
      #endregion Id_CATes

      #region ImportoE
      /// <summary>
      /// (decimal(18,2)) Sql: ImportoE EURO(numeric) 
      /// </summary>
      [ColumnEx(
        Length = 9,
        Precision = 18,
        Scale = 2,
        SqlUserTypeId = 108,
        Description = "Importo in Euro del movimento"
      ), Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
                        public decimal ImportoE
      {
        get { return this._ImportoE; }
        set
        {
          if (this._ImportoE != value)
          {
            this.SendPropertyChanging("ImportoE", this._ImportoE, value);
            this._ImportoE = value;
            this.SendPropertyChanged("ImportoE");
          }
        }
      }
      #endregion ImportoE

      #region Mese
      /// <summary>
      /// (int(10)) Sql: Mese SQLINT(int) 
      /// </summary>
      [ColumnEx(
        Length = 4,
        Precision = 10,
        SqlUserTypeId = 56,
        ExpressionCS = "sf.DatePart(\"month\",DataCompetenza)",
        ExpressionTS = "sf.datePart(\"month\",{0}.DataCompetenza)"
        ,DepOnColums = "DataCompetenza"
      ), Column(Storage="_Mese", Expression="(datepart(month,[DataCompetenza]))", DbType="int Null", AutoSync=AutoSync.Always, IsDbGenerated=true, CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
      public int? Mese
      {
        // Database-computed month column with the same sync rules as Anno, from
        // datepart(month,[DataCompetenza]).
        get { return this._Mese; }
        set
        {
          if (this._Mese != value)
          {
            this.SendPropertyChanging("Mese", this._Mese, value);
            this._Mese = value;
            this.SendPropertyChanged("Mese");
          }
        }
      }
      /// <summary>
      /// Client-side counterpart of Mese, computed from the current DataCompetenza with the "month"
      /// argument.
      /// </summary>
      [JsonIgnore]
      public int? Mese_Computed => (int?)sf.DatePart("month" , this.DataCompetenza);
      #endregion Mese

      #region Ribaltato
      /// <summary>
      /// (bool) Sql: Ribaltato SQLBIT(bit) 
      /// </summary>
      [ColumnEx(
        Length = 1,
        Precision = 1,
        SqlUserTypeId = 104,
        DefaultTS = "false"
      ), Column(Storage="_Ribaltato", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      public bool Ribaltato
      {
        get { return this._Ribaltato; }
        set
        {
          if (this._Ribaltato != value)
          {
            this.SendPropertyChanging("Ribaltato", this._Ribaltato, value);
            this._Ribaltato = value;
            this.SendPropertyChanged("Ribaltato");
          }
        }
      }
      #endregion Ribaltato

      #region Riga
      /// <summary>
      /// (short(5)) Sql: Riga SQLSMALLINT(smallint) 
      /// </summary>
      [ColumnEx(
        Length = 2,
        Precision = 5,
        ChkName = "CK_CARig_riga",
        ChkExpr = "([Riga]>=(0))",
        SqlUserTypeId = 52,
        DefaultTS = "0",
        Description = "Progressivo riga"
      ), Column(Storage="_Riga", DbType="smallint Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      public short Riga
      {
        get { return this._Riga; }
        set
        {
          // The setter accepts negative values. The Riga >= 0 rule is checked only by
          // ValidateChecks_All and by the database CHECK constraint.
          if (this._Riga != value)
          {
            this.SendPropertyChanging("Riga", this._Riga, value);
            this._Riga = value;
            this.SendPropertyChanged("Riga");
          }
        }
      }
      #endregion Riga

      #region Ts
      /// <summary>
      /// (Binary) Sql: Ts --T(timestamp) 
      /// </summary>
      [ColumnEx(
        Length = 8,
        SqlUserTypeId = 189
      ), Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, CanBeNull=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
            public Binary Ts
      {
        get { return this._Ts; }
        set
        {
          // This value is normally written back by LINQ to SQL after each insert and update
          // because of AutoSync.Always. Changing it by hand changes the version used in the next
          // concurrency check.
          if (this._Ts != value)
          {
            this.SendPropertyChanging("Ts", this._Ts, value);
            this._Ts = value;
            this.SendPropertyChanged("Ts");
          }
        }
      }
      #endregion Ts
      #endregion Columns

      #region Columns_Computed
      /// <summary>
      /// Copies the client-side Anno and Mese values into the columns through their setters, so
      /// notifications fire only for values that actually change.
      /// </summary>
      public override void RefreshComputedProperties()
      {
        this.Anno = this.Anno_Computed;
        this.Mese = this.Mese_Computed;
      }
      #endregion Columns_Computed

      #region Associations

      #region Ref_CACda
      /// <summary>
      /// (Association) References: ref_CACda_CARig Ref_CACda Cd_CACda -> CACda.Cd_CACda
      /// </summary>
      [JsonIgnore]
      [AssociationEx(IsNullable=false),Association
      (
        Name             = "FK_CARig_CACda",
        Storage          = "_Ref_CACda",
        IsForeignKey     = true,
        DeleteRule       = null,
        IsUnique         = false,
        OtherKey         = nameof(CACda.Cd_CACda),
        ThisKey          = nameof(Cd_CACda)
      )]
      public CACda Ref_CACda
      {
        get
        {
          // Returns whatever the EntityRef holds, which is null when no CACda has been loaded or
          // assigned.
          return this._Ref_CACda.Entity;
        }
        set
        {
          CACda previousValue = this._Ref_CACda.Entity;
          // The block also runs when the reference was never loaded, so assigning null to a fresh
          // reference still blanks the key.
          if (((previousValue != value) 
                || (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
          {
            this.SendPropertyChanging("Ref_CACda");
            // The row is removed from the old parent's Set_CARig before the new parent is set, so
            // it is never listed under both parents.
            if ((previousValue != null))
            {
              this._Ref_CACda.Entity = null;
              previousValue.Set_CARig.Remove(this);
            }
            this._Ref_CACda.Entity = value;
            if ((value != null))
            {
              value.Set_CARig.Add(this);
              // The key is copied straight into the field as the parent holds it, bypassing the
              // Cd_CACda setter and its guard; the getter applies AdjustValue when it is read.
              this._Cd_CACda = value.Cd_CACda;
            }
            else
            {
              // Clearing the reference sets the code to null, not to string.Empty.
              this._Cd_CACda = default(string)/*fk-blank*/;
            }
            this.SendPropertyChanged("Ref_CACda");
          }
        }
      }
      #endregion Ref_CACda

      #region Ref_CATes
      /// <summary>
      /// (Association) References: ref_CATes_CARig Ref_CATes Id_CATes -> CATes.Id_CATes
      /// </summary>
      [JsonIgnore]
      [AssociationEx(IsNullable=false),Association
      (
        Name             = "FK_CARig_CATes",
        Storage          = "_Ref_CATes",
        IsForeignKey     = true,
        DeleteRule       = "CASCADE",
        DeleteOnNull     = true,
        IsUnique         = false,
        OtherKey         = nameof(CATes.Id_CATes),
        ThisKey          = nameof(Id_CATes)
      )]
      public CATes Ref_CATes
      {
        get
        {
          return this._Ref_CATes.Entity;
        }
        // Same synchronisation as Ref_CACda. Because the association has DeleteOnNull = true, LINQ
        // to SQL deletes this row on submit when the reference is set to null.
        set
        {
          CATes previousValue = this._Ref_CATes.Entity;
          if (((previousValue != value) 
                || (this._Ref_CATes.HasLoadedOrAssignedValue == false)))
          {
            this.SendPropertyChanging("Ref_CATes");
            if ((previousValue != null))
            {
              this._Ref_CATes.Entity = null;
              previousValue.Set_CARig.Remove(this);
            }
            this._Ref_CATes.Entity = value;
            if ((value != null))
            {
              value.Set_CARig.Add(this);
              this._Id_CATes = value.Id_CATes;
            }
            else
            {
              // A cleared CATes reference leaves Id_CATes at 0.
              this._Id_CATes = default(int)/*fk-blank*/;
            }
            this.SendPropertyChanged("Ref_CATes");
          }
        }
      }
      #endregion Ref_CATes

      #region Ref_CAVda
      /// <summary>
      /// (Association) References: ref_CAVda_CARig Ref_CAVda Cd_CAVda -> CAVda.Cd_CAVda
      /// </summary>
      [JsonIgnore]
      [AssociationEx(IsNullable=false),Association
      (
        Name             = "FK_CARig_CAVda",
        Storage          = "_Ref_CAVda",
        IsForeignKey     = true,
        DeleteRule       = null,
        IsUnique         = false,
        OtherKey         = nameof(CAVda.Cd_CAVda),
        ThisKey          = nameof(Cd_CAVda)
      )]
      public CAVda Ref_CAVda
      {
        get
        {
          return this._Ref_CAVda.Entity;
        }
        set
        {
          CAVda previousValue = this._Ref_CAVda.Entity;
          if (((previousValue != value) 
                || (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
          {
            this.SendPropertyChanging("Ref_CAVda");
            if ((previousValue != null))
            {
              this._Ref_CAVda.Entity = null;
              previousValue.Set_CARig.Remove(this);
            }
            this._Ref_CAVda.Entity = value;
            if ((value != null))
            {
              value.Set_CARig.Add(this);
              // The key is copied from the parent without padding; the Cd_CAVda getter adjusts it
              // to length 12 on read.
              this._Cd_CAVda = value.Cd_CAVda;
            }
            else
            {
              // As with Cd_CACda, clearing the reference stores null.
              this._Cd_CAVda = default(string)/*fk-blank*/;
            }
            this.SendPropertyChanged("Ref_CAVda");
          }
        }
      }
      #endregion Ref_CAVda

      #endregion Associations

      #region Checks
      /// <summary>
      /// Every check is run, with no early exit, and each failing check adds its name to the list.
      /// For example, Riga = -1 adds "CK_CARig_riga" and returns false.
      /// </summary>
      public override bool ValidateChecks_All(List<string> messages = null)
        {
          // A missing list is replaced, so callers that only need the boolean may pass nothing.
          messages = messages ?? new List<string>();
          var result = true;
          
          if (!this.ValidateCheck_CK_CARig_riga(messages)) result = false;
      
          return result;
        }

            /// <summary>
            /// Check name: CK_CARig_riga Source CS: Riga >= 0
            /// </summary>
            [CheckMethod
            (
                Name                   = "CK_CARig_riga",
                Columns                = "Riga",
                SourceCS               = "Riga >= 0",
                SourceSQL              = "([Riga]>=(0))",
                SourceTS               = @"sf.IsNotFalse(sf.GE({0}.Riga, 0))"
            )]
            public bool ValidateCheck_CK_CARig_riga(List<string> messages)
            {
              // Mirrors the SQL CHECK ([Riga]>=(0)). Riga = 0 passes.
              if (this.Riga >= /*eq*/0)
              {
                return true;
              }
              else
              {
                // The check's name, not a readable text, is recorded. A null list throws here, so
                // callers of this method must supply one.
                messages.Add("CK_CARig_riga");
                return false;
              }
 
            }      
      #endregion Checks

      #region WellKnownFields
      /// <summary>
      /// Exposes the identity column under the ISqlIdentity contract. The setter goes through
      /// Id_CARig, so it raises the same notifications.
      /// </summary>
      public int SqlIdentityProperty
      {
        get { return this.Id_CARig; }
        set { this.Id_CARig = value; }
      }
      #endregion WellKnownFields

        
      #region PK
      /// <summary>
      /// Key type with one public field per primary-key column. It converts between ints, object
      /// arrays, resource ids, Dynamic LINQ text and expression filters.
      /// </summary>
      public class PK : IPK, IResourceId
      {
        public int Id_CARig;
        /// <summary>
        /// Every CARig key belongs to the ERP domain.
        /// </summary>
        public Domain Domain => Domain.ERP;

        private void initialize(int Id_CARig)
        {
          this.Id_CARig = Id_CARig;
        }

        public PK(int Id_CARig)
        {
          initialize(Id_CARig); 
        }
        /// <summary>
        /// Only pk[0] is used, and dc is not read. Convert.ToInt32 turns "42" into 42 and a null
        /// element into 0, and throws for non-numeric text or an empty array.
        /// </summary>
        public PK(object[] pk, DC dc = null)
        {
          initialize(
            Convert.ToInt32(pk[0])
            );
        }
        /// <summary>
        /// The decoded key is passed on to the object[] constructor, decoded as an int to match
        /// Id_CARig.
        /// </summary>
        public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(int)), dc)
        {
        }

        //Sql
        public string ToDLinqWhere(string extraFilter = null)
        {
          // The key value is formatted as Dynamic LINQ text by the ToDLinq extension.
          string filter = "Id_CARig = " + this.Id_CARig.ToDLinq();

          // A null, empty or blank extraFilter leaves only the key filter.
          if (extraFilter.IsNullOrWhiteSpace()) return filter;
          // Both parts are wrapped in parentheses before they are joined with &&, so an
          // extraFilter containing || cannot widen the match beyond this key.
          return "({0}) && ({1})".Merge(filter, extraFilter);
        }

        public Expression<Func<CARig, bool>> ToWhere()
        {
          // The lambda captures this PK, not a copy of the value, so changing Id_CARig on the same
          // PK before the query runs changes what it matches.
          return e => e.Id_CARig == this.Id_CARig;
        }


        public string ToResourceId(bool skipTenant=false)
        {
          // Only Id_CARig is encoded, which is what PK(ResourceId) decodes back.
          return ResourceId.Encode(this.Id_CARig);
        }

        public override string ToString()
        {
            // Plain key value with no type name, for example "42", unlike CARig.ToString.
            return this.Id_CARig.ToString();
        }
      }
      #endregion
    }
    #endregion //Model
  }
