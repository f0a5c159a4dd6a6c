#region File di Testata

// In questa sezione è possibile aggiungere istruzioni differenti dalla
// direttiva 'using' che verranno aggiunte all'inizio del file.

using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

#endregion

#pragma warning disable 1591 // warning CS1591 disabilita L'AVVERTIMENTO : Warnings on Missing XML Comment for publicly visible type or member

namespace Tornenix.Sme.QDM.ADB
{

#region Classi di Mapping
//******************************************************************************

#region CFClasse2


[Serializable]
[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CFClasse2")]
[DebuggerDisplay("CFClasse2 [{Cd_CFClasse1},{Cd_CFClasse2}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
[TableEx(Description="dbo.CFClasse2", IsView=false, PrimaryKeys="Cd_CFClasse1,Cd_CFClasse2")]
public class CFClasse2 : IEntity<CFClasse2>, INotifyPropertyChanging, INotifyPropertyChanged
    , IChangeTracker<CFClasse2>
{
  #region Nested Classes

    /// <summary>
    /// Maps the LINQ to SQL table dbo.CFClasse2, whose rows are keyed by the pair Cd_CFClasse1 and
    /// Cd_CFClasse2. Its property setters coerce null to a column default, trim trailing spaces and
    /// raise PropertyChanging/PropertyChanged only on a real change. It keeps the parent reference
    /// to CFClasse1 and the child set of CFClasse3 linked in both directions. Static FindByPK
    /// overloads take the key as two strings, a PK or an object array, and all funnel into one key
    /// query; dynamic LINQ strings can add extra filters and projections. Serialization callbacks
    /// normalize string fields, and the ValidateCheck methods repeat the database CHECK constraints
    /// in memory.
    /// </summary>
    public class PK : IPK
    {
        /// <summary>
        /// Key column order; the PK(Object[]) constructor reads indexes 0 and 1 and PK2 builds its
        /// array in this same order, so all three must stay aligned.
        /// </summary>
        private static List<string> columns = new List<string> { "Cd_CFClasse1", "Cd_CFClasse2"};
        public static List<string> Columns { get { return columns; } }
        
        
        public String Cd_CFClasse1;
        public String Cd_CFClasse2;
        
        public PK(String Cd_CFClasse1, String Cd_CFClasse2)
        {
            
            this.Cd_CFClasse1 = Cd_CFClasse1;
            this.Cd_CFClasse2 = Cd_CFClasse2;
        }

        /// <summary>
        /// The array must hold at least two strings, in Columns order; each element is cast
        /// straight to String.
        /// </summary>
        public PK(Object[] pk)
        {
            Cd_CFClasse1 = (String)pk[0];
            Cd_CFClasse2 = (String)pk[1];
        }

        public String ToDLinqWhere(String extraFilter = null)
        {
            // Builds a dynamic LINQ predicate on both key columns, with each value rendered by
            // ToDLinq.
            var res = $"Cd_CFClasse1 = {Cd_CFClasse1.ToDLinq()} && Cd_CFClasse2 = {Cd_CFClasse2.ToDLinq()}";
            
            // A null, empty or whitespace filter returns the key predicate alone; otherwise the
            // template wraps both in parentheses and joins them, e.g. extra "Sconto != \"\""
            // yields "(key predicate) && (Sconto != \"\")".
            if (extraFilter.IsNullOrWhiteSpace()) return res;
            else return ("({0}) && ({1})").Merge(res, extraFilter);
        }
        
        /// <summary>
        /// Concatenates the two codes with no separator, e.g. "A01" and "B02" give "A01B02".
        /// </summary>
        public override String ToString()
        {
            return Cd_CFClasse1.ToString() + Cd_CFClasse2.ToString();
        }
    }

  #endregion Nested Classes

  #region Extensibility Method Definitions
  #endregion Extensibility Method Definitions

  #region Private Fields
  /// <summary>
  /// One shared instance with an empty property name is reused for every PropertyChanging call, so
  /// listeners are never told which property is about to change.
  /// </summary>
  private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
  /// <summary>
  /// Cached data context; stays null until Context is first read.
  /// </summary>
  private DC context;
  #endregion Private Fields

  #region Event Declarations

  /// <summary>
  /// Occurs when a property value is changing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public event PropertyChangingEventHandler PropertyChanging;

  /// <summary>
  /// Raises the PropertyChanging event.
  /// </summary>
  protected virtual void SendPropertyChanging()
  {
    if ((PropertyChanging != null))
    {
      PropertyChanging(this, emptyChangingEventArgs);
    }
  }

  /// <summary>
  /// Occurs when a property value has changed.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

  /// <summary>
  /// Raises the PropertyChanged event.
  /// </summary>
  /// <param name="propertyName">Property name.</param>
  protected virtual void SendPropertyChanged(String propertyName)
  {
    if ((this.PropertyChanged != null))
    {
      this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
  #endregion Event Declarations

  #region Public Properties -- implements IChangeTracker<T>

  /// <summary>
  /// Written by Json.NET under the name "$ChangeTracker", so the change action travels with the
  /// serialized entity.
  /// </summary>
  [Newtonsoft.Json.JsonProperty(PropertyName = "$ChangeTracker")]
  public ChangeTracker<CFClasse2> _ChangeTracker { get; set;  }

  //--------------------------------------------------------------
  public DC Context
  {
      // Lazily resolves the context on first access and reuses the cached one afterwards.
      get { return this.context ?? (this.context = this.GetDataContext<CFClasse2, DC>()); }
  }
  //--------------------------------------------------------------


  #endregion Public Properties -- implements IChangeTracker<T>

  #region Constructor

  public CFClasse2()
  {
    
    // Every new instance starts with its own tracker; Clone relies on this and does not copy the
    // tracker.
    this._ChangeTracker = new ChangeTracker<CFClasse2>();
    
    // String defaults match the DefaultTS values on the column attributes and the null fallbacks
    // in the getters and setters.
    this._Cd_CFClasse1 = string.Empty;
    
    this._Cd_CFClasse2 = string.Empty;
    
    this._Descrizione = "<Descrizione Mancante>";
    
    this._Provvigione = string.Empty;
    
    this._Sconto = string.Empty;
    
    
    // A default EntityRef has no loaded or assigned value, so the Cd_CFClasse1 setter is allowed
    // to change the key until a parent is set.
    this._Ref_CFClasse1 = default(EntityRef<CFClasse1>);
    
    // The two callbacks run when a CFClasse3 is added to or removed from the set, and they keep
    // that child's Ref_CFClasse2 pointing back here.
    this._Set_CFClasse3 = new EntitySet<CFClasse3>(new Action<CFClasse3>(this.attach_CFClasse3), new Action<CFClasse3>(this.detach_CFClasse3));
  }

  #endregion Constructor

  #region EntitySerialization
  [System.Runtime.Serialization.OnSerializing]
  public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
  {
    
        // Trailing spaces, such as padding from fixed-width columns, are removed and nulls become
        // empty strings before writing.
        this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
        this._Provvigione = this._Provvigione.NullSafeTrimEnd() ?? string.Empty;
        this._Sconto = this._Sconto.NullSafeTrimEnd() ?? string.Empty;
        // A missing version is replaced with an eight-byte array, the column's declared Length, so
        // the serialized output always carries a Ts value.
        this._Ts = this._Ts ?? new byte[8];
    
  }

  [System.Runtime.Serialization.OnSerialized]
  public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
  {
  }

  [System.Runtime.Serialization.OnDeserializing]
  public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
  {
  }

  [System.Runtime.Serialization.OnDeserialized]
  public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
  {
    
        // Trims again after reading; any null left here is still hidden by the getters, which
        // substitute their defaults.
        this._Descrizione = _Descrizione.NullSafeTrimEnd();
        this._Provvigione = _Provvigione.NullSafeTrimEnd();
        this._Sconto = _Sconto.NullSafeTrimEnd();
    
  }
  #endregion EntitySerialization

  #region PK Getters

  public static List<string> PKList1 { get { return PK.Columns ; } }
  public List<string> PKList2 { get { return PK.Columns; } }
  /// <summary>
  /// PK0 and PK1 build a new PK on each read, so two reads never return the same instance.
  /// </summary>
  public Object       PK0     { get { return new PK(Cd_CFClasse1, Cd_CFClasse2); } }
  public PK           PK1     { get { return new PK(Cd_CFClasse1, Cd_CFClasse2); } }
  /// <summary>
  /// Same order as PK.Columns, so this array can be passed straight back to the Object[] FindByPK
  /// overloads.
  /// </summary>
  public Object[]     PK2     { get { return new Object[] { Cd_CFClasse1, Cd_CFClasse2 }; } }

  #endregion PK Getters

  #region Public Static Methods


  /// <summary>
  /// Key values are captured in a local object so the predicate compares against a captured value,
  /// which LINQ to SQL turns into query parameters for both key columns.
  /// </summary>
  private static IQueryable<CFClasse2> findByPK(DC dc, String Cd_CFClasse1, String Cd_CFClasse2)
  {
    var keyValues = new {

      Cd_CFClasse1, 
      Cd_CFClasse2};
    return dc.CFClasse2.Where(e =>
        e.Cd_CFClasse1 == keyValues.Cd_CFClasse1 &&
        e.Cd_CFClasse2 == keyValues.Cd_CFClasse2
    );
  }

  /// <summary>
  /// Returns null when no row matches the key, or when extraWhere, a dynamic LINQ string, excludes
  /// the row.
  /// </summary>
  public static CFClasse2 FindByPK(DC dc, String Cd_CFClasse1, String Cd_CFClasse2, String extraWhere = null)
  {
    var query = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2);
    if (extraWhere != null) query = query.Where(extraWhere);
    return query.FirstOrDefault();  
  }

  public static CFClasse2 FindByPK(DC dc, PK pk, String extraWhere = null)
  {
    return FindByPK(dc, pk.Cd_CFClasse1, pk.Cd_CFClasse2, extraWhere);
  }     

  public static CFClasse2 FindByPK(DC dc, Object[] pk, String extraWhere = null)
  {
    return FindByPK(dc, new PK(pk), extraWhere);
  }     


  // Resituisce le celle di una tupla (se presente)
  public static Object FindByPK(DC dc, String projection, String Cd_CFClasse1, String Cd_CFClasse2, String extraWhere = null)
  {
    // Kept as an untyped IQueryable because the dynamic Select produces a runtime-generated type
    // instead of CFClasse2.
    IQueryable q = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2);
    // Applied before the projection, so extraWhere can name any entity member, listed in
    // projection or not.
    if (extraWhere != null) q = q.Where(extraWhere);
    // A projection such as "Descrizione, Sconto" becomes "new(Descrizione, Sconto)"; with a null
    // projection the query stays on the entity, so the result is a CFClasse2.
    if (projection != null) q = q.Select("new("+ projection +")");
    // Enumerating runs the query; the first element is returned, or null when nothing matched.
    var oRes = ((IEnumerable<object>)q).ToList();
    return oRes.Count == 0 ? null : oRes[0];
  }

  // Resituisce le celle di una tupla (se presente)
  public static Object FindByPK(DC dc, String projection, PK pk, String extraWhere = null)
  {
    return FindByPK(dc, projection, pk.Cd_CFClasse1, pk.Cd_CFClasse2, extraWhere);
  }     

  // Resituisce le celle di una tupla (se presente)
  public static Object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null)
  {
    return FindByPK(dc, projection, new PK(pks), extraWhere);
  }     

  // Resituisce le celle di una tupla (se presente) come un DbDataReader
  public static System.Data.Common.DbDataReader FindByPK1(DC dc, String projection, String Cd_CFClasse1, String Cd_CFClasse2, String extraWhere = null)
  {
      IQueryable q = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2);
      if (extraWhere != null) q = q.Where(extraWhere);
      if (projection != null) q = q.Select("new("+ projection +")");
      // GetCommand turns the composed query into a database command, and ExecuteReader runs it;
      // the caller owns the returned reader and must close it.
      return ((DataContext)dc).GetCommand(q).ExecuteReader();
  }

  // Resituisce le celle di una tupla (se presente) come un DbDataReader
  public static System.Data.Common.DbDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
  {   
      return FindByPK1(dc, projection, pk.Cd_CFClasse1, pk.Cd_CFClasse2, extraWhere);
  }     

  // Resituisce le celle di una tupla (se presente) come un DbDataReader
  public static System.Data.Common.DbDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null)
  {       
      // Builds a PK from the array, which must be in PK.Columns order, and delegates.
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
  }
  #endregion Public Static Methods

  #region ViewModel Methods

  
    /// <summary>
    /// Requires a context with deferred loading turned off and throws otherwise; attaches this
    /// entity and, only when its tracked action is Insert, each child in Set_CFClasse3 through the
    /// child's own AttachToContext.
    /// </summary>
    public void AttachToContext(DC dc)
    {
      // debe essere false e rimanere false
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      dc.AttachEntity(this);
      
      #region Associazioni 1:* Entity Ref And Link
      #region 1:* [CFClasse2=>CFClasse1.FK_CFClasse3_CFClasse2]
      
        // Valuta se si può effetturare l'attach della Set_CFClasse3 (CFClasse1)
        if ((this._ChangeTracker.ChangeAction == ChangeAction.Insert))
        {
          this.Set_CFClasse3.ForEach(e => { e.AttachToContext(dc); });  // Attach dei figli (in INSERT)         
        }
      
      #endregion 1:* Entity Ref And Link
      
      #endregion Associazioni 1:* Entity Ref And Link
    }

    /// <summary>
    /// Copies only the column fields, including Ts; the clone gets a fresh tracker and empty
    /// relationships, so its Ref_CFClasse1 is unset and its Cd_CFClasse1 setter stays usable.
    /// </summary>
    public CFClasse2 Clone ()
    {
        return new CFClasse2 () 
        { 
            
            _Cd_CFClasse1 = this._Cd_CFClasse1, 
            _Cd_CFClasse2 = this._Cd_CFClasse2, 
            _Descrizione = this._Descrizione, 
            _Provvigione = this._Provvigione, 
            _Sconto = this._Sconto, 
            _Ts = this._Ts
        };
    }
    #endregion ViewModel Methods


  public override String ToString()
  {
      return $"CFClasse2(Cd_CFClasse1: {_Cd_CFClasse1},Cd_CFClasse2: {_Cd_CFClasse2})";
  }

  #region Entity Properties

[EditorBrowsable(EditorBrowsableState.Never)]
private string _Cd_CFClasse1;

[EditorBrowsable(EditorBrowsableState.Never)]
private string _Cd_CFClasse2;

[EditorBrowsable(EditorBrowsableState.Never)]
private string _Descrizione;

[EditorBrowsable(EditorBrowsableState.Never)]
private string _Provvigione;

[EditorBrowsable(EditorBrowsableState.Never)]
private string _Sconto;

[EditorBrowsable(EditorBrowsableState.Never)]
private System.Data.Linq.Binary _Ts;

private EntityRef<CFClasse1> _Ref_CFClasse1;


private EntitySet<CFClasse3> _Set_CFClasse3;

  #endregion Entity Properties

    /// <summary>
    /// When a parent is already loaded or assigned, changing this key throws
    /// ForeignKeyReferenceAlreadyHasValueException, so the key must then be changed through
    /// Ref_CFClasse1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage="_Cd_CFClasse1", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, 
        UpdateCheck=UpdateCheck.WhenChanged
    )][global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, Description = @"Codice classe cliente/fornitore primo livello.", VEName="CFClasse1", VEOtherKey="Cd_CFClasse1")]
  public string Cd_CFClasse1
  {
        get
        {
            return this._Cd_CFClasse1 ?? string.Empty;
        }
        set
        {
    		value = value ?? string.Empty;  // Qualsiasi valore 'null' in un non-nullable diventa string.Empty
            // Comparison happens after null is coerced, so setting null on an empty key raises no
            // events.
            if ((this._Cd_CFClasse1 != value))
            {
                // Modifica della FK
				
                if (this._Ref_CFClasse1.HasLoadedOrAssignedValue)
                throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

                this.SendPropertyChanging();
                this._Cd_CFClasse1 = value;
                this.SendPropertyChanged("Cd_CFClasse1");
            }
        }
    }


    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage="_Cd_CFClasse2", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, 
        UpdateCheck=UpdateCheck.WhenChanged
    )][global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, Description = @"Codice classe cliente/fornitore secondo livello.", CheckName="CK_CFClasse2_Cd_CFClasse2", CheckExpr="([Cd_CFClasse2] <> '')")]
  public string Cd_CFClasse2
  {
        get
        {
            return this._Cd_CFClasse2 ?? string.Empty;
        }
        set
        {
    		value = value ?? string.Empty;  // Qualsiasi valore 'null' in un non-nullable diventa string.Empty
            if ((this._Cd_CFClasse2 != value))
            {
                this.SendPropertyChanging();
                this._Cd_CFClasse2 = value;
                this.SendPropertyChanged("Cd_CFClasse2");
            }
        }
    }


    /// <summary>
    /// Null is replaced by the placeholder text, and trailing spaces are trimmed before comparing,
    /// so assigning "Abc  " over a stored "Abc" raises no events.
    /// </summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=50, DefaultTS=@"""<Descrizione Mancante>""", Description = @"Descrizione classe cliente/fornitore secondo livello.")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, 
        UpdateCheck=UpdateCheck.WhenChanged
    )]
  public string Descrizione
  {
        get
        {
            return this._Descrizione ?? "<Descrizione Mancante>";
        }
        set
        {
    		value = value ?? "<Descrizione Mancante>";  // Qualsiasi valore 'null' in un non-nullable diventa il valore di default
            value = value.TrimEnd();
            if ((this._Descrizione != value))
            {
                this.SendPropertyChanging();
                this._Descrizione = value;
                this.SendPropertyChanged("Descrizione");
            }
        }
    }


    /// <summary>
    /// Holds a percentage expression of up to 10 characters; validity is checked by the database
    /// function named in CheckExpr and again by ValidateCheck_CK_CFClasse2_Provvigione.
    /// </summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, DefaultTS=@"""""", Description = @"Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_CFClasse2_Provvigione", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, 
        UpdateCheck=UpdateCheck.WhenChanged
    )]
  public string Provvigione
  {
        get
        {
            return this._Provvigione ?? string.Empty;
        }
        set
        {
    		value = value ?? string.Empty;  // Qualsiasi valore 'null' in un non-nullable diventa string.Empty
            value = value.TrimEnd();
            if ((this._Provvigione != value))
            {
                this.SendPropertyChanging();
                this._Provvigione = value;
                this.SendPropertyChanged("Provvigione");
            }
        }
    }


    [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, DefaultTS=@"""""", Description = @"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ", CheckName="CK_CFClasse2_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, 
        UpdateCheck=UpdateCheck.WhenChanged
    )]
  public string Sconto
  {
        get
        {
            return this._Sconto ?? string.Empty;
        }
        set
        {
    		value = value ?? string.Empty;  // Qualsiasi valore 'null' in un non-nullable diventa string.Empty
            value = value.TrimEnd();
            if ((this._Sconto != value))
            {
                this.SendPropertyChanging();
                this._Sconto = value;
                this.SendPropertyChanged("Sconto");
            }
        }
    }


    /// <summary>
    /// Database-generated version column: IsVersion makes LINQ to SQL use it for concurrency
    /// checks, and AutoSync.Always reloads it after each insert and update.
    /// </summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage="_Ts", DbType="timestamp Null", 
        IsDbGenerated=true, 
        UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always
    )]
  public System.Data.Linq.Binary Ts
  {
        get
        {
            return this._Ts;
        }
        set
        {
            if ((this._Ts != value))
            {
                this.SendPropertyChanging();
                this._Ts = value;
                this.SendPropertyChanged("Ts");
            }
        }
    }


  #region Relationships
  
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFClasse2_CFClasse1", Storage="_Ref_CFClasse1", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
    
	[global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=false)]
	public CFClasse1 Ref_CFClasse1
    {
        get
        {
            return this._Ref_CFClasse1.Entity;
        }
        set
        {
            CFClasse1 previousValue = this._Ref_CFClasse1.Entity;
            // Runs even when the value is unchanged if nothing was loaded or assigned yet, so the
            // first assignment always links both sides.
            if (((previousValue != value) 
                        || (this._Ref_CFClasse1.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    // The reference is cleared before removing from the old parent's set, so any
                    // callback from that set finds the link already gone.
                    this._Ref_CFClasse1.Entity = null;
                    previousValue.Set_CFClasse2.Remove(this);
                }
                this._Ref_CFClasse1.Entity = value;
                if ((value != null))
                {
                    value.Set_CFClasse2.Add(this);
                    // Writes the field directly instead of using the Cd_CFClasse1 setter, which
                    // would throw now that the reference has a value.
                    this._Cd_CFClasse1 = value.Cd_CFClasse1;
                }
                else
                {
                    // Clearing the parent clears the key field; the Cd_CFClasse1 getter then
                    // reports an empty string.
                    this._Cd_CFClasse1 = default(string);
                }
                this.SendPropertyChanged("Ref_CFClasse1");
            }
        }
    }

  
    /// <summary>
    /// Children are matched on both key columns, so a CFClasse3 belongs here only when both codes
    /// agree.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFClasse3_CFClasse2", Storage="_Set_CFClasse3", OtherKey="Cd_CFClasse1,Cd_CFClasse2", ThisKey="Cd_CFClasse1,Cd_CFClasse2")]
    
	public EntitySet<CFClasse3> Set_CFClasse3
	{
        get
        {
            return this._Set_CFClasse3;
        }
        set
        {
            // Assign replaces the set's contents, which fires the attach and detach callbacks for
            // the added and removed children.
            this._Set_CFClasse3.Assign(value);
        }
    }
  #endregion Relationships

  #region Attachment Handlers

  /// <summary>
  /// Sets the child's back-reference to this instance when it joins Set_CFClasse3.
  /// </summary>
  private void attach_CFClasse3(CFClasse3 entity)
  {
    this.SendPropertyChanging();
    entity.Ref_CFClasse2 = this;
  }

  /// <summary>
  /// Clears the child's back-reference when it leaves Set_CFClasse3.
  /// </summary>
  private void detach_CFClasse3(CFClasse3 entity)
  {
    this.SendPropertyChanging();
    entity.Ref_CFClasse2 = null;
  }

  #endregion Attachment Handlers 
  #region Checking

#region Checking		

    /// <summary>
    /// Each check runs even after an earlier one fails, so messages collects every failing check
    /// name; for example, a blank Cd_CFClasse2 and an invalid Sconto return false with two names. A
    /// list created here for a null argument is not returned to the caller.
    /// </summary>
    public Boolean ValidateChecks_All(List<String> messages=null)
    {
        messages = messages ?? new List<String>();
        bool allValid = true;
        if (!ValidateCheck_CK_CFClasse2_Cd_CFClasse2(messages)) { allValid = false; }
        if (!ValidateCheck_CK_CFClasse2_Provvigione(messages)) { allValid = false; }
        if (!ValidateCheck_CK_CFClasse2_Sconto(messages)) { allValid = false; }
        return allValid;
    }

    [CheckInfo(Name="CK_CFClasse2_Cd_CFClasse2", SourceTS=@"!!{0}.Cd_CFClasse2.trimEnd()", Message=@"", Columns="Cd_CFClasse2")]
    public Boolean ValidateCheck_CK_CFClasse2_Cd_CFClasse2(List<String> messages)
    {
        // The value is trimmed, so an all-space code fails just as it would against the database
        // rule [Cd_CFClasse2] <> '', because SQL Server ignores trailing spaces when comparing.
        if (this.Cd_CFClasse2.TrimEnd() == string.Empty) { messages.Add("CK_CFClasse2_Cd_CFClasse2"); return false; }
		return true;
    }

    [CheckInfo(Name="CK_CFClasse2_Provvigione", SourceTS=@"SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message=@"", Columns="Provvigione")]
    public Boolean ValidateCheck_CK_CFClasse2_Provvigione(List<String> messages)
    {
        // Adds the check name and fails when IsNotFalse rejects the comparison result; the getter
        // never returns null, so the check always receives a string.
        if (!sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) { messages.Add("CK_CFClasse2_Provvigione"); return false; }
		return true;
    }

    [CheckInfo(Name="CK_CFClasse2_Sconto", SourceTS=@"SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message=@"", Columns="Sconto")]
    public Boolean ValidateCheck_CK_CFClasse2_Sconto(List<String> messages)
    {
        // Same test as for Provvigione, applied to Sconto, with its own check name added on
        // failure.
        if (!sf.EQ<bool>(sf.PercStrValid(this.Sconto), true).IsNotFalse()) { messages.Add("CK_CFClasse2_Sconto"); return false; }
		return true;
    }

#endregion Checking
  #endregion Checking

}

#endregion CFClasse2


//******************************************************************************
#endregion Classi di Mapping
}

#pragma warning restore 1591 // warning CS1591 disabilita L'AVVERTIMENTO : Warnings on Missing XML Comment for publicly visible type or member
