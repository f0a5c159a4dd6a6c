/*
 * Maps one row of the dbo.DOIva table to an entity object for LINQ to SQL, with typed lookups by
 * its single integer key. Each column setter that changes a value calls SendPropertyChanging
 * before the write and SendPropertyChanged after it. Six EntityRef references are kept in step
 * with the key columns that point to other tables. The Ref_ setters move this row between the
 * parents' Set_ collections and copy the parent's key, while the plain key setters refuse a new
 * value once the matching reference is loaded or assigned. Two nullable columns are computed by
 * SQL from ImponibileV, ImpostaV and Cambio; the _Computed properties and
 * RefreshComputedProperties reproduce them in memory. The nested PK class carries the key and
 * turns it into filters and resource ids, and the FindByPK overloads route object arrays and PK
 * values down to one query on the integer key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Diagnostics;

namespace Tornenix.ERP.DBM {
    //-:cnd:noEmit

    [Serializable]
    [DebuggerStepThrough, DebuggerDisplay("DOIva [{Id_DOIva}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOIva")]
    [DbTable(PrimaryKeys = "Id_DOIva", Name = "dbo.DOIva")]
    public class DOIva : DbmEntity, ISqlIdentity {

    #region Private Fields

    /// <summary>
    /// Backing fields hold the raw column values; Clone and the Ref_ setters write them directly,
    /// skipping the property setters and their change notifications.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DOIva;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Aliquota;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Cambio;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Aliquota;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_DOSottoCommessa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_ReverseCharge;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DOTes;
    /// <summary>
    /// Nullable to match the numeric(18,2) Null computed column; _ImpostaE follows the same
    /// pattern.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal? _ImponibileE;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _ImponibileV;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal? _ImpostaE;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _ImpostaV;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _ImpostaV_NA;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _Omaggio;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _RR_Cd_CGConto;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _RR_DataFine;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _RR_DataInizio;
    /// <summary>
    /// Row version bytes read back from the database; the Ts column is marked IsVersion, so LINQ to
    /// SQL compares it on update and delete to detect a concurrent change.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;

    #endregion Private Fields

    #region Entity Ref fields

    /// <summary>
    /// Each EntityRef holds the loaded or assigned parent row for one foreign key; its
    /// HasLoadedOrAssignedValue flag is what the matching key setter tests before allowing a new
    /// key value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Aliquota> _Ref_Aliquota;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_CGConto;
    /// <summary>
    /// A second reference to CGConto, joined through RR_Cd_CGConto rather than Cd_CGConto, and
    /// listed on the parent under Set_DOIva_RR_Cd_CGConto.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_RR_Cd_CGConto;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<DOTes> _Ref_DOTes;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<ReverseCharge> _Ref_ReverseCharge;

    #endregion Entity Ref fields

    #region Constructors

    /// <summary>
    /// Sets column defaults through the property setters, so notifications fire only where a value
    /// differs from the field's zero default: Cambio and Omaggio move from 0 to 1, while Aliquota =
    /// 0M leaves the field as it is.
    /// </summary>
    public DOIva() {
      // Created first, so it already exists when every setter called below goes through
      // SendPropertyChanging and SendPropertyChanged.
      ChangeTracker = new Tornenix.DBM.ChangeTracker();

      // These defaults match the DefaultTS values on the column attributes: 0 for the amounts, 1
      // for Cambio and Omaggio.
      Aliquota = 0M;
      Cambio = 1M;
      // Three spaces, the width of the char(3) Not Null column, so the key is not null from the
      // start.
      Cd_Aliquota = "   ";
      ImponibileV = 0M;
      ImpostaV = 0M;
      ImpostaV_NA = 0M;
      Omaggio = 1;
      // Runs after ImponibileV and Cambio are set, so the quotient is 0M / 1M = 0; run any
      // earlier, Cambio would still be 0 and the decimal division would throw
      // DivideByZeroException.
      ImponibileE = sf.Round(sf.Round(ImponibileV / Cambio, 2), 2);
      ImpostaE = sf.Round(sf.Round(ImpostaV / Cambio, 2), 2);
      // These assignments leave every reference unloaded and unassigned, so the key setters accept
      // new key values until a Ref_ property is used.
      _Ref_Aliquota = default(EntityRef<Aliquota>);
      _Ref_CGConto = default(EntityRef<CGConto>);
      _Ref_RR_Cd_CGConto = default(EntityRef<CGConto>);
      _Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
      _Ref_DOTes = default(EntityRef<DOTes>);
      _Ref_ReverseCharge = default(EntityRef<ReverseCharge>);
    }

    /// <summary>
    /// Sets only the key; all other columns keep the defaults from the parameterless constructor,
    /// which runs first.
    /// </summary>
    public DOIva(int id_DOIva) : this() {
      Id_DOIva = id_DOIva;
    }

    #endregion Constructors

    #region Entity class Methods

    /// <summary>
    /// Each key accessor builds a new object from the current Id_DOIva, so a key read before an
    /// insert keeps the value it had then, not the identity assigned later.
    /// </summary>
    [JsonIgnore]
    public override IPK IPK {
      get {
        return new PK(Id_DOIva);
      }
    }

    [JsonIgnore]
    public PK PK1 {
      get {
        // Same key as IPK, but typed as the nested PK, so callers reach ToWhere and ToDLinqWhere
        // without a cast.
        return new PK(Id_DOIva);
      }
    }

    /// <summary>
    /// One-element array in key order, the same shape that PK(object[]) and PkToWhere read back.
    /// </summary>
    [JsonIgnore]
    public override object[] PKAsObjectArray {
      get {
        return new object[] {
          Id_DOIva
        };
      }
    }

    /// <summary>
    /// The key as SQL literal text through ToSqlLiteral, one entry per key column.
    /// </summary>
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray {
      get {
        return new string[] {
          Id_DOIva.ToSqlLiteral()
        };
      }
    }

    /// <summary>
    /// Decodes the resource id into a PK and returns its dynamic-LINQ filter, joined with
    /// extraFilter by &amp;&amp; when one is given.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    }
    //pkc:pkc:DOIva.DOIva.DBM.PK

    public static Expression<Func<DOIva, bool>> PkToWhere(object[] pks) {
      // Only the first array element is read, because PK(object[]) converts pks[0] with
      // Convert.ToInt32.
      return new PK(pks).ToWhere();
    }
    //pk:pk:Id_DOIva

    private static IQueryable<DOIva> findByPK(DC dc, int Id_DOIva) {
      // Builds the query without running it; callers add filters and then execute it with
      // FirstOrDefault, ToList or a data reader.
      var result = dc.DOIva
        .Where(e => e.Id_DOIva == Id_DOIva);

      return result;
    }

    /// <summary>
    /// Returns the matching row or null. extraWhere is a dynamic-LINQ string over DOIva members
    /// applied on top of the key test, so a row that exists but fails the filter also gives null.
    /// </summary>
    public static DOIva FindByPK(DC dc, int Id_DOIva, string extraWhere = null) {
      var query = findByPK(dc, Id_DOIva);
      if (extraWhere != null) query = query.Where(extraWhere);
      // FirstOrDefault runs the query; since the column is the primary key, at most one row can
      // match.
      return query.FirstOrDefault();
    }
    //id/2/pk1:DOIva::int

    public static DOIva FindByPK(DC dc, PK pk, string extraWhere = null) {
      // Unwraps the key and defers to the int overload.
      return FindByPK(dc, pk.Id_DOIva, extraWhere);
    }

    public static DOIva FindByPK(DC dc, object[] pks, string extraWhere = null) {
      // Turns the array into a PK and follows the same path, so an empty array throws
      // IndexOutOfRangeException before any query runs.
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }
    //obj:DOIva::[+pk1]

    public static object FindByPK(DC dc, string projection, int Id_DOIva, string extraWhere = null) {
      // Kept as non-generic IQueryable because the projection below changes the element type to a
      // dynamic class.
      IQueryable query = findByPK(dc, Id_DOIva);
      if(extraWhere != null) {
        query = query.Where(extraWhere);
      }
      if(projection != null) {
        // The projection string becomes the body of new(...); for example "Aliquota, ImpostaV"
        // selects an object carrying only those two members.
        query = query.Select("new(" + projection + ")");
      }
      // extraWhere is applied before the projection, so the extra filter can name any member of
      // DOIva, projected or not. The query runs in full and then returns the first element,
      // or null when no row matches.
      return query.ToList<object>().FirstOrDefault();
    }
    //0id_prj/pk1:::int

    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
      // Unwraps the PK and reaches the int overload with the same projection and filter.
      return FindByPK(dc, projection, pk.Id_DOIva, extraWhere);
    }
    //0id_prj/pk1::DOIva::DOIva.PK

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
      // The array passes through PK(object[]), so only its first element counts.
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }
    //0id_prj/pk1::DOIva::[+pk1]

    public static SqlDataReader FindByPK1(DC dc, string projection, int Id_DOIva, string extraWhere = null) {
      // Builds the same filtered and projected query as the object-returning FindByPK, but
      // executes it differently below.
      IQueryable query = findByPK(dc, Id_DOIva);
      if(extraWhere != null) {
        query = query.Where(extraWhere);
      }
      if(projection != null) {
        query = query.Select("new(" + projection + ")");
      }
      // Executes the query through a SQL command and hands back the open SqlDataReader; the caller
      // owns it and must close or dispose it.
      return dc.GetSqlCommand(query).ExecReader();
    }
    //pk1/FindByPK1/first/0id_prj/pk1:::int

    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
      // Unwraps the PK and reaches the int FindByPK1.
      return FindByPK1(dc, projection, pk.Id_DOIva, extraWhere);
    }
    //pk1/FindByPK1/first/0id_prj/pk1::DOIva::DOIva.PK

    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
      // Array overload, reaching the int FindByPK1 through a PK built from the first element.
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }
    //pk1/FindByPK1/first/0id_prj/pk1::DOIva::[+pk1]

    public void AttachToContext(DC dc, bool attachChildren = true) {
      // Rejects a context with deferred loading turned on before anything is attached, throwing
      // System.Exception, so callers must switch DeferredLoadingEnabled off on dc first.
      if(dc.DeferredLoadingEnabled) {
        throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      }
      // Attaches this entity through the base class once the check has passed.
      base.AttachToContext(dc);
      if(attachChildren) {
        switch(this.ChangeTracker.ChangeAction) {
          case ChangeAction.Delete: {
            break;
          }
          default: { break; }
        }//switch
      }
    }

    /// <summary>
    /// With no changes, copies every backing field as is. With changes, each field is looked up by
    /// its property name with the current value passed as the fallback, and strings, nullable
    /// decimals and nullable dates go through AdjustValue with the same arguments as their getters.
    /// Neither path copies the Ref_ references or the change tracker; the copy keeps the fresh ones
    /// from its constructor.
    /// </summary>
    public DOIva Clone(Dictionary<string, object> changes = null) {
      // The constructor's defaults are overwritten below field by field, bypassing the setters, so
      // no change notifications and no foreign-key checks run for the copied values.
      var result = new DOIva();
      if(changes == null) {
        result._Id_DOIva = this._Id_DOIva;
        result._Aliquota = this._Aliquota;
        result._Cambio = this._Cambio;
        result._Cd_Aliquota = this._Cd_Aliquota;
        result._Cd_CGConto = this._Cd_CGConto;
        result._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa;
        result._Cd_ReverseCharge = this._Cd_ReverseCharge;
        result._Id_DOTes = this._Id_DOTes;
        result._ImponibileE = this._ImponibileE;
        result._ImponibileV = this._ImponibileV;
        result._ImpostaE = this._ImpostaE;
        result._ImpostaV = this._ImpostaV;
        result._ImpostaV_NA = this._ImpostaV_NA;
        result._Omaggio = this._Omaggio;
        result._RR_Cd_CGConto = this._RR_Cd_CGConto;
        result._RR_DataFine = this._RR_DataFine;
        result._RR_DataInizio = this._RR_DataInizio;
        result._Ts = this._Ts;
      } else {
        // Clone never recomputes ImponibileE or ImpostaE from a changed ImponibileV, ImpostaV or
        // Cambio; call RefreshComputedProperties on the copy if they must agree.
        result._Id_DOIva = changes.GetValueOrDefault("Id_DOIva", this._Id_DOIva);
        result._Aliquota = changes.GetValueOrDefault("Aliquota", this._Aliquota);
        result._Cambio = changes.GetValueOrDefault("Cambio", this._Cambio);
        result._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", this._Cd_Aliquota), false, 3);
        result._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), true, 12);
        result._Cd_DOSottoCommessa = AdjustValue((string)changes.GetValueOrDefault("Cd_DOSottoCommessa", this._Cd_DOSottoCommessa), true);
        result._Cd_ReverseCharge = AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge", this._Cd_ReverseCharge), true, 3);
        result._Id_DOTes = changes.GetValueOrDefault("Id_DOTes", this._Id_DOTes);
        result._ImponibileE = AdjustValue((decimal?)changes.GetValueOrDefault("ImponibileE", this._ImponibileE));
        result._ImponibileV = changes.GetValueOrDefault("ImponibileV", this._ImponibileV);
        result._ImpostaE = AdjustValue((decimal?)changes.GetValueOrDefault("ImpostaE", this._ImpostaE));
        result._ImpostaV = changes.GetValueOrDefault("ImpostaV", this._ImpostaV);
        result._ImpostaV_NA = changes.GetValueOrDefault("ImpostaV_NA", this._ImpostaV_NA);
        result._Omaggio = changes.GetValueOrDefault("Omaggio", this._Omaggio);
        result._RR_Cd_CGConto = AdjustValue(changes.GetValueOrDefault("RR_Cd_CGConto", this._RR_Cd_CGConto), true, 12);
        result._RR_DataFine = AdjustValue((DateTime?)changes.GetValueOrDefault("RR_DataFine", this._RR_DataFine));
        result._RR_DataInizio = AdjustValue((DateTime?)changes.GetValueOrDefault("RR_DataInizio", this._RR_DataInizio));
        // The row version is carried over as well, so the copy holds the same Ts as the source.
        result._Ts = changes.GetValueOrDefault("Ts", this._Ts);
      }
      return result;
    }

    /// <summary>
    /// Untyped entry point for the base class; returns the same copy as Clone.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) {
      return Clone(changes);
    }

    public DOIva GetOriginalEntity() {
      // Typed wrapper that casts the base result back to DOIva.
      return (DOIva)base.GetOriginalEntity<DOIva>();
    }

    public T GetMemberOriginalValue<T>(Expression<Func<DOIva, T>> lamdba) {
      // The lambda names one column, such as e => e.Cambio, and the base resolves it for this
      // entity.
      return base.GetMemberOriginalValue<DOIva, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<DOIva, T>> lamdba) {
      // Same lambda form as GetMemberOriginalValue, answered by the base for this entity.
      return base.IsMemberModified<DOIva, T>(lamdba);
    }

    public override string ToString() {
      // Example output for key 7: DOIva(Id_DOIva: 7).
      return string.Format("DOIva(Id_DOIva: {0})", Id_DOIva);
    }

    #endregion Entity class Methods

    #region Columns

    //«Columns»

    /// <summary>
    /// DB Type (Domain): Integer
    /// </summary>
    [Column(DbType = "int Indentity(1,1) Not Null", Storage = "_Id_DOIva", AutoSync = AutoSync.OnInsert, CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
    public int Id_DOIva {
      get { return this._Id_DOIva; }

      // Mapped with IsDbGenerated and AutoSync.OnInsert, so LINQ to SQL leaves this column out of
      // the insert and writes the new identity back here afterwards.
      set {
        // Only a real change raises SendPropertyChanging with old and new value, then the write,
        // then SendPropertyChanged; assigning the same value does nothing. The other plain column
        // setters keep this order.
        if((this._Id_DOIva != value)) {
          SendPropertyChanging("Id_DOIva", this._Id_DOIva, value);
          this._Id_DOIva = value;
          SendPropertyChanged("Id_DOIva");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Numeric
    /// </summary>
    [Column(DbType = "numeric(18,2) Not Null", Storage = "_Aliquota", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
    public decimal Aliquota {
      get { return this._Aliquota; }

      set {
        if((this._Aliquota != value)) {
          SendPropertyChanging("Aliquota", this._Aliquota, value);
          this._Aliquota = value;
          SendPropertyChanged("Aliquota");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): DecimalRate
    /// </summary>
    [Column(DbType = "numeric(18,6) Not Null", Storage = "_Cambio", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(DefaultTS = "1", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
    public decimal Cambio {
      get { return this._Cambio; }

      // Changing Cambio does not touch ImponibileE or ImpostaE in memory; they follow only through
      // RefreshComputedProperties or the values read back from the database.
      set {
        if((this._Cambio != value)) {
          SendPropertyChanging("Cambio", this._Cambio, value);
          this._Cambio = value;
          SendPropertyChanged("Cambio");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Char
    /// </summary>
    [Column(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Aliquota")]
    public string Cd_Aliquota {
      // Getter and setter both pass the value through AdjustValue with false and 3, the same
      // nullability and width as the char(3) Not Null column, so comparisons below work on
      // adjusted values.
      get { return AdjustValue(this._Cd_Aliquota, false, 3); }

      set {
        // Adjusted before comparing, so two inputs that AdjustValue maps to the same string count
        // as no change.
        value = AdjustValue(value, false, 3);
        if(this._Cd_Aliquota != value) {
          // Once Ref_Aliquota is loaded or assigned, the key can only change through Ref_Aliquota;
          // a differing key here throws ForeignKeyReferenceAlreadyHasValueException instead of
          // leaving key and reference out of step. An equal key never reaches this test.
          if(this._Ref_Aliquota.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("Cd_Aliquota", this._Cd_Aliquota, value);
          this._Cd_Aliquota = value;
          SendPropertyChanged("Cd_Aliquota");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Char
    /// </summary>
    [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
    public string Cd_CGConto {
      // Nullable column, so AdjustValue gets true together with the 12-character width.
      get { return AdjustValue(this._Cd_CGConto, true, 12); }

      set {
        value = AdjustValue(value, true, 12);
        if(this._Cd_CGConto != value) {
          // Same rule as Cd_Aliquota, guarded by Ref_CGConto.
          if(this._Ref_CGConto.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("Cd_CGConto", this._Cd_CGConto, value);
          this._Cd_CGConto = value;
          SendPropertyChanged("Cd_CGConto");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Alfanumeric
    /// </summary>
    [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "DOSottoCommessa")]
    public string Cd_DOSottoCommessa {
      // No width is passed here, unlike the char columns; this column is varchar(20).
      get { return AdjustValue(this._Cd_DOSottoCommessa, true); }

      set {
        value = AdjustValue(value, true);
        if(this._Cd_DOSottoCommessa != value) {
          // Same rule as Cd_Aliquota, guarded by Ref_DOSottoCommessa.
          if(this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("Cd_DOSottoCommessa", this._Cd_DOSottoCommessa, value);
          this._Cd_DOSottoCommessa = value;
          SendPropertyChanged("Cd_DOSottoCommessa");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Char
    /// </summary>
    [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ReverseCharge")]
    public string Cd_ReverseCharge {
      get { return AdjustValue(this._Cd_ReverseCharge, true, 3); }

      set {
        value = AdjustValue(value, true, 3);
        if(this._Cd_ReverseCharge != value) {
          // Same rule as Cd_Aliquota, guarded by Ref_ReverseCharge.
          if(this._Ref_ReverseCharge.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("Cd_ReverseCharge", this._Cd_ReverseCharge, value);
          this._Cd_ReverseCharge = value;
          SendPropertyChanged("Cd_ReverseCharge");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Integer
    /// </summary>
    [Column(DbType = "int Not Null", Storage = "_Id_DOTes", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "DOTes")]
    public int Id_DOTes {
      get { return this._Id_DOTes; }

      set {
        if((this._Id_DOTes != value)) {
          // A new Id_DOTes is refused once Ref_DOTes is loaded or assigned; change the parent
          // through Ref_DOTes instead.
          if(this._Ref_DOTes.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("Id_DOTes", this._Id_DOTes, value);
          this._Id_DOTes = value;
          SendPropertyChanged("Id_DOTes");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Numeric
    /// </summary>
    [Column(DbType = "numeric(18,2) Null", Expression = "(convert(numeric(18,2),round(([ImponibileV] / [Cambio]),2)))", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
    [ColumnEx(DepOnColums = "Cambio,ImponibileV", ExpressionCS = "sf.Round((sf.Round(ImponibileV / Cambio,2)), 2)", ExpressionTS = "sf.round((sf.round(({0}.ImponibileV / {0}.Cambio), 2)), 2)", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
    public decimal? ImponibileE {
      // Database-computed column (IsDbGenerated, UpdateCheck.Never, AutoSync.Always): LINQ to SQL
      // never writes it and reads it back after each insert and update. In SQL terms, ImponibileV
      // 100 with Cambio 3 gives round(33.3333…, 2) = 33.33.
      get { return AdjustValue(this._ImponibileE); }

      set {
        value = AdjustValue(value);
        // EqualityComparer treats two nulls as equal and compares decimals by value, so 5.0M and
        // 5.00M count as no change.
        if((!EqualityComparer<decimal?>.Default.Equals(this._ImponibileE, value))) {
          SendPropertyChanging("ImponibileE", this._ImponibileE, value);
          this._ImponibileE = value;
          SendPropertyChanged("ImponibileE");
        }
      }
    }
    //«Columns/computed/==»

    /// <summary>
    /// Returns the Computed Value of the Property
    /// </summary>
    [JsonIgnore]
    public decimal? ImponibileE_Computed { get { return sf.Round(sf.Round(this.ImponibileV / this.Cambio, 2), 2); } }

    /// <summary>
    /// DB Type (Domain): Numeric
    /// </summary>
    [Column(DbType = "numeric(18,6) Not Null", Storage = "_ImponibileV", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
    public decimal ImponibileV {
      get { return this._ImponibileV; }

      set {
        // Source of ImponibileE; the setter leaves ImponibileE as it is.
        if((this._ImponibileV != value)) {
          SendPropertyChanging("ImponibileV", this._ImponibileV, value);
          this._ImponibileV = value;
          SendPropertyChanged("ImponibileV");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Numeric
    /// </summary>
    [Column(DbType = "numeric(18,2) Null", Expression = "(convert(numeric(18,2),round(([ImpostaV] / [Cambio]),2)))", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
    [ColumnEx(DepOnColums = "Cambio,ImpostaV", ExpressionCS = "sf.Round((sf.Round(ImpostaV / Cambio,2)), 2)", ExpressionTS = "sf.round((sf.round(({0}.ImpostaV / {0}.Cambio), 2)), 2)", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
    public decimal? ImpostaE {
      // Computed like ImponibileE but from ImpostaV and Cambio; ImpostaV 22 with Cambio 1.1 gives
      // 20.00 in the SQL expression.
      get { return AdjustValue(this._ImpostaE); }

      set {
        value = AdjustValue(value);
        if((!EqualityComparer<decimal?>.Default.Equals(this._ImpostaE, value))) {
          SendPropertyChanging("ImpostaE", this._ImpostaE, value);
          this._ImpostaE = value;
          SendPropertyChanged("ImpostaE");
        }
      }
    }
    //«Columns/computed/==»

    /// <summary>
    /// Returns the Computed Value of the Property
    /// </summary>
    [JsonIgnore]
    public decimal? ImpostaE_Computed { get { return sf.Round(sf.Round(this.ImpostaV / this.Cambio, 2), 2); } }

    /// <summary>
    /// DB Type (Domain): Numeric
    /// </summary>
    [Column(DbType = "numeric(18,6) Not Null", Storage = "_ImpostaV", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
    public decimal ImpostaV {
      get { return this._ImpostaV; }

      set {
        if((this._ImpostaV != value)) {
          SendPropertyChanging("ImpostaV", this._ImpostaV, value);
          this._ImpostaV = value;
          SendPropertyChanged("ImpostaV");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Numeric
    /// </summary>
    [Column(DbType = "numeric(18,6) Not Null", Storage = "_ImpostaV_NA", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
    public decimal ImpostaV_NA {
      // No computed column depends on this amount.
      get { return this._ImpostaV_NA; }

      set {
        if((this._ImpostaV_NA != value)) {
          SendPropertyChanging("ImpostaV_NA", this._ImpostaV_NA, value);
          this._ImpostaV_NA = value;
          SendPropertyChanged("ImpostaV_NA");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): TinyInt
    /// </summary>
    [Column(DbType = "tinyint Not Null", Storage = "_Omaggio", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(DefaultTS = "1", Description = "Vedi DORig.", Length = 1, Precision = 3, SqlUserTypeId = 48)]
    public byte Omaggio {
      // Stored as a tinyint byte; the constructor starts it at 1, matching DefaultTS.
      get { return this._Omaggio; }

      set {
        if((this._Omaggio != value)) {
          SendPropertyChanging("Omaggio", this._Omaggio, value);
          this._Omaggio = value;
          SendPropertyChanged("Omaggio");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): Char
    /// </summary>
    [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
    public string RR_Cd_CGConto {
      // Tied to Ref_RR_Cd_CGConto, not Ref_CGConto, so the two CGConto keys are guarded
      // separately.
      get { return AdjustValue(this._RR_Cd_CGConto, true, 12); }

      set {
        value = AdjustValue(value, true, 12);
        if(this._RR_Cd_CGConto != value) {
          // Same rule as Cd_Aliquota, guarded by Ref_RR_Cd_CGConto.
          if(this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging("RR_Cd_CGConto", this._RR_Cd_CGConto, value);
          this._RR_Cd_CGConto = value;
          SendPropertyChanged("RR_Cd_CGConto");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): SmallDateTime
    /// </summary>
    [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
    public DateTime? RR_DataFine {
      get { return AdjustValue(this._RR_DataFine); }

      set {
        value = AdjustValue(value);
        // Lifted != on DateTime? treats null and null as equal, so clearing an already empty date
        // raises nothing.
        if((this._RR_DataFine != value)) {
          SendPropertyChanging("RR_DataFine", this._RR_DataFine, value);
          this._RR_DataFine = value;
          SendPropertyChanged("RR_DataFine");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): SmallDateTime
    /// </summary>
    [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
    public DateTime? RR_DataInizio {
      // The only rule here involving the two RR_ dates is CK_DOIva_CGConto; nothing in this class
      // orders RR_DataInizio against RR_DataFine.
      get { return AdjustValue(this._RR_DataInizio); }

      set {
        value = AdjustValue(value);
        if((this._RR_DataInizio != value)) {
          SendPropertyChanging("RR_DataInizio", this._RR_DataInizio, value);
          this._RR_DataInizio = value;
          SendPropertyChanged("RR_DataInizio");
        }
      }
    }

    /// <summary>
    /// DB Type (Domain): TimeStamp
    /// </summary>
    [Column(DbType = "timestamp Null", Storage = "_Ts", AutoSync = AutoSync.Always, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 8, SqlUserTypeId = 189)]
    public Binary Ts {
      // Marked IsVersion and AutoSync.Always, so LINQ to SQL refreshes it after each insert and
      // update.
      get { return this._Ts; }

      set {
        if((this._Ts != value)) {
          SendPropertyChanging("Ts", this._Ts, value);
          this._Ts = value;
          SendPropertyChanged("Ts");
        }
      }
    }
    //«/Columns»


    public override void RefreshComputedProperties() {
      // Overwrites the stored computed values with the in-memory formula through the setters, so a
      // change raises notifications. With Cambio = 0, ImponibileE_Computed throws
      // DivideByZeroException before either value is assigned.
      ImponibileE = ImponibileE_Computed;
      ImpostaE = ImpostaE_Computed;
    }

    #endregion Columns

    #region Child Entities

    //«CE_Props2_Methods1»
    //«CE_Props/P/P»

    /// <summary>
    /// Foreign key table 'dbo.DOIva' contraint 'FK_DOIva_Aliquota'
    /// </summary>
    [JsonIgnore()]
    [AssociationEx(IsNullable=false)]
    [Association(IsForeignKey = true, Name = "FK_DOIva_Aliquota", OtherKey = "Cd_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota")]
    public Aliquota Ref_Aliquota {
      get { return this._Ref_Aliquota.Entity; }

      // Runs when the parent differs or when the reference has never been loaded or assigned, so
      // assigning null on a fresh entity still marks the reference as assigned and clears the key.
      set {
        var previousValue=this._Ref_Aliquota.Entity;
        if((previousValue != value) || (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)) {
          SendPropertyChanging("Ref_Aliquota");
          // The old parent's reference is cleared before this row leaves its Set_DOIva, so both
          // sides move together.
          if(previousValue != null) {
            this._Ref_Aliquota.Entity = null;
            previousValue.Set_DOIva.Remove(this);
          }
          this._Ref_Aliquota.Entity = value;
          if(value != null) {
            value.Set_DOIva.Add(this);
            // The key field is copied straight from the parent, bypassing the Cd_Aliquota setter,
            // which would throw now that the reference holds a value.
            this._Cd_Aliquota = value.Cd_Aliquota;
          } else {
            this._Cd_Aliquota = null;
          }
          SendPropertyChanged("Ref_Aliquota");
        }
      }
    }

    /// <summary>
    /// Foreign key table 'dbo.DOIva' contraint 'FK_DOIva_CGConto'
    /// </summary>
    [JsonIgnore()]
    [AssociationEx(IsNullable=true)]
    [Association(IsForeignKey = true, Name = "FK_DOIva_CGConto", OtherKey = "Cd_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto")]
    public CGConto Ref_CGConto {
      get { return this._Ref_CGConto.Entity; }

      set {
        var previousValue=this._Ref_CGConto.Entity;
        // Same steps as Ref_Aliquota, with CGConto's Set_DOIva list and the Cd_CGConto key.
        if((previousValue != value) || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)) {
          SendPropertyChanging("Ref_CGConto");
          if(previousValue != null) {
            this._Ref_CGConto.Entity = null;
            previousValue.Set_DOIva.Remove(this);
          }
          this._Ref_CGConto.Entity = value;
          if(value != null) {
            value.Set_DOIva.Add(this);
            this._Cd_CGConto = value.Cd_CGConto;
          } else {
            this._Cd_CGConto = null;
          }
          SendPropertyChanged("Ref_CGConto");
        }
      }
    }

    /// <summary>
    /// Foreign key table 'dbo.DOIva' contraint 'FK_DOIva_RR_CGConto'
    /// </summary>
    [JsonIgnore()]
    [AssociationEx(IsNullable=true)]
    [Association(IsForeignKey = true, Name = "FK_DOIva_RR_CGConto", OtherKey = "Cd_CGConto", Storage = "_Ref_RR_Cd_CGConto", ThisKey = "RR_Cd_CGConto")]
    public CGConto Ref_RR_Cd_CGConto {
      get { return this._Ref_RR_Cd_CGConto.Entity; }

      set {
        var previousValue=this._Ref_RR_Cd_CGConto.Entity;
        // Uses the parent's Set_DOIva_RR_Cd_CGConto list, so one CGConto row can hold this entity
        // through either key and the two lists stay apart.
        if((previousValue != value) || (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue == false)) {
          SendPropertyChanging("Ref_RR_Cd_CGConto");
          if(previousValue != null) {
            this._Ref_RR_Cd_CGConto.Entity = null;
            previousValue.Set_DOIva_RR_Cd_CGConto.Remove(this);
          }
          this._Ref_RR_Cd_CGConto.Entity = value;
          if(value != null) {
            value.Set_DOIva_RR_Cd_CGConto.Add(this);
            // The parent's own key is Cd_CGConto; it is stored here as RR_Cd_CGConto.
            this._RR_Cd_CGConto = value.Cd_CGConto;
          } else {
            this._RR_Cd_CGConto = null;
          }
          SendPropertyChanged("Ref_RR_Cd_CGConto");
        }
      }
    }

    /// <summary>
    /// Foreign key table 'dbo.DOIva' contraint 'FK_DOIva_DOSottoCommessa'
    /// </summary>
    [JsonIgnore()]
    [AssociationEx(IsNullable=true)]
    [Association(IsForeignKey = true, Name = "FK_DOIva_DOSottoCommessa", OtherKey = "Cd_DOSottoCommessa", Storage = "_Ref_DOSottoCommessa", ThisKey = "Cd_DOSottoCommessa")]
    public DOSottoCommessa Ref_DOSottoCommessa {
      get { return this._Ref_DOSottoCommessa.Entity; }

      set {
        var previousValue=this._Ref_DOSottoCommessa.Entity;
        // Same steps as Ref_Aliquota, with the Cd_DOSottoCommessa key.
        if((previousValue != value) || (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)) {
          SendPropertyChanging("Ref_DOSottoCommessa");
          if(previousValue != null) {
            this._Ref_DOSottoCommessa.Entity = null;
            previousValue.Set_DOIva.Remove(this);
          }
          this._Ref_DOSottoCommessa.Entity = value;
          if(value != null) {
            value.Set_DOIva.Add(this);
            this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
          } else {
            this._Cd_DOSottoCommessa = null;
          }
          SendPropertyChanged("Ref_DOSottoCommessa");
        }
      }
    }

    /// <summary>
    /// Foreign key table 'dbo.DOIva' contraint 'FK_DOIva_DOTes'
    /// </summary>
    [JsonIgnore()]
    [AssociationEx(IsNullable=false)]
    [Association(IsForeignKey = true, Name = "FK_DOIva_DOTes", OtherKey = "Id_DOTes", Storage = "_Ref_DOTes", ThisKey = "Id_DOTes", DeleteOnNull = true, DeleteRule = "CASCADE")]
    public DOTes Ref_DOTes {
      get { return this._Ref_DOTes.Entity; }

      set {
        var previousValue=this._Ref_DOTes.Entity;
        // Same steps as Ref_Aliquota, with DOTes's Set_DOIva list and the integer Id_DOTes key.
        if((previousValue != value) || (this._Ref_DOTes.HasLoadedOrAssignedValue == false)) {
          SendPropertyChanging("Ref_DOTes");
          if(previousValue != null) {
            this._Ref_DOTes.Entity = null;
            previousValue.Set_DOIva.Remove(this);
          }
          this._Ref_DOTes.Entity = value;
          if(value != null) {
            value.Set_DOIva.Add(this);
            this._Id_DOTes = value.Id_DOTes;
          } else {
            // An int key cannot hold null, so clearing the parent writes 0; the association is
            // marked DeleteOnNull, which LINQ to SQL uses to delete a row whose parent reference
            // is set to null.
            this._Id_DOTes = 0;
          }
          SendPropertyChanged("Ref_DOTes");
        }
      }
    }

    /// <summary>
    /// Foreign key table 'dbo.DOIva' contraint 'FK_DoIva_ReverseCharge'
    /// </summary>
    [JsonIgnore()]
    [AssociationEx(IsNullable=true)]
    [Association(IsForeignKey = true, Name = "FK_DoIva_ReverseCharge", OtherKey = "Cd_ReverseCharge", Storage = "_Ref_ReverseCharge", ThisKey = "Cd_ReverseCharge")]
    public ReverseCharge Ref_ReverseCharge {
      get { return this._Ref_ReverseCharge.Entity; }

      set {
        var previousValue=this._Ref_ReverseCharge.Entity;
        // Same steps as Ref_Aliquota, with the Cd_ReverseCharge key.
        if((previousValue != value) || (this._Ref_ReverseCharge.HasLoadedOrAssignedValue == false)) {
          SendPropertyChanging("Ref_ReverseCharge");
          if(previousValue != null) {
            this._Ref_ReverseCharge.Entity = null;
            previousValue.Set_DOIva.Remove(this);
          }
          this._Ref_ReverseCharge.Entity = value;
          if(value != null) {
            value.Set_DOIva.Add(this);
            this._Cd_ReverseCharge = value.Cd_ReverseCharge;
          } else {
            this._Cd_ReverseCharge = null;
          }
          SendPropertyChanged("Ref_ReverseCharge");
        }
      }
    }
    //«CE_Props/==»


    #endregion Child Entities

    #region Validations

    public override bool ValidateChecks_All(List<string> messages = null) {
      // A null list is replaced so the check can always add to it; the caller then sees only the
      // returned flag.
      if(messages == null) { messages = new List<string>(); }
      bool saveOk = true;
      // A failed check sets saveOk to false without returning early, so messages would collect
      // every failed check name; this entity has one.
      if(!ValidateCheck_CK_DOIva_CGConto(messages)) { saveOk = false; }
      return saveOk;
    }

    [CheckMethod(Name = "CK_DOIva_CGConto", SourceCS = "Cd_CGConto != null || Cd_DOSottoCommessa == null && RR_DataInizio == null && RR_DataFine == null && RR_Cd_CGConto == null", Columns = "Cd_CGConto,Cd_DOSottoCommessa,RR_Cd_CGConto,RR_DataFine,RR_DataInizio", SourceSQL = "([CD_CGConto] IS NOT NULL OR [Cd_DOSottoCommessa] IS NULL AND [RR_DataInizio] IS NULL AND [RR_DataFine] IS NULL AND [RR_Cd_CGConto] IS NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNotNull({0}.Cd_CGConto), sf.AND(sf.AND(sf.AND(sf.IsNull(sf.trimEnd({0}.Cd_DOSottoCommessa)), sf.IsNull({0}.RR_DataInizio)), sf.IsNull({0}.RR_DataFine)), sf.IsNull({0}.RR_Cd_CGConto))))")]
    public bool ValidateCheck_CK_DOIva_CGConto(List<string> messages) {
      // C# && binds tighter than ||, as AND over OR in the SQL form, so this reads: Cd_CGConto
      // set, or all four of Cd_DOSottoCommessa, RR_DataInizio, RR_DataFine and RR_Cd_CGConto null.
      // Example: Cd_CGConto null with RR_DataInizio set fails; Cd_CGConto set passes whatever the
      // others hold.
      if((Cd_CGConto != null) || ((Cd_DOSottoCommessa == null) && (RR_DataInizio == null) && (RR_DataFine == null) && (RR_Cd_CGConto == null)))
        return true;
      // The message is the check's Name from its CheckMethod attribute.
      messages.Add("CK_DOIva_CGConto"); return false;
    }

    #endregion Validations

    #region ISqlIdentity Members

    public int SqlIdentityProperty {
      get {
        // Exposes the identity key for ISqlIdentity; the setter goes through Id_DOIva, so it
        // raises the usual change notifications.
        return this.Id_DOIva;
      }

      set {
        this.Id_DOIva = value;
      }
    }

    #endregion ISqlIdentity Members

    //«P»
    public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
    {
      //«primaryKeys»

      //«ctor_PK,==»
      public int Id_DOIva;

      //«ctor_PK/2/1,1»

      //«ctor_PKs/!,==»

      //«pk/201/0/0/ResourceIdMethods»
      #region ResourceId Methods

      //«domain_get»
      public Domain Domain {
        get {
          // Always ERP for this key type.
          return Domain.ERP;
        }
      }

      /// <summary>
      /// Initialization code called by the constructor(s)
      /// </summary>
      /// <param name="Id_DOIva">Primary Key</param>
      private void initialize(int Id_DOIva) {
        // Every constructor ends here, so this is the one place the field is set on construction.
        this.Id_DOIva = Id_DOIva;
      }

      //«ctor_PK»
      public PK(int Id_DOIva) {
        initialize(Id_DOIva);
      }

      /// <summary>
      /// Constructor for ResourceId
      /// </summary>
      /// <param name="pk">A pk array</param>
      /// <param name="dc">Optional datacontext to use wherewer deferring is needed to retrieve the actual keys of the datarow </param>
      public PK(object[] pk, DC dc = null) {
        // Only pk[0] is read. Convert.ToInt32 accepts a boxed int or a numeric string such as
        // "42", returns 0 for a null element, and throws FormatException for a non-numeric string;
        // an empty array throws IndexOutOfRangeException.
        initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>
      /// Constructor for ResourceId
      /// </summary>
      /// <param name="resourceId">A resourceId</param>
      /// <param name="dc">Optional datacontext to use wherewer deferring is needed to retrieve the actual keys of the datarow </param>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }


      /// <summary>
      /// Gets the DLinq Where condition assocated to this key.
      /// This is the predicate used in a Any/First/FirstOrDefault Lambdas
      /// </summary>
      /// <returns>Where Condition</returns>
      public string ToDLinqWhere(string extraFilter = null) {
        var condition =
        "Id_DOIva = " + Id_DOIva.ToDLinq();
        // A null, empty or blank filter returns the key test alone; otherwise both parts are
        // wrapped in parentheses and joined by &&, so a filter like "Omaggio = 1 || Aliquota > 0"
        // cannot widen the match beyond this key.
        if(extraFilter.IsNullOrWhiteSpace()) return condition;
        else return "({0}) && ({1})".Merge(condition, extraFilter);
      }

      /// <summary>
      /// Gets the sql where condition assocated to this key.
      /// This is the predicate used in a Any/First/FirstOrDefault Lambdas
      /// </summary>
      public Expression<Func<DOIva, bool>> ToWhere() {
        // The lambda captures this PK instance, so Id_DOIva is read when the query is translated;
        // changing the public field before that changes the filter.
        return e => e.Id_DOIva == this.Id_DOIva
;
      }

      /// <summary>
      /// Returns the encoded ResourceId for this key
      /// </summary>
      /// <returns></returns>
      public string ToResourceId(bool skipTenant=false) {
        return ResourceId.Encode(Id_DOIva);

      }

      /// <summary>
      /// Returns a human readable pk
      /// </summary>
      /// <returns></returns>
      public override string ToString() {
        // A bare number without the entity name that DOIva.ToString adds; key 7 gives "7".
        return Id_DOIva.ToString();
      }
      #endregion ResourceId Methods

    }
  }
}
