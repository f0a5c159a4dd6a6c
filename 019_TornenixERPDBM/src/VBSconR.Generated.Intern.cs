/*
 * Maps one row of dbo.VBSconR as a LINQ to SQL entity: a child of a VBSconT, with links to six
 * parent entities and C# versions of the table's check constraints. Column setters store the value
 * and raise SendPropertyChanging and SendPropertyChanged only when it differs. Foreign-key setters
 * refuse a change once the matching association holds an entity. Association setters move this row
 * between the parents' Set_VBSconR collections and copy the parent's key into the backing field.
 * Static FindByPK overloads query a DC for one key, and the nested PK class turns that key into a
 * Dynamic LINQ string, an expression or a resource id.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {
  /// <summary>
  /// Contiene i sub-articoli oppure sconti e sopraprezzi, imballi e movimenti di magazzino relativi a una riga di vendita a banco (VBSconT)
  /// </summary>
  [Serializable()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.Diagnostics.DebuggerDisplay("VBSconR [{Id_VBSconR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.VBSconR")]
  [DbTable(Name = "dbo.VBSconR", PrimaryKeys="Id_VBSconR")]
  public class VBSconR: DbmEntity, ISqlIdentity {


    #region Constructor & special
    /// <summary>
    /// Costruttore
    /// </summary>
    public VBSconR() {
      // Created before any property is assigned below, so it already exists when those setters
      // raise their change notifications.
      this.ChangeTracker =new ChangeTracker();
      
      // Assigned through the setter rather than the field, so the value passes through
      // AdjustValue(value,false,3) exactly as any later write to Cd_Aliquota would.
      this.Cd_Aliquota ="   "; 
      // Cd_AR and ScontoP start as empty strings and Cd_ARMisura as two spaces, all through their
      // setters. Alias, Cd_ARLotto, Cd_VBReparto and Matricola are not set here, so their backing
      // fields stay null.
      this.Cd_AR =string.Empty; 
      this.Cd_ARMisura ="  "; 
      // The factor starts at 1, which satisfies CK_VbSconR_FattoreToUM1 (greater than 0), so
      // QtaUM1_Computed equals Qta until the factor is changed.
      this.FattoreToUM1 =1.0M; 
      // Like PrezzoTotale, PrezzoTotaleN and ScontoV below, these false and zero values equal the
      // fields' starting values. Their setters therefore stop at the inequality check and raise no
      // notification (0.0M compares equal to 0M for decimals).
      this.NonScontabile =false; 
      this.Omaggio =false; 
      this.PrezzoTotale =0.0M; 
      this.PrezzoTotaleN =0.0M; 
      this.ScontoP =string.Empty; 
      this.ScontoV =0.0M; 
      
      // Qta has not been assigned yet and is still 0, so this computes 0 × 1.0 = 0. The Qta and
      // FattoreToUM1 setters never update QtaUM1; only RefreshComputedProperties derives it again.
      this.QtaUM1 =this.Qta  * this.FattoreToUM1 ;
      
      
      // Leaves every association reference empty, so each Ref_ getter returns null until an entity
      // is assigned or loaded.
      _Ref_Aliquota = default(EntityRef<Aliquota>);
      _Ref_AR = default(EntityRef<AR>);
      _Ref_ARLotto = default(EntityRef<ARLotto>);
      _Ref_MGMov = default(EntityRef<MGMov>);
      _Ref_VBReparto = default(EntityRef<VBReparto>);
      _Ref_VBSconT = default(EntityRef<VBSconT>);
    }


    /// <summary>
    /// Costruttore
    /// </summary>
    public VBSconR(int id_VBSconR):this() {
      // The parameterless constructor runs first, so all defaults above apply. The key is then
      // stored through the Id_VBSconR setter, which raises notifications for any id other than 0.
      this.Id_VBSconR =id_VBSconR;
  		
    }
    
    #endregion
    
    #region Keys


    #region PK
    /// <summary>
    /// Chiave primaria: sqlPK:Id_VBSconR
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override Tornenix.DBM.IPK IPK { get { return new PK(Id_VBSconR); } }

    /// <summary>
    /// Chiave primaria: sqlPK:Id_VBSconR
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public PK PK1 { get { return new PK(Id_VBSconR); } }

    /// <summary>
    /// Chiave primaria: sqlPK:Id_VBSconR
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override object[] PKAsObjectArray { get { return new object[] {Id_VBSconR}; } }

    /// <summary>
    /// Chiave primaria: sqlPK:Id_VBSconR
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override string[] PKAsSqlLiteralArray { get { return new string[] {Id_VBSconR.ToSqlLiteral()}; } }



    /// <summary>
    /// Rebuilds the key from a resource id and returns a Dynamic LINQ filter string;
    /// PK.ToDLinqWhere decides how extraFilter is combined with the key condition.
    /// </summary>
    public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }
    /// <summary>
    /// The key comes from pks[0] through PK(object[]), so only the first element matters, and an
    /// empty array throws IndexOutOfRangeException.
    /// </summary>
    public static Expression<Func<VBSconR, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }



    #endregion



    #endregion


    #region ResourcesEtc

    /// <summary>
    /// Only composes the query; nothing reaches the database until a caller enumerates it, which
    /// lets the overloads below add an extra filter or a projection first.
    /// </summary>
    private static IQueryable<VBSconR> findByPK(DC dc, int Id_VBSconR)
    { return dc.VBSconR.Where(e => 
								 e.Id_VBSconR == Id_VBSconR								 
							   ); }



    /*El "extraWhere" se utiliza de manera especifica desde clases o funcionalidad concreta, no genéricamente.*/
    public static VBSconR FindByPK(Tornenix.ERP.DBM.DC dc, int Id_VBSconR, string extraWhere = null)
    { var query = findByPK(dc, Id_VBSconR); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault(); }
    /// <summary>
    /// Forwards the key field of pk; a null pk throws NullReferenceException here before any query
    /// is built.
    /// </summary>
    public static VBSconR FindByPK(Tornenix.ERP.DBM.DC dc, Tornenix.ERP.DBM.VBSconR.PK pk, string extraWhere = null)
    { return FindByPK(dc, pk.Id_VBSconR, extraWhere); }
    /// <summary>
    /// Converts pks[0] to int through the PK constructor; dc is passed along, but PK does not read
    /// it.
    /// </summary>
    public static VBSconR FindByPK(Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null)
    { return FindByPK(dc, new PK(pks, dc), extraWhere); }

    /// <summary>
    /// Same lookup as the entity-returning FindByPK, but the result is typed as object: it is the
    /// entity itself when projection is null, and a projected row otherwise.
    /// </summary>
    public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, int Id_VBSconR, string extraWhere = null)
    { 
      // Kept as the non-generic IQueryable because, after Select with a string projection, the
      // element type is no longer VBSconR and is only known at run time.
      IQueryable q = findByPK(dc, Id_VBSconR);
      if (extraWhere != null) { q = q.Where(extraWhere); }
      // The projection is a Dynamic LINQ member list wrapped in new(...), for example "Qta,
      // PrezzoTotale". The extra filter is applied before the projection, so it can refer to any
      // member of the entity.
      if (projection != null) { q = q.Select("new(" + projection + ")"); }
      // Executes the query and keeps the first result, or null when the key or the extra filter
      // matched nothing.
      return q.ToList<object>().FirstOrDefault();
    }
    /// <summary>
    /// Both key overloads forward to the int version: a PK is unwrapped directly, and an object[]
    /// goes through PK(object[]), which reads only its first element.
    /// </summary>
    public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, Tornenix.ERP.DBM.VBSconR.PK pk, string extraWhere = null)
    { return FindByPK(dc, projection, pk.Id_VBSconR, extraWhere); }
    public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
    { return FindByPK(dc, projection, new PK(pks, dc), extraWhere); }

    /// <summary>
    /// Builds the same filtered and projected query as the object-returning overload, but does not
    /// materialize it. It executes it as a SqlCommand from dc and hands back the reader, which the
    /// caller owns and has to read and dispose.
    /// </summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, int Id_VBSconR, string extraWhere = null)
    { 
      IQueryable q = findByPK(dc, Id_VBSconR);
      if (extraWhere != null) { q = q.Where(extraWhere); }
      if (projection != null) { q = q.Select("new(" + projection + ")"); }
      // With CommandBehavior.Default, closing the reader does not also close the connection.
      return dc.GetSqlCommand(q).ExecReader(System.Data.CommandBehavior.Default);
    }
    public static System.Data.SqlClient.SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, Tornenix.ERP.DBM.VBSconR.PK pk, string extraWhere = null)
    { return FindByPK1(dc, projection, pk.Id_VBSconR, extraWhere); }
    /// <summary>
    /// Accepts the key as an object array; only pks[0] is read, converted with Convert.ToInt32, so
    /// "17" and 17L both resolve to key 17.
    /// </summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1a(Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
    { return FindByPK1(dc, projection, new PK(pks, dc), extraWhere); }


    #endregion

    /// <summary>
    /// Imposta il DataContext anche di tutte le entità figlie collegate.
    /// In questo entity non ci sono entity figlie attaccabili.
    /// </summary>
    /// <param name="dc">DataContext</param>
    public void AttachToContext(DC dc, bool attachChildren = true) {
      // Checked before anything is attached, so a context with deferred loading switched on is
      // rejected before the base attach runs.
      if (dc.DeferredLoadingEnabled) { 
        throw new Exception(@"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      }
      base.AttachToContext(dc);
    }


    /// <summary>
    /// Restituisce una copia dell'entity. 
    /// Le proprietà figlie (EntitySet o EntityRef) sono ignorate.
    /// </summary>
    /// <returns>Restituisce un'instanza di VBSconR.</returns>
    public VBSconR Clone(Dictionary<string, object> changes = null){
      // Starts from a fully constructed instance, so the constructor's defaults and a fresh
      // ChangeTracker exist before the fields are overwritten. The _Ref_ associations are never
      // copied and stay empty in the clone.
      var r = new VBSconR(); 
      // Without changes, every backing field is copied directly and the setters are bypassed. The
      // clone therefore raises no change notifications and skips the foreign-key guards.
      if (changes == null) {
        
        r._Id_VBSconR =this._Id_VBSconR;
        r._Alias =this._Alias;
        r._Cd_Aliquota =this._Cd_Aliquota;
        r._Cd_AR =this._Cd_AR;
        r._Cd_ARLotto =this._Cd_ARLotto;
        r._Cd_ARMisura =this._Cd_ARMisura;
        r._Cd_VBReparto =this._Cd_VBReparto;
        r._FattoreToUM1 =this._FattoreToUM1;        
        r._Id_MGMov =this._Id_MGMov;        
        r._Id_VBSconR_Vendita =this._Id_VBSconR_Vendita;        
        r._Id_VBSconT =this._Id_VBSconT;
        r._Matricola =this._Matricola;
        r._NonScontabile =this._NonScontabile;
        r._Omaggio =this._Omaggio;
        r._PrezzoTotale =this._PrezzoTotale;
        r._PrezzoTotaleN =this._PrezzoTotaleN;
        r._PrezzoUnitario =this._PrezzoUnitario;
        r._Qta =this._Qta;        
        r._QtaUM1 =this._QtaUM1;        
        r._ScontoP =this._ScontoP;
        r._ScontoV =this._ScontoV;
        r._Ts =this._Ts;
        
      } else {
        
        // With changes, each column reads the dictionary entry named after its property and falls
        // back to this entity's value. For example, changes {"Qta": 2m} gives a clone whose Qta is
        // 2 while the other columns come from this entity.
        r._Id_VBSconR =changes.GetValueOrDefault("Id_VBSconR", this._Id_VBSconR);
        // String columns go through AdjustValue with the same arguments as their property setters,
        // so a replacement value is treated the same way as one written through the property.
        r._Alias =this.AdjustValue(changes.GetValueOrDefault("Alias", this._Alias),true);
        r._Cd_Aliquota =this.AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", this._Cd_Aliquota),false,3);
        r._Cd_AR =this.AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR),false);
        r._Cd_ARLotto =this.AdjustValue(changes.GetValueOrDefault("Cd_ARLotto", this._Cd_ARLotto),true);
        r._Cd_ARMisura =this.AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", this._Cd_ARMisura),false,2);
        r._Cd_VBReparto =this.AdjustValue(changes.GetValueOrDefault("Cd_VBReparto", this._Cd_VBReparto),true,2);
        r._FattoreToUM1 =changes.GetValueOrDefault("FattoreToUM1", this._FattoreToUM1);
        r._Id_MGMov =changes.GetValueOrDefault("Id_MGMov", this._Id_MGMov);
        r._Id_VBSconR_Vendita =changes.GetValueOrDefault("Id_VBSconR_Vendita", this._Id_VBSconR_Vendita);
        r._Id_VBSconT =changes.GetValueOrDefault("Id_VBSconT", this._Id_VBSconT);
        r._Matricola =this.AdjustValue(changes.GetValueOrDefault("Matricola", this._Matricola),true);
        r._NonScontabile =changes.GetValueOrDefault("NonScontabile", this._NonScontabile);
        r._Omaggio =changes.GetValueOrDefault("Omaggio", this._Omaggio);
        r._PrezzoTotale =changes.GetValueOrDefault("PrezzoTotale", this._PrezzoTotale);
        r._PrezzoTotaleN =changes.GetValueOrDefault("PrezzoTotaleN", this._PrezzoTotaleN);
        r._PrezzoUnitario =changes.GetValueOrDefault("PrezzoUnitario", this._PrezzoUnitario);
        r._Qta =changes.GetValueOrDefault("Qta", this._Qta);
        // QtaUM1 is taken from changes or copied as stored. A clone given a new Qta or
        // FattoreToUM1 gets a matching QtaUM1 only after RefreshComputedProperties runs on it.
        r._QtaUM1 =changes.GetValueOrDefault("QtaUM1", this._QtaUM1);
        r._ScontoP =this.AdjustValue(changes.GetValueOrDefault("ScontoP", this._ScontoP),false);
        r._ScontoV =changes.GetValueOrDefault("ScontoV", this._ScontoV);
        // The row version is copied as well, so the clone carries the same Ts as the source row.
        r._Ts =changes.GetValueOrDefault("Ts", this._Ts);
        
      }
      return r;
    }

    /// <summary>
    /// Lets base-class code clone the entity without knowing its concrete type; the object returned
    /// is always a VBSconR built by Clone.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) { return this.Clone(changes); }
    #region Changes	
    
    /// <summary>
    /// Restituisce l'original entity.
    /// </summary>
    public VBSconR GetOriginalEntity() { return this.GetOriginalEntity<VBSconR>(); }
    
    /// <summary>
    /// Restituisce il valore originale della proprietà (prima di qualunque modifica dell'utente app).
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<VBSconR, T>> lamdba) { return base.GetMemberOriginalValue<VBSconR, T>(lamdba); }
    
    /// <summary>
    /// Restituisce true se il membro è stato variato dall'utente app (rispetto al valore originale).
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<VBSconR, T>> lamdba) { return base.IsMemberModified<VBSconR, T>(lamdba); }
  	
  	#endregion
	
	  /// <summary>
    /// Rappresenta questa entity con una stringa user-friendly. Usata dai debugger.
    /// </summary>
    /// <returns>Stringa di decodifica di questa entità.</returns>
    public override string ToString() {
      // Gives, for example, "VBSconR(Id_VBSconR: 42)" for id 42; no other column is included.
      return string.Format("VBSconR(Id_VBSconR: {0})", this.Id_VBSconR);
    }

    #region Properties


    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _Id_VBSconR;
    /// <summary>
    /// The database generates this identity value (IsDbGenerated), and AutoSync.OnInsert makes LINQ
    /// to SQL copy it back after an insert. A row built with the parameterless constructor
    /// therefore reads 0 until it is submitted.
    /// </summary>
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56)]
    [global::System.Data.Linq.Mapping.Column(Storage = "_Id_VBSconR", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
    public int Id_VBSconR { get {
      return this._Id_VBSconR;
      }
      set { if(this._Id_VBSconR != value)
        {
            // The old and new values go to SendPropertyChanging before the field changes, and
            // SendPropertyChanged follows after. Every column setter below keeps this order.
            this.SendPropertyChanging(@"Id_VBSconR", _Id_VBSconR, value);
            {
            this._Id_VBSconR = value;
            
            } 
            this.SendPropertyChanged(@"Id_VBSconR");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Alias;
    [ColumnEx(Length = (short)20, SqlUserTypeId = 167)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public string Alias { get {
    		// Getter and setter call AdjustValue with the same arguments, so the setter's
    		// inequality test compares two adjusted values. Across the string columns, the
    		// arguments follow the mapping: true where the column is Null, plus a length where it
    		// is char(n).
    		return this.AdjustValue(_Alias,true);
    	}
      set { value = this.AdjustValue(value,true);
        if(this._Alias != value)
        {
            this.SendPropertyChanging(@"Alias", _Alias, value);
            {
            this._Alias = value;
            
            } 
            this.SendPropertyChanged(@"Alias");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_Aliquota;
    [ColumnEx(Length = (short)3, SqlUserTypeId = 175, VEName = "Aliquota")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public string Cd_Aliquota { get {
    		return this.AdjustValue(_Cd_Aliquota,false,3);
    	}
      set { value = this.AdjustValue(value,false,3);
        if(this._Cd_Aliquota != value)
        { 
            // Once Ref_Aliquota holds an entity, the code can only change by assigning
            // Ref_Aliquota. Writing Cd_Aliquota directly throws
            // ForeignKeyReferenceAlreadyHasValueException before any notification is raised.
            if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
            {
                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            }

            this.SendPropertyChanging(@"Cd_Aliquota", _Cd_Aliquota, value);
            {
            this._Cd_Aliquota = value;
            
            } 
            this.SendPropertyChanged(@"Cd_Aliquota");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_AR;
    [ColumnEx(Length = (short)20, SqlUserTypeId = 167, VEName = "AR", ChkName = "CK_VBSconR_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public string Cd_AR { get {
    		return this.AdjustValue(_Cd_AR,false);
    	}
      set { value = this.AdjustValue(value,false);
        if(this._Cd_AR != value)
        { 
            // Cd_AR is part of two associations: Ref_AR, and the composite key of Ref_ARLotto.
            // Either one holding an entity blocks the change.
            if (this._Ref_AR.HasLoadedOrAssignedValue)
            {
                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            }
            if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
            {
                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            }

            this.SendPropertyChanging(@"Cd_AR", _Cd_AR, value);
            {
            this._Cd_AR = value;
            
            } 
            this.SendPropertyChanged(@"Cd_AR");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_ARLotto;
    [ColumnEx(Length = (short)20, SqlUserTypeId = 167, VEName = "ARLotto")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public string Cd_ARLotto { get {
    		return this.AdjustValue(_Cd_ARLotto,true);
    	}
      set { value = this.AdjustValue(value,true);
        if(this._Cd_ARLotto != value)
        { 
            // Only Ref_ARLotto blocks this column; Ref_AR does not use Cd_ARLotto.
            if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
            {
                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            }

            this.SendPropertyChanging(@"Cd_ARLotto", _Cd_ARLotto, value);
            {
            this._Cd_ARLotto = value;
            
            } 
            this.SendPropertyChanged(@"Cd_ARLotto");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_ARMisura;
    [ColumnEx(Length = (short)2, SqlUserTypeId = 175)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public string Cd_ARMisura { get {
    		return this.AdjustValue(_Cd_ARMisura,false,2);
    	}
      // Cd_ARMisura belongs to no association, so its setter has no reference guard.
      set { value = this.AdjustValue(value,false,2);
        if(this._Cd_ARMisura != value)
        {
            this.SendPropertyChanging(@"Cd_ARMisura", _Cd_ARMisura, value);
            {
            this._Cd_ARMisura = value;
            
            } 
            this.SendPropertyChanged(@"Cd_ARMisura");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_VBReparto;
    [ColumnEx(Length = (short)2, SqlUserTypeId = 175, VEName = "VBReparto")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public string Cd_VBReparto { get {
    		return this.AdjustValue(_Cd_VBReparto,true,2);
    	}
      set { value = this.AdjustValue(value,true,2);
        if(this._Cd_VBReparto != value)
        { 
            if (this._Ref_VBReparto.HasLoadedOrAssignedValue)
            {
                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            }

            this.SendPropertyChanging(@"Cd_VBReparto", _Cd_VBReparto, value);
            {
            this._Cd_VBReparto = value;
            
            } 
            this.SendPropertyChanged(@"Cd_VBReparto");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _FattoreToUM1;
    [ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)8, SqlUserTypeId = 108, DefaultTS = "1", ChkName = "CK_VbSconR_FattoreToUM1", ChkExpr = "([FattoreToUM1]>(0))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattoreToUM1", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public decimal FattoreToUM1 { get {
      return this._FattoreToUM1;
      }
      // Changing the factor leaves QtaUM1 untouched. QtaUM1_Computed reflects the new factor at
      // once, while QtaUM1 follows only after RefreshComputedProperties.
      set { if(this._FattoreToUM1 != value)
        {
            this.SendPropertyChanging(@"FattoreToUM1", _FattoreToUM1, value);
            {
            this._FattoreToUM1 = value;
            
            } 
            this.SendPropertyChanged(@"FattoreToUM1");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _Id_MGMov;
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, VEName = "MGMov")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public int? Id_MGMov { get {
      return this._Id_MGMov;
      }
      // The comparison on int? treats null and a number as different, so both linking and
      // unlinking raise notifications. Null means no MGMov row is linked.
      set { if(this._Id_MGMov != value)
        { 
            if (this._Ref_MGMov.HasLoadedOrAssignedValue)
            {
                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            }

            this.SendPropertyChanging(@"Id_MGMov", _Id_MGMov, value);
            {
            this._Id_MGMov = value;
            
            } 
            this.SendPropertyChanged(@"Id_MGMov");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _Id_VBSconR_Vendita;
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, Description = @"Riga scontrino di vendita a cui si riferisce il reso.")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public int? Id_VBSconR_Vendita { get {
      return this._Id_VBSconR_Vendita;
      }
      // No association property exists for this id in the class, so no reference guard applies and
      // it stays a plain nullable id.
      set { if(this._Id_VBSconR_Vendita != value)
        {
            this.SendPropertyChanging(@"Id_VBSconR_Vendita", _Id_VBSconR_Vendita, value);
            {
            this._Id_VBSconR_Vendita = value;
            
            } 
            this.SendPropertyChanged(@"Id_VBSconR_Vendita");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _Id_VBSconT;
    [ColumnEx(Length = (short)4, Precision = (byte)10, SqlUserTypeId = 56, VEName = "VBSconT")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public int Id_VBSconT { get {
      return this._Id_VBSconT;
      }
      set { if(this._Id_VBSconT != value)
        { 
            // The header id is a non-nullable int, so a row without a header carries 0 rather than
            // null.
            if (this._Ref_VBSconT.HasLoadedOrAssignedValue)
            {
                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            }

            this.SendPropertyChanging(@"Id_VBSconT", _Id_VBSconT, value);
            {
            this._Id_VBSconT = value;
            
            } 
            this.SendPropertyChanged(@"Id_VBSconT");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Matricola;
    [ColumnEx(Length = (short)80, SqlUserTypeId = 167, ChkName = "CK_VBSconR_Matricola", ChkExpr = "([Matricola] IS NULL OR [dbo].[afn_RexIsMatch]([Matricola],'^[^\\sa-z][^a-z]{0,79}$',(0))=(1))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(80) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public string Matricola { get {
    		return this.AdjustValue(_Matricola,true);
    	}
      set { value = this.AdjustValue(value,true);
        if(this._Matricola != value)
        {
            this.SendPropertyChanging(@"Matricola", _Matricola, value);
            {
            this._Matricola = value;
            
            } 
            this.SendPropertyChanged(@"Matricola");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _NonScontabile;
    [ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false", Description = @"Gli sconti di pagamento (pagina pagamento) non verranno applicati a questa riga")]
    public bool NonScontabile { get {
      return this._NonScontabile;
      }
      set { if(this._NonScontabile != value)
        {
            this.SendPropertyChanging(@"NonScontabile", _NonScontabile, value);
            {
            this._NonScontabile = value;
            
            } 
            this.SendPropertyChanged(@"NonScontabile");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _Omaggio;
    [ColumnEx(Length = (short)1, Precision = (byte)1, SqlUserTypeId = 104, DefaultTS = "false", Description = @"Indica se la riga è omaggio")]
    public bool Omaggio { get {
      return this._Omaggio;
      }
      set { if(this._Omaggio != value)
        {
            this.SendPropertyChanging(@"Omaggio", _Omaggio, value);
            {
            this._Omaggio = value;
            
            } 
            this.SendPropertyChanged(@"Omaggio");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _PrezzoTotale;
    /// <summary>
    /// This class never derives PrezzoTotale or PrezzoTotaleN from PrezzoUnitario, Qta or the
    /// discounts; both are stored exactly as written.
    /// </summary>
    [ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = @"Prezzo totale al netto dei due sconti ScontoP e ScontoV")]
    public decimal PrezzoTotale { get {
      return this._PrezzoTotale;
      }
      set { if(this._PrezzoTotale != value)
        {
            this.SendPropertyChanging(@"PrezzoTotale", _PrezzoTotale, value);
            {
            this._PrezzoTotale = value;
            
            } 
            this.SendPropertyChanged(@"PrezzoTotale");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _PrezzoTotaleN;
    [ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = @"Prezzo totale al netto dei due sconti ScontoP e ScontoV e degli sconti di pagamento (pagina pagamento)")]
    public decimal PrezzoTotaleN { get {
      return this._PrezzoTotaleN;
      }
      set { if(this._PrezzoTotaleN != value)
        {
            this.SendPropertyChanging(@"PrezzoTotaleN", _PrezzoTotaleN, value);
            {
            this._PrezzoTotaleN = value;
            
            } 
            this.SendPropertyChanged(@"PrezzoTotaleN");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _PrezzoUnitario;
    /// <summary>
    /// The constructor does not set the unit price, so a new row starts at 0 and fails
    /// CK_VbSconR_PrezzoUnitario until a positive price is assigned.
    /// </summary>
    [ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)6, SqlUserTypeId = 108, ChkName = "CK_VbSconR_PrezzoUnitario", ChkExpr = "([PrezzoUnitario]>(0))")]
    public decimal PrezzoUnitario { get {
      return this._PrezzoUnitario;
      }
      set { if(this._PrezzoUnitario != value)
        {
            this.SendPropertyChanging(@"PrezzoUnitario", _PrezzoUnitario, value);
            {
            this._PrezzoUnitario = value;
            
            } 
            this.SendPropertyChanged(@"PrezzoUnitario");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _Qta;
    /// <summary>
    /// The constructor leaves Qta at 0, which fails CK_VbSconR_Qta until a quantity is assigned.
    /// </summary>
    [ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)8, SqlUserTypeId = 108, ChkName = "CK_VbSconR_Qta", ChkExpr = "([Qta]<>(0))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qta", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public decimal Qta { get {
      return this._Qta;
      }
      set { if(this._Qta != value)
        {
            this.SendPropertyChanging(@"Qta", _Qta, value);
            {
            this._Qta = value;
            
            } 
            this.SendPropertyChanged(@"Qta");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _QtaUM1;
    /// <summary>
    /// The stored QtaUM1 is a plain field; its ExpressionCS describes the value
    /// RefreshComputedProperties copies in from QtaUM1_Computed.
    /// </summary>
    [ColumnEx(Length = 17, Precision = (byte)37, Scale = (byte)16, SqlUserTypeId = 108, ExpressionCS = "Qta * FattoreToUM1", ExpressionTS = "{0}.Qta * {0}.FattoreToUM1", DepOnColums = "FattoreToUM1,Qta")]
    public decimal QtaUM1 { get {
      return this._QtaUM1;
      }
      set { if(this._QtaUM1 != value)
        {
            this.SendPropertyChanging(@"QtaUM1", _QtaUM1, value);
            {
            this._QtaUM1 = value;
            
            } 
            this.SendPropertyChanged(@"QtaUM1");

        }
      }
    }
    /// <summary>
    ///             -------------------
    ///             ExpressionCS
    ///             -------------------
    ///             
    ///             Qta * FattoreToUM1
    ///             -------------------
    ///             ExpressionTS
    ///             -------------------
    ///             {0}.Qta * {0}.FattoreToUM1
    ///             -------------------                
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    public decimal QtaUM1_Computed { get { 
          // Recomputed on every read from the current values. For example, Qta 3 with factor 0.5
          // gives 1.5, and Qta -2 with factor 12 gives -24, since a negative quantity passes
          // validation.
          return this.Qta * this.FattoreToUM1;}}    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _ScontoP;
    /// <summary>
    /// The percentage discount is a string, not a number. The constructor starts it empty, and
    /// CK_VbSconR_ScontoP leaves its format to sf.PercStrValid.
    /// </summary>
    [ColumnEx(Length = (short)20, SqlUserTypeId = 167, DefaultTS = @"""""", Description = @"Sconto in percentuale", ChkName = "CK_VbSconR_ScontoP", ChkExpr = "([dbo].[afn_PercStrValid]([ScontoP])=(1))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
    public string ScontoP { get {
    		return this.AdjustValue(_ScontoP,false);
    	}
      set { value = this.AdjustValue(value,false);
        if(this._ScontoP != value)
        {
            this.SendPropertyChanging(@"ScontoP", _ScontoP, value);
            {
            this._ScontoP = value;
            
            } 
            this.SendPropertyChanged(@"ScontoP");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ScontoV;
    [ColumnEx(Length = (short)9, Precision = (byte)18, Scale = (byte)2, SqlUserTypeId = 108, DefaultTS = "0", Description = @"Sconto in valore", ChkName = "CK_VbSconR_ScontoV", ChkExpr = "([ScontoV]>=(0))")]
    public decimal ScontoV { get {
      return this._ScontoV;
      }
      set { if(this._ScontoV != value)
        {
            this.SendPropertyChanging(@"ScontoV", _ScontoV, value);
            {
            this._ScontoV = value;
            
            } 
            this.SendPropertyChanged(@"ScontoV");

        }
      }
    }    
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Data.Linq.Binary _Ts;
    /// <summary>
    /// IsVersion makes Ts the row version LINQ to SQL uses for optimistic concurrency, and
    /// AutoSync.Always reloads it after every insert and update.
    /// </summary>
    [ColumnEx(Length = (short)8, SqlUserTypeId = 189)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never, IsVersion=true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
    public System.Data.Linq.Binary Ts { get {
      return this._Ts;
      }
      set { if(this._Ts != value)
        {
            this.SendPropertyChanging(@"Ts", _Ts, value);
            {
            this._Ts = value;
            
            } 
            this.SendPropertyChanged(@"Ts");

        }
      }
    }

    #endregion
    

    
    public override void RefreshComputedProperties(){
      // Writes through the QtaUM1 setter, so a notification is raised only when the stored value
      // differs from Qta × FattoreToUM1. For example, after Qta changes from 2 to 5 with factor 1,
      // this moves QtaUM1 from 2 to 5.
      this.QtaUM1 =this.QtaUM1_Computed;

      
    }





    /// <summary>
    /// While this reference holds a loaded or assigned Aliquota, the Cd_Aliquota setter refuses
    /// direct key changes.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<Aliquota> _Ref_Aliquota;
    /// <summary>
    /// Restituisce il/la Aliquota di questo/questa VBSconR.
    ///	
    /// Intestazione Aliquota
    /// 
    /// Usami come chiave esterna nelle tue tabelle figlie.
    /// Registra le aliquote Iva
    ///	
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [AssociationEx(IsNullable = false)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
    public Aliquota Ref_Aliquota
    {
      get
      { return this._Ref_Aliquota.Entity; }
      set
      { 
        Aliquota previousValue = this._Ref_Aliquota.Entity;
        // Proceeds when a different entity is assigned, or when the reference was never loaded or
        // assigned. The first assignment therefore always runs, even with null.
        if (((previousValue != value) 
              || (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_Aliquota");
          // The reference is cleared before the removal from the old parent's Set_VBSconR, so when
          // that Remove runs, this row no longer points at that parent.
          if ((previousValue != null))
          {
            this._Ref_Aliquota.Entity = null;
            previousValue.Set_VBSconR.Remove(this);
          }
          // From here HasLoadedOrAssignedValue is true. That is why the key is written to the
          // backing field below: going through the Cd_Aliquota setter would throw
          // ForeignKeyReferenceAlreadyHasValueException.
          this._Ref_Aliquota.Entity = value;
          if ((value != null))
          {
            value.Set_VBSconR.Add(this);
            // Copies the parent's code, so Cd_Aliquota matches the association's OtherKey. The
            // backing-field write raises no Cd_Aliquota notification of its own.
            this._Cd_Aliquota = value.Cd_Aliquota;
          }
          else
          {
            // Assigning null leaves Cd_Aliquota null, even though the column is mapped as char(3)
            // Not Null.
            this._Cd_Aliquota = default(string);
          }
          this.SendPropertyChanged("Ref_Aliquota");
        }
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<AR> _Ref_AR;
    /// <summary>
    /// Restituisce il/la AR di questo/questa VBSconR.
    ///	
    /// Articoli
    /// 
    /// Usami come chiave esterna nelle tue tabelle figlie.
    ///	
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [AssociationEx(IsNullable = false)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
    public AR Ref_AR
    {
      get
      { return this._Ref_AR.Entity; }
      set
      { 
        AR previousValue = this._Ref_AR.Entity;
        if (((previousValue != value) 
              || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_AR");
          if ((previousValue != null))
          {
            this._Ref_AR.Entity = null;
            previousValue.Set_VBSconR.Remove(this);
          }
          this._Ref_AR.Entity = value;
          if ((value != null))
          {
            value.Set_VBSconR.Add(this);
            // Only Cd_AR is copied; Cd_ARLotto keeps its value, so a lot code set earlier now
            // pairs with this article's code.
            this._Cd_AR = value.Cd_AR;
          }
          else
          {
            this._Cd_AR = default(string);
          }
          this.SendPropertyChanged("Ref_AR");
        }
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<ARLotto> _Ref_ARLotto;
    /// <summary>
    /// Restituisce il/la ARLotto di questo/questa VBSconR.
    ///	
    /// Lotti e relative scadenze
    /// 
    /// Usami come chiave esterna nelle tue tabelle figlie.
    ///	
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [AssociationEx(IsNullable = true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
    public ARLotto Ref_ARLotto
    {
      get
      { return this._Ref_ARLotto.Entity; }
      set
      { 
        ARLotto previousValue = this._Ref_ARLotto.Entity;
        if (((previousValue != value) 
              || (this._Ref_ARLotto.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_ARLotto");
          if ((previousValue != null))
          {
            this._Ref_ARLotto.Entity = null;
            previousValue.Set_VBSconR.Remove(this);
          }
          this._Ref_ARLotto.Entity = value;
          if ((value != null))
          {
            value.Set_VBSconR.Add(this);
            // Both halves of the composite key come from the lot. Assigning a lot therefore also
            // rewrites Cd_AR, the key Ref_AR uses, without touching _Ref_AR.
            this._Cd_AR = value.Cd_AR;
            this._Cd_ARLotto = value.Cd_ARLotto;
          }
          else
          {
            // Clearing the lot clears Cd_AR as well as Cd_ARLotto, because both belong to this
            // association's key.
            this._Cd_AR = default(string);
            this._Cd_ARLotto = default(string);
          }
          this.SendPropertyChanged("Ref_ARLotto");
        }
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<MGMov> _Ref_MGMov;
    /// <summary>
    /// Restituisce il/la MGMov di questo/questa VBSconR.
    ///	
    /// Intestazione Movimenti di Magazzino
    /// 
    /// Usami come chiave esterna nelle tue tabelle figlie.
    /// Intestazione Movimenti di Magazzino
    ///	
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [AssociationEx(IsNullable = true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_MGMov", Storage="_Ref_MGMov", ThisKey="Id_MGMov", OtherKey="Id_MGMov", IsForeignKey=true)]
    public MGMov Ref_MGMov
    {
      get
      { return this._Ref_MGMov.Entity; }
      set
      { 
        MGMov previousValue = this._Ref_MGMov.Entity;
        if (((previousValue != value) 
              || (this._Ref_MGMov.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_MGMov");
          if ((previousValue != null))
          {
            this._Ref_MGMov.Entity = null;
            previousValue.Set_VBSconR.Remove(this);
          }
          this._Ref_MGMov.Entity = value;
          if ((value != null))
          {
            value.Set_VBSconR.Add(this);
            this._Id_MGMov = value.Id_MGMov;
          }
          else
          {
            // Clearing the reference leaves Id_MGMov null, which the nullable column accepts.
            this._Id_MGMov = default(Nullable<int>);
          }
          this.SendPropertyChanged("Ref_MGMov");
        }
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<VBReparto> _Ref_VBReparto;
    /// <summary>
    /// Restituisce il/la VBReparto di questo/questa VBSconR.
    ///	
    /// Registra i reparti di vendita al banco
    /// 
    /// Usami come chiave esterna nelle tue tabelle figlie.
    ///	
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [AssociationEx(IsNullable = true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
    public VBReparto Ref_VBReparto
    {
      get
      { return this._Ref_VBReparto.Entity; }
      set
      { 
        VBReparto previousValue = this._Ref_VBReparto.Entity;
        if (((previousValue != value) 
              || (this._Ref_VBReparto.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_VBReparto");
          if ((previousValue != null))
          {
            this._Ref_VBReparto.Entity = null;
            previousValue.Set_VBSconR.Remove(this);
          }
          this._Ref_VBReparto.Entity = value;
          if ((value != null))
          {
            value.Set_VBSconR.Add(this);
            this._Cd_VBReparto = value.Cd_VBReparto;
          }
          else
          {
            // Clearing the reference leaves Cd_VBReparto null, which the nullable char(2) column
            // accepts.
            this._Cd_VBReparto = default(string);
          }
          this.SendPropertyChanged("Ref_VBReparto");
        }
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<VBSconT> _Ref_VBSconT;
    /// <summary>
    /// Restituisce il/la VBSconT di questo/questa VBSconR.
    ///	
    /// Contiene gli Scontrini
    /// 
    /// Usami come chiave esterna nelle tue tabelle figlie.
    /// Contiene gli Scontrini
    ///	
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [AssociationEx(IsNullable = false)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_VbSconT", Storage="_Ref_VBSconT", ThisKey="Id_VBSconT", OtherKey="Id_VBSconT", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
    public VBSconT Ref_VBSconT
    {
      get
      { return this._Ref_VBSconT.Entity; }
      set
      { 
        VBSconT previousValue = this._Ref_VBSconT.Entity;
        if (((previousValue != value) 
              || (this._Ref_VBSconT.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_VBSconT");
          if ((previousValue != null))
          {
            this._Ref_VBSconT.Entity = null;
            previousValue.Set_VBSconR.Remove(this);
          }
          this._Ref_VBSconT.Entity = value;
          if ((value != null))
          {
            value.Set_VBSconR.Add(this);
            this._Id_VBSconT = value.Id_VBSconT;
          }
          else
          {
            // Clearing the header sets Id_VBSconT to 0. Because this association has DeleteOnNull,
            // LINQ to SQL deletes the orphaned row on submit instead of updating it.
            this._Id_VBSconT = default(int);
          }
          this.SendPropertyChanged("Ref_VBSconT");
        }
      }
    }
    
    #region Methods CHECK
    
    
    /// <summary>
    /// Every check runs even after one fails, so messages collects all failing constraint names in
    /// this order. For example, Qta 0 and ScontoV -1 (with the other columns valid) return false
    /// with messages ["CK_VbSconR_Qta", "CK_VbSconR_ScontoV"].
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null) {
      // A caller passing null still gets the verdict, but the list created here is not handed
      // back; pass a list to read the failing names.
      if (messages == null) { messages = new List<string>(); }
      bool isValid = true;

      
      if (!this.ValidateCheck_CK_VBSconR_Cd_AR(messages)) { isValid = false; }
      
      if (!this.ValidateCheck_CK_VbSconR_FattoreToUM1(messages)) { isValid = false; }
      
      if (!this.ValidateCheck_CK_VBSconR_Matricola(messages)) { isValid = false; }
      
      if (!this.ValidateCheck_CK_VbSconR_PrezzoUnitario(messages)) { isValid = false; }
      
      if (!this.ValidateCheck_CK_VbSconR_Qta(messages)) { isValid = false; }
      
      if (!this.ValidateCheck_CK_VbSconR_ScontoP(messages)) { isValid = false; }
      
      if (!this.ValidateCheck_CK_VbSconR_ScontoV(messages)) { isValid = false; }
      
           
      return isValid;
    }

    
    /// <summary>
    /// Validazione del check constraint CK_VBSconR_Cd_AR ( ([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS) ).
    /// Ritorna false e aggiunte "CK_VBSconR_Cd_AR" in messages se la validazione genera errori.
    /// </summary>
    /// <param name="messages"></param>
    [CheckMethodAttribute(Name = "CK_VBSconR_Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR)", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns = "Cd_AR", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
    public bool ValidateCheck_CK_VBSconR_Cd_AR(List<string> messages) {
      // The test is left to sf.NnIsUpper. On failure, only the constraint name is recorded, not
      // the offending value.
      if (sf.NnIsUpper(this.Cd_AR)) {return true;}
      messages.Add("CK_VBSconR_Cd_AR");return false;
    }
    
    /// <summary>
    /// Validazione del check constraint CK_VbSconR_FattoreToUM1 ( ([FattoreToUM1]>(0)) ).
    /// Ritorna false e aggiunte "CK_VbSconR_FattoreToUM1" in messages se la validazione genera errori.
    /// </summary>
    /// <param name="messages"></param>
    [CheckMethodAttribute(Name = "CK_VbSconR_FattoreToUM1", SourceCS = "FattoreToUM1 > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.FattoreToUM1, 0))", Columns = "FattoreToUM1", SourceSQL = "([FattoreToUM1]>(0))")]
    public bool ValidateCheck_CK_VbSconR_FattoreToUM1(List<string> messages) {
      // Zero and any negative factor fail; the constructor's 1.0 passes.
      if (this.FattoreToUM1 > 0) {return true;}
      messages.Add("CK_VbSconR_FattoreToUM1");return false;
    }
    
    /// <summary>
    /// Validazione del check constraint CK_VBSconR_Matricola ( ([Matricola] IS NULL OR [dbo].[afn_RexIsMatch]([Matricola],'^[^\sa-z][^a-z]{0,79}$',(0))=(1)) ).
    /// Ritorna false e aggiunte "CK_VBSconR_Matricola" in messages se la validazione genera errori.
    /// </summary>
    /// <param name="messages"></param>
    [CheckMethodAttribute(Name = "CK_VBSconR_Matricola", SourceCS = "(sf.OR(Matricola == null, sf.EQ(sf.RexIsMatch(Matricola,\"^[^\\\\sa-z][^a-z]{0,79}$\",0), true))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Matricola)), sf.EQ(sf.rexIsMatch(sf.trimEnd({0}.Matricola),\"^[^\\\\sa-z][^a-z]{{0,79}}$\",0), true)))", Columns = "Matricola", SourceSQL = "([Matricola] IS NULL OR [dbo].[afn_RexIsMatch]([Matricola],'^[^\\sa-z][^a-z]{0,79}$',(0))=(1))")]
    public bool ValidateCheck_CK_VBSconR_Matricola(List<string> messages) {
      // Passes when Matricola is null or matches the pattern. The pattern needs a first character
      // that is neither whitespace nor a lowercase a–z letter, then up to 79 characters that are
      // not lowercase a–z, so 1 to 80 characters in all. "SN 042" passes; "sn042" and " SN042"
      // fail.
      if ((sf.OR(Matricola == null, sf.EQ<bool>(sf.RexIsMatch(this.Matricola, @"^[^\sa-z][^a-z]{0,79}$", 0), true)).IsNotFalse())) {return true;}
      messages.Add("CK_VBSconR_Matricola");return false;
    }
    
    /// <summary>
    /// Validazione del check constraint CK_VbSconR_PrezzoUnitario ( ([PrezzoUnitario]>(0)) ).
    /// Ritorna false e aggiunte "CK_VbSconR_PrezzoUnitario" in messages se la validazione genera errori.
    /// </summary>
    /// <param name="messages"></param>
    [CheckMethodAttribute(Name = "CK_VbSconR_PrezzoUnitario", SourceCS = "PrezzoUnitario > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.PrezzoUnitario, 0))", Columns = "PrezzoUnitario", SourceSQL = "([PrezzoUnitario]>(0))")]
    public bool ValidateCheck_CK_VbSconR_PrezzoUnitario(List<string> messages) {
      // Zero fails; the check does not look at Omaggio, so a free row still needs a positive unit
      // price.
      if (this.PrezzoUnitario > 0) {return true;}
      messages.Add("CK_VbSconR_PrezzoUnitario");return false;
    }
    
    /// <summary>
    /// Validazione del check constraint CK_VbSconR_Qta ( ([Qta]<>(0)) ).
    /// Ritorna false e aggiunte "CK_VbSconR_Qta" in messages se la validazione genera errori.
    /// </summary>
    /// <param name="messages"></param>
    [CheckMethodAttribute(Name = "CK_VbSconR_Qta", SourceCS = "Qta != 0", SourceTS = "sf.IsNotFalse(sf.NE({0}.Qta, 0))", Columns = "Qta", SourceSQL = "([Qta]<>(0))")]
    public bool ValidateCheck_CK_VbSconR_Qta(List<string> messages) {
      // Any nonzero quantity passes, for example -1 or 0.5; only exactly 0 fails.
      if (this.Qta != 0) {return true;}
      messages.Add("CK_VbSconR_Qta");return false;
    }
    
    /// <summary>
    /// Validazione del check constraint CK_VbSconR_ScontoP ( ([dbo].[afn_PercStrValid]([ScontoP])=(1)) ).
    /// Ritorna false e aggiunte "CK_VbSconR_ScontoP" in messages se la validazione genera errori.
    /// </summary>
    /// <param name="messages"></param>
    [CheckMethodAttribute(Name = "CK_VbSconR_ScontoP", SourceCS = "(sf.EQ(sf.PercStrValid(ScontoP), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.ScontoP)), true))", Columns = "ScontoP", SourceSQL = "([dbo].[afn_PercStrValid]([ScontoP])=(1))")]
    public bool ValidateCheck_CK_VbSconR_ScontoP(List<string> messages) {
      // Passes when sf.PercStrValid returns true, as wrapped by sf.EQ and IsNotFalse. What counts
      // as a valid percentage string is decided entirely inside sf.PercStrValid.
      if ((sf.EQ<bool>(sf.PercStrValid(this.ScontoP), true)).IsNotFalse()) {return true;}
      messages.Add("CK_VbSconR_ScontoP");return false;
    }
    
    /// <summary>
    /// Validazione del check constraint CK_VbSconR_ScontoV ( ([ScontoV]>=(0)) ).
    /// Ritorna false e aggiunte "CK_VbSconR_ScontoV" in messages se la validazione genera errori.
    /// </summary>
    /// <param name="messages"></param>
    [CheckMethodAttribute(Name = "CK_VbSconR_ScontoV", SourceCS = "ScontoV >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.ScontoV, 0))", Columns = "ScontoV", SourceSQL = "([ScontoV]>=(0))")]
    public bool ValidateCheck_CK_VbSconR_ScontoV(List<string> messages) {
      // Zero passes, so a row without a value discount is valid, while -0.01 fails.
      if (this.ScontoV >= 0) {return true;}
      messages.Add("CK_VbSconR_ScontoV");return false;
    }
    #endregion

    #region ISqlIdentity Members

    /// <summary>
    /// Exposes the identity key through ISqlIdentity. Both accessors go through Id_VBSconR, so
    /// setting it raises the same notifications as the property.
    /// </summary>
    public int SqlIdentityProperty
    {
      get
      {
        return Id_VBSconR;
      }
      set
      {
        Id_VBSconR = value;
      }
    }

    #endregion ISqlIdentity Members

    /// <summary>
    /// Holds the one-column primary key by value and converts it to the forms the entity's lookups
    /// use. IPK and PK1 build a fresh instance on every read, so changing a PK never changes the
    /// entity.
    /// </summary>
    public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
      
      #region Members

      /// <summary>
      /// A public mutable field; ToWhere reads it when the expression is evaluated, not when it is
      /// built.
      /// </summary>
      public int Id_VBSconR;

      #endregion Members

      public Domain Domain {
        // Returns Domain.ERP for every key.
        get { return Domain.ERP; }
      }
      
      #region Constructors

      private void initialize(int id_VBSconR){
        this.Id_VBSconR =id_VBSconR;
        
      }

      /// <summary>
      /// PK constructor
      /// </summary>
      /// <param name="Id_VBSconR">Parametro per la chiave primaria.</param>
      public PK(int Id_VBSconR) {initialize(Id_VBSconR);}

      /// <summary>
      ///  Non fa assolutamente mai uso di DataContext.
      /// </summary>
      /// <param name="pk">Dovrebbe essere l'array di oggetti che compone la chiave primaria.</param>
      /// <param name="dc">Non utilizzato in alcun dei casi.</param>
      public PK(object[] pk, DC dc = null) {initialize(Convert.ToInt32(pk[0]));}
      

      /// <summary>
      /// Decodes the resource id with a single int type, then reuses the object[] constructor, so
      /// the decoded array's first element becomes the key.
      /// </summary>
      public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
        : this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc) { }
      #endregion Constructors

      public string ToDLinqWhere(string extraFilter = null){
        string where = "Id_VBSconR = " + Id_VBSconR.ToDLinq();        
        // When extraFilter is null or whitespace only, the key condition is returned alone.
        // Otherwise each side is wrapped in parentheses and joined with &&, so an extraFilter
        // containing || cannot widen the match beyond this key.
        return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
      }

      public Expression<Func<VBSconR, bool>> ToWhere(){
        // The lambda captures this PK instance, so it compares against Id_VBSconR as it stands
        // when the query runs. For example, a PK for 42 yields only the row whose Id_VBSconR is
        // 42.
        return (e => 
									e.Id_VBSconR == Id_VBSconR
        				);
      }
      
      #region ResourceKeys
      /// <summary>
      /// Encodes the key as a one-element array, the same shape the ResourceId constructor decodes
      /// with a single int type.
      /// </summary>
      public string ToResourceId(bool skipTenant = false) { return ResourceId.Encode(new object[] { Id_VBSconR }); }
      #endregion ResourceKeys
      /// <summary>
      /// Returns just the number, for example "42", without the entity prefix used by
      /// VBSconR.ToString.
      /// </summary>
      public override string ToString(){ return this.Id_VBSconR.ToString(); }
      
    }

  } 

} 
