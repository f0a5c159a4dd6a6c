/*
 * Maps one revision of a formula, keyed by formula code and validity start date, to the
 * dbo.CAFormulaRev table through LINQ to SQL. It also carries a separate identity column that
 * child CAFormulaDef rows link to. Every static lookup starts from the private findByPK key query,
 * optionally narrowed by a dynamic LINQ filter and projected, while the nested PK class turns keys
 * given as values, object arrays or ResourceIds into filters and expressions. The year and month
 * columns are computed by the database from DaData and mirrored locally by the _Computed
 * properties, which RefreshComputedProperties copies back. Ref_CAFormula and Set_CAFormulaDef keep
 * both sides of their associations in step when changed.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using System.Data.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
/// <summary>
/// The primary key is the pair Cd_CAFormula and DaData, while Id_CAFormulaRev is a separate
/// database-generated identity exposed through ISqlIdentity.
/// </summary>
[Serializable]
[DebuggerStepThrough]
[DebuggerDisplay("CAFormulaRev [{Cd_CAFormula},{DaData}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
[global::System.Data.Linq.Mapping.Table(Name = "dbo.CAFormulaRev")]
[DbTable(Name = "dbo.CAFormulaRev", PrimaryKeys = "Cd_CAFormula,DaData")]
public class CAFormulaRev : DbmEntity , ISqlIdentity
{
      
      #region Costruttori
      /// <summary>
      /// The change tracker is created first so it exists before any property is assigned; Anno and
      /// Mese are filled from whatever DaData holds at this point.
      /// </summary>
      public CAFormulaRev()
      {
         ChangeTracker = new ChangeTracker();
         Cd_CAFormula = String.Empty;
Anno = (int)sf.DatePart("year",DaData);
Mese = (int)sf.DatePart("month",DaData);

         _Ref_CAFormula = default(EntityRef<CAFormula>);
         
         // The set is built with the attach and detach callbacks, so adding or removing a
         // CAFormulaDef also sets or clears that child's back reference to this revision.
         _Set_CAFormulaDef = new EntitySet<CAFormulaDef>(attach_CAFormulaDef, detach_CAFormulaDef);
          
      }
      
    
      /// <summary>
      /// Chains to the parameterless constructor so the tracker, association holders and defaults
      /// exist before the key is assigned through the notifying setters.
      /// </summary>
      public CAFormulaRev(string cd_CAFormula, DateTime daData) : this()
      {
        Cd_CAFormula=cd_CAFormula;
DaData=daData;

      }
       #endregion
      
   /// <summary>
   /// Each key view is rebuilt on every read from the current Cd_CAFormula and DaData, always in
   /// that order, so it reflects later key edits.
   /// </summary>
   [JsonIgnore()]
    public override IPK IPK{ get{return PK1;}}
   [JsonIgnore()]
    public PK PK1{ get{return new PK(Cd_CAFormula,DaData);}}
    [JsonIgnore()]
   public override object[] PKAsObjectArray { get { return new object[]{Cd_CAFormula,DaData};}}
    [JsonIgnore()]
   public override string[] PKAsSqlLiteralArray  { get { return new string[] { Cd_CAFormula.ToSqlLiteral(), DaData.ToSqlLiteral() }; } }

   
       /// <summary>
       /// Decodes the ResourceId into a code and a date (see PK) and returns dynamic LINQ filter
       /// text, with extraFilter ANDed on when it is not blank.
       /// </summary>
       public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
       {
           return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
   /// <summary>
   /// Element 0 of the array becomes the code and element 1 the date.
   /// </summary>
   public static Expression<Func<CAFormulaRev, bool>> PkToWhere(object[] pks)
   {
       return new PK(pks).ToWhere();
   }

   /// <summary>
   /// Not executed here, so the Where and Select calls that callers add are composed into the same
   /// SQL.
   /// </summary>
   static IQueryable<CAFormulaRev> findByPK(DC dc, string Cd_CAFormula, DateTime DaData)
        {
          return dc.CAFormulaRev.Where(e=>e.Cd_CAFormula==Cd_CAFormula && e.DaData==DaData);
        }
   /// <summary>
   /// extraWhere, when given, is applied on top of the key filter.
   /// </summary>
   public static CAFormulaRev FindByPK(DC dc, string Cd_CAFormula, DateTime DaData, string extraWhere = null)
        {   
               var query = findByPK(dc,Cd_CAFormula,DaData);
               if (extraWhere != null) query = query.Where(extraWhere);
               // Null when no row has the key, or when extraWhere rejects the row that does.
               return query.FirstOrDefault();
        }
   /// <summary>
   /// extraWhere is passed on with the key.
   /// </summary>
   public static CAFormulaRev FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Cd_CAFormula, pk.DaData, extraWhere);
   /// <summary>
   /// The DC argument is passed to PK but its array constructor does not use it.
   /// </summary>
   public  static CAFormulaRev FindByPK(DC dc, object[] pks, string extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);

    /// <summary>
    /// Projection and extra filter are dynamic LINQ strings applied after the key filter; the
    /// extra filter comes before the projection, so it may name any member of the entity.
    /// </summary>
    public static object FindByPK(DC dc, string projection, string Cd_CAFormula, DateTime DaData, string extraWhere = null)
    {
       // Typed as non-generic IQueryable because the dynamic Select below changes the element type
       // to a runtime-built class.
       IQueryable q = findByPK(dc, Cd_CAFormula, DaData);
      if (extraWhere != null) q = q.Where(extraWhere);
      // With projection "Cd_CAFormula, Anno" this becomes Select("new(Cd_CAFormula, Anno)"),
      // returning an object with only those two members; with null the whole entity is returned.
      if (projection != null) q = q.Select("new(" + projection + ")");
      // ToList reads all matches before FirstOrDefault; since both key columns form the primary
      // key, that is at most one row.
      return q.ToList<object>().FirstOrDefault();
    }
   public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Cd_CAFormula, pk.DaData, extraWhere);
   public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    
    /// <summary>
    /// Shapes the query like the projection overload but returns an open reader over the generated
    /// SQL; the caller is responsible for reading and disposing it.
    /// </summary>
    public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CAFormula, DateTime DaData, string extraWhere = null)
    {
      IQueryable q = findByPK(dc, Cd_CAFormula, DaData);
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new(" + projection + ")");
      return dc.GetSqlCommand(q).ExecReader();
    }
   public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Cd_CAFormula, pk.DaData, extraWhere);
   public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
      
   
      

/// <summary>
/// A context with deferred loading enabled is rejected with an exception before anything is
/// attached.
/// </summary>
public void AttachToContext(DC dc, bool attachChildren = true)
{
    if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
    
    base.AttachToContext(dc);
      // Children are attached only when attachChildren is true and this entity is not pending
      // insert; each child then runs its own AttachToContext.
      if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
      {
   foreach(var item in Set_CAFormulaDef) item.AttachToContext(dc); 
      }
   
}

/// <summary>
/// Copies column fields only: Ref_CAFormula and the Set_CAFormulaDef contents are not copied, and
/// writing the fields directly raises no change notifications. With changes, each column falls back
/// to this instance's value when its property name is absent; for example {"Cd_CAFormula": "F1"}
/// yields a copy with code F1 and every other column, identity included, taken from this instance.
/// </summary>
public CAFormulaRev Clone(Dictionary<string, object> changes = null)
{
    CAFormulaRev item = new CAFormulaRev();
   if(changes==null)
   {
      item._Id_CAFormulaRev=_Id_CAFormulaRev;
      item._Cd_CAFormula=_Cd_CAFormula;
      item._DaData=_DaData;
      item._Anno=_Anno;
      item._Mese=_Mese;
      item._Ts=_Ts;
      
   }
   else
   {
      item._Id_CAFormulaRev = changes.GetValueOrDefault("Id_CAFormulaRev", _Id_CAFormulaRev);
      // The code passes through AdjustValue just as the Cd_CAFormula setter does.
      item._Cd_CAFormula = AdjustValue(changes.GetValueOrDefault("Cd_CAFormula", _Cd_CAFormula), false);
      item._DaData = changes.GetValueOrDefault("DaData", _DaData);
      item._Anno = changes.GetValueOrDefault("Anno", _Anno);
      item._Mese = changes.GetValueOrDefault("Mese", _Mese);
      item._Ts = changes.GetValueOrDefault("Ts", _Ts);
   }
   return item;
}

    /// <summary>
    /// Untyped entry point for base-class code; it forwards to Clone.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }

    /// <summary>
    /// Typed wrappers over the base class's original-value tracking, fixing the entity type to
    /// CAFormulaRev.
    /// </summary>
    public CAFormulaRev GetOriginalEntity()
    {
        return GetOriginalEntity<CAFormulaRev>();
    }

    public T GetMemberOriginalValue<T>(Expression<Func<CAFormulaRev, T>> lamdba) { return GetMemberOriginalValue<CAFormulaRev, T>(lamdba); }

    public bool IsMemberModified<T>(Expression<Func<CAFormulaRev, T>> lamdba) { return base.IsMemberModified<CAFormulaRev, T>(lamdba); }

    
      public override string ToString()
      {return String.Format("CAFormulaRev(Cd_CAFormula: {0},DaData: {1})",Cd_CAFormula,DaData);}
      
      
      #region Proprieta di Base
      
   /// <summary>
   /// Database-generated identity, read back after insert through AutoSync.OnInsert; it is not part
   /// of the primary key but is the column child CAFormulaDef rows reference.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private int _Id_CAFormulaRev;
   [ColumnEx(Description="Identificatore revisione formula", SqlUserTypeId=56, Length=4, Precision=10)]
   [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CAFormulaRev", DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, AutoSync=AutoSync.OnInsert, CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
   public int Id_CAFormulaRev
   {
      get { return this._Id_CAFormulaRev; }
      set
      {
         // Notifications are raised only when the value actually differs, with old and new values
         // passed to SendPropertyChanging.
         if ((this._Id_CAFormulaRev != value))
         {    SendPropertyChanging("Id_CAFormulaRev", this._Id_CAFormulaRev, value);  this._Id_CAFormulaRev = value; 
         SendPropertyChanged("Id_CAFormulaRev");       
         }
      }
   }

   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private string _Cd_CAFormula;
   [ColumnEx(VEName="CAFormula", SqlUserTypeId=167, Length=20)]
   [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", IsPrimaryKey=true, CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
   public string Cd_CAFormula
   {
      // Getter and setter both pass through AdjustValue, so the comparison below works on the
      // adjusted form.
      get { return base.AdjustValue(this._Cd_CAFormula,false); }
      set
      {
         value = base.AdjustValue(value,false);

         // Once Ref_CAFormula has been loaded or assigned, the code cannot be set directly and
         // ForeignKeyReferenceAlreadyHasValueException is thrown; assign a different Ref_CAFormula
         // instead.
         if (this._Cd_CAFormula != value)
         {if (this._Ref_CAFormula.HasLoadedOrAssignedValue){throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();} SendPropertyChanging("Cd_CAFormula", this._Cd_CAFormula, value);  this._Cd_CAFormula = value; 
         SendPropertyChanged("Cd_CAFormula");       
         }
      }
   }

   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private System.DateTime _DaData;
   /// <summary>
   /// Stored as smalldatetime, which SQL Server keeps to the minute; AutoSync.Always reloads the
   /// stored value after each save, so it can differ from what was set.
   /// </summary>
   [ColumnEx(Description="Periodo di inizio validità della revisione", SqlUserTypeId=58, Length=4, Precision=16)]
   [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaData", DbType="smalldatetime Not Null", IsPrimaryKey=true, AutoSync=AutoSync.Always, CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged)]
   public System.DateTime DaData
   {
      get { return this._DaData; }
      set
      {
         if ((this._DaData != value))
         {    SendPropertyChanging("DaData", this._DaData, value);  this._DaData = value; 
         SendPropertyChanged("DaData");       
         }
      }
   }

   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private System.Nullable<System.Int32> _Anno;
   
      /// <summary>
      /// Computed by the database from DaData, excluded from update checks and resynced after every
      /// save; between saves it lags DaData until RefreshComputedProperties runs.
      /// </summary>
      [ColumnEx(DepOnColums = "DaData", SqlUserTypeId=56, Length=4, Precision=10, ExpressionCS="sf.DatePart(\"year\",DaData)", ExpressionTS="sf.datePart(\"year\",{0}.DaData)")]
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="int Null", IsDbGenerated=true, AutoSync=AutoSync.Always, Expression="(datepart(year,[DaData]))", UpdateCheck=UpdateCheck.Never)]
   public System.Nullable<System.Int32> Anno
   {
      get { return this._Anno; }
      set
      {
         if ((this._Anno != value))
         {    SendPropertyChanging("Anno", this._Anno, value);  this._Anno = value; 
         SendPropertyChanged("Anno");       
         }
      }
   }
   /// <summary>
   /// The int cast means this never yields null even though its type is nullable.
   /// </summary>
   [JsonIgnore()]
 public System.Nullable<System.Int32> Anno_Computed { get { return (int)sf.DatePart("year",DaData);} }

   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private System.Nullable<System.Int32> _Mese;
   
      [ColumnEx(DepOnColums = "DaData", SqlUserTypeId=56, Length=4, Precision=10, ExpressionCS="sf.DatePart(\"month\",DaData)", ExpressionTS="sf.datePart(\"month\",{0}.DaData)")]
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mese", DbType="int Null", IsDbGenerated=true, AutoSync=AutoSync.Always, Expression="(datepart(month,[DaData]))", UpdateCheck=UpdateCheck.Never)]
   public System.Nullable<System.Int32> Mese
   {
      get { return this._Mese; }
      set
      {
         if ((this._Mese != value))
         {    SendPropertyChanging("Mese", this._Mese, value);  this._Mese = value; 
         SendPropertyChanged("Mese");       
         }
      }
   }
   /// <summary>
   /// Same local mirror as Anno_Computed, for the month.
   /// </summary>
   [JsonIgnore()]
 public System.Nullable<System.Int32> Mese_Computed { get { return (int)sf.DatePart("month",DaData);} }

   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private System.Data.Linq.Binary _Ts;
   /// <summary>
   /// Row version: IsVersion makes LINQ to SQL compare it on update and delete for optimistic
   /// concurrency, and it is reloaded after each save.
   /// </summary>
   [ColumnEx(SqlUserTypeId=189, Length=8)]
   [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsVersion = true, AutoSync=AutoSync.Always,UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
   public System.Data.Linq.Binary Ts
   {
      get { return this._Ts; }
      set
      {
         if (this._Ts != value)
         {    SendPropertyChanging("Ts", this._Ts, value);  this._Ts = value; 
         SendPropertyChanged("Ts");       
         }
      }
   }
      #endregion

  
   /// <summary>
   /// Aligns the computed columns with DaData without a database round trip; if DaData moves to a
   /// date in March, Mese becomes 3. The setters raise change notifications as they assign.
   /// </summary>
   public override void RefreshComputedProperties() 
   { 
     Anno = Anno_Computed; 
     Mese = Mese_Computed; 
   }
      
      #region Associazioni







 [DebuggerBrowsable(DebuggerBrowsableState.Never)]
 private EntityRef<CAFormula> _Ref_CAFormula;
   [AssociationEx(IsNullable=false)]
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAFormulaRev_Cd_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
   [JsonIgnore()]
public CAFormula Ref_CAFormula
	{
		get { return this._Ref_CAFormula.Entity;}
		set
		{
			CAFormula previousValue = this._Ref_CAFormula.Entity;
			// Also runs when the reference was never loaded or assigned, even if the value matches
			// the current entity.
			if (((previousValue != value) 
						|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_CAFormula");
				// Detaches from the old parent's set before the new one is attached, so this
				// revision is never listed under two parents.
				if ((previousValue != null))
				{
					this._Ref_CAFormula.Entity = null;
					previousValue.Set_CAFormulaRev.Remove(this);
				}
				this._Ref_CAFormula.Entity = value;
				if ((value != null))
				{
					value.Set_CAFormulaRev.Add(this);
					// The key field is written directly, bypassing the Cd_CAFormula setter's guard
					// and notifications; clearing the reference sets it to null.
					this._Cd_CAFormula=value.Cd_CAFormula;
				}
				else
               this._Cd_CAFormula = null;
				this.SendPropertyChanged("Ref_CAFormula");
			}
		}
	}









   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private EntitySet<CAFormulaDef> _Set_CAFormulaDef;

   /// <summary>
   /// Children are linked through the identity Id_CAFormulaRev, not the composite key; the setter
   /// replaces the set's contents through Assign.
   /// </summary>
   [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAFormulaDef_CAFormulaRev", Storage="_Set_CAFormulaDef", ThisKey="Id_CAFormulaRev", OtherKey="Id_CAFormulaRev")]
   	public EntitySet<CAFormulaDef> Set_CAFormulaDef
	{
      set
		{
         this._Set_CAFormulaDef.Assign(value);
		}
      get { return this._Set_CAFormulaDef;}
	}
	
 
   /// <summary>
   /// Run by the EntitySet on add; the changing notification is raised on this entity under the
   /// name Ref_CAFormulaRev.
   /// </summary>
   private void attach_CAFormulaDef(CAFormulaDef entity)
	{
		this.SendPropertyChanging("Ref_CAFormulaRev");
		entity.Ref_CAFormulaRev = this;
	}
	
   /// <summary>
   /// Run on remove; the child's back reference is cleared.
   /// </summary>
   private void detach_CAFormulaDef(CAFormulaDef entity)
	{
		this.SendPropertyChanging("Ref_CAFormulaRev");
		entity.Ref_CAFormulaRev = null;
	}


      #endregion

   /// <summary>
   /// No checks are defined, so validation always succeeds and messages is left untouched.
   /// </summary>
   public override bool ValidateChecks_All(List<string> messages = null)
   {
      return true;
   }

   /// <summary>
   /// Satisfies ISqlIdentity; setting it goes through the notifying Id_CAFormulaRev setter.
   /// </summary>
   public int SqlIdentityProperty
   {
      get { return Id_CAFormulaRev; }
      set { Id_CAFormulaRev = value; }
   }
      
     
   /// <summary>
   /// Holds the composite key in fixed order, code then date; every constructor sets the fields
   /// through initialize.
   /// </summary>
   public class PK:IPK,IResourceId
   {
       public string Cd_CAFormula;
       public DateTime DaData;
      
      public Domain Domain { 
        get
        {
           // Revisions are never scoped to a tenant; every key belongs to the ERP domain.
           return Domain.ERP;
        }
      }  
       
      
      void initialize(string Cd_CAFormula, DateTime DaData)
      {
         this.Cd_CAFormula = Cd_CAFormula;
this.DaData = DaData;
      }
      
      public PK(string Cd_CAFormula, DateTime DaData)
       { initialize(Cd_CAFormula, DaData); }
      
      /// <summary>
      /// Convert turns a null code element into an empty string and a null date element into
      /// DateTime.MinValue; an array with fewer than two elements throws IndexOutOfRangeException.
      /// </summary>
      public PK(object[] pk, DC dc=null)
      {
         initialize(Convert.ToString(pk[0]), Convert.ToDateTime(pk[1]));
      }
      /// <summary>
      /// Decodes the ResourceId as a string followed by a DateTime and reuses the array
      /// constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null):this((object[])resourceId.DecodeKey(typeof(string), typeof(DateTime)), dc)
      {
      }
      
      public string ToDLinqWhere(string extraFilter = null)
      {
         // For code F1 this gives Cd_CAFormula = followed by F1's literal, then && DaData =
         // followed by the date literal.
         var q = "Cd_CAFormula = " + Cd_CAFormula.ToDLinq() + " && DaData = " + DaData.ToDLinq();
         if (extraFilter.IsNullOrWhiteSpace())
            return q;
         // Both parts are wrapped, as in (key) && (Anno = 3), so an || inside extraFilter cannot
         // escape the key condition.
         return "({0}) && ({1})".Merge(q, extraFilter);
      }
      
      
      /// <summary>
      /// The lambda reads this PK's fields when evaluated, so changing them afterwards changes what
      /// it matches.
      /// </summary>
      public Expression<Func<CAFormulaRev, bool>> ToWhere()
      { return e=> e.Cd_CAFormula == Cd_CAFormula && e.DaData == DaData; }
   
      /// <summary>
      /// skipTenant is not used; the encoded id holds only the code and the date.
      /// </summary>
      public string ToResourceId(bool skipTenant = false) { return ResourceId.Encode(this.Cd_CAFormula, this.DaData); }
   

      public override string ToString()
      {
        // The date is formatted with DateTime.ToString, so the text follows the current culture.
        return $"{Cd_CAFormula.ToString()}-{DaData.ToString()}";
      }
   }
   }
}
