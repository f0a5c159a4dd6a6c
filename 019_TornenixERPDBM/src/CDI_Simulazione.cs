/*
 * Maps one row of dbo.CDI_Simulazione, keyed by a four-character code, to an entity that LINQ to
 * SQL and the DbmEntity base class track. The static FindByPK overloads turn a string, a PK or an
 * object array into the key and share one base query. They can then add a dynamic Where and a
 * dynamic Select, and either materialize the result or return a SqlDataReader. The nested PK class
 * moves the key between resource ids, dynamic-LINQ text and expression trees. At most one
 * CDI_RettificheR row is linked through Ext_CDI_RettificheR, whose setter keeps the child's
 * back-reference in step, and ValidateChecks_All repeats the database check on the key's first
 * character in C#.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
  /// <summary>
  /// Tabella simulazione
  /// </summary>
[Serializable]
  [DebuggerStepThrough]
  [DebuggerDisplay("CDI_Simulazione [{Cd_CDI_Simulazione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.CDI_Simulazione")]
  [DbTable(Name="dbo.CDI_Simulazione", PrimaryKeys="Cd_CDI_Simulazione")]
  public class CDI_Simulazione : DbmEntity
  {
    /// <summary>
    /// Rebuilt on each read from the current code, so it follows later changes to
    /// Cd_CDI_Simulazione.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override IPK IPK { get { return new PK(this.Cd_CDI_Simulazione); } }
    
    [Newtonsoft.Json.JsonIgnore]
    public PK PK1 { get { return new PK(this.Cd_CDI_Simulazione); } }
      
    [Newtonsoft.Json.JsonIgnore]
    public override object[] PKAsObjectArray { get { return new object[] { this.Cd_CDI_Simulazione }; } }

    /// <summary>
    /// The string key rendered as SQL literal text through ToSqlLiteral.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Cd_CDI_Simulazione.ToSqlLiteral() }; } }

    // Variabili Interne
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CDI_Simulazione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
    /// <summary>
    /// Row version value; IsVersion on the Ts property makes LINQ to SQL use it for optimistic
    /// concurrency checks.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
    /// <summary>
    /// Holds the single related CDI_RettificheR; the default EntityRef has no value loaded or
    /// assigned yet.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CDI_RettificheR> _Ext_CDI_RettificheR;

    // Costruttori
    public CDI_Simulazione()
    {
      // The tracker is created first, so it exists before the setters below raise change
      // notifications.
      this.ChangeTracker = new ChangeTracker();
    
      // The default key is four spaces, the char(4) width, rather than null, because the column is
      // Not Null; it goes through the setter and AdjustValue like any other code.
      this.Cd_CDI_Simulazione             = "    ";
      this.Descrizione                    = string.Empty;
      // Eight bytes, matching Length 8 of the timestamp column; the database generates the real
      // value, and AutoSync.Always reads it back after each insert and update.
      this.Ts                             = new Binary(new byte[8]);
    
      // The reference starts with HasLoadedOrAssignedValue false; the Ext_CDI_RettificheR setter
      // checks that flag.
      this._Ext_CDI_RettificheR           = default(EntityRef<CDI_RettificheR>);
   }
   
    public CDI_Simulazione(string cd_CDI_Simulazione) : this()
    {
      this.Cd_CDI_Simulazione             = cd_CDI_Simulazione;
    }

    #region Predefined Code

    /// <summary>Ritorna il Where DLinq partendo dagli argomenti di un controller. [T4:M007]</summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      var pk = new CDI_Simulazione.PK(resourceId, null);
      return pk.ToDLinqWhere(extraFilter);
    }
    
    /// <summary>Ritorna un lambda Where contenente la chiave primaria. [T4:M008]</summary>
    public static System.Linq.Expressions.Expression<Func<CDI_Simulazione, bool>> PkToWhere(object[] pks)
    {
      // Only pks[0] is used, through Convert.ToString, so the number 12 becomes the key "12"; this
      // path does not go through the entity setter or AdjustValue.
      var pk = new CDI_Simulazione.PK(pks, null);
      return pk.ToWhere();
    }
    
    static System.Linq.IQueryable<CDI_Simulazione> findByPK(DC dc, string cd_CDI_Simulazione)
    {
      // Shared deferred base query; later Where and Select calls extend it before any SQL runs.
      return dc.CDI_Simulazione.Where(e => e.Cd_CDI_Simulazione == cd_CDI_Simulazione);
    }
    
    /// <summary>Ritorna il riferimento dell'oggetto individuato tramite la chiave primaria. [T4:M011]</summary>
    public static CDI_Simulazione FindByPK(DC dc, string Cd_CDI_Simulazione, string extraWhere = null)
    {
      var q = CDI_Simulazione.findByPK(dc, Cd_CDI_Simulazione);
      // The cast keeps q typed as IQueryable<CDI_Simulazione>, so FirstOrDefault still returns the
      // entity; a row that fails extraWhere yields null.
      if (extraWhere != null) q = (IQueryable<CDI_Simulazione>)q.Where(extraWhere);
      return q.FirstOrDefault();
    }
    
    /// <summary>Ritorna il riferimento dell'oggetto individuato tramite la chiave primaria. [T4:M012]</summary>
    public static CDI_Simulazione FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Cd_CDI_Simulazione, extraWhere);
    }
    
    /// <summary>Ritorna il riferimento dell'oggetto individuato tramite la chiave primaria. [T4:M013]</summary>
    public static CDI_Simulazione FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
      // The PK constructor converts pks[0] with Convert.ToString, then the PK overload forwards to
      // the string overload.
      var pk2 = new PK(pks, dc);
      return FindByPK(dc, pk2, extraWhere);
    }
    
    /// <summary>Ritorna l'oggetto specificatonei campi project individuato tramite la chiave primaria. [T4:M015]</summary>
    public static object FindByPK(DC dc, string projection, string Cd_CDI_Simulazione, string extraWhere = null)
    {
      IQueryable q = CDI_Simulazione.findByPK(dc, Cd_CDI_Simulazione);
      if (extraWhere != null) q = q.Where(extraWhere);
      // Where runs before Select. The extraWhere clause sees all the entity's fields.
      if (projection != null) q = q.Select("new(" + projection + ")");
      // Materialized in full and the first element taken; null when no row passes both filters.
      return q.ToList<object>().FirstOrDefault();
    }
    
    /// <summary>Ritorna l'oggetto specificatonei campi project individuato tramite la chiave primaria. [T4:M016]</summary>
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Cd_CDI_Simulazione, extraWhere);
    }
    
    /// <summary>Ritorna l'oggetto specificatonei campi project individuato tramite la chiave primaria. [T4:M017]</summary>
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      var pk2 = new PK(pks, dc);
      return FindByPK(dc, projection, pk2, extraWhere);
    }
    
    /// <summary>Ritorna un SqlDataReader sull'oggetto individuato tramite la chiave primaria. [T4:M018]</summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CDI_Simulazione, string extraWhere = null)
    {
      IQueryable q = CDI_Simulazione.findByPK(dc, Cd_CDI_Simulazione);
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      // Nothing is materialized: the query runs as a SqlCommand and the open reader is returned,
      // so the caller must read it and dispose it.
      return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
    }
    
    /// <summary>Ritorna un SqlDataReader sull'oggetto individuato tramite la chiave primaria. [T4:M019]</summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Cd_CDI_Simulazione, extraWhere);
    }
    
    /// <summary>Ritorna un SqlDataReader sull'oggetto individuato tramite la chiave primaria. [T4:M020]</summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      var pk2 = new PK(pks, dc);
      return FindByPK1(dc, projection, pk2, extraWhere);
    }

    /// <summary>
    /// Fornisce i metodi di utilità per questo oggetto. [M1006]
    /// </summary>
    public class PK : IPK, IResourceId
    {
      /// <summary>
      /// Public field read by the ToWhere lambda through this PK, so changing it after ToWhere
      /// returns changes what the expression compares.
      /// </summary>
      public string Cd_CDI_Simulazione;

      public Domain Domain { get { return Domain.ERP; } }
      
      void initialize(string cd_CDI_Simulazione) 
      { 
        this.Cd_CDI_Simulazione             = cd_CDI_Simulazione;
      }
      
      public PK(string cd_CDI_Simulazione)
      {
        this.initialize(cd_CDI_Simulazione);
      }

      public PK(object[] pk, DC dc=null)
      {
        // Convert.ToString turns a null element into an empty string, not null; the value is
        // stored as given, without the AdjustValue call that the entity setter makes.
        this.initialize(Convert.ToString(pk[0]));
      }

      /// <summary>Crea un PK di questo tipo a partire dal ResourceId specificato.</summary>
      public PK(ResourceId resourceId, DC dc = null)
        : this((object[])resourceId.DecodeKey(typeof(String)), dc)
      {
      }

      public string ToDLinqWhere(string extraFilter = null)
      {
        var s = "Cd_CDI_Simulazione = " + this.Cd_CDI_Simulazione.ToDLinq();
        // A blank filter returns the bare key condition; otherwise both parts are parenthesized
        // before the && join, so an || inside extraFilter cannot widen the match beyond this key.
        if (extraFilter.IsNullOrWhiteSpace()) return s;
        return "({0}) && ({1})".Merge(s, extraFilter);
      }

      public Expression<Func<CDI_Simulazione, bool>> ToWhere()
      {
        return e => e.Cd_CDI_Simulazione == Cd_CDI_Simulazione;
      }

      public string ToResourceId(Boolean skipTenant = false)
      {
        // Only the key value is encoded; the PK(ResourceId) constructor reverses it by decoding it
        // as String.
        return ResourceId.Encode(Cd_CDI_Simulazione);
      }
      
      public override string ToString()
      {
        // A PK built from a null string throws here, because ToString is called on the field.
        return Cd_CDI_Simulazione.ToString();
      }
    }
  #endregion

    #region SqlClone Example

    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // The check comes before any attaching, so a context with deferred loading enabled is
      // rejected before any state changes.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      base.AttachToContext(dc);

      // Cascades only for an entity whose ChangeAction is not Insert and only when a related
      // CDI_RettificheR is present; that child then attaches its own children.
      if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert && this.Ext_CDI_RettificheR != null)
        this.Ext_CDI_RettificheR.AttachToContext(dc, true);
    }

    /// <summary>Ritorna una copia di se stesso.</summary>
    public CDI_Simulazione Clone(Dictionary<string, object> changes = null)
    {
      // The copy comes from the parameterless constructor, so it gets its own ChangeTracker and no
      // related CDI_RettificheR.
      var res = new CDI_Simulazione();

      if (changes == null)
      {
        // Without changes, the backing fields are copied directly, bypassing the setters, so no
        // change notification fires.
        res._Cd_CDI_Simulazione           = this._Cd_CDI_Simulazione;
        res._Descrizione                  = this._Descrizione;
        res._Ts                           = this._Ts;
      }
      else
      {
        // The key from changes, or the current one, passes through AdjustValue with 4, the same
        // arguments the Cd_CDI_Simulazione setter uses.
        res._Cd_CDI_Simulazione           = AdjustValue(changes.GetValueOrDefault<string>("Cd_CDI_Simulazione", this._Cd_CDI_Simulazione), false, 4);
        res._Descrizione                  = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
        // Ts is taken from changes when present and is not passed through AdjustValue, since it is
        // binary rather than text.
        res._Ts                           = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", this._Ts);
      }
      return res;
    }

    public override object CloneBase(Dictionary<string, object> changes) { return this.Clone(changes); }

    /// <summary>
    /// Ritorna la versione databasesa di questo oggetto, cioè il valore corrente.
    /// </summary>
    public CDI_Simulazione GetOriginalEntity()
    {
      return base.GetOriginalEntity<CDI_Simulazione>();
    }

    /// <summary>
    /// Ritorna il valore databasesato corrente della proprietà specificata.
    /// </summary>
    /// <typeparam name="T">Tipo del membro.</typeparam>
    /// <param name="lamdba">Espressione lambda che identifica il membro.</param>
    public T GetMemberOriginalValue<T>(Expression<Func<CDI_Simulazione, T>> lamdba)
    {
      return base.GetMemberOriginalValue<CDI_Simulazione, T>(lamdba);
    }

    /// <summary>
    /// Indica se la proprietà <paramref name="lamdba"/> dell'entità è stata modificata.
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<CDI_Simulazione, T>> lamdba)
    {
      return base.IsMemberModified<CDI_Simulazione, T>(lamdba);
    }

    public override string ToString()
    {
      return "CDI_Simulazione(Cd_CDI_Simulazione: " + this.Cd_CDI_Simulazione + ")";
    }

    /// <summary>
    /// ChkExpr is the database check that the code's first character is 'x';
    /// ValidateCheck_CK_CDI_Simulazione_Cd_CDI_Simulazione repeats it in C#.
    /// </summary>
    [Tornenix.DBM.Attributes.ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = "CK_CDI_Simulazione_Cd_CDI_Simulazione", ChkExpr = "(left([Cd_CDI_Simulazione],(1))='x')")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_CDI_Simulazione
    {
      get
      {

        // Getter and setter both call AdjustValue with 4, the char(4) width, so the setter
        // compares the value in the same form the getter returns.
        return this.AdjustValue(this._Cd_CDI_Simulazione, false, 4);
      }
      set
      {
        value = AdjustValue(value, false, 4);
        if ((this._Cd_CDI_Simulazione != value))
        {
          this.SendPropertyChanging("Cd_CDI_Simulazione", this._Cd_CDI_Simulazione, value);
          this._Cd_CDI_Simulazione = value;
          this.SendPropertyChanged("Cd_CDI_Simulazione");
        }
      }
    }
    
    [Tornenix.DBM.Attributes.ColumnEx(Length = 100, SqlUserTypeId = 167)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(100) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Descrizione
    {
      get
      {

        return this.AdjustValue(this._Descrizione, false);
      }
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
    
    [Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
    public Binary Ts
    {
      get
      {
        return this._Ts;
      }
      set
      {
        // Binary's != operator compares content, so assigning an equal version value raises no
        // notification.
        if ((this._Ts != value))
        {
          this.SendPropertyChanging("Ts", this._Ts, value);
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }
    
    /// <summary>
    /// IsUnique makes this one-to-one: at most one CDI_RettificheR row whose Cd_CDI_Simulazione
    /// equals this key.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CDI_RettificheR_CDI_Simulazione", Storage="_Ext_CDI_RettificheR", ThisKey="Cd_CDI_Simulazione", OtherKey="Cd_CDI_Simulazione", IsUnique=true)]
    public CDI_RettificheR Ext_CDI_RettificheR
    {
      get
      {
        return this._Ext_CDI_RettificheR.Entity;
      }
      set
      {
        CDI_RettificheR previousValue = this._Ext_CDI_RettificheR.Entity;
        // Runs when the value differs or when nothing was ever loaded or assigned, so the first
        // assignment, even of null, marks the reference as set.
        if (((previousValue != value) 
                    || (this._Ext_CDI_RettificheR.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ext_CDI_RettificheR");
          // The ref is emptied before the old child's Ref_CDI_Simulazione is reset, so at that
          // moment this side no longer holds the old child.
          if ((previousValue != null))
          {
            this._Ext_CDI_RettificheR.Entity = null;
            previousValue.Ref_CDI_Simulazione = null;
          }
          this._Ext_CDI_RettificheR.Entity = value;
          if ((value != null))
          {
            // The back-reference is set last, so once the assignment completes each side points at
            // the other; assigning null just leaves the ref empty.
            value.Ref_CDI_Simulazione = this;
          }
          this.SendPropertyChanged("Ext_CDI_RettificheR");
        }
      }
    }

    public override bool ValidateChecks_All(List<string> messages=null)
    {
      // A null list is replaced so the check methods always have somewhere to add names; the
      // caller sees those names only by passing its own list.
      messages=messages??new List<string>();
      var result = true;

      // A failing check adds its name to messages and clears result; result is never set back to
      // true.
      if (!this.ValidateCheck_CK_CDI_Simulazione_Cd_CDI_Simulazione(messages))
      {
        result = false;  //solo per una migliore tracciabilità
      }

      return result;
    }

    [CheckMethod(Name = "CK_CDI_Simulazione_Cd_CDI_Simulazione", SourceCS = "(sf.EQ(sf.Left(Cd_CDI_Simulazione,1), \"x\")).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.left({0}.Cd_CDI_Simulazione, 1), \"x\"))", Columns = "Cd_CDI_Simulazione", SourceSQL = "(left([Cd_CDI_Simulazione],(1))='x')")]
    public bool ValidateCheck_CK_CDI_Simulazione_Cd_CDI_Simulazione(List<string> messages)
    {
      // For the code "xA01" the first character is "x" and the check passes; for "AB12" the check
      // name is added to messages and false is returned.
      if ((sf.EQ(sf.Left(this.Cd_CDI_Simulazione,1), "x")).IsNotFalse()) return true;
      messages.Add("CK_CDI_Simulazione_Cd_CDI_Simulazione");
      return false;
    }

    #endregion
  }

}
