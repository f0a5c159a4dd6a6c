/*
 * Maps one row of the dbo.ARClasse2 table, keyed by Cd_ARClasse1 plus Cd_ARClasse2, to a LINQ to
 * SQL entity. It links to a parent ARClasse1 and to child ARClasse3 and AROther sets, and
 * callbacks keep both sides of each link in step. Property setters turn null into a default, trim
 * trailing spaces on text columns and raise change events. Static FindByPK overloads build a key
 * query, then optionally add a dynamic string filter and projection, and return an entity, a
 * projected object or a data reader. Serialization hooks tidy the string fields, and the
 * ValidateCheck methods run the table's check constraints in memory and collect the names of the
 * checks that fail.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
  /// <summary>
  /// The two primary key columns are listed in the same order used by PK, PK2 and PK.Columns, and
  /// the debugger view also shows the tracked change action.
  /// </summary>
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ARClasse2")]
  [TableEx(IsView=false, PrimaryKeys="Cd_ARClasse1,Cd_ARClasse2", Description = "dbo.ARClasse2")]
  [global::System.Diagnostics.DebuggerDisplayAttribute("ARClasse2 [{Cd_ARClasse1},{Cd_ARClasse2}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [Serializable()]
  public class ARClasse2 : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, IEntity<ARClasse2>, IChangeTracker<ARClasse2>
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Cd_ARClasse1;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Cd_ARClasse2;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Descrizione;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Provvigione;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    string _Sconto;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    global::System.Data.Linq.Binary _Ts;
    
    /// <summary>
    /// Holds the parent ARClasse1 once it has been loaded or assigned, and from then on the
    /// Cd_ARClasse1 setter refuses to change the key.
    /// </summary>
    EntityRef<ARClasse1> _Ref_ARClasse1;
    
    EntitySet<ARClasse3> _Set_ARClasse3;
    
    EntitySet<AROther> _Set_AROther;

    /// <summary>
    /// Its ChangeAction decides whether AttachToContext also attaches child entities, and it is
    /// serialized under the JSON name "$ChangeTracker".
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<ARClasse2> _ChangeTracker { get; set; }

    private DC context;
    /// <summary>
    /// Resolved on the first read and cached in the field, so later reads return that same instance
    /// without asking again.
    /// </summary>
    public DC Context
    { get { return context ?? (context = this.GetDataContext<ARClasse2, DC>()); } }

    public event PropertyChangingEventHandler PropertyChanging;
    
    /// <summary>
    /// Every call passes the same shared args with an empty property name, so handlers cannot tell
    /// which property is about to change, and it fires before the field is written.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
    
    /// <summary>
    /// The defaults match the column defaults, with empty keys and the placeholder description, and
    /// the default EntityRef reports no loaded or assigned value, so Cd_ARClasse1 can be set freely
    /// until a parent is attached.
    /// </summary>
    public ARClasse2()
    {
      this._ChangeTracker = new ChangeTracker<ARClasse2>();
      this._Cd_ARClasse1 = string.Empty;
      this._Cd_ARClasse2 = string.Empty;
      this._Descrizione = "<Descrizione Mancante>";
      this._Provvigione = string.Empty;
      this._Sconto = string.Empty;
      this._Ref_ARClasse1 = default(EntityRef<ARClasse1>);
      // The attach and detach callbacks run when a child is added to or removed from the set, and
      // they point the child's Ref_ARClasse2 back at this entity or clear it.
      this._Set_ARClasse3 = new EntitySet<ARClasse3>(new Action<ARClasse3>(this.attach_ARClasse3), new Action<ARClasse3>(this.detach_ARClasse3));
      this._Set_AROther = new EntitySet<AROther>(new Action<AROther>(this.attach_AROther), new Action<AROther>(this.detach_AROther));
    }

    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
      // Fields are written directly rather than through the setters, so serializing raises no
      // change events, and a null becomes an empty string.
      this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
      this._Provvigione = this._Provvigione.NullSafeTrimEnd() ?? string.Empty;
      this._Sconto = this._Sconto.NullSafeTrimEnd() ?? string.Empty;
      // A missing timestamp is replaced with an 8-byte array so the serialized form always carries
      // a value of the column's declared length.
      this._Ts = this._Ts ?? new System.Data.Linq.Binary(new byte[8]);

    }

    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context) {}

    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context) {}

    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
      // Unlike the serializing hook, this has no empty-string fallback, so a null stays null in
      // the field, though the getters still return defaults.
      this._Descrizione = this._Descrizione.NullSafeTrimEnd();
      this._Provvigione = this._Provvigione.NullSafeTrimEnd();
      this._Sconto = this._Sconto.NullSafeTrimEnd();

    }

	/// <summary>
	/// PKList1 and PKList2 return the one static list held by PK, so changing it changes it for
	/// every caller.
	/// </summary>
	public static List<string> PKList1 { get { return PK.Columns; } }

	public List<string> PKList2 { get { return PK.Columns; } }

	/// <summary>
	/// PK0, PK1 and PK2 give the same key in three shapes, and PK2's element order matches what the
	/// PK(object[]) constructor reads.
	/// </summary>
	public object PK0 { get { return new PK(Cd_ARClasse1, Cd_ARClasse2); } }

	public ARClasse2.PK PK1 { get { return new ARClasse2.PK(Cd_ARClasse1, Cd_ARClasse2); } }

	public object[] PK2 { get { return new object[] {Cd_ARClasse1, Cd_ARClasse2}; } }
		
	/// <summary>
	/// Builds only the key equality query, and nothing runs against the database until a caller
	/// enumerates it.
	/// </summary>
	private static IQueryable<ARClasse2> findByPK(DC dc, string Cd_ARClasse1, string Cd_ARClasse2)
	{
		return dc.ARClasse2.Where(e => e.Cd_ARClasse1 == Cd_ARClasse1 && e.Cd_ARClasse2 == Cd_ARClasse2);
	}

	/// <summary>
	/// extraWhere is a dynamic LINQ text predicate added with AND to the key match, and the result
	/// is the first match or null when nothing matches.
	/// </summary>
	public static ARClasse2 FindByPK(DC dc, string Cd_ARClasse1, string Cd_ARClasse2, string extraWhere = null)
	{
		var query = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2);
		if (extraWhere != null) query = query.Where(extraWhere);
		return query.FirstOrDefault();
	}

	public static ARClasse2 FindByPK(DC dc, PK pk, string extraWhere = null)
	{
		return FindByPK(dc, pk.Cd_ARClasse1, pk.Cd_ARClasse2, extraWhere);
	}

	/// <summary>
	/// The array must hold at least two strings in key order, or PK's constructor throws on the
	/// index or the cast.
	/// </summary>
	public static ARClasse2 FindByPK(DC dc, object[] pk, string extraWhere = null)
	{
		return FindByPK(dc, new PK(pk), extraWhere);
	}

	/// <summary>
	/// The projection text is wrapped in new(...), so "Descrizione, Sconto" becomes
	/// new(Descrizione, Sconto), and the result is that projected object, the entity itself when
	/// projection is null, or null when nothing matches.
	/// </summary>
	public static object FindByPK(DC dc, string projection, string Cd_ARClasse1, string Cd_ARClasse2, string extraWhere = null)
	{
		IQueryable where = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2);
		if (extraWhere != null) where = where.Where(extraWhere);
		// extraWhere is applied before the projection, so when a projection is given, extraWhere
		// can still refer to any member of the entity.
		if (projection != null) where = where.Select("new(" + projection + ")");
		// All matches are loaded into a list before the first one is taken.
		var items = ((IEnumerable<object>)where).ToList();
		return items.Count != 0 ? items[0] : null;
	}

	public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
	{
		return FindByPK(dc, projection, pk.Cd_ARClasse1, pk.Cd_ARClasse2, extraWhere);
	}

	public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
	{
		return FindByPK(dc, projection, new ARClasse2.PK(pks), extraWhere);
	}

	/// <summary>
	/// Builds the same query as the projecting FindByPK, but returns the open reader from executing
	/// its command instead of reading objects, so the caller must close the reader.
	/// </summary>
	public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_ARClasse1, string Cd_ARClasse2, string extraWhere = null)
	{
		IQueryable iq = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2);
		if (extraWhere != null) iq = iq.Where(extraWhere);
		if (projection != null) iq = iq.Select("new(" + projection + ")");
		return dc.GetCommand(iq).ExecuteReader();
	}

	public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, ARClasse2.PK pk, string extraWhere = null)
	{
		return FindByPK1(dc, projection, pk.Cd_ARClasse1, pk.Cd_ARClasse2, extraWhere);
	}

	/// <summary>
	/// This array-based overload has a different name from the PK overload, but it delegates to it
	/// in the same way.
	/// </summary>
	public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
	{
		return FindByPK1(dc, projection, new ARClasse2.PK(pks), extraWhere);
	}

    /// <summary>
    /// Refuses any DC instance with deferred loading on, then attaches this entity, and it walks
    /// the child sets only for pending inserts, so the children of an updated entity are not
    /// attached here.
    /// </summary>
    public void AttachToContext(DC dc)
    { 
		if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

        dc.AttachEntity(this); 
        if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
        {
            this.Set_ARClasse3.ForEach(e => e.AttachToContext(dc));
            this.Set_AROther.ForEach(e => e.AttachToContext(dc));
        }
    }

    private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

	/// <summary>
	/// Holds the composite key in column order and turns it into a dynamic LINQ filter or a plain
	/// string.
	/// </summary>
	public class PK : IPK
	{
		public string Cd_ARClasse1;

		public string Cd_ARClasse2;

		/// <summary>
		/// Static and shared by every PK, with its order matching both constructors.
		/// </summary>
		static List<string> columns = new List<string> { "Cd_ARClasse1", "Cd_ARClasse2" };

		public static List<string> Columns { get { return columns; } }

        public PK(string Cd_ARClasse1, string Cd_ARClasse2)
        {
			this.Cd_ARClasse1 = Cd_ARClasse1;
			this.Cd_ARClasse2 = Cd_ARClasse2;
        }

		public PK(object[] pk)
		{
			this.Cd_ARClasse1 = (string)pk[0];
			this.Cd_ARClasse2 = (string)pk[1];
		}

		/// <summary>
		/// Each key value is rendered through ToDLinq, and a filter that is not blank is combined
		/// as "(key test) &amp;&amp; (filter)", while null or whitespace-only filters are ignored.
		/// </summary>
		public string ToDLinqWhere(string extraFilter = null)
		{
			var res = "Cd_ARClasse1 = " + Cd_ARClasse1.ToDLinq() + " && Cd_ARClasse2 = " + Cd_ARClasse2.ToDLinq();
			return extraFilter.IsNullOrWhiteSpace() ? res : "({0}) && ({1})".Merge(res, extraFilter);
		}

		public override string ToString()
		{
			// The two codes are joined with no separator, so ("AB","C") and ("A","BC") both give
			// "ABC".
			return Cd_ARClasse1.ToString() + Cd_ARClasse2.ToString();
		}
	} //EndOfClass: PK

    /// <summary>
    /// Copies only the column fields, so the clone starts with a fresh change tracker, empty child
    /// sets, no parent reference and no cached Context.
    /// </summary>
    public ARClasse2 Clone()
    {
      return new ARClasse2()
      {
        _Cd_ARClasse1 = this._Cd_ARClasse1,
        _Cd_ARClasse2 = this._Cd_ARClasse2,
        _Descrizione = this._Descrizione,
        _Provvigione = this._Provvigione,
        _Sconto = this._Sconto,
        _Ts = this._Ts,
      };
    }

    public override string ToString()
    {
      return string.Format("ARClasse2(Cd_ARClasse1: {0},Cd_ARClasse2: {1})", this._Cd_ARClasse1, this._Cd_ARClasse2);
    }

    /// <summary>
    /// The setter maps null to an empty string and throws
    /// ForeignKeyReferenceAlreadyHasValueException once Ref_ARClasse1 is loaded or assigned, so the
    /// key must then be changed through Ref_ARClasse1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARClasse1", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Codice classe di primo livello.", VEName = "ARClasse1", VEOtherKey = "Cd_ARClasse1", Length = 3)]
    public string Cd_ARClasse1
    {
      get
      {
        return this._Cd_ARClasse1 ?? string.Empty;
      }
      set
      {
        value = value ?? string.Empty;
        // The comparison runs after the null substitution, so setting null on a field that is
        // already empty does nothing.
        if ((this._Cd_ARClasse1 != value))
        {
          if (this._Ref_ARClasse1.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._Cd_ARClasse1 = value;
          this.SendPropertyChanged("Cd_ARClasse1");
        }
      }
    }
    
    /// <summary>
    /// This setter has no parent-reference guard, because this class keys no reference on
    /// Cd_ARClasse2 alone.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARClasse2", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Codice classe di secondo livello.", Length = 3, CheckName = "CK_ARClasse2_Cd_ARClasse2", CheckExpr = "([Cd_ARClasse2] <> '')")]
    public string Cd_ARClasse2
    {
      get
      {
        return this._Cd_ARClasse2 ?? string.Empty;
      }
      set
      {
        value = value ?? string.Empty;
        if ((this._Cd_ARClasse2 != value))
        {
          this.SendPropertyChanging();
          this._Cd_ARClasse2 = value;
          this.SendPropertyChanged("Cd_ARClasse2");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Descrizione classe di secondo livello.", DefaultTS = "\"<Descrizione Mancante>\"", Length = 50)]
    public string Descrizione
    {
      get
      {
        return this._Descrizione ?? "<Descrizione Mancante>";
      }
      set
      {
		value = value ?? "<Descrizione Mancante>";
		// The value is trimmed after the null substitution, so "abc  " is stored as "abc" and null
		// becomes the placeholder text.
		value = value.TrimEnd();

        if (this._Descrizione != value)
        {
          this.SendPropertyChanging();
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", DefaultTS = "\"\"", CheckName = "CK_ARClasse2_Provvigione", CheckExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))", Length = 10)]
    public string Provvigione
    {
      get
      {
        return this._Provvigione ?? string.Empty;
      }
      set
      {
		value = value ?? string.Empty;
		// Trimming trailing spaces before the comparison means "10 " counts as equal to a stored
		// "10" and raises no event.
		value = value.TrimEnd();

        if ((this._Provvigione != value))
        {
          this.SendPropertyChanging();
          this._Provvigione = value;
          this.SendPropertyChanged("Provvigione");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", DefaultTS = "\"\"", CheckName = "CK_ARClasse2_Sconto", CheckExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))", Length = 10)]
    public string Sconto
    {
      get
      {
        return this._Sconto ?? string.Empty;
      }
      set
      {
		value = value ?? string.Empty;
		// Same null and trailing-space handling as Provvigione, and the check constraint is
		// enforced by ValidateCheck_CK_ARClasse2_Sconto.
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
    /// The database generates this version column, and AutoSync.Always reloads it after each insert
    /// or update; the setter, unlike the others, keeps null as it is.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
    [ColumnEx(Length = 8)]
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
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARClasse2_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
    [ColumnRef(CanBeNull = false)]
    public ARClasse1 Ref_ARClasse1
    {
      get
      {
        return this._Ref_ARClasse1.Entity;
      }
      set
      {
        ARClasse1 previousValue = this._Ref_ARClasse1.Entity;
        // The test is also true when nothing has been loaded or assigned yet, so a first
        // assignment of the same value still sets up the link.
        if (((previousValue != value) 
                    || (this._Ref_ARClasse1.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // The reference is cleared before removing this from the old parent's set, so a
            // re-entrant set to null coming from that removal finds nothing left to unlink.
            this._Ref_ARClasse1.Entity = null;
            previousValue.Set_ARClasse2.Remove(this);
          }
          this._Ref_ARClasse1.Entity = value;
          if ((value != null))
          {
            value.Set_ARClasse2.Add(this);
            // The foreign key is copied from the new parent; with a null parent the field becomes
            // null, and the getter then reports an empty string.
            this._Cd_ARClasse1 = value.Cd_ARClasse1;
          }
          else
          {
            this._Cd_ARClasse1 = default(string);
          }
          this.SendPropertyChanged("Ref_ARClasse1");
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARClasse3_ARClasse2", Storage="_Set_ARClasse3", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2")]
    public EntitySet<ARClasse3> Set_ARClasse3
    {
      get
      {
        return this._Set_ARClasse3;
      }
      set
      {
        // Assign replaces the whole contents of the set, and each added or removed child passes
        // through the attach or detach callback.
        this._Set_ARClasse3.Assign(value);
      }
    }

    private void attach_ARClasse3(ARClasse3 entity)
    {
      // The change event fires before the child is re-pointed, so listeners see this entity as
      // changing as well.
      this.SendPropertyChanging();
      entity.Ref_ARClasse2 = this;
    }
    
    private void detach_ARClasse3(ARClasse3 entity)
    {
      this.SendPropertyChanging();
      entity.Ref_ARClasse2 = null;
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARClasse2", Storage="_Set_AROther", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2")]
    public EntitySet<AROther> Set_AROther
    {
      get
      {
        return this._Set_AROther;
      }
      set
      {
        this._Set_AROther.Assign(value);
      }
    }
    
    private void attach_AROther(AROther entity)
    {
      this.SendPropertyChanging();
      entity.Ref_ARClasse2 = this;
    }
    
    private void detach_AROther(AROther entity)
    {
      this.SendPropertyChanging();
      entity.Ref_ARClasse2 = null;
    }

	public bool ValidateChecks_All(List<string> messages = null)
	{
		// With a null list, failures go into a local list that is thrown away and only the boolean
		// result reaches the caller.
		messages = messages ?? new List<string>();
		bool result = true;
		// Every check runs with no early exit, so messages collects the name of each failing check
		// and not just the first.
		if (!this.ValidateCheck_CK_ARClasse2_Cd_ARClasse2(messages)) result = false;
		if (!this.ValidateCheck_CK_ARClasse2_Provvigione(messages)) result = false;
		if (!this.ValidateCheck_CK_ARClasse2_Sconto(messages)) result = false;
		return result;
	} //ValidateChecks_All

	[CheckInfo(Name = "CK_ARClasse2_Cd_ARClasse2", Columns = "Cd_ARClasse2", SourceTS = "!!{0}.Cd_ARClasse2.trimEnd()", Message = "")]
	public bool ValidateCheck_CK_ARClasse2_Cd_ARClasse2(List<string> messages)
	{
		// Trailing spaces are trimmed first, so a code of "   " fails just like an empty one.
		if (Cd_ARClasse2.TrimEnd() != string.Empty) return true;

		messages.Add("CK_ARClasse2_Cd_ARClasse2");
		return false;
	} //ValidateCheck_CK_ARClasse2_Cd_ARClasse2

	[CheckInfo(Name = "CK_ARClasse2_Provvigione", Columns = "Provvigione", SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message = "")]
	public bool ValidateCheck_CK_ARClasse2_Provvigione(List<string> messages)
	{
		// Passes whenever the combined result is not false; otherwise the check name is added to
		// messages.
		if (sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;

		messages.Add("CK_ARClasse2_Provvigione");
		return false;
	} //ValidateCheck_CK_ARClasse2_Provvigione

	[CheckInfo(Name = "CK_ARClasse2_Sconto", Columns = "Sconto", SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message = "")]
	public bool ValidateCheck_CK_ARClasse2_Sconto(List<string> messages)
	{
		// Reads through the Sconto property, so a null field is tested as an empty string.
		if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;

		messages.Add("CK_ARClasse2_Sconto");
		return false;
	} //ValidateCheck_CK_ARClasse2_Sconto
  }
}
