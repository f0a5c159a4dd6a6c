/*
 * Maps one row of the dbo.PRBL table for LINQ to SQL, with property-change events and a
 * ChangeTracker that travels with the JSON form. Primary-key lookups can return the entity, a
 * Dynamic LINQ projection or an open data reader. Each row has one PRRisorsa parent, linked
 * through Cd_PRRisorsa, and a set of PRBLAttivita children, linked through Id_PRBL; the
 * Ref_PRRisorsa setter and the EntitySet callbacks keep both sides of each link in step. The
 * serialization hooks turn nulls into 0 or empty strings on the way out and back into nulls on the
 * way in. A check rule requires DataObiettivo to be no earlier than Data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
  [System.Diagnostics.DebuggerDisplay("PRBL [{Id_PRBL}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [TableEx(Description="dbo.PRBL", PrimaryKeys="Id_PRBL", IsView=false)]
  [System.Data.Linq.Mapping.Table(Name="dbo.PRBL")]
  [System.Serializable()]
  public class PRBL : IEntity<PRBL>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRBL>
  {
    /// <summary>
    /// The Context getter fills this on first use and returns the same value afterwards, without
    /// ever resolving it again.
    /// </summary>
    private DC context;

    /// <summary>
    /// Serialized under the name "$ChangeTracker", so its ChangeAction survives the JSON round
    /// trip; AttachToContext reads it to decide whether to cascade to the child rows.
    /// </summary>
    [JsonProperty(PropertyName="$ChangeTracker")]
    public ChangeTracker<PRBL> _ChangeTracker { get; set;}

    public DC Context
    {
      get
      {
        if (context == null)
          context = this.GetDataContext<PRBL,DC>();
        return context;
      }
    }

    /// <summary>
    /// Every PropertyChanging event reuses this one instance with an empty property name, so
    /// handlers learn that a change is coming but not which property.
    /// </summary>
    private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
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
        // Unlike PropertyChanging, this event carries the real property name, built anew on each
        // call.
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _Id_PRBL;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int? _Anno;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_PRRisorsa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _Data;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataObiettivo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Esecutivo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NotePRBL;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Numero;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;
    /// <summary>
    /// Holds the PRRisorsa parent; Cd_PRRisorsa may not change once this has a loaded or assigned
    /// value.
    /// </summary>
    private EntityRef<PRRisorsa> _Ref_PRRisorsa;
    private EntitySet<PRBLAttivita> _Set_PRBLAttivita;

    public PRBL()
    {
			_ChangeTracker = new ChangeTracker<PRBL>();
			_Cd_PRRisorsa = string.Empty;
			// Data is read from the clock before DataObiettivo, so the second reading is equal or
			// later and a new row already passes the CK_PrBL_DataObiettivo check.
			_Data = System.DateTime.Now;
			_DataObiettivo = System.DateTime.Now;
			_Esecutivo = false;
			// Starts as eight zero bytes, the same value the Ts getter and setter use in place of
			// null.
			_Ts = new Binary(new byte[8]);
      _Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
			// Adding a PRBLAttivita to the set runs attach_PRBLAttivita, which points the child's
			// Ref_PRBL at this row; removing one runs detach_PRBLAttivita, which clears it.
			_Set_PRBLAttivita = new EntitySet<PRBLAttivita>(new Action<PRBLAttivita>(this.attach_PRBLAttivita), new Action<PRBLAttivita>(this.detach_PRBLAttivita));
    }

    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
			// These lines change the fields themselves, and OnJsonSerialized leaves them as they
			// are, so after serializing, this instance holds 0 or an empty string where it held
			// null.
			_Anno = _Anno ?? 0;
			_Cd_PRRisorsa = _Cd_PRRisorsa.NullSafeTrimEnd() ?? string.Empty;
			_NotePRBL = _NotePRBL.NullSafeTrimEnd() ?? string.Empty;
			_Numero = _Numero ?? 0;
    }

    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context)
    {
    }

    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context)
    {
    }

    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
      _Cd_PRRisorsa = _Cd_PRRisorsa.NullSafeTrimEnd();
      _NotePRBL = _NotePRBL.NullSafeTrimEnd();
			// This reverses the serializing defaults: a 0 for Anno or Numero in the JSON becomes
			// null, so a stored Numero of 0 also comes back as null.
			if (_Anno==0 && _Anno!=null) _Anno=null;
			if (_NotePRBL==string.Empty) _NotePRBL=null;
			if (_Numero==0 && _Numero!=null) _Numero=null;
    }

    /// <summary>
    /// The same key is exposed in several shapes, static or instance and typed or untyped, to suit
    /// different callers.
    /// </summary>
    public static List<string> PKList1 => PRBL.PK.Columns;
    public List<string> PKList2 => PRBL.PK.Columns;

    public object PK0 => new PK(Id_PRBL);
    public PK PK1 => new PK(Id_PRBL);
    public object[] PK2 => new object[] { Id_PRBL };
	
    /// <summary>
    /// All FindByPK and FindByPK1 overloads start from this single-key query.
    /// </summary>
    static IQueryable<PRBL> findByPK(DC dc, int Id_PRBL)
    {
      return dc.PRBL.Where(e => e.Id_PRBL == Id_PRBL);
    }

    public static PRBL FindByPK(DC dc, int Id_PRBL, string extraWhere = null)
    {
      var query = findByPK(dc, Id_PRBL);
      // extraWhere is a Dynamic LINQ condition added as a second Where, so FirstOrDefault returns
      // null both when the key is missing and when the row fails the extra condition.
      if (extraWhere != null) query = query.Where(extraWhere);
      return query.FirstOrDefault();
    }

    public static PRBL FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Id_PRBL, extraWhere: extraWhere);
    }

    public static PRBL FindByPK(DC dc, object[] pk, string extraWhere = null)
    {
      // Element 0 of the array is unboxed to int by the PK constructor.
      return FindByPK(dc, new PK(pk), extraWhere: extraWhere);
    }

    /// <summary>
    /// The projection is a Dynamic LINQ member list wrapped as "new(...)", so "Id_PRBL, Data"
    /// returns an object with just those two members, while a null projection returns the whole
    /// PRBL.
    /// </summary>
    public static object FindByPK(DC dc, string projection, int Id_PRBL, string extraWhere = null)
    {
      IQueryable q = findByPK(dc, Id_PRBL);
      if (extraWhere != null)
        q = q.Where(extraWhere);
      // extraWhere is applied before the projection. When a projection is given, extraWhere can
      // still use any member name of the entity.
      if (projection != null)
        q = q.Select("new(" + projection + ")");
      // The query is run in full, and only its first element is kept, or null if there is none.
      var list = ((IEnumerable<object>)q).ToList();
      return list.Count > 0 ? list[0] : null;
    }

    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_PRBL, extraWhere);
    }

    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>
    /// Builds the same query as the projection overload but runs its generated command directly;
    /// the caller owns the returned DbDataReader and must dispose it.
    /// </summary>
    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_PRBL, string extraWhere = null)
    {
      IQueryable q = findByPK(dc, Id_PRBL);
      if (extraWhere != null)
        q = q.Where(extraWhere);
      if (projection != null)
        q = q.Select("new(" + projection + ")");
      return dc.GetCommand(q).ExecuteReader();
    }

    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_PRBL, extraWhere);
    }

    public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }

    public void AttachToContext(DC dc)
    {
      // Precondition: the dc argument must have DeferredLoadingEnabled set to false, otherwise
      // this throws before anything is attached.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      dc.AttachEntity(this);
      // Children are attached only when this row is an insert; for any other ChangeAction, only
      // this row joins the context.
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
        this.Set_PRBLAttivita.ForEach(e => { e.AttachToContext(dc); });
    }

    /// <summary>
    /// Copies column fields only, and bypasses the setters, so no events fire; the copy gets a new
    /// ChangeTracker, an empty child set, no parent reference and no cached context.
    /// </summary>
    public PRBL Clone()
    {
      return new PRBL
      {
					_Id_PRBL = this._Id_PRBL,
					_Anno = this._Anno,
					_Cd_PRRisorsa = this._Cd_PRRisorsa,
					_Data = this._Data,
					_DataObiettivo = this._DataObiettivo,
					_Esecutivo = this._Esecutivo,
					_NotePRBL = this._NotePRBL,
					_Numero = this._Numero,
					_Ts = this._Ts
      };
    }

    public override string ToString()
    {
      // For example, a row with key 7 prints as "PRBL(Id_PRBL: 7)".
      return $"PRBL(Id_PRBL: {_Id_PRBL})";
    }

		/// <summary>
		/// The key is generated by the database, and AutoSync.OnInsert reads it back into the
		/// entity after an insert.
		/// </summary>
		[ColumnEx(Length=4, Precision=10)]
		[Column(Storage="_Id_PRBL", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
    public int Id_PRBL
    {
      get
      {
        return this._Id_PRBL;
      }
      set
      {
        if ((this._Id_PRBL != value))
        {
          SendPropertyChanging();
          this._Id_PRBL = value;

          this.SendPropertyChanged("Id_PRBL");
        }
      }
    }

		/// <summary>
		/// This property has no setter, and its getter ignores _Anno and computes its value from
		/// Data on every read; _Anno is written only by the mapping and the serialization hooks,
		/// and the attributes describe the column as datepart(year,[Data]).
		/// </summary>
		[Column(Storage="_Anno", DbType="int Null", CanBeNull=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=4, Precision=10, DepOnColums="Data", ExpressionTS="SqlFunctions.datePart(\"Year\",{0}.Data)", ExpressionTSQL="(datepart(year,[Data]))")]
    public int? Anno
    {
      get
      {
				return sf.DatePart("Year", new DateTime?(this.Data));
      }
    }

		[ColumnEx(Length=20, VEName="PRRisorsa", VEOtherKey="Cd_PRRisorsa")]
		[Column(Storage="_Cd_PRRisorsa", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_PRRisorsa
    {
      get
      {
        return this._Cd_PRRisorsa ?? string.Empty;
      }
      set
      {
        // Null becomes an empty string and trailing spaces are trimmed, so setting "AB  " over
        // "AB" counts as no change and raises no events.
        value = value ?? string.Empty;
        value = value.TrimEnd();
        if ((this._Cd_PRRisorsa != value))
        {
          // Once the parent reference has been loaded or assigned, the key can only be changed
          // through Ref_PRRisorsa, which writes _Cd_PRRisorsa itself.
          if (this._Ref_PRRisorsa.HasLoadedOrAssignedValue)
          {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging();
          this._Cd_PRRisorsa = value;

          this.SendPropertyChanged("Cd_PRRisorsa");
        }
      }
    }

		[ColumnEx(DefaultTS="new Date()", Length=4, Precision=16)]
		[Column(Storage="_Data", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public System.DateTime Data
    {
      get
      {
        return this._Data;
      }
      set
      {
        if ((this._Data != value))
        {
          SendPropertyChanging();
          this._Data = value;

          this.SendPropertyChanged("Data");
        }
      }
    }

		[Column(Storage="_DataObiettivo", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS="new Date()", Length=4, Precision=16)]
    public System.DateTime DataObiettivo
    {
      get
      {
        return this._DataObiettivo;
      }
      set
      {
        if ((this._DataObiettivo != value))
        {
          SendPropertyChanging();
          this._DataObiettivo = value;

          this.SendPropertyChanged("DataObiettivo");
        }
      }
    }

		[Column(Storage="_Esecutivo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS="false", Length=1, Precision=1)]
    public bool Esecutivo
    {
      get
      {
        return this._Esecutivo;
      }
      set
      {
        if ((this._Esecutivo != value))
        {
          SendPropertyChanging();
          this._Esecutivo = value;

          this.SendPropertyChanged("Esecutivo");
        }
      }
    }

		[ColumnEx(Length=16)]
		[Column(Storage="_NotePRBL", DbType="text Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public string NotePRBL
    {
      get
      {
        return this._NotePRBL;
      }
      set
      {
        value = value.NullSafeTrimEnd();
        if ((this._NotePRBL != value))
        {
          SendPropertyChanging();
          this._NotePRBL = value;

          this.SendPropertyChanged("NotePRBL");
        }
      }
    }

		[Column(Storage="_Numero", DbType="int Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10)]
    public int? Numero
    {
      get
      {
        return this._Numero;
      }
      set
      {
        if ((this._Numero != value))
        {
          SendPropertyChanging();
          this._Numero = value;

          this.SendPropertyChanged("Numero");
        }
      }
    }

		/// <summary>
		/// IsVersion marks Ts as the row-version column that LINQ to SQL compares on update, and
		/// AutoSync.Always refreshes it after every insert or update.
		/// </summary>
		[ColumnEx(Length=8)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
    public Binary Ts
    {
      get
      {
        return this._Ts ?? new Binary(new byte[8]);
      }
      set
      {
        value = value ?? new Binary(new byte[8]);
        if ((this._Ts != value))
        {
          SendPropertyChanging();
          this._Ts = value;

          this.SendPropertyChanged("Ts");
        }
      }
    }

		[ColumnRef(CanBeNull=false)]
		[Association(Name="FK_PRBL_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
    public PRRisorsa Ref_PRRisorsa
    {
      get
      {
        return this._Ref_PRRisorsa.Entity;
      }
      set
      {
        // The block runs when the parent changes, or when no parent has been loaded or assigned
        // yet, even if the same value is set again.
        PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;
        if (((previousValue != value)
              || (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
        {
          SendPropertyChanging();
          // The old parent's Set_PRBL loses this row before the new parent's Set_PRBL gains it, so
          // the row is never listed under two parents at once.
          if ((previousValue != null))
          {
            this._Ref_PRRisorsa.Entity = null;
            previousValue.Set_PRBL.Remove(this);
          }

          this._Ref_PRRisorsa.Entity = value;

          if ((value != null))
          {
            value.Set_PRBL.Add(this);
            this._Cd_PRRisorsa = value.Cd_PRRisorsa;
          }
          else
            this._Cd_PRRisorsa = default(string);
          this.SendPropertyChanged("Ref_PRRisorsa");
        }
      }
    }

		[Association(Name="FK_PrBLAttivita_PrBL", Storage="_Set_PRBLAttivita", ThisKey="Id_PRBL", OtherKey="Id_PRBL")]
    public EntitySet<PRBLAttivita> Set_PRBLAttivita
    {
      get
      {
        return this._Set_PRBLAttivita;
      }
      set
      {
        // Assign replaces the contents of the existing set instead of the set object, so the
        // attach and detach callbacks stay wired.
        this._Set_PRBLAttivita.Assign(value);
      }
    }

    void attach_PRBLAttivita(PRBLAttivita entity)
    {
      SendPropertyChanging();
      entity.Ref_PRBL = this;
    }

    void detach_PRBLAttivita(PRBLAttivita entity)
    {
      SendPropertyChanging();
      entity.Ref_PRBL = null;
    }

	public  bool ValidateChecks_All(List<string> messages = null)
	{
		// Callers may pass null when they need only the boolean; failed check names are then
		// collected in a list that is thrown away.
		messages = messages ?? new List<string>();
		bool ret=true;
		// Each check appends its own name on failure, and the result becomes false if any check
		// fails.
		if (!ValidateCheck_CK_PrBL_DataObiettivo(messages)) ret=false;
		return ret;
	}

	[CheckInfo(Name="CK_PrBL_DataObiettivo", SourceTS="{0}.DataObiettivo >= {0}.Data", Message="", Columns="Data,DataObiettivo")]
	public  bool ValidateCheck_CK_PrBL_DataObiettivo(List<string> messages)
	{
		// Equal values pass; a DataObiettivo one day before Data fails and appends
		// "CK_PrBL_DataObiettivo" to the messages.
		if (DataObiettivo >= Data)
			return true;
		messages.Add("CK_PrBL_DataObiettivo");
		return false;
	}

    #region IPK implementation

    public class PK : IPK
    {
		public int Id_PRBL;

      private static List<string> columns = new List<string> { "Id_PRBL" };

      public static List<string> Columns => columns;

      public PK(int Id_PRBL)
      {
this.Id_PRBL = Id_PRBL;
      }

      public PK(object[] pk)
      {
// Throws if pk is empty or if its first element is not a boxed int.
Id_PRBL = (int)pk[0];
      }

      /// <summary>
      /// Returns "Id_PRBL = " followed by the value as formatted by ToDLinq; a non-blank
      /// extraFilter gives "(key condition) &amp;&amp; (extraFilter)", with the parentheses keeping
      /// any || in extraFilter inside its own group.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        var w = $"Id_PRBL = {Id_PRBL.ToDLinq()}";
        if (extraFilter.IsNullOrWhiteSpace())
          return w;
        else
          return string.Format("({0}) && ({1})", w, extraFilter);
      }

      public override string ToString()
      {
        // Returns just the number, with no column name, unlike PRBL.ToString.
        return Id_PRBL.ToString();
      }
}

    #endregion
  }
}
