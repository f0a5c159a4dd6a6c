/*
 * Maps the dbo.TipoIva table to a LINQ to SQL entity, with static finders, key helpers, cloning
 * and validation built around its single key column Cd_TipoIva. The nested PK class ties the key
 * forms together: object arrays, ResourceId values and plain strings all become a PK. That PK then
 * feeds a typed lambda, a dynamic-LINQ where string or the private findByPK query. Finders narrow
 * that query with an optional dynamic where, then materialise the entity, project it into an
 * anonymous object, or return a SqlDataReader. Aliquota and TipoIvaReverseCharge children share
 * the key and get their parent reference through the attach and detach callbacks.
 */
namespace Tornenix.ERP.DBM {
  using System;
  using System.Collections.Concurrent;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data.SqlClient;
  using System.Diagnostics;
  using System.Linq;
  using System.Linq.Expressions;
  using System.Security.Cryptography;
  using Tornenix;
  using Tornenix.ERP;
  using Tornenix.DBM;
  using Tornenix.DBM.Attributes;
  using Tornenix.Extensions;
  using Tornenix.Linq.Dynamic;
  using Tornenix.Serialization;
  using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;
  
  /// <summary>
  /// Tipo Iva
  /// </summary>
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.TipoIva")]
  [DbTableAttribute(Name="dbo.TipoIva", PrimaryKeys="Cd_TipoIva")]
  [Serializable()]
  [DebuggerDisplay("TipoIva [{Cd_TipoIva}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [DebuggerStepThrough()]
  public class TipoIva : DbmEntity {
    
    #region Attributi privati
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Cd_TipoIva;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Classificazione;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String _Descrizione;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Boolean _Imponibile;
    
    /// <summary>
    /// Row version, compared by content in the Ts setter and refreshed from the database after
    /// writes, because the column is database-generated with AutoSync.Always.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Binary _Ts;
    
    /// <summary>
    /// Created in the constructor with attach_Aliquota and detach_Aliquota as the add and remove
    /// callbacks, so membership changes keep each child's Ref_TipoIva in step.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<Aliquota> _Set_Aliquota;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<TipoIvaReverseCharge> _Set_TipoIvaReverseCharge;
    #endregion
    
    #region Costruttori
    /// <summary>
    /// Assigns every column through its property setter, so each default passes through AdjustValue
    /// and raises change notifications on the new instance.
    /// </summary>
    public TipoIva() {
      // Created before any setter below runs, since the setters report their changes on this
      // instance.
      ChangeTracker = new ChangeTracker();
      Cd_TipoIva = "    ";
      Classificazione = " ";
      Descrizione = String.Empty;
      Imponibile = false;
      // Eight bytes, the size of a SQL timestamp; the byte array converts implicitly to Binary.
      Ts = new Byte[8];
      _Set_Aliquota = new EntitySet<Aliquota>(attach_Aliquota, detach_Aliquota);
      _Set_TipoIvaReverseCharge = new EntitySet<TipoIvaReverseCharge>(attach_TipoIvaReverseCharge, detach_TipoIvaReverseCharge);
    }
    /// <summary>
    /// Runs the parameterless constructor first, so the given code replaces the four-space default
    /// while every other column keeps its default.
    /// </summary>
    public TipoIva(String cd_TipoIva) : this() {
      this.Cd_TipoIva = cd_TipoIva;
    }
    #endregion
    #region Proprietà di entità
    
    /// <summary>
    /// Builds a fresh PK from the current Cd_TipoIva on each read rather than caching one.
    /// </summary>
    [JsonIgnoreAttribute()]
    public override IPK IPK { get { return PK1; } }
    
    [JsonIgnoreAttribute()]
    public new PK PK1 {
      get { return new PK(this.Cd_TipoIva); }
    }
    
    [JsonIgnoreAttribute()]
    public override object[] PKAsObjectArray {
      get {
        Object[] keys = new Object[1];
        keys[0] = this.Cd_TipoIva;
        return keys;
      }
    }
    
    /// <summary>
    /// Formats the key through the ToSqlLiteral extension, for callers that place keys into SQL
    /// text.
    /// </summary>
    [JsonIgnoreAttribute()]
    public override string[] PKAsSqlLiteralArray {
      get {
        string[] keys = new string[1];
        keys[0] = Cd_TipoIva.ToSqlLiteral();
        return keys;
      }
    }
    #endregion
    #region Metodi di query: per DLinq
    
    /// <summary>
    /// Decodes the resource id into a PK, then renders its dynamic-LINQ filter, optionally joined
    /// with extraFilter.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
      return new PK(resourceId).ToDLinqWhere( extraFilter );
    }
    #endregion
    #region Metodi di query: per Expression
    
    public static Expression<Func<TipoIva, Boolean>> PkToWhere(object[] pks) {
      return new PK(pks).ToWhere();
    }
    #endregion
    #region Finder per PK
    
    /// <summary>
    /// Returns a deferred query; nothing reaches the database until it is enumerated, so the
    /// overloads below can keep narrowing it.
    /// </summary>
    static IQueryable<TipoIva> findByPK(DC dc, string Cd_TipoIva) {
      return dc.TipoIva.Where( e => e.Cd_TipoIva == Cd_TipoIva );
    }
    
    /// <summary>
    /// Restituisce l'istanza per la pk indicata
    /// </summary>
    /// <param name="dc">Il DataContext da utilizzare</param>
    public static TipoIva FindByPK(DC dc, string Cd_TipoIva, string extraWhere = null) {
      var query = findByPK(dc, Cd_TipoIva);
      // extraWhere is a dynamic-LINQ string applied on top of the key filter; null skips it.
      if (extraWhere != null) query = query.Where(extraWhere);
      // Null when no row has the key or the extra filter rules the row out.
      return query.FirstOrDefault();
    }
    
    /// <summary>
    /// Restituisce l'istanza per la pk indicata
    /// </summary>
    /// <param name="dc">Il DataContext da utilizzare</param>
    public static TipoIva FindByPK(DC dc, PK pk, string extraWhere = null) {
      return FindByPK(dc, pk.Cd_TipoIva, extraWhere );
    }
    
    /// <summary>
    /// Restituisce l'istanza per la pk indicata
    /// </summary>
    /// <param name="dc">Il DataContext da utilizzare</param>
    public static TipoIva FindByPK(DC dc, object[] pks, string extraWhere = null) {
      // Only pks[0] is read; Convert.ToString turns a null element into an empty string, and an
      // empty array throws IndexOutOfRangeException while the PK is built.
      return FindByPK(dc, new PK(pks, dc), extraWhere );
    }
    #endregion
    #region Finder per PK, restituisce proiezione
    
    public static Object FindByPK(DC dc, string projection, string Cd_TipoIva, string extraWhere = null) {
      IQueryable query = findByPK(dc, Cd_TipoIva);
      if ( extraWhere != null ) query = query.Where( extraWhere );
      // The projection is a dynamic-LINQ member list wrapped in new(...); for example
      // "Descrizione, Imponibile" yields an object with those two members, while a null projection
      // returns the entity itself.
      if ( projection != null ) query = query.Select( "new(" + projection + ")" );
      return query.ToList<object>().FirstOrDefault();
    }
    
    public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK(dc, projection, pk.Cd_TipoIva, extraWhere );
    }
    
    public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere );
    }
    #endregion
    #region Finder per PK, restituisce un SqlDataReader
    
    /// <summary>
    /// Restituisce l'istanza per la pk indicata
    /// </summary>
    /// <param name="dc">Il DataContext da utilizzare</param>
    public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_TipoIva, string extraWhere = null) {
      IQueryable query = findByPK(dc, Cd_TipoIva);
      if ( extraWhere != null ) query = query.Where( extraWhere );
      if ( projection != null ) query = query.Select( "new(" + projection + ")" );
      // Translates the same query into a SqlCommand and executes it instead of materialising
      // objects; CommandBehavior.Default means closing the reader does not close the connection.
      return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
    }
    
    /// <summary>
    /// Restituisce l'istanza per la pk indicata
    /// </summary>
    /// <param name="dc">Il DataContext da utilizzare</param>
    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK1(dc, projection, pk.Cd_TipoIva, extraWhere );
    }
    
    /// <summary>
    /// Restituisce l'istanza per la pk indicata
    /// </summary>
    /// <param name="dc">Il DataContext da utilizzare</param>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere );
    }
    #endregion
    #region AttachToContext
    
    public void AttachToContext(DC dc
    , bool attachChildren = true
    ) {
      // Deferred loading must be off on the context, otherwise this throws before anything is
      // attached.
      if ( dc.DeferredLoadingEnabled ) throw new Exception("Per salvare il Model si deve utilizzare " + "un DataContext con .DeferredLoadingEnabled=false."); ;
      base.AttachToContext((DataContext)dc);
      // Children are attached only when attachChildren is true and this entity's tracked action is
      // not Insert; otherwise only this row is attached.
      if ( !attachChildren || ChangeTracker.ChangeAction == ChangeAction.Insert ) return;
      foreach( var child in this.Set_Aliquota ) child.AttachToContext( dc );
      foreach( var child in this.Set_TipoIvaReverseCharge ) child.AttachToContext( dc );
    }
    #endregion
    #region Proprietà accessorie
    #endregion
    #region Cloning
    
    /// <summary>
    /// Copies only column values: the child sets start empty and the copy gets its own
    /// ChangeTracker from the constructor.
    /// </summary>
    public TipoIva Clone(Dictionary<string, object> changes = null) {
      var obj = new TipoIva();
      if ( changes == null ) {
        // Without changes the backing fields are copied directly, bypassing the setters and their
        // notifications; the Ts Binary instance is shared with this entity.
        obj._Cd_TipoIva = this._Cd_TipoIva;
        obj._Classificazione = this._Classificazione;
        obj._Descrizione = this._Descrizione;
        obj._Imponibile = this._Imponibile;
        obj._Ts = this._Ts;
      }
      else {
        // Each column is looked up by its property name; a missing key keeps this entity's value,
        // and strings pass through AdjustValue with the column length (4 for the code, 1 for
        // Classificazione, none for Descrizione). For example, changes holding only "Descrizione"
        // yields a copy with the same code and timestamp but the new description.
        obj._Cd_TipoIva = AdjustValue( changes.GetValueOrDefault( "Cd_TipoIva", this._Cd_TipoIva ), false, 4);
        obj._Classificazione = AdjustValue( changes.GetValueOrDefault( "Classificazione", this._Classificazione ), false, 1);
        obj._Descrizione = AdjustValue( changes.GetValueOrDefault( "Descrizione", this._Descrizione ), false);
        obj._Imponibile = changes.GetValueOrDefault( "Imponibile", this._Imponibile );
        obj._Ts = changes.GetValueOrDefault( "Ts", this._Ts );
      }
      return obj;
    }
    
    override public object CloneBase(Dictionary<string, object> changes) {
      return this.Clone(changes);
    }
    #endregion
    #region GetOriginalEntity / GetMemberOriginalValue / IsMemberModified
    
    public TipoIva GetOriginalEntity() {
      return GetOriginalEntity<TipoIva>();
    }
    
    public T GetMemberOriginalValue<T>(Expression<Func<TipoIva, T>> lamdba) {
      return base.GetMemberOriginalValue<TipoIva, T>(lamdba);
    }
    
    public bool IsMemberModified<T>(Expression<Func<TipoIva, T>> lamdba) {
      return base.IsMemberModified<TipoIva, T>(lamdba);
    }
    #endregion
    #region ToString
    
    override public String ToString() {
      return String.Format("TipoIva(Cd_TipoIva: {0})",  Cd_TipoIva );
    }
    #endregion
    #region Utility
    #endregion
    #region Colonne DB
    
    /// <summary>
    /// Codice Tipo IVA
    /// </summary>
    [ColumnEx(Length=4, SqlUserTypeId=175, ChkName="CK_TipoIva_Cd_TipoIva", ChkExpr="([Cd_TipoIva] <> '')")]
    [Column(IsPrimaryKey = true, DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public String Cd_TipoIva {
      // The getter also applies AdjustValue, so fields written directly, as Clone does, are read
      // through the same adjustment as values assigned through the setter.
      get { return AdjustValue(this._Cd_TipoIva, false, 4); }
      set {
        value = AdjustValue(value, false, 4);
        // Compared after adjustment, so assigning a value that adjusts to the current one raises
        // no notification.
        if(this._Cd_TipoIva != value) {
          // Old and new values are reported before the field changes; only the name is reported
          // after.
          this.SendPropertyChanging("Cd_TipoIva", _Cd_TipoIva, value);
          this._Cd_TipoIva = value;
          this.SendPropertyChanged("Cd_TipoIva");
        }
      }
    }
    
    /// <summary>
    /// Classificazione
    /// </summary>
    [ColumnEx(Length=1, SqlUserTypeId=175)]
    [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public String Classificazione {
      get { return AdjustValue(this._Classificazione, false, 1); }
      set {
        value = AdjustValue(value, false, 1);
        if(this._Classificazione != value) {
          this.SendPropertyChanging("Classificazione", _Classificazione, value);
          this._Classificazione = value;
          this.SendPropertyChanged("Classificazione");
        }
      }
    }
    
    /// <summary>
    /// Descrizione
    /// </summary>
    [ColumnEx(Length=100, SqlUserTypeId=167)]
    [Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public String Descrizione {
      get { return AdjustValue(this._Descrizione, false); }
      set {
        value = AdjustValue(value, false);
        if(this._Descrizione != value) {
          this.SendPropertyChanging("Descrizione", _Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }
    
    /// <summary>
    /// Imponibile
    /// </summary>
    [ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
    [Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public Boolean Imponibile {
      // A bit column needs no adjustment; the setter notifies only on a real change.
      get { return this._Imponibile; }
      set {
        if(this._Imponibile != value) {
          this.SendPropertyChanging("Imponibile", _Imponibile, value);
          this._Imponibile = value;
          this.SendPropertyChanged("Imponibile");
        }
      }
    }
    
    /// <summary>
    /// Timestamp / RowVersion
    /// </summary>
    [ColumnEx(Length=8, SqlUserTypeId=189)]
    [Column(Storage="_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
    public Binary Ts {
      get { return this._Ts; }
      set {
        // Binary defines != by content, so assigning an equal byte sequence raises no
        // notification.
        if(this._Ts != value) {
          this.SendPropertyChanging("Ts", _Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }
    #endregion
    #region Child tables
    
    /// <summary>
    /// Set di Aliquota con il padre impostato su this
    /// </summary>
    [Association(Name="FK_Aliquota_TipoIva", Storage="_Set_Aliquota", OtherKey="Cd_TipoIva", ThisKey="Cd_TipoIva")]
    public EntitySet<Aliquota> Set_Aliquota {
      get { return this._Set_Aliquota; }
      // Assign replaces the set's contents rather than swapping the set instance, so the attach
      // and detach callbacks stay wired.
      set { this._Set_Aliquota.Assign(value); }
    }
    /// <summary>
    /// Called by the EntitySet when an Aliquota is added: signals a change on this parent, then
    /// points the child at it; the detach callbacks clear that reference instead.
    /// </summary>
    void attach_Aliquota(Aliquota entity) {
      this.SendPropertyChanging("Ref_TipoIva");
      entity.Ref_TipoIva = this;
    }
    void detach_Aliquota(Aliquota entity) {
      this.SendPropertyChanging("Ref_TipoIva");
      entity.Ref_TipoIva = null;
    }
    
    /// <summary>
    /// Set di TipoIvaReverseCharge con il padre impostato su this
    /// </summary>
    [Association(Name="FK_TipoIvaReverseCharge_TipoIva", Storage="_Set_TipoIvaReverseCharge", OtherKey="Cd_TipoIva", ThisKey="Cd_TipoIva")]
    public EntitySet<TipoIvaReverseCharge> Set_TipoIvaReverseCharge {
      get { return this._Set_TipoIvaReverseCharge; }
      set { this._Set_TipoIvaReverseCharge.Assign(value); }
    }
    void attach_TipoIvaReverseCharge(TipoIvaReverseCharge entity) {
      this.SendPropertyChanging("Ref_TipoIva");
      entity.Ref_TipoIva = this;
    }
    void detach_TipoIvaReverseCharge(TipoIvaReverseCharge entity) {
      this.SendPropertyChanging("Ref_TipoIva");
      entity.Ref_TipoIva = null;
    }
    #endregion
    #region Class PK
    /// <summary>
    /// Value form of the key, used by every finder overload and the where builders, and also
    /// serving as a resource identifier in the ERP domain.
    /// </summary>
    public class PK : IPK, IResourceId {
      public String Cd_TipoIva;
      
      public Domain Domain { get { return Domain.ERP; } }
      private void initialize(String Cd_TipoIva)
      {
        this.Cd_TipoIva = Cd_TipoIva;
      }
      
      public PK(String Cd_TipoIva)
      {
        initialize(Cd_TipoIva);
      }
      
      public PK(object[] pk, DC dc = null)
      {
        // Only the first element is used, converted with Convert.ToString.
        initialize(Convert.ToString(pk[0]));
      }
      
      /// <summary>
      /// DecodeKey is asked for a single String key, and its result is cast to an object array and
      /// passed to the object-array constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this( (Object[])resourceId.DecodeKey(typeof(String)), dc )
      {
      }
      
      public string ToDLinqWhere( string extraFilter = null ) {
        string where =    "Cd_TipoIva = " + Cd_TipoIva.ToDLinq() ;
        // A null, empty or blank extraFilter leaves only the key comparison; otherwise both parts
        // are parenthesised and joined with &&, so the extra filter Imponibile gives (Cd_TipoIva =
        // ...) && (Imponibile).
        if ( extraFilter.IsNullOrWhiteSpace() ) return where;
        return "({0}) && ({1})".Merge( where, extraFilter);
      }
      
      /// <summary>
      /// The lambda captures this PK and reads Cd_TipoIva when evaluated, so changing the field
      /// after building the lambda changes what it matches.
      /// </summary>
      public Expression<Func<TipoIva, Boolean>> ToWhere() {
        return 
            e => e.Cd_TipoIva == Cd_TipoIva ;
      }

      public string ToResourceId( bool skipTenant = false ){
        return ResourceId.Encode( Cd_TipoIva );
      }
      
      override public String ToString() {
        return Cd_TipoIva.ToString() ;
      }
    }
    #endregion
    #region Validate
    
    /// <summary>
    /// A null list is replaced locally, so callers needing only the boolean can omit it, though the
    /// messages then reach no caller.
    /// </summary>
    public override bool ValidateChecks_All(List<String> messages = null) {
      if ( messages == null ) messages = new List<String>();
      bool ret = true;
      // Each check would run even after an earlier failure, collecting every failing check name;
      // here there is only one check.
      if ( !ValidateCheck_CK_TipoIva_Cd_TipoIva( messages ) ) ret = false;
      return ret;
    }
    
    [CheckMethod(Name="CK_TipoIva_Cd_TipoIva", Columns="Cd_TipoIva", SourceCS="Cd_TipoIva.TrimEnd() != String.Empty" , SourceSQL="([Cd_TipoIva] <> '')" , SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_TipoIva, \"\"))")]
    public bool ValidateCheck_CK_TipoIva_Cd_TipoIva( List<String> messages ) {
      // TrimEnd removes trailing spaces, so a code made only of spaces, such as the four-space
      // constructor default, counts as empty and the check name is added to messages.
      if ( !Cd_TipoIva.TrimEnd() .Equals( String.Empty ) ) return true;
      messages.Add( "CK_TipoIva_Cd_TipoIva");
      
      return false;
    }
    #endregion
    #region OnXxxx
    #endregion
  }
}
