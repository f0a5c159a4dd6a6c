using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
  #region Entità 'GPExtraInfo'
  /// <summary>
  /// Entità mappata per la tabella/vista 'dbo.GPExtraInfo'.
  /// <para>
  /// Dati [Dom: GP] [Gestione Pianificazione].<br />
  /// Extra-Informazioni: Colonne aggiuntive "importabili" nei dati delle attività.
  /// </para>
  /// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.GPExtraInfo")]
	[DbTable(Name = "dbo.GPExtraInfo", PrimaryKeys = "Id_GPExtraInfo")]
	[DebuggerDisplay("GPExtraInfo [{Id_GPExtraInfo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	[Serializable()]
  public class GPExtraInfo : DbmEntity, ISqlIdentity
  {
  #region Metodi Costruttori
    public GPExtraInfo()
    {
      ChangeTracker = new ChangeTracker();
      this.Descrizione = String.Empty;
      this.IsRequired = false;
      this.TypeName = string.Empty;
      // At construction TypeName is empty, so none of the type branches match and TypeNameEx
      // starts as an empty string. It is the same expression as TypeNameEx_Computed and must
      // change together with it and with the SQL computed column.
      this.TypeNameEx = (TypeName.TrimEnd() == "date".TrimEnd() ? "smalldatetime" : TypeName) + (TypeName.TrimEnd() == "varchar".TrimEnd() ? sf.EQ(ColLength, -1).IsTrue() ?  "(max)" : "(" + ColLength.ToString() + ")" : TypeName.TrimEnd() == "numeric".TrimEnd() ? ((ColPrec != null) ? "(" + ColPrec.ToString() : String.Empty) + ((ColScale != null) ? ", " + ColScale.ToString() : String.Empty) + ((ColPrec != null) ? ")"  : default(String)) : String.Empty);
      _Set_GPAttivitaExtraInfo = new EntitySet<GPAttivitaExtraInfo>(attach_GPAttivitaExtraInfo, detach_GPAttivitaExtraInfo);
    }

    /// <summary>Inizializza una nuova istanza della classe 'Entità DBM' <see cref="GPExtraInfo" />, sulla base di valori di chiave primaria.</summary>
    public GPExtraInfo(int id_GPExtraInfo): this()
    {
      this.Id_GPExtraInfo = id_GPExtraInfo;
    }
  #endregion

  #region Sottoinsieme IPK
    /// <summary>Implementazione specifica di <see cref="IDC.PK" /> per sotto-insieme di Colonne di chiave.</summary>
    [JsonIgnore()]
    public override IPK IPK
    {
      get { return new PK(Id_GPExtraInfo); }
    }
  #endregion
    /// <summary>Implementazione specifica di <see cref="IDC.PK" /> per sotto-insieme di Colonne di chiave.</summary>
    [JsonIgnore()]
    public PK PK1
    {
      get { return new PK(Id_GPExtraInfo); }
    }

    /// <summary>Contiene l'array degli <see cref="IPK.PKAsObjectArray" /> .</summary>
    [JsonIgnore()]
    public override object[] PKAsObjectArray
    {
      get { return new object[] {Id_GPExtraInfo}; }
    }

    /// <summary>Contiene l'array degli <see cref="Tornenix.Extensions.ToSqlLiteral_Extensions.ToSqlLiteral(object)" /> ricavati da <see cref="IPK.PKAsObjectArray" />.</summary>
    [JsonIgnore()]
    public override string[] PKAsSqlLiteralArray
    {
      get { return new string[] {Id_GPExtraInfo.ToSqlLiteral()}; }
    }

    /// <summary>Converte il <paramref name="resourceId" /> - univoco per la Entità - in una Dlinq Where.</summary>
    /// <param name="resourceId">Solamente l'<see cref="ResourceId.Id" /> dell'oggetto.</param>
    /// <param name="extraFilter">Opzionale. Espressione dinamica (in DLinq) che assume il ruolo di filtro aggiuntivo.</param>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    }

    /// <summary>Restituisce una Where con <see cref="ToWhere()" /> sulla base degli <paramref name="pks" />.</summary>
    public static Expression < Func < GPExtraInfo, Boolean >> PkToWhere(object[] pks)
    {
      return new PK(pks).ToWhere();
    }

    /// <summary>Ricerca per Chiave. Usato da <see cref="FindByPK(DC, int, string)" /> e <see cref="FindByPK(DC, string, int, string)" />.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="Id_GPExtraInfo">Chiave (primaria) della Entità.</param>
    /// <returns><see cref="IQueryable{T}" /> di <see cref="GPExtraInfo" /> per componibilità con i risultati di ulteriori Linq-to-SQL per il filtraggio.</returns>
    private static IQueryable<GPExtraInfo> findByPK(DC dc, int Id_GPExtraInfo)
    {
      // This returns an IQueryable so callers can keep composing it. Nothing runs until it is
      // enumerated.
      return dc.GPExtraInfo.Where(e => e.Id_GPExtraInfo == Id_GPExtraInfo);
    }

    /// <summary>Ricerca per Chiave.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="Id_GPExtraInfo">Chiave (primaria) della Entità.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static GPExtraInfo FindByPK(DC dc, int Id_GPExtraInfo, string extraWhere = null)
    {
      // The key is unique, so this yields at most one entity. A missing key gives null.
      var query = findByPK(dc, Id_GPExtraInfo);
      if (extraWhere != null) query = query.Where(extraWhere);
      return (GPExtraInfo)query.FirstOrDefault();
    }

    /// <summary>Ricerca per Chiave.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="pk">Chiave Primaria della Entità.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static GPExtraInfo FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return GPExtraInfo.FindByPK(dc, pk.Id_GPExtraInfo, extraWhere);
    }

    /// <summary>Ricerca per Chiave.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="pks">Chiave Primaria della Entità: usa <see cref="PK(object[], DC)" />.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static GPExtraInfo FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      return GPExtraInfo.FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    /// <summary>Ricerca per Chiave e ritorna la <paramref name="projection" /> richiesta.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="projection">Dynamic Linq projection (i.e: "returns new (it.Column1, it.Column2.Property1, it.Edm().Column3)" lascia <see langword="null" /> per ritornare l'intera Entità).</param>
    /// <param name="Id_GPExtraInfo">Chiave (primaria) della Entità.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static object FindByPK(DC dc, string projection, int Id_GPExtraInfo, string extraWhere = null)
    {
      // When projection is null, the entity itself is returned, typed as object.
      IQueryable qry = findByPK(dc, Id_GPExtraInfo);
      if (extraWhere != null)
        qry = qry.Where(extraWhere);
      if (projection != null)
        qry = qry.Select("new(" + projection + ")");
      // extraWhere is applied before the projection, so it can name any member of the entity,
      // including columns left out of the projection. The query is materialized before taking the
      // first row.
      var result = qry.ToList<object>();
      return result.FirstOrDefault();
    }
    /// <summary>Ricerca per Chiave e ritorna la <paramref name="projection" /> richiesta.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="projection">Dynamic Linq projection (i.e: "returns new (it.Column1, it.Column2.Property1, it.Edm().Column3)" lascia <see langword="null" /> per ritornare l'intera Entità).</param>
    /// <param name="pk">Chiave Primaria della Entità.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return GPExtraInfo.FindByPK(dc, projection, pk.Id_GPExtraInfo, extraWhere);
    }

    /// <summary>Ricerca per Chiave e ritorna la <paramref name="projection" /> richiesta.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="projection">Dynamic Linq projection (i.e: "returns new (it.Column1, it.Column2.Property1, it.Edm().Column3)" lascia <see langword="null" /> per ritornare l'intera Entità).</param>
    /// <param name="pks">Chiave Primaria della Entità: usa <see cref="PK(object[], DC)" />.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return GPExtraInfo.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>Ricerca per Chiave e ritorna un <see cref="SqlDataReader" />, con prima riga il nome delle colonne.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="projection">Dynamic Linq projection (i.e: "returns new (it.Column1, it.Column2.Property1, it.Edm().Column3)" lascia <see langword="null" /> per ritornare l'intera Entità).</param>
    /// <param name="Id_GPExtraInfo">Chiave (primaria) della Entità.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static SqlDataReader FindByPK1(DC dc, string projection, int Id_GPExtraInfo, string extraWhere = null)
    {
      IQueryable qry = findByPK(dc, Id_GPExtraInfo);
      if (extraWhere != null)
        qry = qry.Where(extraWhere);
      if (projection != null)
        qry = qry.Select("new(" + projection + ")");
      // The caller owns the returned reader and must dispose it.
      return dc.GetSqlCommand(qry).ExecReader();
    }
    /// <summary>Ricerca per Chiave e ritorna un <see cref="SqlDataReader" />, con prima riga il nome delle colonne.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="projection">Dynamic Linq projection (i.e: "returns new (it.Column1, it.Column2.Property1, it.Edm().Column3)" lascia <see langword="null" /> per ritornare l'intera Entità).</param>
    /// <param name="pk">Chiave Primaria della Entità.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return GPExtraInfo.FindByPK1(dc, projection, pk.Id_GPExtraInfo, extraWhere);
    }

    /// <summary>Ricerca per Chiave e ritorna un <see cref="SqlDataReader" />, con prima riga il nome delle colonne.</summary>
    /// <param name="dc"><see cref="DC" /> che espone le Entità.</param>
    /// <param name="projection">Dynamic Linq projection (i.e: "returns new (it.Column1, it.Column2.Property1, it.Edm().Column3)" lascia <see langword="null" /> per ritornare l'intera Entità).</param>
    /// <param name="pks">Chiave Primaria della Entità: usa <see cref="PK(object[], DC)" />.</param>
    /// <param name="extraWhere">Opzionale: Where aggiuntiva in Dynamic LINQ.</param>
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return GPExtraInfo.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>Collega l'Entità al <paramref name="dc" />.</summary>
    /// <param name="dc">Un <see cref="DC" /> con <see cref="DataContextBase.DeferredLoadingEnabled" /> = <see langword="false" />.</param>
    /// <param name="attachChildren">Collega anche tutte le Entità "fisse": <see cref="Set_GPAttivitaExtraInfo" />.</param>
    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // Saving a graph needs the children already loaded in memory. With deferred loading on,
      // walking Set_GPAttivitaExtraInfo would query the database instead.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      base.AttachToContext(dc);
      // A new entity (ChangeAction Insert) does not cascade here. Its children are not re-attached
      // through this path.
      if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
      {
        foreach (var e in this.Set_GPAttivitaExtraInfo)
          e.AttachToContext(dc, true);
      }
    }

    /// <summary>Fa una clone manuale dell'oggetto, ritorna una shallow-copy (che comprende Timestamp).</summary>
    /// <param name="changes">Opzionale: Un <see cref="Dictionary{TKey, TValue}" /> dove ogni chiave è il nome di un campo della Entità (eguagliando il nome della proprietà sortairà lo stesso risultato del <see langword="null"/>).</param>
    public GPExtraInfo Clone(Dictionary<string, object> changes = null)
    {
      // Using the parameterless constructor gives the clone its own ChangeTracker and its own
      // empty EntitySet. Children are not copied, so the clone is shallow.
      var e = new GPExtraInfo();
      if (changes == null)
      {
        e._Id_GPExtraInfo = this._Id_GPExtraInfo;
        e._ColLength = this._ColLength;
        e._ColPrec = this._ColPrec;
        e._ColScale = this._ColScale;
        e._Descrizione = this._Descrizione;
        e._DescrizioneLunga = this._DescrizioneLunga;
        e._IsRequired = this._IsRequired;
        e._MaxValue = this._MaxValue;
        e._MinValue = this._MinValue;
        e._SqlCommand = this._SqlCommand;
        e._TypeName = this._TypeName;
        e._TypeNameEx = this._TypeNameEx;
        e._Valori = this._Valori;
        // Copying Ts keeps the row version, so an update sent through the clone is matched against
        // the same concurrency token.
        e._Ts = this._Ts;
      }
      else
      {
        // Each key in changes overrides one field, and a missing key keeps the source value.
        // String and decimal values go through AdjustValue so they are normalized the same way the
        // property setters normalize them.
        e._Id_GPExtraInfo = changes.GetValueOrDefault("Id_GPExtraInfo", this._Id_GPExtraInfo);
        e._ColLength = changes.GetValueOrDefault("ColLength", this._ColLength);
        e._ColPrec = changes.GetValueOrDefault("ColPrec", this._ColPrec);
        e._ColScale = changes.GetValueOrDefault("ColScale", this._ColScale);
        e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
        e._DescrizioneLunga = AdjustValue(changes.GetValueOrDefault("DescrizioneLunga", this._DescrizioneLunga), true);
        e._IsRequired = changes.GetValueOrDefault("IsRequired", this._IsRequired);
        e._MaxValue = AdjustValue(changes.GetValueOrDefault("MaxValue", this._MaxValue));
        e._MinValue = AdjustValue(changes.GetValueOrDefault("MinValue", this._MinValue));
        e._SqlCommand = AdjustValue(changes.GetValueOrDefault("SqlCommand", this._SqlCommand), true);
        e._TypeName = AdjustValue(changes.GetValueOrDefault("TypeName", this._TypeName), false);
        e._TypeNameEx = AdjustValue(changes.GetValueOrDefault("TypeNameEx", this._TypeNameEx), true);
        // Valori and Ts are assigned as references, not rebuilt, so the clone shares the same
        // XElement and Binary instances.
        e._Valori = changes.GetValueOrDefault("Valori", this._Valori);
        e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
      }
      return e;
    }
    public override object CloneBase(Dictionary<string, object> changes) { return (GPExtraInfo)Clone(changes); }

    /// <summary>Ritorna l'Entità modificata in origine (quando è modificata, le property hanno valori modificati).</summary>
    public GPExtraInfo GetOriginalEntity()
    {
      return (GPExtraInfo)this.GetOriginalEntity<GPExtraInfo>();
    }

    /// <summary>Ritorna il valore originale (allontanandosi da <paramref name="lamdba" />) della proprietà (quando è modificata, le property hanno valori modificati).</summary>
    public T GetMemberOriginalValue<T>(Expression<Func<GPExtraInfo, T>> lamdba)
    {
      return (T)base.GetMemberOriginalValue<GPExtraInfo, T>(lamdba);
    }

    /// <summary>Determina se un proprietà è stata modificata.</summary>
    public bool IsMemberModified<T>(Expression<Func<GPExtraInfo, T>> lamdba)
    {
      return base.IsMemberModified<GPExtraInfo, T>(lamdba);
    }

    /// <summary>Rappresenta in formato 'user friendly' l'istanza corrente dell'oggetto specificato.</summary>
    public override string ToString()
    {
      return String.Format("GPExtraInfo(Id_GPExtraInfo: {0})", Id_GPExtraInfo);
    }
    #region Colonne
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Id_GPExtraInfo;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _ColLength;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _ColPrec;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _ColScale;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _DescrizioneLunga;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _IsRequired;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal? _MaxValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal? _MinValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _SqlCommand;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _TypeName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _TypeNameEx;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XElement _Valori;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private global::System.Data.Linq.Binary _Ts;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private EntitySet<GPAttivitaExtraInfo> _Set_GPAttivitaExtraInfo;

    /// <remarks>
    /// colonna-PK 'Id_GPExtraInfo', tipo: 'int', Null: 'False', Identity: 'True'. <para />
    /// </remarks>
    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
    [Column(Storage = "_Id_GPExtraInfo", DbType = @"int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
    public int Id_GPExtraInfo
    {
      get
      {
        return this._Id_GPExtraInfo;
      }
      set
      {
        if (this._Id_GPExtraInfo != value) 
        {
          // The old and new values are passed so that change tracking can record the original
          // value for GetMemberOriginalValue.
          this.SendPropertyChanging("Id_GPExtraInfo", _Id_GPExtraInfo, value);
          this._Id_GPExtraInfo = value;
          this.SendPropertyChanged("Id_GPExtraInfo");
        }
      }
    }

    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
    [Column(Storage = "_ColLength", DbType = @"int Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public int? ColLength
    {
      get
      {
        return this._ColLength;
      }
      set
      {
        int? value2 = _ColLength;
        // The value is compared including HasValue, so null versus 0 counts as a change. Change
        // events fire only on a real difference.
        if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
        {
          this.SendPropertyChanging("ColLength", _ColLength, value);
          this._ColLength = value;
          this.SendPropertyChanged("ColLength");
        }
      }
    }

    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
    [Column(Storage = "_ColPrec", DbType = @"int Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public int? ColPrec
    {
      get
      {
        return this._ColPrec;
      }
      set
      {
        int? value2 = _ColPrec;
        if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
        {
          this.SendPropertyChanging("ColPrec", _ColPrec, value);
          this._ColPrec = value;
          this.SendPropertyChanged("ColPrec");
        }
      }
    }

    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
    [Column(Storage = "_ColScale", DbType = @"int Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public int? ColScale
    {
      get
      {
        return this._ColScale;
      }
      set
      {
        int? value2 = _ColScale;
        if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
        {
          this.SendPropertyChanging("ColScale", _ColScale, value);
          this._ColScale = value;
          this.SendPropertyChanged("ColScale");
        }
      }
    }

    /// <summary>
    /// colonna 'Descrizione', tipo: 'varchar(22)', Null: 'False', Identity: 'False', ulteriori informazioni associate: [DefaultTS="&quot;&quot;"]  <para />
    /// </summary>
    [ColumnEx(Length = 22, SqlUserTypeId = 167, DefaultTS = @"""""")]
    [Column(DbType = @"varchar(22) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Descrizione
    {
      get
      {
        return AdjustValue(this._Descrizione, false);
      }
      set
      {
        // The value is normalized before comparing, so a setter call that only differs in what
        // AdjustValue removes does not mark the entity modified.
        value = AdjustValue(value, false);
        if (this._Descrizione != value) 
        {
          this.SendPropertyChanging("Descrizione", _Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    [ColumnEx(Length = 80, SqlUserTypeId = 167)]
    [Column(DbType = @"varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string DescrizioneLunga
    {
      get
      {
        return AdjustValue(this._DescrizioneLunga, true);
      }
      set
      {
        value = AdjustValue(value, true);
        if (this._DescrizioneLunga != value) 
        {
          this.SendPropertyChanging("DescrizioneLunga", _DescrizioneLunga, value);
          this._DescrizioneLunga = value;
          this.SendPropertyChanged("DescrizioneLunga");
        }
      }
    }

    /// <summary>
    /// colonna 'IsRequired', tipo: 'bit', Null: 'False', Identity: 'False', ulteriori informazioni associate: [DefaultTS="false"]  <para />
    /// </summary>
    [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = @"false")]
    [Column(Storage = "_IsRequired", DbType = @"bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public bool IsRequired
    {
      get
      {
        return this._IsRequired;
      }
      set
      {
        if (this._IsRequired != value) 
        {
          this.SendPropertyChanging("IsRequired", _IsRequired, value);
          this._IsRequired = value;
          this.SendPropertyChanged("IsRequired");
        }
      }
    }

    /// <summary>
    /// colonna 'MaxValue', tipo: 'numeric(18,6)', Null: 'True', Identity: 'False'  <para />
    /// </summary>
    [ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
    [Column(DbType = @"numeric(18,6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal? MaxValue
    {
      get
      {
        return AdjustValue(this._MaxValue);
      }
      set
      {
        // Normalizing before the comparison keeps equal-after-adjustment values from raising
        // change notifications.
        value = AdjustValue(value);
        decimal? value2 = _MaxValue;
        if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
        {
          this.SendPropertyChanging("MaxValue", _MaxValue, value);
          this._MaxValue = value;
          this.SendPropertyChanged("MaxValue");
        }
      }
    }

    /// <summary>
    /// colonna 'MinValue', tipo: 'numeric(18,6)', Null: 'True', Identity: 'False'  <para />
    /// </summary>
    [ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
    [Column(DbType = @"numeric(18,6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public decimal? MinValue
    {
      get
      {
        return AdjustValue(this._MinValue);
      }
      set
      {
        value = AdjustValue(value);
        decimal? value2 = _MinValue;
        if (!(value2.GetValueOrDefault() == value.GetValueOrDefault() && value2.HasValue == value.HasValue))
        {
          this.SendPropertyChanging("MinValue", _MinValue, value);
          this._MinValue = value;
          this.SendPropertyChanged("MinValue");
        }
      }
    }

    /// <summary>
    /// colonna 'SqlCommand', tipo: 'varchar(max)', Null: 'True', Identity: 'False'  <para />
    /// </summary>
    [ColumnEx(Length = -1, SqlUserTypeId = 167)]
    [Column(DbType = @"varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public string SqlCommand
    {
      get
      {
        return AdjustValue(this._SqlCommand, true);
      }
      set
      {
        value = AdjustValue(value, true);
        if (this._SqlCommand != value) 
        {
          this.SendPropertyChanging("SqlCommand", _SqlCommand, value);
          this._SqlCommand = value;
          this.SendPropertyChanged("SqlCommand");
        }
      }
    }

    /// <summary>
    /// colonna 'TypeName', tipo: 'varchar(100)', Null: 'False', Identity: 'False', ulteriori informazioni associate: [ChkName="CK_GPExtraInfo_TypeName"]  [ChkExpr="([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')"]  <para />
    /// </summary>
    [ColumnEx(Length = 100, SqlUserTypeId = 167, ChkName="CK_GPExtraInfo_TypeName", ChkExpr="([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')")]
    [Column(DbType = @"varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string TypeName
    {
      get
      {
        return AdjustValue(this._TypeName, false);
      }
      set
      {
        value = AdjustValue(value, false);
        if (this._TypeName != value) 
        {
          this.SendPropertyChanging("TypeName", _TypeName, value);
          this._TypeName = value;
          this.SendPropertyChanged("TypeName");
        }
      }
    }

    /// <summary>
    /// colonna 'TypeNameEx', tipo: 'varchar(112)', Null: 'True', Identity: 'False', ulteriori informazioni associate: [ExpressionCS="((TypeName.TrimEnd() == \"date\".TrimEnd()) ? \"smalldatetime\" : TypeName) + ((TypeName.TrimEnd() == \"varchar\".TrimEnd()) ? ((sf.EQ(ColLength, -1)).IsTrue() ? \"(max)\" : (\"(\" + (ColLength).ToString()) + \")\") : ((TypeName.TrimEnd() == \"numeric\".TrimEnd()) ? (((ColPrec != null) ? \"(\" + (ColPrec).ToString() : String.Empty) + ((ColScale != null) ? \", \" + (ColScale).ToString() : String.Empty)) + ((ColPrec != null) ? \")\" : default(String)) : String.Empty))"] [ExpressionTS="((sf.EQ(sf.trimEnd({0}.TypeName), \"date\")) ? \"smalldatetime\" : sf.trimEnd({0}.TypeName)) + ((sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")) ? ((sf.EQ({0}.ColLength, -1)) ? \"(max)\" : (\"(\" + (({0}.ColLength) + '')) + \")\") : ((sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")) ? (((sf.IsNotNull({0}.ColPrec)) ? \"(\" + (({0}.ColPrec) + '') : \"\") + ((sf.IsNotNull({0}.ColScale)) ? \", \" + (({0}.ColScale) + '') : \"\")) + ((sf.IsNotNull({0}.ColPrec)) ? \")\" : \"\") : \"\"))"]  [DepOnColums="ColLength,ColPrec,ColScale,TypeName"]  <para />
    /// </summary>
    [ColumnEx(Length = 112, SqlUserTypeId = 167, ExpressionCS="((TypeName.TrimEnd() == \"date\".TrimEnd()) ? \"smalldatetime\" : TypeName) + ((TypeName.TrimEnd() == \"varchar\".TrimEnd()) ? ((sf.EQ(ColLength, -1)).IsTrue() ? \"(max)\" : (\"(\" + (ColLength).ToString()) + \")\") : ((TypeName.TrimEnd() == \"numeric\".TrimEnd()) ? (((ColPrec != null) ? \"(\" + (ColPrec).ToString() : String.Empty) + ((ColScale != null) ? \", \" + (ColScale).ToString() : String.Empty)) + ((ColPrec != null) ? \")\" : default(String)) : String.Empty))", ExpressionTS="((sf.EQ(sf.trimEnd({0}.TypeName), \"date\")) ? \"smalldatetime\" : sf.trimEnd({0}.TypeName)) + ((sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")) ? ((sf.EQ({0}.ColLength, -1)) ? \"(max)\" : (\"(\" + (({0}.ColLength) + '')) + \")\") : ((sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")) ? (((sf.IsNotNull({0}.ColPrec)) ? \"(\" + (({0}.ColPrec) + '') : \"\") + ((sf.IsNotNull({0}.ColScale)) ? \", \" + (({0}.ColScale) + '') : \"\")) + ((sf.IsNotNull({0}.ColPrec)) ? \")\" : \"\") : \"\"))", DepOnColums="ColLength,ColPrec,ColScale,TypeName")]
    [Column(DbType = @"varchar(112) Null", IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.Never, Expression = @"(case when [TypeName]='date' then 'smalldatetime' else [TypeName] end+case when [TypeName]='varchar' then case when [ColLength]=(-1) then '(max)' else ('('+CONVERT([varchar](4),[ColLength],(0)))+')' end when [TypeName]='numeric' then (case when [ColPrec] IS NOT NULL then '('+CONVERT([varchar](4),[ColPrec],(0)) else '' end+case when [ColScale] IS NOT NULL then ', '+CONVERT([varchar](4),[ColScale],(0)) else '' end)+case when [ColPrec] IS NOT NULL then ')'  end else '' end)")]
    public string TypeNameEx
    {
      get
      {
        return AdjustValue(this._TypeNameEx, true);
      }
      set
      {
        value = AdjustValue(value, true);
        if (this._TypeNameEx != value) 
        {
          this.SendPropertyChanging("TypeNameEx", _TypeNameEx, value);
          this._TypeNameEx = value;
          this.SendPropertyChanged("TypeNameEx");
        }
      }
    }
    /// <summary>
    /// <para>Proprietà virtuale per la colonna [TypeNameEx].</para>
    /// <para>Eventualmente da calcolare - in seguito  - con il metodo <see cref="RefreshComputedProperties()" />.</para>
    /// </summary>
    /// <remarks>
    /// <para>[DepOnColums("ColLength,ColPrec,ColScale,TypeName")]</para>
    /// </remarks>
    [JsonIgnore()]
    public string TypeNameEx_Computed
    {
      // This mirrors the SQL computed column expression. Examples: "varchar" with ColLength 50
      // gives "varchar(50)", and with ColLength -1 it gives "varchar(max)". "numeric" with ColPrec
      // 18 and ColScale 6 gives "numeric(18, 6)", and with both null it gives plain "numeric".
      // "date" becomes "smalldatetime". "int" and "bit" pass through without a suffix.
      get { return (TypeName.TrimEnd() == "date".TrimEnd() ? "smalldatetime" : TypeName) + (TypeName.TrimEnd() == "varchar".TrimEnd() ? sf.EQ(ColLength, -1).IsTrue() ?  "(max)" : "(" + ColLength.ToString() + ")" : TypeName.TrimEnd() == "numeric".TrimEnd() ? ((ColPrec != null) ? "(" + ColPrec.ToString() : String.Empty) + ((ColScale != null) ? ", " + ColScale.ToString() : String.Empty) + ((ColPrec != null) ? ")"  : default(String)) : String.Empty); }
    }

    /// <summary>
    /// colonna 'Valori', tipo: 'xml', Null: 'True', Identity: 'False'  <para />
    /// </summary>
    [JsonIgnore()]
    [ColumnEx(Length = -1, SqlUserTypeId = 241)]
    [Column(Storage = "_Valori", DbType = @"xml Null", UpdateCheck = UpdateCheck.Never)]
    public XElement Valori
    {
      get
      {
        return this._Valori;
      }
      set
      {
        // XElement is compared by reference. An edited element that is the same instance raises no
        // change, and UpdateCheck.Never keeps it out of concurrency checks.
        if (this._Valori != value) 
        {
          this.SendPropertyChanging("Valori", _Valori, value);
          this._Valori = value;
          this.SendPropertyChanged("Valori");
        }
      }
    }

    /// <remarks>
    /// colonna-Timestamp 'Ts', tipo: 'timestamp', Null: 'True', Identity: 'False'
    /// </remarks>
    [ColumnEx(Length = 8, SqlUserTypeId = 189)]
    [Column(Storage = "_Ts", DbType = @"timestamp Null", IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
    public global::System.Data.Linq.Binary Ts
    {
      get
      {
        return this._Ts;
      }
      set
      {
        if (this._Ts != value) 
        {
          this.SendPropertyChanging("Ts", _Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }

    /// <summary>
    /// <para>Aggiorna l'eventuale campo che contiene l'Espressione 'valutata' delle colonne calcolate.</para>
    /// </summary>
    public override void RefreshComputedProperties()
    {
      // TypeNameEx is generated by the database (IsDbGenerated, AutoSync.Always). This step
      // refreshes the in-memory value before the next sync, so callers can read it without a round
      // trip.
      this.TypeNameEx = this.TypeNameEx_Computed;
    }
    #endregion Colonne

    #region Associazioni 1-Molti
    /// <summary>
    /// Associazione Molti-Uno 'FK_GPAttivitaExtraInfo_GPExtraInfo' via Campi (Id_GPExtraInfo)-(Id_GPExtraInfo), **non** mantiene l'integrità referenziale. <para />
    /// "GPAttivitaExtraInfo" (1 grande) Dom: GP [Gestione Pianificazione] / Audit<br />
    /// Attività: Extra-Informazioni "importate".
    /// </summary>
    [Association(Name = "FK_GPAttivitaExtraInfo_GPExtraInfo", Storage = "_Set_GPAttivitaExtraInfo", ThisKey = "Id_GPExtraInfo", OtherKey = "Id_GPExtraInfo")]
    public EntitySet<GPAttivitaExtraInfo> Set_GPAttivitaExtraInfo
    {
      get
      {
        return this._Set_GPAttivitaExtraInfo;
      }
      set
      {
        // Assign replaces the contents of the existing EntitySet rather than the set itself, so
        // the attach and detach callbacks run for each item.
        this._Set_GPAttivitaExtraInfo.Assign(value);
      }
    }

    private void attach_GPAttivitaExtraInfo(GPAttivitaExtraInfo entity)
    {
      // The notification precedes the change so that tracking captures the child's prior
      // reference. Adding a child to the set makes this entity its parent.
      this.SendPropertyChanging("Ref_GPExtraInfo");
      entity.Ref_GPExtraInfo = this;
    }

    private void detach_GPAttivitaExtraInfo(GPAttivitaExtraInfo entity)
    {
      // Removing a child from the set clears its back-reference to this entity.
      this.SendPropertyChanging("Ref_GPExtraInfo");
      entity.Ref_GPExtraInfo = null;
    }
    #endregion Associazioni 1-Molti

    #region Validazione CHECK Entità
    /// <summary>Validazione valori proprietà - per questa Entità - marcate come CHECK, ritorna true if valori validi altrimenti aggiunge in <paramref name="messages"/> un elemento per ogni CHECK non soddisfatto.</summary>
    public override bool ValidateChecks_All(List<string> messages = null)
    {
      // Every check is evaluated, not stopped at the first failure, so that messages collects one
      // entry per violated CHECK. Passing null still runs the checks, but the caller does not see
      // the messages.
      messages = messages ?? new List<string> ();
      var result = true;
      if (!this.ValidateCheck_CK_GPExtraInfo_ColLength(messages)) { result = false; }
      if (!this.ValidateCheck_CK_GPExtraInfo_ColPrec(messages)) { result = false; }
      if (!this.ValidateCheck_CK_GPExtraInfo_ColScale(messages)) { result = false; }
      if (!this.ValidateCheck_CK_GPExtraInfo_TypeName(messages)) { result = false; }
      if (!this.ValidateCheck_CK_GPExtraInfo_Valori_SqlCommand(messages)) { result = false; }
      return result;
    }

    /// <summary>
    /// <para>CHECK [dbo].[GPExtraInfo].[CK_GPExtraInfo_ColLength] if condition is not satisfied raises: "`CK_GPExtraInfo_ColLength`".</para>
    /// </summary>
    /// <remarks>
    /// <para>[CheckMethod(Columns="ColLength,TypeName", Name="CK_GPExtraInfo_ColLength", SourceCS="(sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == \"varchar\".TrimEnd()), ColLength == null)).IsNotFalse()", SourceSQL="([ColLength]>(0) AND [TypeName]='varchar' OR [ColLength] IS NULL)", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColLength, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")), sf.IsNull({0}.ColLength)))")]</para>
    /// </remarks>
    [CheckMethod(Columns = "ColLength,TypeName", Name = "CK_GPExtraInfo_ColLength", SourceCS = "(sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == \"varchar\".TrimEnd()), ColLength == null)).IsNotFalse()", SourceSQL = "([ColLength]>(0) AND [TypeName]='varchar' OR [ColLength] IS NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColLength, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"varchar\")), sf.IsNull({0}.ColLength)))")]
    public bool ValidateCheck_CK_GPExtraInfo_ColLength(List<string> messages)
    {
      // A non-null ColLength is valid only together with TypeName "varchar" and a value above 0. A
      // null ColLength is always valid. The -1 that TypeNameEx renders as "(max)" fails this rule
      // because it is not above 0.
      var result = ((sf.OR(sf.AND(sf.GT(ColLength, 0), TypeName.TrimEnd() == "varchar".TrimEnd()), ColLength == null)).IsNotFalse());
      if (!result) { messages.Add("CK_GPExtraInfo_ColLength"); };
      return result;
    }

    /// <summary>
    /// <para>CHECK [dbo].[GPExtraInfo].[CK_GPExtraInfo_ColPrec] if condition is not satisfied raises: "`CK_GPExtraInfo_ColPrec`".</para>
    /// </summary>
    /// <remarks>
    /// <para>[CheckMethod(Columns="ColPrec,TypeName", Name="CK_GPExtraInfo_ColPrec", SourceCS="(sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColPrec == null)).IsNotFalse()", SourceSQL="([ColPrec]>(0) AND [TypeName]='numeric' OR [ColPrec] IS NULL)", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColPrec, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColPrec)))")]</para>
    /// </remarks>
    [CheckMethod(Columns = "ColPrec,TypeName", Name = "CK_GPExtraInfo_ColPrec", SourceCS = "(sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColPrec == null)).IsNotFalse()", SourceSQL = "([ColPrec]>(0) AND [TypeName]='numeric' OR [ColPrec] IS NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.ColPrec, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColPrec)))")]
    public bool ValidateCheck_CK_GPExtraInfo_ColPrec(List<string> messages)
    {
      // A non-null ColPrec must be above 0 and requires TypeName "numeric". Null always passes.
      var result = ((sf.OR(sf.AND(sf.GT(ColPrec, 0), TypeName.TrimEnd() == "numeric".TrimEnd()), ColPrec == null)).IsNotFalse());
      if (!result) { messages.Add("CK_GPExtraInfo_ColPrec"); };
      return result;
    }

    /// <summary>
    /// <para>CHECK [dbo].[GPExtraInfo].[CK_GPExtraInfo_ColScale] if condition is not satisfied raises: "`CK_GPExtraInfo_ColScale`".</para>
    /// </summary>
    /// <remarks>
    /// <para>[CheckMethod(Columns="ColScale,TypeName", Name="CK_GPExtraInfo_ColScale", SourceCS="(sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColScale == null)).IsNotFalse()", SourceSQL="([ColScale]>=(0) AND [TypeName]='numeric' OR [ColScale] IS NULL)", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.GE({0}.ColScale, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColScale)))")]</para>
    /// </remarks>
    [CheckMethod(Columns = "ColScale,TypeName", Name = "CK_GPExtraInfo_ColScale", SourceCS = "(sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == \"numeric\".TrimEnd()), ColScale == null)).IsNotFalse()", SourceSQL = "([ColScale]>=(0) AND [TypeName]='numeric' OR [ColScale] IS NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GE({0}.ColScale, 0), sf.EQ(sf.trimEnd({0}.TypeName), \"numeric\")), sf.IsNull({0}.ColScale)))")]
    public bool ValidateCheck_CK_GPExtraInfo_ColScale(List<string> messages)
    {
      // A non-null ColScale may be 0, since the test is >= rather than >, but it still requires
      // TypeName "numeric". Null always passes.
      var result = ((sf.OR(sf.AND(sf.GE(ColScale, 0), TypeName.TrimEnd() == "numeric".TrimEnd()), ColScale == null)).IsNotFalse());
      if (!result) { messages.Add("CK_GPExtraInfo_ColScale"); };
      return result;
    }

    /// <summary>
    /// <para>CHECK [dbo].[GPExtraInfo].[CK_GPExtraInfo_TypeName] if condition is not satisfied raises: "`CK_GPExtraInfo_TypeName`".</para>
    /// </summary>
    /// <remarks>
    /// <para>[CheckMethod(Columns="TypeName", Name="CK_GPExtraInfo_TypeName", SourceCS="sf.NnIn(TypeName, \"int\", \"numeric\", \"varchar\", \"date\", \"bit\")", SourceSQL="([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')", SourceTS="sf.IsNotFalse((sf.trimEnd({0}.TypeName) === \"int\" || sf.trimEnd({0}.TypeName) === \"numeric\" || sf.trimEnd({0}.TypeName) === \"varchar\" || sf.trimEnd({0}.TypeName) === \"date\" || sf.trimEnd({0}.TypeName) === \"bit\"))")]</para>
    /// </remarks>
    [CheckMethod(Columns = "TypeName", Name = "CK_GPExtraInfo_TypeName", SourceCS = "sf.NnIn(TypeName, \"int\", \"numeric\", \"varchar\", \"date\", \"bit\")", SourceSQL = "([TypeName]='int' OR [TypeName]='numeric' OR [TypeName]='varchar' OR [TypeName]='date' OR [TypeName]='bit')", SourceTS = "sf.IsNotFalse((sf.trimEnd({0}.TypeName) === \"int\" || sf.trimEnd({0}.TypeName) === \"numeric\" || sf.trimEnd({0}.TypeName) === \"varchar\" || sf.trimEnd({0}.TypeName) === \"date\" || sf.trimEnd({0}.TypeName) === \"bit\"))")]
    public bool ValidateCheck_CK_GPExtraInfo_TypeName(List<string> messages)
    {
      // TypeName must be one of the five types that the TypeNameEx expression and the other CHECKs
      // know about. Adding a type here also needs the SQL CHECK and the computed column expression
      // updated.
      var result = (sf.NnIn(TypeName, "int", "numeric", "varchar", "date", "bit"));
      if (!result) { messages.Add("CK_GPExtraInfo_TypeName"); };
      return result;
    }

    /// <summary>
    /// <para>CHECK [dbo].[GPExtraInfo].[CK_GPExtraInfo_Valori_SqlCommand] if condition is not satisfied raises: "`CK_GPExtraInfo_Valori_SqlCommand`".</para>
    /// </summary>
    /// <remarks>
    /// <para>[CheckMethod(Columns="SqlCommand,Valori", Name="CK_GPExtraInfo_Valori_SqlCommand", SourceCS="Valori == null && SqlCommand == null || Valori != null && SqlCommand == null || Valori == null && SqlCommand != null", SourceSQL="([Valori] IS NULL AND [SqlCommand] IS NULL OR [Valori] IS NOT NULL AND [SqlCommand] IS NULL OR [Valori] IS NULL AND [SqlCommand] IS NOT NULL)", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand))), sf.AND(sf.IsNotNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand)))), sf.AND(sf.IsNull({0}.Valori), sf.IsNotNull(sf.trimEnd({0}.SqlCommand)))))")]</para>
    /// </remarks>
    [CheckMethod(Columns = "SqlCommand,Valori", Name = "CK_GPExtraInfo_Valori_SqlCommand", SourceCS = "Valori == null && SqlCommand == null || Valori != null && SqlCommand == null || Valori == null && SqlCommand != null", SourceSQL = "([Valori] IS NULL AND [SqlCommand] IS NULL OR [Valori] IS NOT NULL AND [SqlCommand] IS NULL OR [Valori] IS NULL AND [SqlCommand] IS NOT NULL)", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand))), sf.AND(sf.IsNotNull({0}.Valori), sf.IsNull(sf.trimEnd({0}.SqlCommand)))), sf.AND(sf.IsNull({0}.Valori), sf.IsNotNull(sf.trimEnd({0}.SqlCommand)))))")]
    public bool ValidateCheck_CK_GPExtraInfo_Valori_SqlCommand(List<string> messages)
    {
      // At most one of Valori and SqlCommand may be set, and both null is allowed. The only
      // failing case is both non-null. SqlCommand is read through AdjustValue, so its adjusted
      // value is what gets tested.
      var result = (Valori == null && SqlCommand == null || (Valori != null && SqlCommand == null || Valori == null && SqlCommand != null));
      if (!result) { messages.Add("CK_GPExtraInfo_Valori_SqlCommand"); };
      return result;
    }
    #endregion Validazione CHECK
    public class PK : IPK, IResourceId
    {
      public int Id_GPExtraInfo;

      /// <summary>
      /// Every key of this entity belongs to the ERP domain, whatever its value.
      /// </summary>
      public Domain Domain { get { return Domain.ERP; } }

      /// <summary>Metodo comune usato da tutti i costruttori.</summary>
      private void initialize(int Id_GPExtraInfo)
      {
        this.Id_GPExtraInfo = Id_GPExtraInfo;
      }

      /// <summary>Inizializza una nuova istanza della classe <see cref="PK" />.</summary>
      public PK(int Id_GPExtraInfo)
      {
        initialize(Id_GPExtraInfo);
      }

      /// <summary>Inizializza una nuova istanza della classe <see cref="PK" />.</summary>
      public PK(object[] pk, DC dc = null)
      {
        // Only the first element is read and converted with Convert.ToInt32. An empty array
        // throws, and a non-numeric value throws as well.
        initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>Inizializza una nuova istanza della classe <see cref="PK" />.</summary>
      public PK(ResourceId resourceId, DC dc = null): this(resourceId.DecodeKey(typeof(int)), dc)
      {
      }

      public string ToDLinqWhere(string extraFilter = null)
      {
        var result = "Id_GPExtraInfo" + " = " + Id_GPExtraInfo.ToDLinq();
        // When extraFilter is present, both sides are wrapped in parentheses so that an || inside
        // the filter cannot loosen the key match. For example, with Id 5 and filter "a || b", the
        // result is "(Id_GPExtraInfo = 5) && (a || b)".
        return (String.IsNullOrWhiteSpace(extraFilter) ? result : "({0}) && ({1})".Merge(result, extraFilter));
      }

      public Expression<Func<GPExtraInfo, bool>> ToWhere()
      {
        // The lambda reads the field of this PK instance, so a later change to that field changes
        // what the expression matches.
        return e => e.Id_GPExtraInfo == Id_GPExtraInfo;
      }

      public string ToResourceId(bool skipTenant = false)
      {
        // Only the key is encoded, and skipTenant does not change the result.
        return ResourceId.Encode(Id_GPExtraInfo);
      }

      public override string ToString()
      {
        return Id_GPExtraInfo.ToString();
      }
    }
    #region ISqlIdentity
    /// <summary>
    /// <para>Mappa la Proprietà della Auto-Colonna [IDENTITY(1,1)] di questa associazione-has-a: chiave primaria 'Id_GPExtraInfo'.</para>
    /// </summary>
    /// <remarks>
    /// <para>Our naming convention: ID_[tablename], PrimaryKey, Identity(1,1).</para>
    /// </remarks>
    public int SqlIdentityProperty
    {
      get
      {
        return Id_GPExtraInfo;
      }

      set
      {
        // This writes through the Id_GPExtraInfo setter, so change notifications fire only when
        // the value differs.
        Id_GPExtraInfo = value;
      }
    }
    #endregion ISqlIdentity
  }
  #endregion Entità 'GPExtraInfo'
}
