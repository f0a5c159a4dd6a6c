/*
 * Maps rows of table dbo.FFTipologia to a LINQ to SQL entity with a five-character key, two
 * nullable twelve-character account codes, a description, a bit flag and a row-version timestamp.
 * Setters pass values through the base AdjustValue and raise changing and changed notifications
 * before and after each real change. Each association setter keeps both sides in step: it updates
 * the parent's child set and copies the parent's key into the code field. The static FindByPK
 * overloads share one key query and either return the entity, return a dynamic projection or open
 * a data reader. The nested PK class carries the key and turns it into dynamic LINQ filters, typed
 * expressions and resource ids.
 */
namespace Tornenix.ERP.DBM {
  using System;
  using System.CodeDom.Compiler;
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data.SqlClient;
  using System.Diagnostics;
  using System.Linq;
  using System.Linq.Expressions;
  using Tornenix.Data.Linq;
  using Tornenix.DBM;
  using Tornenix.DBM.Attributes;
  using Tornenix.ERP;
  using Tornenix.Extensions;
  using Tornenix.Linq.Dynamic;
  using Newtonsoft.Json;
  using System.Collections.Generic;

  [global::System.Data.Linq.Mapping.Table(Name = "dbo.FFTipologia")]
  [DbTableAttribute(Name="dbo.FFTipologia", PrimaryKeys="Cd_FFTipologia")]
  [DebuggerDisplay("FFTipologia [{Cd_FFTipologia}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [Serializable()]
  [DebuggerStepThrough()]
  public class FFTipologia : DbmEntity {
    #region Attributi privati: memorizzano i valori effettivi delle colonne e relazioni
    /// <summary>
    /// Backing storage read and written directly by Clone and by the association setters, so those
    /// paths skip the normalizing and notifying property setters.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_FFTipologia;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto_Banca;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto_CostoRicavo;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _RimborsoFin;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
    /// <summary>
    /// Hold the associated parent rows; the code setters check HasLoadedOrAssignedValue on these to
    /// block direct code edits once a parent is known.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Banca> _Ref_CGConto_Banca;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_CGConto_CostoRicavo;
    #endregion

    #region Costruttori
    /// <summary>
    /// The ChangeTracker is created first because the assignments below go through the notifying
    /// setters. The five-space key default matches the char(5) length, and the eight-byte Ts
    /// matches its timestamp length.
    /// </summary>
    public FFTipologia() : base() {
      this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
      this.Cd_FFTipologia = "     ";
      this.Descrizione = string.Empty;
      this.RimborsoFin = false;
      this.Ts = new global::System.Data.Linq.Binary(new byte[8]);
      // A default EntityRef has no loaded or assigned value, so the code setters accept changes
      // until a Ref_ property is set.
      this._Ref_CGConto_Banca = default(EntityRef<Banca>);
      this._Ref_CGConto_CostoRicavo = default(EntityRef<CGConto>);
    }
    /// <summary>
    /// Runs the parameterless constructor first, so this key replaces the padded default through
    /// the normalizing setter.
    /// </summary>
    public FFTipologia(string cd_FFTipologia) : this() {
      this.Cd_FFTipologia = cd_FFTipologia;
    }
    #endregion

    #region PK
    /// <summary>
    /// Each key accessor builds a new PK from the current key on every call, so later key changes
    /// are reflected; JsonIgnore keeps them out of serialized output.
    /// </summary>
    [JsonIgnore]
    public override IPK IPK { get { return new PK(this.Cd_FFTipologia); } }
    [JsonIgnore]
    public PK PK1 { get { return new PK(this.Cd_FFTipologia); } }
    [JsonIgnore]
    public override object[] PKAsObjectArray { get { return new object[]{this.Cd_FFTipologia}; } }
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray { get { return new string[]{this.Cd_FFTipologia.ToSqlLiteral()}
    ; } }

    /// <summary>
    /// Decodes the resource id into a PK and returns the key filter as a dynamic LINQ string,
    /// optionally joined with extraFilter.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
      return (new PK(resourceId)).ToDLinqWhere(extraFilter);
    }
    /// <summary>
    /// Only pks[0] is read, converted to a string by the PK constructor.
    /// </summary>
    public static Expression<Func<FFTipologia, bool>> PkToWhere(object[] pks) {
      return (new PK(pks)).ToWhere();
    }
    #endregion

    #region Relazioni
    /// <summary>
    /// Stays an IQueryable so every overload can add filters and projections before the single
    /// database round trip.
    /// </summary>
    private static IQueryable<FFTipologia> findByPK(DC dc, string Cd_FFTipologia) {
      return 
        from e in dc.FFTipologia
        where (e.Cd_FFTipologia == Cd_FFTipologia)
        select e;
    }
    public static FFTipologia FindByPK(DC dc, string Cd_FFTipologia, string extraWhere= null) {
      var query = findByPK(dc, Cd_FFTipologia);
      // extraWhere is a dynamic LINQ predicate; a row it excludes gives the same null result as a
      // missing key.
      if (extraWhere != null) query = query.Where(extraWhere);
      return query.FirstOrDefault();
    }
    public static FFTipologia FindByPK(DC dc, PK pk, string extraWhere= null) {
      return FindByPK(dc, pk.Cd_FFTipologia, extraWhere);
    }
    /// <summary>
    /// The object array goes through PK, which reads only its first element.
    /// </summary>
    public static FFTipologia FindByPK(DC dc, object[] pks, string extraWhere= null) {
      return FindByPK(dc, (new PK(pks, dc)), extraWhere);
    }
    /// <summary>
    /// extraWhere is applied before the projection, so the filter can use any member name of
    /// the entity. Returns the first row, or null.
    /// </summary>
    public static object FindByPK(DC dc, string projection, string Cd_FFTipologia, string extraWhere= null) {
      // Typed as non-generic IQueryable because the optional projection changes the element type.
      IQueryable sql = findByPK(dc, Cd_FFTipologia);
      if (extraWhere != null) sql= sql.Where(extraWhere);
      // projection is a member list placed inside new(...); for example "Cd_FFTipologia,
      // Descrizione" becomes new(Cd_FFTipologia, Descrizione). When it is null, the entity itself
      // is returned.
      if (projection != null) sql = sql.Select("new(" + projection + ")");
      return sql.ToList<object>().FirstOrDefault();
    }
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere= null) {
      return FindByPK(dc, projection, pk.Cd_FFTipologia, extraWhere); }
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere= null) {
      return FindByPK(dc, projection, (new PK(pks, dc)), extraWhere); }
    /// <summary>
    /// Builds the same filtered and projected query, but executes it as a SQL command and hands
    /// back the reader, which the caller must close.
    /// </summary>
    public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_FFTipologia, string extraWhere= null) {
      IQueryable sql = findByPK(dc, Cd_FFTipologia);
      if (extraWhere != null) sql= sql.Where(extraWhere);
      if (projection != null) sql = sql.Select("new(" + projection + ")");
      return dc.GetSqlCommand(sql).ExecReader();
    }
    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere= null) {
      return FindByPK1(dc, projection, pk.Cd_FFTipologia, extraWhere); }
    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere= null) {
      return FindByPK1(dc, projection, (new PK(pks, dc)), extraWhere); }
    #endregion

    #region AttachToContext
    public void AttachToContext(DC dc, bool attachChildren= true) {
      // The check runs before anything is attached, so a context with deferred loading leaves this
      // entity untouched.
      if (dc.DeferredLoadingEnabled) throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      base.AttachToContext(dc);
      if (attachChildren) {
      var x = this.ChangeTracker.ChangeAction;
      }
    }
    #endregion

    #region Clone
    /// <summary>
    /// Builds a fresh entity with its own ChangeTracker and copies storage fields directly, so no
    /// notifications fire and the Ref_ associations are not copied. With a changes dictionary, each
    /// column takes the dictionary value when its name is present and the current value otherwise.
    /// Key and codes then pass through AdjustValue with the same nullable flags and lengths their
    /// setters use.
    /// </summary>
    public FFTipologia Clone(Dictionary<string, object> changes = null) {
      var x = new FFTipologia();
      if (changes == null) {
        x._Cd_FFTipologia = this._Cd_FFTipologia;
        x._Cd_CGConto_Banca = this._Cd_CGConto_Banca;
        x._Cd_CGConto_CostoRicavo = this._Cd_CGConto_CostoRicavo;
        x._Descrizione = this._Descrizione;
        x._RimborsoFin = this._RimborsoFin;
        x._Ts = this._Ts;
      }
      else {
        x._Cd_FFTipologia = base.AdjustValue(changes.GetValueOrDefault("Cd_FFTipologia", this._Cd_FFTipologia), false, 5);
        x._Cd_CGConto_Banca = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Banca", this._Cd_CGConto_Banca), true, 12);
        x._Cd_CGConto_CostoRicavo = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_CostoRicavo", this._Cd_CGConto_CostoRicavo), true, 12);
        x._Descrizione = base.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
        // RimborsoFin and Ts take no AdjustValue step, matching their setters.
        x._RimborsoFin = changes.GetValueOrDefault("RimborsoFin", this._RimborsoFin);
        x._Ts = changes.GetValueOrDefault("Ts", this._Ts);
      }
      return x;
    }
    /// <summary>
    /// Lets the base class clone the entity without knowing its concrete type.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) {
      return this.Clone(changes);
    }
    #endregion

    public FFTipologia GetOriginalEntity()
    {
      return this.GetOriginalEntity<FFTipologia>();
    }

    /// <summary>
    /// The lambda selects the member, for example e =&gt; e.Descrizione; the base class resolves it
    /// against the original values.
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<FFTipologia, T>> lamdba)
    {
      return base.GetMemberOriginalValue<FFTipologia, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<FFTipologia, T>> lamdba)
    {
      return base.IsMemberModified<FFTipologia, T>(lamdba);
    }

    public override string ToString()
    {
      return string.Format("FFTipologia(Cd_FFTipologia: {0})", new object[] {
              this.Cd_FFTipologia});
    }

    #region Colonne
    /// <summary>
    /// This ColumnAttribute names no Storage, so LINQ to SQL loads the value through this setter
    /// and it is normalized on read. The getter also normalizes, which covers values written
    /// straight to the field by Clone.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=5)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(5) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public string Cd_FFTipologia {
      get {
        return base.AdjustValue(this._Cd_FFTipologia, false, 5);
      }
      set {
        value = base.AdjustValue(value, false, 5);
        // The comparison uses the normalized value, so assigning an equivalent string raises no
        // notifications; SendPropertyChanging gets both the old and new values.
        if ((this._Cd_FFTipologia != value)) {
          this.SendPropertyChanging("Cd_FFTipologia", this._Cd_FFTipologia, value);
          this._Cd_FFTipologia = value;
          this.SendPropertyChanged("Cd_FFTipologia");
        }
      }
    }

    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=12, VEName="Banca")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", CanBeNull=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public string Cd_CGConto_Banca {
      get {
        return base.AdjustValue(this._Cd_CGConto_Banca, true, 12);
      }
      set {
        value = base.AdjustValue(value, true, 12);
        if ((this._Cd_CGConto_Banca != value)) {
          // Once the Banca reference is loaded or assigned, the code can change only through
          // Ref_CGConto_Banca. The throw comes before any notification or write, so the entity is
          // left unchanged.
          if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging("Cd_CGConto_Banca", this._Cd_CGConto_Banca, value);
          this._Cd_CGConto_Banca = value;
          this.SendPropertyChanged("Cd_CGConto_Banca");
        }
      }
    }

    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=12, VEName="CGConto")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", CanBeNull=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public string Cd_CGConto_CostoRicavo {
      get {
        return base.AdjustValue(this._Cd_CGConto_CostoRicavo, true, 12);
      }
      set {
        value = base.AdjustValue(value, true, 12);
        if ((this._Cd_CGConto_CostoRicavo != value)) {
          // Same rule as for the Banca code: while Ref_CGConto_CostoRicavo holds a value, the code
          // is changed only through that property.
          if (this._Ref_CGConto_CostoRicavo.HasLoadedOrAssignedValue) {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging("Cd_CGConto_CostoRicavo", this._Cd_CGConto_CostoRicavo, value);
          this._Cd_CGConto_CostoRicavo = value;
          this.SendPropertyChanged("Cd_CGConto_CostoRicavo");
        }
      }
    }

    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=80)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public string Descrizione {
      get {
        return base.AdjustValue(this._Descrizione, false);
      }
      set {
        value = base.AdjustValue(value, false);
        if ((this._Descrizione != value)) {
          this.SendPropertyChanging("Descrizione", this._Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    /// <summary>
    /// Storage is named here, so LINQ to SQL writes _RimborsoFin directly when loading; there is no
    /// AdjustValue step for a bool.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104, Precision=1, Length=1, DefaultTS="false")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RimborsoFin", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public bool RimborsoFin {
      get {
        return this._RimborsoFin;
      }
      set {
        if ((this._RimborsoFin != value)) {
          this.SendPropertyChanging("RimborsoFin", this._RimborsoFin, value);
          this._RimborsoFin = value;
          this.SendPropertyChanged("RimborsoFin");
        }
      }
    }

    /// <summary>
    /// IsVersion makes LINQ to SQL use Ts for optimistic concurrency on update. IsDbGenerated with
    /// AutoSync.Always re-reads it from the server after each insert or update.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=189, Length=8)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
    public Binary Ts {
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
    #endregion

    #region Relazioni
    [Newtonsoft.Json.JsonIgnoreAttribute()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Tipologia_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
    public Banca Ref_CGConto_Banca {
      get {
        return this._Ref_CGConto_Banca.Entity;
      }
      set {
        // Also runs when the entity is unchanged but the reference was never loaded or assigned,
        // so assigning null the first time still marks it as assigned.
        if (((this._Ref_CGConto_Banca.Entity != value) 
              || (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_CGConto_Banca");
          // Detaches from the old parent: the reference is emptied, then this entity leaves that
          // parent's child set.
          if ((this._Ref_CGConto_Banca.Entity != null)) {
            Banca previousChild = this._Ref_CGConto_Banca.Entity;
            this._Ref_CGConto_Banca.Entity = null;
            previousChild.Set_FFTipologia_CGConto_Banca.Remove(this);
          }
          this._Ref_CGConto_Banca.Entity = value;
          if ((value != null)) {
            value.Set_FFTipologia_CGConto_Banca.Add(this);
            // Writes the field rather than Cd_CGConto_Banca, because that setter would throw now
            // that the reference holds a value.
            this._Cd_CGConto_Banca = value.Cd_CGConto;
          }
          else {
            // A null parent clears the code, leaving the nullable char(12) column empty.
            this._Cd_CGConto_Banca = null;
          }
          this.SendPropertyChanged("Ref_CGConto_Banca");
        }
      }
    }

    [Newtonsoft.Json.JsonIgnoreAttribute()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_FFTipologia_CGConto", Storage="_Ref_CGConto_CostoRicavo", ThisKey="Cd_CGConto_CostoRicavo", OtherKey="Cd_CGConto", IsForeignKey=true)]
    public CGConto Ref_CGConto_CostoRicavo {
      get {
        return this._Ref_CGConto_CostoRicavo.Entity;
      }
      set {
        // Same two-sided update as Ref_CGConto_Banca, using the CGConto parent's
        // Set_FFTipologia_CostoRicavo set.
        if (((this._Ref_CGConto_CostoRicavo.Entity != value) 
              || (this._Ref_CGConto_CostoRicavo.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_CGConto_CostoRicavo");
          if ((this._Ref_CGConto_CostoRicavo.Entity != null)) {
            CGConto previousChild = this._Ref_CGConto_CostoRicavo.Entity;
            this._Ref_CGConto_CostoRicavo.Entity = null;
            previousChild.Set_FFTipologia_CostoRicavo.Remove(this);
          }
          this._Ref_CGConto_CostoRicavo.Entity = value;
          if ((value != null)) {
            value.Set_FFTipologia_CostoRicavo.Add(this);
            // Field write for the same reason as the Banca code: the property setter would throw
            // while the reference is assigned.
            this._Cd_CGConto_CostoRicavo = value.Cd_CGConto;
          }
          else {
            this._Cd_CGConto_CostoRicavo = null;
          }
          this.SendPropertyChanged("Ref_CGConto_CostoRicavo");
        }
      }
    }
    #endregion

    #region validazioni
    /// <summary>
    /// No checks are defined: it returns true and adds nothing to messages.
    /// </summary>
    public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages= null) {
      return true;
    }
    #endregion

    #region PK class
    /// <summary>
    /// Holds the single key column and converts it between the object array, resource id, dynamic
    /// LINQ string and typed expression forms used by the entity's lookups.
    /// </summary>
    public class PK : IPK, IResourceId {
      public string Cd_FFTipologia;
      /// <summary>
      /// Key for an ERP-domain resource.
      /// </summary>
      public Domain Domain { get { return Domain.ERP; } }
      private void initialize(string Cd_FFTipologia) {
        this.Cd_FFTipologia= Cd_FFTipologia;
      }
      public PK(string Cd_FFTipologia) {
        this.initialize(Cd_FFTipologia);
      }
      /// <summary>
      /// Reads only pk[0], converted with Convert.ToString.
      /// </summary>
      public PK(object[] pk, DC dc= null) {
        this.initialize(Convert.ToString(pk[0]));
      }
      /// <summary>
      /// The resource id is decoded as a string key and then passed through the object array
      /// constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc= null): this((object[])resourceId.DecodeKey(typeof(string)), dc) {}

      /// <summary>
      /// The key is rendered with ToDLinq. A blank extraFilter returns the key filter alone;
      /// otherwise both parts are wrapped in parentheses and joined with &amp;&amp;, as in
      /// "(Cd_FFTipologia = key) &amp;&amp; (RimborsoFin)".
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null) {
        string sqlFilter = "Cd_FFTipologia = " + this.Cd_FFTipologia.ToDLinq();
        if (extraFilter.IsNullOrWhiteSpace()) return sqlFilter;
        return "({0}) && ({1})".Merge(sqlFilter, extraFilter);
      }

      public Expression<Func<FFTipologia, bool>> ToWhere() {
        // The lambda captures this PK instance, so the key is read when the query is translated,
        // not when the expression is built.
        return e => (e.Cd_FFTipologia == this.Cd_FFTipologia);
      }

      public string ToResourceId(bool skipTenant = false) {
        // The resource id encodes only the key value.
        return ResourceId.Encode(this.Cd_FFTipologia);
      }
      public override string ToString() {
        return this.Cd_FFTipologia.ToString();
      }
    }
    #endregion
  }
}
