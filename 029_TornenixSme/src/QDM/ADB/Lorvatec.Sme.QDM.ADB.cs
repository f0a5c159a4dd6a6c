/*
 * Maps one row of dbo.CGRicVoce to a change-tracked LINQ to SQL entity. Its column properties
 * raise change events, and it carries a nested key type and static lookups by key. Ud_CGRicVoce_P
 * points to a parent row and Set_CGRicVoce_P holds the child rows, so rows form a parent/child
 * hierarchy; each row also belongs to a CGRic and owns CGRicVoceConto rows. Association setters
 * and the sets' attach/detach callbacks keep both ends and the foreign-key fields in step.
 * Serialization hooks fill nulls before writing and undo that afterwards and after reading, and
 * check methods repeat the table's constraints on Riga and TipoSomma.
 */
#region Generato da ZTable.dll v1.2.8381.16974 / Enyim.dll v2.1.0.0 il 14/12/2018 11.20.05

using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{	
		
	/// <summary>dbo.CGRicVoce</summary> 
  [global::System.Serializable()]
  [TableEx(Description="dbo.CGRicVoce", IsView= false, PrimaryKeys= "Ud_CGRicVoce")]
	[global::System.Data.Linq.Mapping.Table(Name="dbo.CGRicVoce")]
	[global::System.Diagnostics.DebuggerDisplay("CGRicVoce [{Ud_CGRicVoce}] (ChangeAction: {_ChangeTracker.ChangeAction}) " )]
	public class CGRicVoce : global::Tornenix.Sme.IEntity<CGRicVoce>, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, IChangeTracker<CGRicVoce>
	{ 
		/// <summary> .NET 3.5 poco change tracking... http://msdn.microsoft.com/en-us/magazine/ee819139.aspx </summary> 
      [global::Newtonsoft.Json.JsonProperty(PropertyName = "$ChangeTracker")] 
      public global::Tornenix.Sme.ChangeTracker<CGRicVoce> _ChangeTracker { get; set; }
    
		private DC context;
    
    /// <summary>
    /// The context is resolved on first access and cached in the field, so later reads return the
    /// same instance without asking again.
    /// </summary>
    public DC Context { get { return this.context = this.context ?? global::Tornenix.Sme.Core.Extensions.ExtMth_Entity.GetDataContext<CGRicVoce, DC>(this); } } 

		/// <summary>
		/// One shared argument object with an empty property name is reused for every
		/// PropertyChanging event, so listeners of that event cannot tell which property is about
		/// to change.
		/// </summary>
		private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging() 
		{ 
			if ((this.PropertyChanging != null)) { this.PropertyChanging(this, emptyChangingEventArgs); } 
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName) 
		{ 
			if ((this.PropertyChanged != null)) { this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); } 
		}
		
		/// <summary>
		/// Fields are set directly rather than through the properties, so building an entity raises
		/// no change events. Both sets get callbacks that fix the back-reference on each child as
		/// it is added or removed.
		/// </summary>
		public CGRicVoce()
		{ 
			this._ChangeTracker = new ChangeTracker<CGRicVoce>(); 
			this._Descrizione = "<Descrizione Mancante>";
			this._Livello = 0;
			this._Riga = 0;
			this._TipoSomma = 0;
      this._Ref_CGRic = default(global::System.Data.Linq.EntityRef<CGRic>);
      this._Ref_CGRicVoce_P = default(global::System.Data.Linq.EntityRef<CGRicVoce>);
    	this._Set_CGRicVoce_P = new global::System.Data.Linq.EntitySet<CGRicVoce>(new global::System.Action<CGRicVoce>(this.attach_CGRicVoce_P), new global::System.Action<CGRicVoce>(this.detach_CGRicVoce_P));
    	this._Set_CGRicVoceConto = new global::System.Data.Linq.EntitySet<CGRicVoceConto>(new global::System.Action<CGRicVoceConto>(this.attach_CGRicVoceConto), new global::System.Action<CGRicVoceConto>(this.detach_CGRicVoceConto));
		}
    
  	/// <summary>
  	/// Runs before writing: a null parent key is written as Guid.Empty, a null Ts as an eight-byte
  	/// array, and a description whose trimmed result is null as an empty string.
  	/// </summary>
  	[global::System.Runtime.Serialization.OnSerializing()]
    public void OnJsonSerializing(global::System.Runtime.Serialization.StreamingContext context) 
    {
      // The null fallback here is an empty string, not the placeholder the Descrizione getter
      // reports.
      this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty; 
  		this._Ud_CGRicVoce_P =  _Ud_CGRicVoce_P ?? System.Guid.Empty;
      this._Ts = this._Ts??new byte[8]; 
    }

    /// <summary>
    /// Re-runs the post-read normalization after writing, so the in-memory entity gets back a null
    /// parent key instead of the Guid.Empty that was substituted for output.
    /// </summary>
    [global::System.Runtime.Serialization.OnSerialized()]
    public void OnJsonSerialized(global::System.Runtime.Serialization.StreamingContext context) 
    { 
      this.OnJsonDeserialized(context);
    }

    [global::System.Runtime.Serialization.OnDeserializing()]
    public void OnJsonDeserializing(global::System.Runtime.Serialization.StreamingContext context) 
    {
    }

    [global::System.Runtime.Serialization.OnDeserialized()]
    public void OnJsonDeserialized(global::System.Runtime.Serialization.StreamingContext context) 
    { 
      // The description is trimmed and a root's Guid.Empty parent key goes back to null. The
      // getter still reports a null description as the placeholder.
      this._Descrizione = this._Descrizione.NullSafeTrimEnd();
      if (this._Ud_CGRicVoce_P == System.Guid.Empty) this._Ud_CGRicVoce_P = null;
    }
    
    #region PK ------------------------------------------------------------------------------------

    /// <summary>
    /// Wraps the single key column so that callers can pass, print or turn into a query filter the
    /// identity of one row.
    /// </summary>
    public class PK : global::Tornenix.Sme.IPK
    {
      public System.Guid Ud_CGRicVoce;
      
      /// <summary> Elenco dei campi della PK </summary> 
      public static List<string> Columns { get { return columns; } } static List<string> columns = new List<string>(){"Ud_CGRicVoce"};

      public PK(System.Guid Ud_CGRicVoce){this.Ud_CGRicVoce = Ud_CGRicVoce;}
      /// <summary>
      /// Expects element 0 to be a boxed Guid. An empty array throws IndexOutOfRangeException, a
      /// null element throws NullReferenceException and any other type throws InvalidCastException.
      /// </summary>
      public PK(object[] pk){this.Ud_CGRicVoce = (System.Guid)pk[0];}
      
      public string ToDLinqWhere(string extraFilter = null)
      {
        string where = "Ud_CGRicVoce = " + this.Ud_CGRicVoce.ToDLinq();
        // With extraFilter "Riga > 0" the result is the key test and that filter, each wrapped in
        // parentheses and joined with &&. A null, empty or blank filter leaves the key test alone.
        return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
      }
      
  		public override string ToString()
  		{
  		  return this.Ud_CGRicVoce.ToString();
  		}
    }
    
    #endregion

      /// <summary> Elenco dei campi della PK </summary> 
      public static List<string> PKList1 { get { return CGRicVoce.PK.Columns; } }
      public List<string> PKList2 { get { return CGRicVoce.PK.Columns; } }

		/// <summary>
		/// Each of these three getters builds a new object on every read, so two reads never return
		/// the same instance.
		/// </summary>
		public object PK0   { get { return new CGRicVoce.PK(Ud_CGRicVoce);}}
		public CGRicVoce.PK PK1 { get { return new CGRicVoce.PK(Ud_CGRicVoce);}}
		public object[] PK2 { get { return new object[] { Ud_CGRicVoce}; }}
    
    /// <summary>
    /// Returns the query only, not yet run; each public FindByPK overload builds on it and runs it.
    /// </summary>
    static IQueryable<CGRicVoce> findByPK(DC dc, System.Guid Ud_CGRicVoce)
    {
      return dc.CGRicVoce.Where(e =>
        e.Ud_CGRicVoce == Ud_CGRicVoce
      );
    }

    public static CGRicVoce FindByPK(DC dc, System.Guid Ud_CGRicVoce, string extraWhere = null)
    {
      var it = findByPK(dc, Ud_CGRicVoce);
      // extraWhere is a dynamic LINQ string that narrows the key match, so a row that exists but
      // fails it comes back as null, just like a missing key.
      if (extraWhere != null) it = it.Where(extraWhere);
      return it.FirstOrDefault(); 
    }
    
    public static CGRicVoce FindByPK(DC dc, CGRicVoce.PK pk, string extraWhere = null)
    { return FindByPK(dc, pk.Ud_CGRicVoce, extraWhere);}
    

    public static CGRicVoce FindByPK(DC dc, object[] pk, string extraWhere = null)
    { return FindByPK(dc, new CGRicVoce.PK(pk), extraWhere);}
    
    public static object FindByPK(DC dc, string projection, System.Guid Ud_CGRicVoce, string extraWhere = null)
    {
      IQueryable iq = findByPK(dc, Ud_CGRicVoce);
      if (extraWhere != null) iq = iq.Where(extraWhere);
      // extraWhere is applied before the projection, so extraWhere can name any member of the
      // entity, projected or not.
      if (projection != null) iq = iq.Select("new(" + projection + ")"); 
      // The query runs here, and only the first result is returned; an empty result gives null.
      var l = ((IEnumerable<object>) iq).ToList(); 
      if (l.Count == 0) return null;
      return l[0];
    }
    
    public static object FindByPK(DC dc, string projection, CGRicVoce.PK pk, string extraWhere = null)
    { return FindByPK(dc, projection, pk.Ud_CGRicVoce, extraWhere);}
    

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    { return FindByPK(dc, projection, new CGRicVoce.PK(pks), extraWhere);}
    
    /// <summary>
    /// Builds the same filtered and projected query as the projection FindByPK overload, but runs
    /// its translated command and hands the open reader to the caller, who must dispose it.
    /// </summary>
    public static global::System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, System.Guid Ud_CGRicVoce, string extraWhere = null)
    {
      IQueryable iq = findByPK(dc, Ud_CGRicVoce);
      if (extraWhere != null) iq = iq.Where(extraWhere);
      if (projection != null) iq = iq.Select("new(" + projection + ")"); 
      return dc.GetCommand(iq).ExecuteReader();
    }
    
    public static global::System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, CGRicVoce.PK pk, string extraWhere = null)
    { return FindByPK1(dc, projection, pk.Ud_CGRicVoce, extraWhere);}
    

    public static global::System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    { return FindByPK1(dc, projection, new CGRicVoce.PK(pks), extraWhere);}
    
    
    /// <summary>
    /// Attaches this entity, then, only when it is marked for insert, walks both child sets so that
    /// new child rows and new CGRicVoceConto rows are attached as well. Entities marked for other
    /// actions do not cascade.
    /// </summary>
    public void AttachToContext(DC dc)
    {
      // The check comes first, so a context with deferred loading on gets nothing attached before
      // the exception is thrown.
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      dc.AttachEntity(this); 
      if (_ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
      { 
        this.Set_CGRicVoce_P.ForEach(e => e.AttachToContext(dc));
        this.Set_CGRicVoceConto.ForEach(e => e.AttachToContext(dc));
      }
    }    
    
    /// <summary>
    /// Only the column fields are copied; relations are left out, and the copy gets its own new
    /// tracker and empty sets from the constructor. Ts is a reference type, so the copy shares the
    /// same Binary object.
    /// </summary>
    public CGRicVoce Clone() 
		{
			return new CGRicVoce 
      { 
        _Ud_CGRicVoce = this._Ud_CGRicVoce, 
        _Descrizione = this._Descrizione, 
        _Livello = this._Livello, 
        _Riga = this._Riga, 
        _TipoSomma = this._TipoSomma, 
        _Ud_CGRic = this._Ud_CGRic, 
        _Ud_CGRicVoce_P = this._Ud_CGRicVoce_P, 
        _Ts = this._Ts, 
      };
		}
    
    public override string ToString()
    {
      return string.Format("CGRicVoce(Ud_CGRicVoce: {0})",  _Ud_CGRicVoce);
    }
    
    private global::System.Data.Linq.EntityRef<CGRic> _Ref_CGRic;
    private global::System.Data.Linq.EntityRef<CGRicVoce> _Ref_CGRicVoce_P;
    
    /// <summary>
    /// Set_CGRicVoce_P holds the rows whose Ud_CGRicVoce_P equals this row's key, so it is the list
    /// of children even though its name echoes the parent key.
    /// </summary>
    private global::System.Data.Linq.EntitySet<CGRicVoce> _Set_CGRicVoce_P;
    private global::System.Data.Linq.EntitySet<CGRicVoceConto> _Set_CGRicVoceConto;
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private global::System.Guid _Ud_CGRicVoce;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private string _Descrizione;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private byte _Livello;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private short _Riga;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private short _TipoSomma;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private global::System.Guid _Ud_CGRic;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private global::System.Nullable<System.Guid> _Ud_CGRicVoce_P;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private global::System.Data.Linq.Binary _Ts;
    
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=16 )]
		[global::System.Data.Linq.Mapping.Column(Storage="_Ud_CGRicVoce", DbType="uniqueidentifier Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Guid Ud_CGRicVoce 
		{
			get { return this._Ud_CGRicVoce; }
			set 
			{
				if ((this._Ud_CGRicVoce != value)) { this.SendPropertyChanging(); this._Ud_CGRicVoce = value; this.SendPropertyChanged("Ud_CGRicVoce"); }
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Storage="_Descrizione", DbType="varchar(200) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=200, DefaultTS= "\"<Descrizione Mancante>\"" )]
    public string Descrizione 
		{
			// A null field reads as the placeholder, so callers never see null here, even after
			// deserialization cleared the field.
			get { return this._Descrizione ?? "<Descrizione Mancante>"; }
			set 
			{
        // Null becomes the placeholder and trailing whitespace is trimmed before the comparison.
        // Setting "abc  " when "abc" is stored therefore raises no events.
        value = value ?? "<Descrizione Mancante>";
				value = value.TrimEnd();
        if ((this._Descrizione != value)) { this.SendPropertyChanging(); this._Descrizione = value; this.SendPropertyChanged("Descrizione"); }
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Storage="_Livello", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, Precision=3, DefaultTS= "0", Description= "Questo campo, dovendo avenre una frmula complessa viene valorizzato nell'inlinecode di inside loop at end!"  )]
		public byte Livello 
		{
			get { return this._Livello; }
			set 
			{
				if ((this._Livello != value)) { this.SendPropertyChanging(); this._Livello = value; this.SendPropertyChanged("Livello"); }
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Storage="_Riga", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=2, Precision=5, DefaultTS= "0", CheckName= "CK_CGRicVoce_Riga", CheckExpr= "([Riga]>=(0))" )]
		public short Riga 
		{
			get { return this._Riga; }
			set 
			{
				if ((this._Riga != value)) { this.SendPropertyChanging(); this._Riga = value; this.SendPropertyChanged("Riga"); }
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Storage="_TipoSomma", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=2, Precision=5, DefaultTS= "0", CheckName= "CK_CGRicVoce_TipoSomma", CheckExpr= "([TipoSomma] = 1 or ([TipoSomma] = 0 or [TipoSomma] = (-1)))" )]
		public short TipoSomma 
		{
			get { return this._TipoSomma; }
			set 
			{
				if ((this._TipoSomma != value)) { this.SendPropertyChanging(); this._TipoSomma = value; this.SendPropertyChanged("TipoSomma"); }
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Storage="_Ud_CGRic", DbType="uniqueidentifier Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=16, VEName= "CGRic", VEOtherKey= "Ud_CGRic" )]
		public System.Guid Ud_CGRic 
		{
			get { return this._Ud_CGRic; }
			set 
			{
				if ((this._Ud_CGRic != value))
				{
					// While Ref_CGRic is loaded or assigned, changing the raw key throws; the link
					// must then be changed through Ref_CGRic so that key and reference cannot
					// disagree.
					if (this._Ref_CGRic.HasLoadedOrAssignedValue) { throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); }
					this.SendPropertyChanging(); this._Ud_CGRic = value; this.SendPropertyChanged("Ud_CGRic"); 
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Storage="_Ud_CGRicVoce_P", DbType="uniqueidentifier Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=16, VEName= "CGRicVoce", VEOtherKey= "Ud_CGRicVoce" )]
		public System.Nullable<System.Guid> Ud_CGRicVoce_P 
		{
			get { return this._Ud_CGRicVoce_P; }
			set 
			{
				if ((this._Ud_CGRicVoce_P != value))
				{
					if (this._Ref_CGRicVoce_P.HasLoadedOrAssignedValue) { throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); }
					this.SendPropertyChanging(); this._Ud_CGRicVoce_P = value; this.SendPropertyChanged("Ud_CGRicVoce_P"); 
				}
			}
		}
		
		/// <summary>
		/// Ts is the row's version stamp: the database generates it, LINQ to SQL uses it for
		/// optimistic concurrency and refreshes it after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=8 )]
		public global::System.Data.Linq.Binary Ts 
		{
			get { return this._Ts; }
			set 
			{
				if ((this._Ts != value)) { this.SendPropertyChanging(); this._Ts = value; this.SendPropertyChanged("Ts"); }
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGRicVoce_CGRic", Storage="_Ref_CGRic", ThisKey="Ud_CGRic", OtherKey="Ud_CGRic", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=false )]
		public CGRic Ref_CGRic 
		{
			get { return this._Ref_CGRic.Entity; }
			set 
			{
				var previousValue = this._Ref_CGRic.Entity;
				// The second test lets the first assignment through even when it assigns the same
				// value or null, so the reference becomes marked as assigned and the key is set.
				if (((previousValue != value) || (this._Ref_CGRic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(); 
					if ((previousValue != null))
					{ 
						this._Ref_CGRic.Entity = null;
            previousValue.Set_CGRicVoce.Remove(this);
					} 
					this._Ref_CGRic.Entity = value; 
					if ((value != null)) 
					{ 
            value.Set_CGRicVoce.Add(this);
						this._Ud_CGRic = value.Ud_CGRic;
					} 
					else { this._Ud_CGRic = default(global::System.Guid);}
					this.SendPropertyChanged("Ref_CGRic"); 
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGRicVoce_CGRicVoce", Storage="_Ref_CGRicVoce_P", ThisKey="Ud_CGRicVoce_P", OtherKey="Ud_CGRicVoce", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true )]
		public CGRicVoce Ref_CGRicVoce_P 
		{
			get { return this._Ref_CGRicVoce_P.Entity; }
			set 
			{
				var previousValue = this._Ref_CGRicVoce_P.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value, so the reference is marked as assigned.
				if (((previousValue != value) || (this._Ref_CGRicVoce_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(); 
					if ((previousValue != null))
					{ 
						// The reference is cleared before removing from the old parent's set.
						// Remove calls detach_CGRicVoce_P, which sets this property to null again;
						// with the entity already null and marked assigned, the test above is
						// false and the call ends at once.
						this._Ref_CGRicVoce_P.Entity = null;
            previousValue.Set_CGRicVoce_P.Remove(this);
					} 
					this._Ref_CGRicVoce_P.Entity = value; 
					if ((value != null)) 
					{ 
            // Add calls attach_CGRicVoce_P, which sets this property back to value. As the
            // reference already holds value and is marked assigned, that nested call does nothing,
            // so no loop occurs.
            value.Set_CGRicVoce_P.Add(this);
						this._Ud_CGRicVoce_P = value.Ud_CGRicVoce;
					} 
					else { this._Ud_CGRicVoce_P = null;}
					this.SendPropertyChanged("Ref_CGRicVoce_P"); 
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGRicVoce_CGRicVoce", Storage="_Set_CGRicVoce_P", ThisKey="Ud_CGRicVoce", OtherKey="Ud_CGRicVoce_P")]
		public global::System.Data.Linq.EntitySet<CGRicVoce> Set_CGRicVoce_P 
		{ 
			get { return this._Set_CGRicVoce_P; } 
			// Assign replaces the set's contents with the given entities, and each removal and
			// addition goes through the detach and attach callbacks.
			set { this._Set_CGRicVoce_P.Assign(value); }
		} 
		
		private void attach_CGRicVoce_P(CGRicVoce entity)
		{
			this.SendPropertyChanging();
			// Setting the child's parent reference also updates the child's Ud_CGRicVoce_P to this
			// row's key.
			entity.Ref_CGRicVoce_P = this;
		}
		
		private void detach_CGRicVoce_P(CGRicVoce entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference to null also sets its Ud_CGRicVoce_P to null, so it
			// becomes a top-level row.
			entity.Ref_CGRicVoce_P = null;
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGRicVoceConto_CGRicVoce", Storage="_Set_CGRicVoceConto", ThisKey="Ud_CGRicVoce", OtherKey="Ud_CGRicVoce")]
		public global::System.Data.Linq.EntitySet<CGRicVoceConto> Set_CGRicVoceConto 
		{ 
			get { return this._Set_CGRicVoceConto; } 
			set { this._Set_CGRicVoceConto.Assign(value); }
		} 
		
		/// <summary>
		/// Attach and detach keep CGRicVoceConto's reference in step with this set, in the same way
		/// as the child-row callbacks above.
		/// </summary>
		private void attach_CGRicVoceConto(CGRicVoceConto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRicVoce = this;
		}
		
		private void detach_CGRicVoceConto(CGRicVoceConto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRicVoce = null;
		}
		    
    /// <summary> Verifica se i campi rispettano i vincoli dei check </summary> 
    public bool ValidateChecks_All(List<string> messages = null)
    {
      // Each check runs even after one fails, so messages gathers every failing check name. With
      // Riga = -1 and TipoSomma = 5 both names are added and the result is false.
      messages = messages ?? new List<string>(); var result = true;
      if (!this.ValidateCheck_CK_CGRicVoce_Riga(messages)) result = false;
      if (!this.ValidateCheck_CK_CGRicVoce_TipoSomma(messages)) result = false;
      return result;
    }
     
    /// <summary> Verifica se il campo Riga rispetta il vincolo del check </summary> 
    [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_CGRicVoce_Riga", SourceTS="{0}.Riga >= 0", Message="", Columns="Riga")]
    public bool ValidateCheck_CK_CGRicVoce_Riga(List<string> messages) 
    {
      // Mirrors the database rule Riga >= 0; a failure adds only the check name to messages, with
      // no other text.
      if (this.Riga >= 0) return true;
      messages.Add("CK_CGRicVoce_Riga");
      return false;
    }
		
    [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_CGRicVoce_TipoSomma", SourceTS="({0}.TipoSomma === 1 || {0}.TipoSomma === 0 || {0}.TipoSomma === -1)", Message="", Columns="TipoSomma")]
		public bool ValidateCheck_CK_CGRicVoce_TipoSomma(List<string> messages)
    {
      // Only 1, 0 and -1 pass; TipoSomma = 2 adds "CK_CGRicVoce_TipoSomma" and returns false.
      if (((int)this.TipoSomma).In(new int[] {1, 0, -1})) return true;
      messages.Add("CK_CGRicVoce_TipoSomma");
      return false;
    }
	} 
}
#pragma warning restore 1591
#endregion
