/*
 * Maps rows of the dbo.PGRata table to a LINQ to SQL entity with a database-generated int key,
 * three string code columns that point to parent entities, and a child collection of SCPrevista
 * rows. The static FindByPK and FindByPK1 overloads all start from one private key-filtered query
 * over dc.PGRata. They can narrow it with a dynamic-LINQ string filter and project it before
 * running it. Column setters raise change notifications around each write. Parent reference
 * setters keep both sides of an association in step and copy the parent's code into the local
 * column. ValidateChecks_All runs C# versions of the table's check constraints, and the nested PK
 * class carries the key and turns it into filters, expressions and resource ids.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Data.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
  /// <summary>Rate del Piano dei Pagamenti.</summary>
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.PGRata")]
  [Serializable, DebuggerDisplay("PGRata [{Id_PGRata}] (ChangeAction: {ChangeTracker.ChangeAction}) "), DebuggerStepThrough, DbTable(Name="dbo.PGRata", PrimaryKeys="Id_PGRata")]
  public class PGRata : DbmEntity, ISqlIdentity {
    /// <summary>
    /// Defaults match the DefaultTS values declared on the columns ("" for Descrizione, 0 for
    /// numbers, "D" for TipoRata). The child set is built with the attach_/detach_ callbacks, so
    /// adding or removing an SCPrevista updates that child's back reference.
    /// </summary>
    public PGRata() {
      this.ChangeTracker = new ChangeTracker();
      this.Descrizione = string.Empty;
      this.Giorni = 0;
      this.Imponibile = decimal.Zero;
      this.Imposta = decimal.Zero;
      this.Spese = 0;
      this.TipoRata = "D";
      _Ref_Aliquota_Spese = default(EntityRef<Aliquota>);
      _Ref_CGConto_Spese = default(EntityRef<CGConto>);
      _Ref_PG = default(EntityRef<PG>);
      _Set_SCPrevista = new EntitySet<SCPrevista>(new Action<SCPrevista>(attach_SCPrevista), new Action<SCPrevista>(detach_SCPrevista));
    }
    
    /// <summary>
    /// Goes through the Id_PGRata setter, so a change notification is raised only when the id
    /// differs from the default 0; new PGRata(0) raises nothing.
    /// </summary>
    public PGRata(int id_PGRata) : this() {
      this.Id_PGRata = id_PGRata;
    }
    
    #region DbmEntity implementations

    /// <summary>
    /// Builds a new PK on every read, so two reads give distinct objects holding the same key.
    /// </summary>
    [JsonIgnore] public override Tornenix.DBM.IPK IPK { get {return new PK(Id_PGRata);}}

    [JsonIgnore] public PK PK1 { get {return new PK(Id_PGRata);}}

    [JsonIgnore] public override object[] PKAsObjectArray { get{ return new object[]{Id_PGRata};}}

    /// <summary>
    /// Returns a one-element array because the key has a single column.
    /// </summary>
    [JsonIgnore] public override string[] PKAsSqlLiteralArray { get{ return new string[] {Id_PGRata.ToSqlLiteral()};}}

    /// <summary>
    /// The ResourceId is decoded by the PK constructor as a single int, and the result is
    /// PK.ToDLinqWhere's string filter, optionally combined with extraFilter.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
      return new PGRata.PK(resourceId).ToDLinqWhere(extraFilter);
    }

    /// <summary>
    /// Only pks[0] is read, through Convert.ToInt32; any further elements are ignored.
    /// </summary>
    public static Expression<Func<PGRata, bool>> PkToWhere(object[] pks) {
      return new PGRata.PK(pks).ToWhere();
    }

    /// <summary>
    /// Base query shared by every lookup below; it is deferred, so nothing runs against the
    /// database until a caller enumerates it.
    /// </summary>
    static IQueryable<PGRata> findByPK(DC dc, int Id_PGRata) {
      return dc.PGRata.Where(e => e.Id_PGRata == Id_PGRata);
    }

    /// <summary>
    /// extraWhere is a dynamic-LINQ string applied on top of the key filter. Because the key is
    /// unique, the result is the single row, or null when no row has that id or extraWhere excludes
    /// it.
    /// </summary>
    public static PGRata FindByPK(DC dc, int Id_PGRata, string extraWhere = null) {
      var query = findByPK(dc, Id_PGRata);
      if (extraWhere != null) query = query.Where(extraWhere);
      return query.FirstOrDefault();
    }

    public static PGRata FindByPK(DC dc, PK pk, string extraWhere = null) {
      return FindByPK(dc, pk.Id_PGRata, extraWhere);
    }

    /// <summary>
    /// The array goes through PK(object[]), which converts its first element to int.
    /// </summary>
    public static PGRata FindByPK(DC dc, object[] pks, string extraWhere = null) {
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// With a projection such as "Id_PGRata, Descrizione", the query selects "new(Id_PGRata,
    /// Descrizione)" and returns that dynamic object. With a null projection it returns the entity
    /// itself, typed as object. ToList materializes the matches (at most one) before
    /// FirstOrDefault.
    /// </summary>
    public static object FindByPK(DC dc, string projection, int Id_PGRata, string extraWhere = null) {
      IQueryable q = findByPK(dc, Id_PGRata);
      // extraWhere is applied before the projection, so it can name any member of the entity,
      // projected or not.
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      return q.ToList<object>().FirstOrDefault();
    }

    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK(dc, projection, pk.Id_PGRata, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Builds the same query as the projecting FindByPK but does not materialize it. It turns the
    /// query into a SqlCommand through dc.GetSqlCommand and returns the reader, which the caller
    /// then owns and must dispose. CommandBehavior.Default requests no CloseConnection flag.
    /// </summary>
    public static SqlDataReader FindByPK1(DC dc, string projection, int Id_PGRata, string extraWhere = null) {
      IQueryable q = findByPK(dc, Id_PGRata);
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      return dc.GetSqlCommand(q).ExecReader(System.Data.CommandBehavior.Default);
    }

    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK1(dc, projection, pk.Id_PGRata, extraWhere);
    }

    /// <summary>
    /// Object-array form of FindByPK1; the key is taken from pks[0].
    /// </summary>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Refuses a context with deferred loading enabled before anything is attached. The entity
    /// itself is attached first, and only then its SCPrevista children, recursively and with their
    /// own children. Children are skipped when attachChildren is false or when this entity's change
    /// action is Insert.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren = true) {
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      base.AttachToContext(dc);
      if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
        foreach (var item in Set_SCPrevista )
          item.AttachToContext(dc,true);
      }
    }

    /// <summary>
    /// With changes null, the backing fields are copied raw, with no AdjustValue and no
    /// notifications. Otherwise each field comes from the dictionary entry named after its
    /// property, falling back to this entity's value. Parent references and the child set are not
    /// copied; the clone gets empty ones and a new ChangeTracker from the constructor.
    /// </summary>
    public PGRata Clone(Dictionary<string, object> changes = null) {
      var clone = new PGRata();
      if (changes == null) {
        clone._Id_PGRata = this._Id_PGRata;
        clone._Cd_Aliquota_Spese = this._Cd_Aliquota_Spese;
        clone._Cd_CGConto_Spese = this._Cd_CGConto_Spese;
        clone._Cd_PG = this._Cd_PG;
        clone._Descrizione = this._Descrizione;
        clone._FTE_TipoPagamento = this._FTE_TipoPagamento;
        clone._Giorni = this._Giorni;
        clone._Imponibile = this._Imponibile;
        clone._Imposta = this._Imposta;
        clone._Spese = this._Spese;
        clone._TipoRata = this._TipoRata;
        clone._Ts = this._Ts;
      }
      else {
        // Keys must match property names exactly. For example, a dictionary holding only "Giorni"
        // changes that field and leaves every other field equal to the source.
        clone._Id_PGRata = changes.GetValueOrDefault("Id_PGRata", _Id_PGRata);
        // String codes pass through AdjustValue with the same arguments their getters use, so the
        // clone stores values in the same form the properties read back.
        clone._Cd_Aliquota_Spese = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_Spese", _Cd_Aliquota_Spese), true, 3);
        clone._Cd_CGConto_Spese = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Spese", _Cd_CGConto_Spese), true, 12);
        clone._Cd_PG = AdjustValue(changes.GetValueOrDefault("Cd_PG", _Cd_PG), true, 4);
        clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
        clone._FTE_TipoPagamento = AdjustValue(changes.GetValueOrDefault("FTE_TipoPagamento", _FTE_TipoPagamento), true);
        clone._Giorni = changes.GetValueOrDefault("Giorni", _Giorni);
        clone._Imponibile = changes.GetValueOrDefault("Imponibile", _Imponibile);
        clone._Imposta = changes.GetValueOrDefault("Imposta", _Imposta);
        clone._Spese = changes.GetValueOrDefault("Spese", _Spese);
        clone._TipoRata = AdjustValue(changes.GetValueOrDefault("TipoRata", _TipoRata), false, 1);
        clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
      }
      return clone;
    }

    /// <summary>
    /// Lets base-class code clone without knowing the concrete type.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) {
      return Clone(changes);
    }

    /// <summary>
    /// Delegates to the base generic helper with PGRata as the type argument; the two helpers below
    /// work the same way, taking a member selector such as x =&gt; x.Giorni.
    /// </summary>
    public PGRata GetOriginalEntity() {
      return GetOriginalEntity<PGRata>();
    }

    public T GetMemberOriginalValue<T>(Expression<Func<PGRata,T>> lamdba) {
      return GetMemberOriginalValue<PGRata,T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<PGRata,T>> lamdba) {
      return IsMemberModified<PGRata,T>(lamdba);
    }

    public override string ToString() {
      return string.Format("PGRata(Id_PGRata: {0})", this.Id_PGRata);
    }
    #endregion

    #region Columns

    /// <summary>
    /// Identity key column. AutoSync OnInsert reads the generated value back into this property
    /// after an insert.
    /// </summary>
    [ColumnEx(SqlUserTypeId=56, Description="ID Univoco autotgestito.", Precision=(byte)10, Length=(short)4)]
    [global::System.Data.Linq.Mapping.Column(Storage = "_Id_PGRata", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public int Id_PGRata { 
      // The setter notifies only on an actual change, and sends the old and new values to
      // SendPropertyChanging.
      get { return _Id_PGRata; }
      set { 
        if ((_Id_PGRata != value)) {
          this.SendPropertyChanging("Id_PGRata", _Id_PGRata, value);
          this._Id_PGRata = value;
          this.SendPropertyChanged("Id_PGRata");
        }
      }
    }

    [ColumnEx(SqlUserTypeId=175, Length=(short)3, VEName="Aliquota")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_Aliquota_Spese { 
      // Reads and writes both pass through AdjustValue(…, true, 3), so the comparison in the
      // setter is between adjusted values.
      get { return AdjustValue(_Cd_Aliquota_Spese, true, 3); }
      set { 
        value = AdjustValue(value, true, 3);
        if ((_Cd_Aliquota_Spese != value)) {
          // Once the Aliquota reference is loaded or assigned, the code can't be set directly and
          // must be changed through Ref_Aliquota_Spese, which writes the backing field itself.
          if (_Ref_Aliquota_Spese.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_Aliquota_Spese", _Cd_Aliquota_Spese, value);
          this._Cd_Aliquota_Spese = value;
          this.SendPropertyChanged("Cd_Aliquota_Spese");
        }
      }
    }

    [ColumnEx(SqlUserTypeId=175, Length=(short)12, VEName="CGConto")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_CGConto_Spese { 
      // Same pattern as Cd_Aliquota_Spese, with length 12; once Ref_CGConto_Spese is loaded or
      // assigned, the code is locked.
      get { return AdjustValue(_Cd_CGConto_Spese, true, 12); }
      set { 
        value = AdjustValue(value, true, 12);
        if ((_Cd_CGConto_Spese != value)) {
          if (_Ref_CGConto_Spese.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_CGConto_Spese", _Cd_CGConto_Spese, value);
          this._Cd_CGConto_Spese = value;
          this.SendPropertyChanged("Cd_CGConto_Spese");
        }
      }
    }

    [ColumnEx(SqlUserTypeId=175, Length=(short)4, Description="Codice del pagamento (riferimento al parent della tavola PG)", VEName="PG")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_PG { 
      // Same pattern with length 4; it is locked once Ref_PG is loaded or assigned.
      get { return AdjustValue(_Cd_PG, true, 4); }
      set { 
        value = AdjustValue(value, true, 4);
        if ((_Cd_PG != value)) {
          if (_Ref_PG.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
          this.SendPropertyChanging("Cd_PG", _Cd_PG, value);
          this._Cd_PG = value;
          this.SendPropertyChanged("Cd_PG");
        }
      }
    }

    [ColumnEx(SqlUserTypeId=167, DefaultTS="\"\"", Description="Descrizione breve del tipo di rata.", Length=(short)10)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Descrizione { 
      // AdjustValue is called here with false and no length argument, unlike the code columns.
      get { return AdjustValue(_Descrizione, false); }
      set { 
        value = AdjustValue(value, false);
        if ((_Descrizione != value)) {
          this.SendPropertyChanging("Descrizione", _Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    [ColumnEx(SqlUserTypeId=167, Length=(short)4)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string FTE_TipoPagamento { 
      // Adjusted with true and no length argument; it has no parent reference, so nothing blocks
      // the write.
      get { return AdjustValue(_FTE_TipoPagamento, true); }
      set { 
        value = AdjustValue(value, true);
        if ((_FTE_TipoPagamento != value)) {
          this.SendPropertyChanging("FTE_TipoPagamento", _FTE_TipoPagamento, value);
          this._FTE_TipoPagamento = value;
          this.SendPropertyChanged("FTE_TipoPagamento");
        }
      }
    }

    /// <summary>
    /// Plain short column with no adjustment; the setter notifies only when the value changes.
    /// </summary>
    [ColumnEx(SqlUserTypeId=52, DefaultTS="0", Description="Distanza dalla data fattura o da data fattura / fine mese", Precision=(byte)5, Length=(short)2)]
    public short Giorni { 
      get { return _Giorni; }
      set { 
        if ((_Giorni != value)) {
          this.SendPropertyChanging("Giorni", _Giorni, value);
          this._Giorni = value;
          this.SendPropertyChanged("Giorni");
        }
      }
    }

    /// <summary>
    /// The ColumnEx check limits this to the inclusive range 0 to 100;
    /// ValidateCheck_CK_PGRata_Imponibile tests the same range.
    /// </summary>
    [ColumnEx(SqlUserTypeId=108, ChkExpr="([Imponibile] >= 0 and [Imponibile] <= 100)", DefaultTS="0", ChkName="CK_PGRata_Imponibile", Precision=(byte)18, Scale=(byte)2, Length=(short)9)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal Imponibile { 
      get { return _Imponibile; }
      set { 
        if ((_Imponibile != value)) {
          this.SendPropertyChanging("Imponibile", _Imponibile, value);
          this._Imponibile = value;
          this.SendPropertyChanged("Imponibile");
        }
      }
    }

    /// <summary>
    /// Same 0 to 100 inclusive range as Imponibile, tested by ValidateCheck_CK_PGRata_Imposta.
    /// </summary>
    [ColumnEx(SqlUserTypeId=108, ChkExpr="([Imposta] >= 0 and [Imposta] <= 100)", DefaultTS="0", ChkName="CK_PGRata_Imposta", Precision=(byte)18, Scale=(byte)2, Length=(short)9)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imposta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal Imposta { 
      get { return _Imposta; }
      set { 
        if ((_Imposta != value)) {
          this.SendPropertyChanging("Imposta", _Imposta, value);
          this._Imposta = value;
          this.SendPropertyChanged("Imposta");
        }
      }
    }

    /// <summary>
    /// Two checks require that any nonzero Spese has both Cd_Aliquota_Spese and Cd_CGConto_Spese
    /// set.
    /// </summary>
    [ColumnEx(SqlUserTypeId=108, DefaultTS="0", Precision=(byte)18, Scale=(byte)2, Length=(short)9)]
    public decimal Spese { 
      get { return _Spese; }
      set { 
        if ((_Spese != value)) {
          this.SendPropertyChanging("Spese", _Spese, value);
          this._Spese = value;
          this.SendPropertyChanged("Spese");
        }
      }
    }

    [ColumnEx(SqlUserTypeId=175, DefaultTS="\"D\"", Description="Tipo rata:  R = RI.BA.  I = RID.  M = MAV.  D = Rimessa diretta.  T = Tratta.  P = Pagherò.  B = Bonifico.  L = Bollettino C/C.  C = Contrassegno.  A = Altro.", ChkName="CK_PGRata_TipoRata", Length=(short)1, ChkExpr="([TipoRata] = 'I' or ([TipoRata] = 'M' or ([TipoRata] = 'A' or ([TipoRata] = 'C' or ([TipoRata] = 'L' or ([TipoRata] = 'B' or ([TipoRata] = 'P' or ([TipoRata] = 'T' or ([TipoRata] = 'R' or [TipoRata] = 'D')))))))))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string TipoRata { 
      // Adjusted to length 1; the ten allowed codes are those in the ChkExpr above, and the
      // default is "D".
      get { return AdjustValue(_TipoRata, false, 1); }
      set { 
        value = AdjustValue(value, false, 1);
        if ((_TipoRata != value)) {
          this.SendPropertyChanging("TipoRata", _TipoRata, value);
          this._TipoRata = value;
          this.SendPropertyChanged("TipoRata");
        }
      }
    }

    [ColumnEx(SqlUserTypeId=189, Length=(short)8)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
    public global::System.Data.Linq.Binary Ts { 
      // Version column: IsVersion with AutoSync Always means LINQ to SQL refreshes it after each
      // insert and update and uses it for the concurrency check.
      get { return this._Ts; }
      set { 
        if ((this._Ts != value)) {
          this.SendPropertyChanging("Ts", _Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }
    #endregion

    #region Parents

    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PGRata_Aliquota_Spese", Storage="_Ref_Aliquota_Spese", ThisKey="Cd_Aliquota_Spese", OtherKey="Cd_Aliquota", IsForeignKey=true), AssociationEx(IsNullable=true)]
    public Aliquota Ref_Aliquota_Spese { 
      // Getter returns the referenced entity; for an unloaded reference, EntityRef decides whether
      // and how it is loaded.
      get { return this._Ref_Aliquota_Spese.Entity; }
      set {
        Aliquota previousValue = this._Ref_Aliquota_Spese.Entity;
        // Also runs when the reference has never been loaded or assigned, so assigning the current
        // value, even null, still marks it as assigned.
        if (((previousValue != value) 
              || ( this._Ref_Aliquota_Spese.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_Aliquota_Spese");
          if ((previousValue != null)) {
            this._Ref_Aliquota_Spese.Entity = null;
            // Detaches this entity from the old parent's collection before the new one is set, so
            // it never sits in two parents' Set_PGRata_Spese at once.
            previousValue.Set_PGRata_Spese.Remove(this);
          }
          this._Ref_Aliquota_Spese.Entity = value;
          if ((value != null)) {
            value.Set_PGRata_Spese.Add(this);
            // Writes the backing field rather than the Cd_Aliquota_Spese setter, which would throw
            // now that the reference holds a value; no separate notification is raised for the
            // code.
            this._Cd_Aliquota_Spese = value.Cd_Aliquota;
          }
          else {
            this._Cd_Aliquota_Spese = null;
          }
          this.SendPropertyChanged("Ref_Aliquota_Spese");
        }
      }
    }

    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PGRata_CGConto_Spese", Storage="_Ref_CGConto_Spese", ThisKey="Cd_CGConto_Spese", OtherKey="Cd_CGConto", IsForeignKey=true), AssociationEx(IsNullable=true)]
    public CGConto Ref_CGConto_Spese { 
      // Same sync steps as Ref_Aliquota_Spese, against CGConto.Set_PGRata_Spese and Cd_CGConto.
      get { return this._Ref_CGConto_Spese.Entity; }
      set {
        CGConto previousValue = this._Ref_CGConto_Spese.Entity;
        if (((previousValue != value) 
              || ( this._Ref_CGConto_Spese.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_CGConto_Spese");
          if ((previousValue != null)) {
            this._Ref_CGConto_Spese.Entity = null;
            previousValue.Set_PGRata_Spese.Remove(this);
          }
          this._Ref_CGConto_Spese.Entity = value;
          if ((value != null)) {
            value.Set_PGRata_Spese.Add(this);
            this._Cd_CGConto_Spese = value.Cd_CGConto;
          }
          else {
            this._Cd_CGConto_Spese = null;
          }
          this.SendPropertyChanged("Ref_CGConto_Spese");
        }
      }
    }

    [JsonIgnore]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PGRata_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true, DeleteRule="CASCADE"), AssociationEx(IsNullable=true)]
    public PG Ref_PG { 
      // Same sync steps against PG.Set_PGRata. The association is declared with DeleteRule
      // CASCADE.
      get { return this._Ref_PG.Entity; }
      set {
        PG previousValue = this._Ref_PG.Entity;
        if (((previousValue != value) 
              || ( this._Ref_PG.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_PG");
          if ((previousValue != null)) {
            this._Ref_PG.Entity = null;
            previousValue.Set_PGRata.Remove(this);
          }
          this._Ref_PG.Entity = value;
          if ((value != null)) {
            value.Set_PGRata.Add(this);
            this._Cd_PG = value.Cd_PG;
          }
          else {
            this._Cd_PG = null;
          }
          this.SendPropertyChanged("Ref_PG");
        }
      }
    }
    #endregion

    #region Childs

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SCPrevista_PGRata", Storage="_Set_SCPrevista", ThisKey="Id_PGRata", OtherKey="Id_PGRata")]
    public EntitySet<SCPrevista> Set_SCPrevista { 
      // The setter uses Assign, which replaces the contents of the existing set rather than the
      // set object, so the attach/detach callbacks fire for each child.
      get { return this._Set_SCPrevista; }
      set { this._Set_SCPrevista.Assign(value); }
    }

    /// <summary>
    /// Raises PropertyChanging on this entity under the name Ref_PGRata, then points the added
    /// child back here.
    /// </summary>
    private void attach_SCPrevista(SCPrevista entity) {
      this.SendPropertyChanging("Ref_PGRata");
      entity.Ref_PGRata = this;
    }

    /// <summary>
    /// Clears the removed child's back reference after the same notification.
    /// </summary>
    private void detach_SCPrevista(SCPrevista entity) {
      this.SendPropertyChanging("Ref_PGRata");
      entity.Ref_PGRata = null;
    }
    #endregion
    #region ValidateAll, ValidateChecks mehtods

    /// <summary>
    /// Runs all five checks with no short-circuit, so messages collects every failing constraint
    /// name. For example, Imponibile 150 with TipoRata "X" returns false with
    /// ["CK_PGRata_Imponibile", "CK_PGRata_TipoRata"]. A null list is replaced by a local one, so
    /// the caller then gets only the bool.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null) {
      messages = messages ?? new List<string>();
      bool res = true;
      if (!ValidateCheck_CK_PGRata_Imponibile(messages)) res = false;
      if (!ValidateCheck_CK_PGRata_Imposta(messages)) res = false;
      if (!ValidateCheck_CK_PGRata_Spese_Cd_Aliquota(messages)) res = false;
      if (!ValidateCheck_CK_PGRata_Spese_Cd_Conto(messages)) res = false;
      if (!ValidateCheck_CK_PGRata_TipoRata(messages)) res = false;
      return res;
    }

    [CheckMethod(Columns="Imponibile", Name="CK_PGRata_Imponibile", SourceCS="Imponibile >= 0 && Imponibile <= 100", SourceSQL="([Imponibile] >= 0 and [Imponibile] <= 100)", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.Imponibile, 0), sf.LE({0}.Imponibile, 100)))")]
    public bool ValidateCheck_CK_PGRata_Imponibile(List<string> messages) {
      // Both bounds are inclusive: 0 and 100 pass, 100.01 fails. When called directly, messages
      // must not be null.
      if (this.Imponibile >= decimal.Zero && this.Imponibile <= 100) return true;
      messages.Add("CK_PGRata_Imponibile"); return false;
    }

    [CheckMethod(Columns="Imposta", Name="CK_PGRata_Imposta", SourceCS="Imposta >= 0 && Imposta <= 100", SourceSQL="([Imposta] >= 0 and [Imposta] <= 100)", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.Imposta, 0), sf.LE({0}.Imposta, 100)))")]
    public bool ValidateCheck_CK_PGRata_Imposta(List<string> messages) {
      // Same inclusive 0 to 100 rule as Imponibile.
      if (this.Imposta >= decimal.Zero && this.Imposta <= 100) return true;
      messages.Add("CK_PGRata_Imposta"); return false;
    }

    [CheckMethod(Columns="Cd_Aliquota_Spese,Spese", Name="CK_PGRata_Spese_Cd_Aliquota", SourceCS="Spese == 0 || Cd_Aliquota_Spese != null", SourceSQL="([Spese] = 0 or [Cd_Aliquota_Spese] is not null)", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Spese, 0), sf.IsNotNull({0}.Cd_Aliquota_Spese)))")]
    public bool ValidateCheck_CK_PGRata_Spese_Cd_Aliquota(List<string> messages) {
      // Spese 5 with Cd_Aliquota_Spese null fails; Spese 0 passes whatever the code holds. The
      // code is read through its adjusting getter.
      if (this.Spese == 0 || this.Cd_Aliquota_Spese != null) return true;
      messages.Add("CK_PGRata_Spese_Cd_Aliquota"); return false;
    }

    [CheckMethod(Columns="Cd_CGConto_Spese,Spese", Name="CK_PGRata_Spese_Cd_Conto", SourceCS="Spese == 0 || Cd_CGConto_Spese != null", SourceSQL="([Spese] = 0 or [Cd_CGConto_Spese] is not null)", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Spese, 0), sf.IsNotNull({0}.Cd_CGConto_Spese)))")]
    public bool ValidateCheck_CK_PGRata_Spese_Cd_Conto(List<string> messages) {
      // Same rule as the Aliquota check, against the account code.
      if (this.Spese == 0 || this.Cd_CGConto_Spese != null) return true;
      messages.Add("CK_PGRata_Spese_Cd_Conto"); return false;
    }

    [CheckMethod(Columns="TipoRata", Name="CK_PGRata_TipoRata", SourceCS="sf.NnIn(TipoRata, \"I\", \"M\", \"A\", \"C\", \"L\", \"B\", \"P\", \"T\", \"R\", \"D\")", SourceSQL="([TipoRata] = 'I' or ([TipoRata] = 'M' or ([TipoRata] = 'A' or ([TipoRata] = 'C' or ([TipoRata] = 'L' or ([TipoRata] = 'B' or ([TipoRata] = 'P' or ([TipoRata] = 'T' or ([TipoRata] = 'R' or [TipoRata] = 'D')))))))))", SourceTS="sf.IsNotFalse(({0}.TipoRata === \"I\" || {0}.TipoRata === \"M\" || {0}.TipoRata === \"A\" || {0}.TipoRata === \"C\" || {0}.TipoRata === \"L\" || {0}.TipoRata === \"B\" || {0}.TipoRata === \"P\" || {0}.TipoRata === \"T\" || {0}.TipoRata === \"R\" || {0}.TipoRata === \"D\"))")]
    public bool ValidateCheck_CK_PGRata_TipoRata(List<string> messages) {
      // Tests the adjusted TipoRata against the same ten codes as the SQL ChkExpr.
      if (sf.NnIn(this.TipoRata, "I", "M", "A", "C", "L", "B", "P", "T", "R", "D")) return true;
      messages.Add("CK_PGRata_TipoRata"); return false;
    }
    #endregion
        
    /// <summary>
    /// ISqlIdentity alias for the key; writes go through the Id_PGRata setter and its
    /// notifications.
    /// </summary>
    public int SqlIdentityProperty { get {return Id_PGRata; } set { Id_PGRata = value; } }

    #region Structs
    /// <summary>
    /// Key holder shared by the lookups: it converts the id into a dynamic-LINQ string, a typed
    /// expression or a resource id.
    /// </summary>
    public class PK: IPK, IResourceId {
      public int Id_PGRata;

      public Domain Domain { get { return Domain.ERP; } }

      void initialize(int Id_PGRata) {
        this.Id_PGRata = Id_PGRata;
      }

      public PK(int Id_PGRata) {
        initialize(Id_PGRata);
      }

      /// <summary>
      /// Reads only pk[0] through Convert.ToInt32, so the string "42" and the long 42 both give 42;
      /// an empty array throws IndexOutOfRangeException.
      /// </summary>
      public PK(object[] pk, DC dc = null) {
        initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>
      /// Decodes the resource id as one int and passes the result to the object[] constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[]{typeof(int)}),dc) { }

      /// <summary>
      /// A null or whitespace extraFilter returns the key filter alone. Otherwise the two parts are
      /// merged through the "({0}) &amp;&amp; ({1})" pattern, so the extra filter can't loosen the
      /// key condition.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null) {
        var filter = "Id_PGRata = " + Id_PGRata.ToDLinq();
        if (extraFilter.IsNullOrWhiteSpace()) return filter;
        return "({0}) && ({1})".Merge(filter,extraFilter);
      }

      /// <summary>
      /// The lambda captures this PK instance, not the id's value, so the id is read when the
      /// expression is evaluated.
      /// </summary>
      public Expression<Func<PGRata,bool>> ToWhere() {
        return e => e.Id_PGRata == Id_PGRata; 
      }

      /// <summary>
      /// Encodes only the id through ResourceId.Encode.
      /// </summary>
      public string ToResourceId(bool skipTenant = false) {
        return ResourceId.Encode(Id_PGRata);
      }

      public override string ToString() {
        return Id_PGRata.ToString();
      }
    }
    #endregion

    #region internals
    /// <summary>
    /// Backing fields for the columns. Clone and the parent-reference setters write them directly,
    /// without change notifications.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] int _Id_PGRata;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] string _Cd_Aliquota_Spese;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] string _Cd_CGConto_Spese;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] string _Cd_PG;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] string _Descrizione;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] string _FTE_TipoPagamento;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] short _Giorni;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal _Imponibile;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal _Imposta;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal _Spese;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] string _TipoRata;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] global::System.Data.Linq.Binary _Ts;

    /// <summary>
    /// References to parent rows, reset to empty in the constructor and kept in step by the Ref_
    /// setters.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] EntityRef<Aliquota> _Ref_Aliquota_Spese;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] EntityRef<CGConto> _Ref_CGConto_Spese;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)] EntityRef<PG> _Ref_PG;

    /// <summary>
    /// Child collection created in the constructor with the attach/detach callbacks.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] EntitySet<SCPrevista> _Set_SCPrevista;
    #endregion
  }
}
