/*
 * Maps one row of the dbo.CARicSezSez table to an entity that LINQ to SQL can load, track and
 * save, and adds typed key lookups on top. Every FindByPK overload funnels into the private
 * findByPK query, then layers an optional dynamic-LINQ filter and projection before running it.
 * Rows form a tree of their own type: Ud_CARicSezSez_P points at a parent row, and
 * Set_CARicSezSez_P holds its children. Each row also points at one CARicSez. The reference
 * setters and the set's attach/detach callbacks keep both sides of each link and the key columns
 * in step. The nested PK class turns the single Guid key into filters, expressions and resource
 * ids.
 */
using System;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
  /// <summary>
  /// Entity for one row, keyed by the single Guid column Ud_CARicSezSez. Every column setter raises
  /// change notifications only when the value really differs.
  /// </summary>
  [System.Serializable]
  [System.Diagnostics.DebuggerStepThrough]
  [System.Diagnostics.DebuggerDisplay("CARicSezSez [{Ud_CARicSezSez}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CARicSezSez")]
  [Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.CARicSezSez",PrimaryKeys="Ud_CARicSezSez")]
  public  class CARicSezSez  : Tornenix.DBM.DbmEntity {
      
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Guid  _Ud_CARicSezSez;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Int16  _Segno;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Int32  _Sequenza;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Guid  _Ud_CARicSez;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<System.Guid>  _Ud_CARicSezSez_P;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Data.Linq.EntityRef<CARicSez> _Ref_CARicSez;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Data.Linq.EntityRef<CARicSezSez> _Ref_CARicSezSez_P;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Data.Linq.EntitySet<CARicSezSez> _Set_CARicSezSez_P;
    
    /// <summary>
    /// ChangeTracker is assigned before any property setter runs, and Segno and Sequenza start at 1
    /// and 0 to match the DefaultTS values on their columns. The child set gets attach/detach
    /// callbacks, so adding or removing a child here also sets or clears that child's parent
    /// reference.
    /// </summary>
    public CARicSezSez() : base() {
		  this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
      this.Segno = 1;
      Sequenza = 0;
      this._Ref_CARicSez = default(System.Data.Linq.EntityRef<CARicSez>);
      this._Ref_CARicSezSez_P = default(System.Data.Linq.EntityRef<CARicSezSez>);
      _Set_CARicSezSez_P = new System.Data.Linq.EntitySet<CARicSezSez>(new System.Action<CARicSezSez>(this.attach_CARicSezSez_P), new System.Action<CARicSezSez>(this.detach_CARicSezSez_P));
    }
    
    /// <summary>
    /// Assigns the key through the property, so the change goes through SendPropertyChanging and
    /// SendPropertyChanged like any other edit.
    /// </summary>
    public CARicSezSez(System.Guid ud_CARicSezSez) : this() {
      this.Ud_CARicSezSez = ud_CARicSezSez;
    }
    
    [Newtonsoft.Json.JsonIgnoreAttribute()]
    public override Tornenix.DBM.IPK IPK {
      get {
        return new PK(Ud_CARicSezSez);
      }
    }
    
    [Newtonsoft.Json.JsonIgnoreAttribute()]
    public PK PK1 {
      get {
        return new PK(Ud_CARicSezSez);
      }
    }
    
    [Newtonsoft.Json.JsonIgnoreAttribute()]
    public override object[] PKAsObjectArray {
      get {
        return new object[]{Ud_CARicSezSez};
      }
    }
    
    [Newtonsoft.Json.JsonIgnoreAttribute()]
    public override string[] PKAsSqlLiteralArray {
      get {
        return new string[]{Ud_CARicSezSez.ToSqlLiteral()};
      }
    }
    
    /// <summary>
    /// Decodes the resource id as a Guid key and returns a dynamic-LINQ filter string, ANDed with
    /// extraFilter when that is not blank.
    /// </summary>
    public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
      return new PK(resourceId).ToDLinqWhere(extraFilter);
    }
    
    /// <summary>
    /// Only pks[0] is read and converted to a Guid; an empty array throws IndexOutOfRangeException.
    /// </summary>
    public static System.Linq.Expressions.Expression<System.Func<CARicSezSez, bool>> PkToWhere(object[] pks) {
      return new PK(pks).ToWhere();
    }
    
    /// <summary>
    /// Shared deferred query for every lookup overload; nothing runs until a caller materialises
    /// it.
    /// </summary>
    private static System.Linq.IQueryable<CARicSezSez> findByPK(DC dc, System.Guid Ud_CARicSezSez) {
      return 
      from e in dc.CARicSezSez
      where e.Ud_CARicSezSez == Ud_CARicSezSez
      select e;
    }
    
    /// <summary>
    /// Returns null when no row matches, or when extraWhere rules out the row. extraWhere is a
    /// dynamic-LINQ string chained as a second Where, so both conditions must hold.
    /// </summary>
    public static CARicSezSez FindByPK(
                  DC dc
                , System.Guid Ud_CARicSezSez
      , string extraWhere = null
    ) {
      var q = findByPK(dc, Ud_CARicSezSez);
      if (extraWhere != null) q = q.Where(extraWhere);
      return q.FirstOrDefault();
    }
    
    public static CARicSezSez FindByPK(DC dc, PK pk, string extraWhere = null) {
      return FindByPK(dc, pk.Ud_CARicSezSez, extraWhere);
    }
    
    /// <summary>
    /// The array is turned into a PK first, so only its first element counts.
    /// </summary>
    public static CARicSezSez FindByPK(
                  DC dc
      ,System.Object[] pks
      , string extraWhere = null
    ) {
      return FindByPK(dc, new PK(pks, dc), extraWhere);
    }
    
    /// <summary>
    /// Returns the entity itself when projection is null; otherwise it returns one object built
    /// from the projected members.
    /// </summary>
    public static System.Object FindByPK(
                  DC dc
      , string projection
                , System.Guid Ud_CARicSezSez
      , string extraWhere = null
    ) {
      System.Linq.IQueryable q = findByPK(dc, Ud_CARicSezSez);
      // The extra filter is applied before the projection, so it can name any member of the
      // entity, projected or not.
      if (extraWhere != null) q = q.Where(extraWhere);
      // For example, the projection "Segno, Sequenza" becomes "new(Segno, Sequenza)", giving one
      // object with just those two members.
      if (projection != null) q = q.Select("new(" + projection + ")");
      return q.ToList<object>().FirstOrDefault();
    }

    public static System.Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK(dc, projection, pk.Ud_CARicSezSez, extraWhere);
    }

    public static System.Object FindByPK(
                  DC dc
      , string projection
      ,System.Object[] pks
      , string extraWhere = null
    ) {
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Same filter-then-project pipeline as the object-returning overloads, but the query is turned
    /// into a SQL command and handed back as a data reader instead of materialised objects.
    /// </summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1(
      DC dc
      , string projection
                , System.Guid Ud_CARicSezSez
      , string extraWhere = null
    ) {
      System.Linq.IQueryable q = findByPK(dc, Ud_CARicSezSez);
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      return dc.GetSqlCommand(q).ExecReader();
    }
    
    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
      return FindByPK1(dc, projection, pk.Ud_CARicSezSez, extraWhere);
    }
    
    public static System.Data.SqlClient.SqlDataReader FindByPK1a(
      DC dc
      , string projection
      ,System.Object[] pks
      , string extraWhere = null
    ) {
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }
    
    /// <summary>
    /// Refuses a context with deferred loading on. It then attaches this row and, recursively,
    /// every loaded child down the tree. Children are skipped when this row is marked for insert.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren = true) {
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      base.AttachToContext(dc);
      if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
        foreach (var child in Set_CARicSezSez_P) child.AttachToContext(dc);
    }
    
    /// <summary>
    /// Writes the backing fields directly, so the copy raises no change notifications. The copy
    /// gets neither the parent and CARicSez references nor the children, and its ChangeTracker is
    /// fresh from the constructor. With a changes dictionary, each lookup passes the current field
    /// as fallback. For example, {"Sequenza": 5} gives a copy with Sequenza 5 and every other
    /// column unchanged.
    /// </summary>
    public CARicSezSez Clone(System.Collections.Generic.Dictionary<string, object> changes = null) {
      var newObj = new CARicSezSez();		
      if (changes == null) {
        newObj._Ud_CARicSezSez = _Ud_CARicSezSez;
        newObj._Segno = _Segno;
        newObj._Sequenza = _Sequenza;
        newObj._Ud_CARicSez = _Ud_CARicSez;
        newObj._Ud_CARicSezSez_P = _Ud_CARicSezSez_P;
        newObj._Ts = _Ts;
      } else {
        newObj._Ud_CARicSezSez = changes.GetValueOrDefault("Ud_CARicSezSez", _Ud_CARicSezSez);
        newObj._Segno = changes.GetValueOrDefault("Segno", _Segno);
        newObj._Sequenza = changes.GetValueOrDefault("Sequenza", _Sequenza);
        newObj._Ud_CARicSez = changes.GetValueOrDefault("Ud_CARicSez", _Ud_CARicSez);
        // Passes through AdjustValue, as the property getter and setter do, so a clone holds the
        // same normalised parent key that the property would store.
        newObj._Ud_CARicSezSez_P = AdjustValue(changes.GetValueOrDefault("Ud_CARicSezSez_P", _Ud_CARicSezSez_P));
        newObj._Ts = changes.GetValueOrDefault("Ts", _Ts);
      }
      return newObj;
    }
    
    /// <summary>
    /// Lets base-class code clone without knowing the concrete type; it returns the same object
    /// that Clone gives.
    /// </summary>
    public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes) {
      return Clone(changes);
    }
    
    public CARicSezSez GetOriginalEntity() {
      return GetOriginalEntity<CARicSezSez>();
    }
    
    /// <summary>
    /// Typed wrapper so callers can name a member with a lambda such as e =&gt; e.Segno instead of
    /// naming both type arguments.
    /// </summary>
    public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CARicSezSez, T>> lamdba) {
      return GetMemberOriginalValue<CARicSezSez, T>(lamdba);
    }
    
    public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CARicSezSez, T>> lamdba) {
      return IsMemberModified<CARicSezSez, T>(lamdba);
    }
    
    public override string ToString() {
      return $"CARicSezSez(Ud_CARicSezSez: {Ud_CARicSezSez})";
    }
    
    /// <summary>
    /// Primary key. The setter hands both the old and the new value to SendPropertyChanging before
    /// storing.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=16, SqlUserTypeId=36, Description="Identificatore nodo struttura")]
    [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_CARicSezSez", DbType="uniqueidentifier Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public System.Guid Ud_CARicSezSez {
        get {
            return this._Ud_CARicSezSez;
        }
        set {
            if ((this._Ud_CARicSezSez != value)) {
                this.SendPropertyChanging("Ud_CARicSezSez", this._Ud_CARicSezSez, value);
                this._Ud_CARicSezSez = value;
                this.SendPropertyChanged("Ud_CARicSezSez");
            }
        }
    }
    
    /// <summary>
    /// The database check only allows 1 or -1. The setter accepts any value, and
    /// ValidateCheck_CK_CARicSezSez_Segno reports a bad one.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="1", Description="Segno addendo per il calcolo del totale", ChkName="CK_CARicSezSez_Segno", ChkExpr="([Segno] = 1 or [Segno] = (-1))")]
    [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segno", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public System.Int16 Segno {
        get {
            return this._Segno;
        }
        set {
            if ((this._Segno != value)) {
                this.SendPropertyChanging("Segno", this._Segno, value);
                this._Segno = value;
                this.SendPropertyChanged("Segno");
            }
        }
    }
    
    /// <summary>
    /// Must be zero or more under the database check; the setter does not enforce this, so
    /// ValidateCheck_CK_CARicSezSez_Sequenza reports it.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0", Description="Progressivo riga", ChkName="CK_CARicSezSez_Sequenza", ChkExpr="([Sequenza] >= 0)")]
    [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public System.Int32 Sequenza {
        get {
            return this._Sequenza;
        }
        set {
            if ((this._Sequenza != value)) {
                this.SendPropertyChanging("Sequenza", this._Sequenza, value);
                this._Sequenza = value;
                this.SendPropertyChanged("Sequenza");
            }
        }
    }
    
    /// <summary>
    /// Once Ref_CARicSez has been loaded or assigned, changing this key throws
    /// ForeignKeyReferenceAlreadyHasValueException. After that, the link has to be moved by
    /// assigning Ref_CARicSez, which writes the field directly.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=16, SqlUserTypeId=36, Description="Identificatore sezione", VEName="CARicSez")]
    [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_CARicSez", DbType="uniqueidentifier Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public System.Guid Ud_CARicSez {
        get {
            return this._Ud_CARicSez;
        }
        set {
            if ((this._Ud_CARicSez != value)) {
                if (this._Ref_CARicSez.HasLoadedOrAssignedValue) {
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.SendPropertyChanging("Ud_CARicSez", this._Ud_CARicSez, value);
                this._Ud_CARicSez = value;
                this.SendPropertyChanged("Ud_CARicSez");
            }
        }
    }
    
    /// <summary>
    /// The column attribute names no Storage, so LINQ to SQL goes through this property and
    /// AdjustValue applies both ways. The setter normalises before comparing, so a value equal
    /// after adjustment raises no notification.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=16, SqlUserTypeId=36, Description="Identificatore nodo parent struttura", VEName="CARicSezSez")]
    [System.Data.Linq.Mapping.ColumnAttribute(DbType="uniqueidentifier Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public System.Nullable<System.Guid> Ud_CARicSezSez_P {
      get {
          return AdjustValue(this._Ud_CARicSezSez_P);
      }
      set {
        value = AdjustValue(value);
        if ((this._Ud_CARicSezSez_P != value)) {
          if (this._Ref_CARicSezSez_P.HasLoadedOrAssignedValue) {
              throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging("Ud_CARicSezSez_P", this._Ud_CARicSezSez_P, value);
          this._Ud_CARicSezSez_P = value;
          this.SendPropertyChanged("Ud_CARicSezSez_P");
        }
      }
    }

    /// <summary>
    /// Version column refreshed from the database after every insert and update (AutoSync Always),
    /// and used to detect concurrent changes on update.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
    [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
    public System.Data.Linq.Binary Ts {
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
    /// The setter also runs when the value is unchanged but the reference has never been loaded or
    /// assigned. The row is removed from the old parent's Set_CARicSezSez before it is added to the
    /// new one, so both sides stay consistent. The key field is written directly, bypassing the
    /// Ud_CARicSez guard, and reset to default when null is assigned.
    /// </summary>
    [Newtonsoft.Json.JsonIgnoreAttribute()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
    [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARicSezSez_CARicSez", Storage="_Ref_CARicSez", ThisKey="Ud_CARicSez", OtherKey="Ud_CARicSez", IsForeignKey=true)]
    public CARicSez Ref_CARicSez {
      get {
        return this._Ref_CARicSez.Entity;
      }
      set {
        var previousValue = this._Ref_CARicSez.Entity;
        if (((previousValue != value) 
              || (this._Ref_CARicSez.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_CARicSez");
          if ((previousValue != null)) {
            this._Ref_CARicSez.Entity = null;
            previousValue.Set_CARicSezSez.Remove(this);
          }
          this._Ref_CARicSez.Entity = value;
          if ((value != null)) {
            value.Set_CARicSezSez.Add(this);
            this._Ud_CARicSez = value.Ud_CARicSez;
          }
          else {
            this._Ud_CARicSez = default(System.Guid);
          }
          this.SendPropertyChanged("Ref_CARicSez");
        }
      }
    }
    
    /// <summary>
    /// Same pattern as Ref_CARicSez. Assigning parent p adds this row to p.Set_CARicSezSez_P, whose
    /// attach callback assigns p back here. That nested call stops at once, because the previous
    /// value is already p and is marked assigned, which is what ends the recursion. Assigning null
    /// clears the parent key to null.
    /// </summary>
    [Newtonsoft.Json.JsonIgnoreAttribute()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
    [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARicSezSez_CARicSezSez", Storage="_Ref_CARicSezSez_P", ThisKey="Ud_CARicSezSez_P", OtherKey="Ud_CARicSezSez", IsForeignKey=true)]
    public CARicSezSez Ref_CARicSezSez_P {
      get {
        return this._Ref_CARicSezSez_P.Entity;
      }
      set {
        var previousValue = this._Ref_CARicSezSez_P.Entity;
        if (((previousValue != value) 
                    || (this._Ref_CARicSezSez_P.HasLoadedOrAssignedValue == false))) {
          this.SendPropertyChanging("Ref_CARicSezSez_P");
          if ((previousValue != null)) {
            this._Ref_CARicSezSez_P.Entity = null;
            previousValue.Set_CARicSezSez_P.Remove(this);
          }
          this._Ref_CARicSezSez_P.Entity = value;
          if ((value != null)) {
            value.Set_CARicSezSez_P.Add(this);
            this._Ud_CARicSezSez_P = value.Ud_CARicSezSez;
          }
          else {
            this._Ud_CARicSezSez_P = default(Nullable<System.Guid>);
          }
          this.SendPropertyChanged("Ref_CARicSezSez_P");
        }
      }
    }

    /// <summary>
    /// Holds rows whose Ud_CARicSezSez_P equals this row's key. The setter replaces the contents
    /// through Assign rather than swapping the instance, so the wired callbacks stay in place.
    /// </summary>
    [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARicSezSez_CARicSezSez", Storage="_Set_CARicSezSez_P", ThisKey="Ud_CARicSezSez", OtherKey="Ud_CARicSezSez_P")]
    public System.Data.Linq.EntitySet<CARicSezSez> Set_CARicSezSez_P {
      get {
        return this._Set_CARicSezSez_P;
      }
      set {
        this._Set_CARicSezSez_P.Assign(value);
      }
    }
    
    /// <summary>
    /// Called by the child set when a row is added. It points the child's parent reference at this
    /// row, which also copies this key into the child's Ud_CARicSezSez_P.
    /// </summary>
    private void attach_CARicSezSez_P(CARicSezSez entity) {
      this.SendPropertyChanging("Ref_CARicSezSez_P");
      entity.Ref_CARicSezSez_P = this;
    }
    
    /// <summary>
    /// Called when a row is removed from the child set. It clears the child's parent reference,
    /// which also sets the child's parent key to null.
    /// </summary>
    private void detach_CARicSezSez_P(CARicSezSez entity) {
      this.SendPropertyChanging("Ref_CARicSezSez_P");
      entity.Ref_CARicSezSez_P = null;
    }

    /// <summary>
    /// Runs every check without stopping at the first failure, so messages collects every failing
    /// constraint name. For example, Segno 0 with Sequenza -1 returns false and adds both names. A
    /// null list is replaced by a local one, so the caller then sees only the result.
    /// </summary>
    public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null) {
      messages = messages ?? new System.Collections.Generic.List<string>();
      bool isValid = true;
      if (!ValidateCheck_CK_CARicSezSez_Segno(messages)) isValid = false;
      if (!ValidateCheck_CK_CARicSezSez_Sequenza(messages)) isValid = false;
      return isValid;
    }

    /// <summary>
    /// The attribute records this rule in C#, TypeScript and SQL form; on failure the constraint
    /// name, not a text, is added to messages.
    /// </summary>
    [Tornenix.DBM.Attributes.CheckMethodAttribute(
      Name="CK_CARicSezSez_Segno", 
      SourceCS="sf.In(Segno, 1, -1)", 
      SourceTS="sf.IsNotFalse(({0}.Segno === 1 || {0}.Segno === -1))", 
      Columns="Segno", 
      SourceSQL="([Segno] = 1 or [Segno] = (-1))")]
    public  bool ValidateCheck_CK_CARicSezSez_Segno(System.Collections.Generic.List<string> messages) {
      if (sf.In(Segno, 1, -1)) 
        return true;
      messages.Add("CK_CARicSezSez_Segno"); 
      return false;
    }

    [Tornenix.DBM.Attributes.CheckMethodAttribute(
      Name="CK_CARicSezSez_Sequenza", 
      SourceCS="Sequenza >= 0", 
      SourceTS="sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", 
      Columns="Sequenza", 
      SourceSQL="([Sequenza] >= 0)")]
    public  bool ValidateCheck_CK_CARicSezSez_Sequenza(System.Collections.Generic.List<string> messages) {
      // Mirrors the SQL check [Sequenza] >= 0, so 0 passes and -1 adds CK_CARicSezSez_Sequenza.
      if (Sequenza >= 0) 
        return true;
      messages.Add("CK_CARicSezSez_Sequenza"); 
      return false;
    }
  
    /// <summary>
    /// Key value for this entity: one Guid that can be built from a Guid, an object array or a
    /// resource id, and that returns filters in several forms.
    /// </summary>
    public class PK: Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
      public System.Guid Ud_CARicSezSez; 
      
      public Domain Domain {
        get { return Domain.ERP; }
      }
      
      private void initialize(System.Guid Ud_CARicSezSez) {
        this.Ud_CARicSezSez = Ud_CARicSezSez;
      }
      
      public PK(System.Guid Ud_CARicSezSez) {
        initialize(Ud_CARicSezSez);
      }
      
      /// <summary>
      /// Only pk[0] is read, converted through ConvertEx.ToGuid; an empty array throws
      /// IndexOutOfRangeException.
      /// </summary>
      public PK(System.Object[] pk, DC dc = null) {
        initialize(ConvertEx.ToGuid(pk[0]));
      }
      
      /// <summary>
      /// Decodes the resource id expecting a Guid, then reuses the array constructor.
      /// </summary>
      public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(System.Guid)), dc) {}
      
      /// <summary>
      /// With extraFilter "Sequenza &gt; 0", the result is the key filter and that text, each in
      /// brackets and joined by &amp;&amp;. A null or whitespace-only extraFilter returns the key
      /// filter alone.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null) {
        var filter = $"Ud_CARicSezSez = {Ud_CARicSezSez.ToDLinq()}";
        return extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
      }
      
      /// <summary>
      /// The lambda reads this PK's field when evaluated, so changing Ud_CARicSezSez on the PK
      /// after building the expression changes the filter.
      /// </summary>
      public System.Linq.Expressions.Expression<System.Func<CARicSezSez, bool>> ToWhere() {
        return e => e.Ud_CARicSezSez == Ud_CARicSezSez;
      }
      
      /// <summary>
      /// Encodes only the Guid key into a resource id string, which the ResourceId constructor can
      /// decode again.
      /// </summary>
      public string ToResourceId(bool skipTenant = false) {
        return Tornenix.DBM.ResourceId.Encode(Ud_CARicSezSez);
      }
      
      public override string ToString() {
        return Ud_CARicSezSez.ToString();
      }
    }
  
	}
}
