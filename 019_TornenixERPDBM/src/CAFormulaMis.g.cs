namespace Tornenix.ERP.DBM
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Linq.Mapping;
  using System.Diagnostics;
  using System.Linq;
  using System.Linq.Expressions;
  //
  using Tornenix.DBM;
  using Tornenix.DBM.Attributes;
  using Linq = System.Linq;
  using System.Data.SqlClient;
  using Newtonsoft.Json;
  using XJsonExtensions = Tornenix.Extensions.Object_Extensions;
  using Tornenix.Extensions;
  using Tornenix.Linq.Dynamic;
  using Tornenix.Linq;

  /// <summary>
  /// Tabella [CAFormulaMis]
  /// </summary>
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CAFormulaMis")]
  [DbTable(Name = @"dbo.CAFormulaMis", PrimaryKeys = @"Id_CAFormulaMis")]
  [Serializable()]
  [DebuggerDisplay("CAFormulaMis [{Id_CAFormulaMis}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [DebuggerStepThrough()]
  public class CAFormulaMis : DbmEntity, Tornenix.DBM.ISqlIdentity
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _Id_CAFormulaMis;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _Decimali;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private global::System.Data.Linq.Binary _Ts;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private global::System.Data.Linq.EntitySet<CAFormula> _Set_CAFormula;

    #region Factories

    public CAFormulaMis()
    {
      this.ChangeTracker = new ChangeTracker();
      this.Decimali = (byte)2;
      this.Descrizione = string.Empty;
      this._Set_CAFormula = new global::System.Data.Linq.EntitySet<CAFormula>(this.attach_CAFormula, this.detach_CAFormula);
    }

    public CAFormulaMis(int id_CAFormulaMis) : this()
    {
      this.Id_CAFormulaMis = id_CAFormulaMis;
    }

    #endregion
    [JsonIgnore]
    public override IPK IPK
    {
      get { return this.PK1; }
    }

    [JsonIgnore]
    public CAFormulaMis.PK PK1
    {
      get { return new CAFormulaMis.PK(this.Id_CAFormulaMis); }
    }

    [JsonIgnore]
    public override object[] PKAsObjectArray
    {
      get { return new object[] { this.Id_CAFormulaMis}; }
    }

    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray
    { 
       get {
          return new string[] { this.Id_CAFormulaMis.ToSqlLiteral()};
      }
    }

    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    }

    public static Expression<Func<CAFormulaMis, bool>> PkToWhere(object[] pks)
    {
      return new PK(pks).ToWhere();
    }

    private static Linq::IQueryable<CAFormulaMis> findByPK(DC dc, int Id_CAFormulaMis)
    {
      return dc.CAFormulaMis.Where(e => e.Id_CAFormulaMis == Id_CAFormulaMis);
    }

    #region FindByPK

    public static CAFormulaMis FindByPK(DC dc, int Id_CAFormulaMis, string extraWhere = null)
    {
        var q = findByPK(dc, Id_CAFormulaMis);
        if(extraWhere != null)
          q = q.Where(extraWhere);
        return q.FirstOrDefault();
    }

    public static CAFormulaMis FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Id_CAFormulaMis, extraWhere);
    }

    public static CAFormulaMis FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    public static object FindByPK(DC dc, string projection, int Id_CAFormulaMis, string extraWhere = null)
    {
      Linq::IQueryable q = findByPK(dc, Id_CAFormulaMis);
      if(extraWhere != null)
        q = q.Where(extraWhere);
      if(projection != null)
        q = q.Select("new(" + projection + ")");
      return q.ToList<object>().FirstOrDefault();
    }

    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_CAFormulaMis, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

     public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CAFormulaMis, string extraWhere = null)
     {
      Linq::IQueryable q = findByPK(dc, Id_CAFormulaMis);
      if(extraWhere != null)
        q = q.Where(extraWhere);
      if(projection != null)
        q = q.Select("new(" + projection + ")");
      return dc.GetSqlCommand(q).ExecReader();
    }

    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_CAFormulaMis, extraWhere);
    }

    public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }

    #endregion

    #region AttachToContext

    public void AttachToContext(DC dc, Boolean attachChildren = true)
    {
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext(dc);

      if (attachChildren == false || this.ChangeTracker.ChangeAction == global::System.Data.Linq.ChangeAction.Insert)
      {
        return;
      }

        foreach (CAFormula p in this.Set_CAFormula)
        {
          p.AttachToContext(dc, true);
        }

    }
    #endregion
    #region Clone

    public new CAFormulaMis Clone(Dictionary<string, Object> changes = null)
    {
      var b = new CAFormulaMis();

      if (changes == null)
      {
        b._Id_CAFormulaMis = this._Id_CAFormulaMis;
        b._Decimali = this._Decimali;
        b._Descrizione = this._Descrizione;
        b._Ts = this._Ts;
      }
      else
      {        
        b._Id_CAFormulaMis = (int) changes.GetValueOrDefault("Id_CAFormulaMis", this._Id_CAFormulaMis);
        b._Decimali = (byte) changes.GetValueOrDefault("Decimali", this._Decimali);
        b._Descrizione = AdjustValue((string) changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
        b._Ts = (global::System.Data.Linq.Binary) changes.GetValueOrDefault("Ts", this._Ts);
      }

      return b;
    }

    public override Object CloneBase(Dictionary<string, Object> changes)
    {
      return this.Clone(changes);
    }

    #endregion
    #region GetOriginalEntity

    public new CAFormulaMis GetOriginalEntity()
    {
      return base.GetOriginalEntity<CAFormulaMis>();
    }

    #endregion
    #region GetOriginalValue

    public T GetMemberOriginalValue<T>(Expression<Func<CAFormulaMis, T>> lamdba)
    {
        return base.GetMemberOriginalValue<CAFormulaMis, T>(lamdba);
    }

    #endregion
    #region IsModified

    public new Boolean IsMemberModified<T>(Expression<Func<CAFormulaMis, T>> lamdba)
    {
        return base.IsMemberModified<CAFormulaMis, T>(lamdba);
    }

    #endregion

    #region ToString

    public override string ToString()
    {
      return string.Format("CAFormulaMis(Id_CAFormulaMis: {0})", this.Id_CAFormulaMis);
    }

    #endregion
    
    #region DBM Properties

    [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (short)56, Description = "Identificatore unità di misura per le formule di ripartizione")]
    [Column(Storage = "_Id_CAFormulaMis", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
    public int Id_CAFormulaMis
    {
      get { return this._Id_CAFormulaMis; }
      set 
      {
        if ((this._Id_CAFormulaMis != value))
        {
          this.SendPropertyChanging("Id_CAFormulaMis", this._Id_CAFormulaMis, value);
          this._Id_CAFormulaMis = value;
          this.SendPropertyChanged("Id_CAFormulaMis");
        }
      }
    }

    [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = (short)48, DefaultTS = @"2", Description = "Numero di decimali")]
    [Column(Storage = "_Decimali", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public byte Decimali
    {
      get { return this._Decimali; }
      set 
      {
        if ((this._Decimali != value))
        {
          this.SendPropertyChanging("Decimali", this._Decimali, value);
          this._Decimali = value;
          this.SendPropertyChanged("Decimali");
        }
      }
    }

    [ColumnEx(Length = 50, SqlUserTypeId = (short)167, DefaultTS = @"""""", Description = "Descrizione unità di misura")]
    [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Descrizione
    {
        get { return AdjustValue(this._Descrizione, false); }
        set 
      {
        value = AdjustValue(value, false);
        if ((this._Descrizione != value))
        {
          this.SendPropertyChanging("Descrizione", this._Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    [ColumnEx(Length = 8, SqlUserTypeId = (short)189)]
    [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
    public global::System.Data.Linq.Binary Ts
    {
      get { return this._Ts; }
      set 
      {
        if ((this._Ts != value))
        {
          this.SendPropertyChanging("Ts", this._Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CAFormula_CAFormulaMis", Storage = "_Set_CAFormula", ThisKey= "Id_CAFormulaMis", OtherKey="Id_CAFormulaMis")]
    public global::System.Data.Linq.EntitySet<CAFormula> Set_CAFormula
    {
      get { return this._Set_CAFormula; }
      set { this._Set_CAFormula.Assign(value); }
    }

    private void attach_CAFormula(CAFormula entity)
    {
      this.SendPropertyChanging("Ref_CAFormulaMis");
      entity.Ref_CAFormulaMis = this;
    }

    private void detach_CAFormula(CAFormula entity)
    {
      this.SendPropertyChanging("Ref_CAFormulaMis");
      entity.Ref_CAFormulaMis = null;
    }

    #endregion

    #region Validation

    /// <summary>
    /// Verifica tutti i vincoli di integrità definiti nel modello DBM
    /// </summary>
    /// <returns>True se tutti i vincoli di integrità sono rispettati</returns>
    public override Boolean ValidateChecks_All(List<string> messages = null)
    {
      return true;
    }

    #endregion

      #region ISqlIdentity Members

      public int SqlIdentityProperty
      {
          get { return this.Id_CAFormulaMis; }
          set { this.Id_CAFormulaMis = value; }
      }

      #endregion

    #region Inner Class PK
    public class PK : IPK, IResourceId
    {
        public int Id_CAFormulaMis;
      public Domain Domain
      {
        get { return Domain.ERP; }
      }

      private void initialize(int Id_CAFormulaMis)
      {
        this.Id_CAFormulaMis = Id_CAFormulaMis;
      }

      public PK(int Id_CAFormulaMis)
      {
        this.initialize(Id_CAFormulaMis);
      }

      public PK(object[] pk, DC dc = null)
      {
        this.initialize(Convert.ToInt32(pk[0]));
      }

      public PK(ResourceId resourceId, DC dc = null)
        : this((object[])resourceId.DecodeKey(typeof(int)), dc)
      {
      }

      public string ToDLinqWhere(string extraFilter = null)
      {
        string key = "Id_CAFormulaMis = " + Id_CAFormulaMis.ToDLinq();

        return extraFilter.IsNullOrWhiteSpace() ? key : 
          "({0}) && ({1})".Merge(key, extraFilter);

      }

      public Expression<Func<CAFormulaMis, bool>> ToWhere()
      {
          return e => ((e.Id_CAFormulaMis == Id_CAFormulaMis));
      }

      public string ToResourceId(bool skipTenant = false)
      {
        return ResourceId.Encode(this.Id_CAFormulaMis);
      }

      public override String ToString()
      {
        return Id_CAFormulaMis.ToString();
      }
    }

    #endregion
  }
}
