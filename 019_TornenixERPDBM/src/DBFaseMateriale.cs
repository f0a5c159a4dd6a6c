/*
 * Maps one row of the `dbo.DBFaseMateriale` link table, which ties a `DBFase` to a `DBMateriale`
 * with an ordering value, onto a LINQ to SQL entity with change tracking. The static `FindByPK`
 * family builds a primary-key query on a `DC` context, optionally narrows it with a dynamic filter
 * string, and returns an entity, a projected object or a raw `SqlDataReader`. The nested `PK`
 * class carries the single key and converts it into dynamic filter text, expression trees and
 * resource ids. The two reference properties keep the foreign-key ints and each parent's
 * `Set_DBFaseMateriale` collection in step. Validation, cloning and original-value lookups wrap
 * the `DbmEntity` base.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

#pragma warning disable 1591

namespace Tornenix.ERP.DBM 
{
	/// <summary>
	/// Both mapping attributes name the same table and key, so LINQ to SQL and the Tornenix DBM
	/// layer resolve the row identically.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DBFaseMateriale")]
	[DbTable(Name="dbo.DBFaseMateriale", PrimaryKeys="Id_DBFaseMateriale")]
	[Serializable]
	[DebuggerDisplay("DBFaseMateriale [{Id_DBFaseMateriale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[System.Diagnostics.DebuggerStepThrough]
	public class DBFaseMateriale : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_DBFaseMateriale;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_DBFase;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_DBMateriale;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Sequenza;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Holds the loaded or assigned parent phase; its `HasLoadedOrAssignedValue` flag is what
		/// locks `Id_DBFase` against direct edits.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DBFase> _Ref_DBFase;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DBMateriale> _Ref_DBMateriale;
		
		public DBFaseMateriale()
		{
			// The tracker is created before the assignments below, because those go through
			// setters that raise change notifications. `Sequenza` is already 0, so its setter does
			// nothing, while `Ts` changes from null and does notify.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			this.Sequenza = ((int)(0));
			// Starts as an 8-byte value to match the column length; the database replaces it on
			// every insert and update.
			this.Ts = ((System.Data.Linq.Binary)(new byte[8]));
			this._Ref_DBFase = default(EntityRef<DBFase>);
			this._Ref_DBMateriale = default(EntityRef<DBMateriale>);
		}
		
		/// <summary>
		/// Runs the default constructor first, then sets the key through its setter, so the change
		/// is reported.
		/// </summary>
		public DBFaseMateriale(int id_DBFaseMateriale) : this()
		{
			this.Id_DBFaseMateriale = id_DBFaseMateriale;
		}
		
    #region Keys
	
    [JsonIgnore]
    public override Tornenix.DBM.IPK IPK 
    {
        get {
	        return new PK(this.Id_DBFaseMateriale);
        }
    }
    [JsonIgnore]
    public PK PK1 
    {
        get {
	        return new PK(this.Id_DBFaseMateriale);
        }
    }
	
    [JsonIgnore]
    public override object[] PKAsObjectArray 
    {
        get { return new object[] { this.Id_DBFaseMateriale }; }
    }
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray
    {
        get { return new string[] { this.Id_DBFaseMateriale.ToSqlLiteral() }; }
    }
	
    public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
    {
        // A null context is passed because `PK` only needs the decoded key value.
        var pk = new PK(resourceId, default(DC));
        return pk.ToDLinqWhere(extraFilter);
    }
	
	public static Expression<Func<DBFaseMateriale, bool>> PkToWhere(object[] pks)
	{
		var pk = new PK(pks, default(DC));
		return pk.ToWhere();
	}

    private static IQueryable<DBFaseMateriale> findByPK(DC dc, int Id_DBFaseMateriale)
    {
		// Shared by every `FindByPK` overload; the key test is an expression tree, so it runs in
		// SQL rather than in memory.
		return dc.DBFaseMateriale.Where(e => e.Id_DBFaseMateriale == Id_DBFaseMateriale);
    }

    /// <summary>
    /// Execute SELECT *
    /// </summary>
    public static DBFaseMateriale FindByPK(DC dc, int Id_DBFaseMateriale, string extraWhere = null)
    {
		var query = findByPK(dc, Id_DBFaseMateriale);
		// The string is parsed by the dynamic LINQ `Where`, so it names entity columns. For
		// example, `"Sequenza > 2"` returns null when the matching row has `Sequenza` 1.
		if (extraWhere != null) query = query.Where(extraWhere);
		return query.FirstOrDefault();
    }
    /// <summary>
    /// Execute SELECT *
    /// </summary>
    public static DBFaseMateriale FindByPK(DC dc, PK pk, string extraWhere = null)
    {
		return FindByPK(dc, pk.Id_DBFaseMateriale, extraWhere);
    }
    /// <summary>
    /// Execute SELECT *
    /// </summary>
    public static DBFaseMateriale FindByPK(DC dc, object[] pks, string extraWhere = null)
    {
		return FindByPK(dc, new PK(pks, dc), extraWhere);
    }

    /// <summary>
    /// Execute SELECT projection
    /// </summary>
    public static object FindByPK(DC dc, string projection, int Id_DBFaseMateriale, string extraWhere = null)
    {
        IQueryable q = findByPK(dc, Id_DBFaseMateriale);

        if (extraWhere != null)
            q = q.Where(extraWhere);

        // `extraWhere` is applied before the projection, so it can test columns the projection
        // leaves out. A projection of `"Id_DBFase, Sequenza"` becomes `"new(Id_DBFase,
        // Sequenza)"`.
        if (projection != null)
            q = q.Select("new("+ projection +")");

        // The key is unique, so the list holds at most one anonymous object; null means no row
        // matched.
        return q.ToList<object>().FirstOrDefault();
    }

    /// <summary>
    /// Execute SELECT projection
    /// </summary>
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
		return FindByPK(dc, projection, pk.Id_DBFaseMateriale, extraWhere);
    }

    /// <summary>
    /// Execute SELECT projection
    /// </summary>
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
    {
		return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }

    public static SqlDataReader FindByPK1(DC dc, string projection, int Id_DBFaseMateriale, string extraWhere = null)
    {
        IQueryable q = findByPK(dc, Id_DBFaseMateriale);

        if (extraWhere != null)
            q = q.Where(extraWhere);

        if (projection != null)
            q = q.Select("new("+ projection +")");

		// The same query as the projected `FindByPK` overload, but it is executed as a SQL
		// command, and rows are read from the returned reader instead of being materialised.
		return dc.GetSqlCommand(q).ExecReader(System.Data.CommandBehavior.Default);
    }

    public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
		return FindByPK1(dc, projection, pk.Id_DBFaseMateriale, extraWhere);
    }

    public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
    {
        // Converts the array to a `PK` and routes it through the `PK` overload of `FindByPK1`.
        return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }
		
	/// <summary>
	/// Wraps the single identity key; `Id_DBFaseMateriale` is a public mutable field, so a `PK` can
	/// be changed after construction.
	/// </summary>
	public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
	{
		/// <summary>
        /// Primary key: Id_DBFaseMateriale
		/// </summary>
		public int Id_DBFaseMateriale;
		
		public Domain Domain { get { return Domain.ERP; } }
		
		private void initialize(int Id_DBFaseMateriale)
		{
			this.Id_DBFaseMateriale = Id_DBFaseMateriale;
		}

		public PK(int Id_DBFaseMateriale)
		{
			this.initialize(Id_DBFaseMateriale);
		}

		public PK(object[] pk, DC dc = null)
		{
			// Only `pk[0]` is read, and it is converted with `Convert.ToInt32`, so a string "42"
			// or a long 42 both give key 42.
			this.initialize(System.Convert.ToInt32(pk[0]));
		}

		public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) 
			: this(resourceId.DecodeKey(typeof(int)), dc)
		{ }
		
		public string ToDLinqWhere(string extraFilter = null)
		{
			// For key 7 this gives `"Id_DBFaseMateriale = "` followed by the `ToDLinq` text of 7.
			var filter = "Id_DBFaseMateriale = " + Id_DBFaseMateriale.ToDLinq();
			if (extraFilter.IsNullOrWhiteSpace()) return filter;
			// Each side is wrapped in parentheses, so an extra filter containing `||` cannot bind
			// across the key test.
			return "({0}) && ({1})".Merge(filter, extraFilter);
		}

		public Expression<Func<DBFaseMateriale, bool>> ToWhere()
		{
			// The lambda captures this `PK`, so the field value is read when the query is
			// translated, not when `ToWhere` is called.
			return e => e.Id_DBFaseMateriale == this.Id_DBFaseMateriale;
		}

		public string ToResourceId(bool skipTenant = false)
		{
			// Encodes the key as a one-element array, matching the single value that
			// `PK(ResourceId)` expects back.
			return Tornenix.DBM.ResourceId.Encode(new object[] { this.Id_DBFaseMateriale });
		}
		
		public override string ToString()
        {
			return this.Id_DBFaseMateriale.ToString();
        }
	}

    #endregion
	/// <summary>
	/// The identity column is generated by the database and copied back after insert because of
	/// `AutoSync.OnInsert`. Until then a new entity holds 0, unless an id was passed to the
	/// constructor.
	/// </summary>
	[Column(Storage="_Id_DBFaseMateriale", AutoSync=AutoSync.OnInsert, CanBeNull=false, DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
	[Tornenix.DBM.Attributes.ColumnEx(Length=0x4, Precision=0xa, SqlUserTypeId=56)]
	public int Id_DBFaseMateriale
	{
		get
		{
			return this._Id_DBFaseMateriale;
		}
		set
		{
			// Notifications fire only on a real change, so assigning the same value does not mark
			// the entity modified.
			if ((this._Id_DBFaseMateriale != value))
			{
				this.SendPropertyChanging("Id_DBFaseMateriale", this._Id_DBFaseMateriale, value);
				this._Id_DBFaseMateriale = value;
				this.SendPropertyChanged("Id_DBFaseMateriale");
			}
		}
	}
	
	[Column(Storage="_Id_DBFase", CanBeNull=false, DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[Tornenix.DBM.Attributes.ColumnEx(Length=0x4, Precision=0xa, SqlUserTypeId=56, VEName="DBFase")]
	public int Id_DBFase
	{
		get
		{
			return this._Id_DBFase;
		}
		set
		{
			if ((this._Id_DBFase != value))
			{
				// Once the parent is loaded or assigned, the int must come from `Ref_DBFase`;
				// editing it directly would let the key and the reference disagree, so it is
				// refused.
				if (this._Ref_DBFase.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Id_DBFase", this._Id_DBFase, value);
				this._Id_DBFase = value;
				this.SendPropertyChanged("Id_DBFase");
			}
		}
	}
	
	[Column(Storage="_Id_DBMateriale", CanBeNull=false, DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[Tornenix.DBM.Attributes.ColumnEx(Length=0x4, Precision=0xa, SqlUserTypeId=56, VEName="DBMateriale")]
	public int Id_DBMateriale
	{
		get
		{
			return this._Id_DBMateriale;
		}
		set
		{
			if ((this._Id_DBMateriale != value))
			{
				// Same rule as `Id_DBFase`: change the material through `Ref_DBMateriale` once
				// that reference is set.
				if (this._Ref_DBMateriale.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Id_DBMateriale", this._Id_DBMateriale, value);
				this._Id_DBMateriale = value;
				this.SendPropertyChanged("Id_DBMateriale");
			}
		}
	}
	
	/// <summary>
	/// Defaults to 0 in the constructor, and `ValidateCheck_CK_DBFaseMateriale_Sequenza` mirrors
	/// the SQL check `[Sequenza] &gt;= 0`.
	/// </summary>
	[Column(Storage="_Sequenza", CanBeNull=false, DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[Tornenix.DBM.Attributes.ColumnEx(Length=0x4, Precision=0xa, SqlUserTypeId=56, DefaultTS="0", ChkExpr="([Sequenza] >= 0)", ChkName="CK_DBFaseMateriale_Sequenza")]
	public int Sequenza
	{
		get
		{
			return this._Sequenza;
		}
		set
		{
			if ((this._Sequenza != value))
			{
				this.SendPropertyChanging("Sequenza", this._Sequenza, value);
				this._Sequenza = value;
				this.SendPropertyChanged("Sequenza");
			}
		}
	}
	
	/// <summary>
	/// Marked as the version column, so LINQ to SQL compares it on update and delete, and refreshes
	/// it after every write (`AutoSync.Always`).
	/// </summary>
	[Column(Storage="_Ts", AutoSync=AutoSync.Always, CanBeNull=false, DbType="timestamp Not Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
	[Tornenix.DBM.Attributes.ColumnEx(Length=0x8, SqlUserTypeId=189)]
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
				this.SendPropertyChanging("Ts", this._Ts, value);
				this._Ts = value;
				this.SendPropertyChanged("Ts");
			}
		}
	}
	
	[JsonIgnore()]
	[Association(Name="FK_DBFaseMateriale_DBFase", Storage="_Ref_DBFase", ThisKey="Id_DBFase", OtherKey="Id_DBFase", DeleteRule="CASCADE", IsForeignKey=true, DeleteOnNull=true)]
	[Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
	public DBFase Ref_DBFase
	{
		get
		{
			return this._Ref_DBFase.Entity;
		}
		set
		{
			DBFase previousValue = this._Ref_DBFase.Entity;
			// Also runs when nothing is loaded yet, so even a first assignment of null is recorded
			// and later sets the `HasLoadedOrAssignedValue` guard.
			if (((previousValue != value) 
						|| (this._Ref_DBFase.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_DBFase");
				if ((previousValue != null))
				{
					// The old reference is cleared before removing this from the old parent's set,
					// so any callback that set makes into this setter sees no previous value and
					// does not loop.
					this._Ref_DBFase.Entity = null;
					previousValue.Set_DBFaseMateriale.Remove(this);
				}
				this._Ref_DBFase.Entity = value;
				if ((value != null))
				{
					value.Set_DBFaseMateriale.Add(this);
					// Writes the backing field directly, bypassing the `Id_DBFase` setter that
					// would throw now that the reference is assigned. Assigning a phase with id 12
					// sets `_Id_DBFase` to 12, and null sets it to 0.
					this._Id_DBFase = value.Id_DBFase;
				}
				else
				{
					this._Id_DBFase = default(int);
				}
				this.SendPropertyChanged("Ref_DBFase");
			}
		}
	}
	
	[JsonIgnore()]
	[Association(Name="FK_DBFaseMateriale_DBMateriale", Storage="_Ref_DBMateriale", ThisKey="Id_DBMateriale", OtherKey="Id_DBMateriale", DeleteRule="CASCADE", IsForeignKey=true, DeleteOnNull=true)]
	[Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
	public DBMateriale Ref_DBMateriale
	{
		get
		{
			return this._Ref_DBMateriale.Entity;
		}
		set
		{
			DBMateriale previousValue = this._Ref_DBMateriale.Entity;
			// Mirrors `Ref_DBFase`: detaches from the old material's set, attaches to the new one,
			// and copies its `Id_DBMateriale`, or 0 when the new value is null.
			if (((previousValue != value) 
						|| (this._Ref_DBMateriale.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_DBMateriale");
				if ((previousValue != null))
				{
					this._Ref_DBMateriale.Entity = null;
					previousValue.Set_DBFaseMateriale.Remove(this);
				}
				this._Ref_DBMateriale.Entity = value;
				if ((value != null))
				{
					value.Set_DBFaseMateriale.Add(this);
					this._Id_DBMateriale = value.Id_DBMateriale;
				}
				else
				{
					this._Id_DBMateriale = default(int);
				}
				this.SendPropertyChanged("Ref_DBMateriale");
			}
		}
	}
	
	#region ModelCheck
	
    /// <summary>
    /// Esegue il controllo di tutti i check.
    /// </summary>
    /// <param name="messages">Lista di check che non hanno passato il controllo.</param>
    /// <returns>True se tutti i check sono passati correttamente.</returns>
    public override bool ValidateChecks_All(List<string> messages = null)
    {
        if (messages == null)
        {
            // A list created here is discarded on return, so a caller passing null gets only the
            // bool.
            messages = new List<string>();
        }
        
        var ret = true;
        // Each failing check appends its name to `messages`; with `Sequenza` at -1 the list gains
        // `"CK_DBFaseMateriale_Sequenza"` and the method returns false.
        if (ValidateCheck_CK_DBFaseMateriale_Sequenza(messages) == false)
        {
            ret = false;
        }
        return ret;
    }

	/// <summary>
	/// Customizzazione di ValidateCheck per ogni singolo check
	/// </summary>
    [CheckMethod(Name="CK_DBFaseMateriale_Sequenza", Columns="Sequenza", SourceCS="Sequenza >= 0", SourceSQL="([Sequenza] >= 0)", SourceTS="sf.IsNotFalse(sf.GE({0}.Sequenza, 0))")]
    public bool ValidateCheck_CK_DBFaseMateriale_Sequenza(List<string> messages)
    {
        if (this.Sequenza >= 0) return true;

        messages.Add("CK_DBFaseMateriale_Sequenza");
        return false;
    }

	#endregion
	
	public int SqlIdentityProperty
	{
	    // Exposes the identity through `ISqlIdentity`; the setter goes through
	    // `Id_DBFaseMateriale`, so a written-back id raises change notifications.
	    get { return this.Id_DBFaseMateriale; }
	    set { this.Id_DBFaseMateriale = value; }
	}

	#region AttachToContext
	
	public void AttachToContext(DC dc, bool attachChildren=true)
	{
		// Saving requires a context with deferred loading disabled; otherwise this throws before
		// anything is attached.
		if (dc.DeferredLoadingEnabled)
		{
			throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		}
		base.AttachToContext(dc);
		if (attachChildren)
		{
			_ = this.ChangeTracker.ChangeAction;
		}
	}
	
	#endregion
	
	#region Clone
	
	public DBFaseMateriale Clone(Dictionary<string, object> changes = null)
	{
		var ret = new DBFaseMateriale();
		if (changes == null) {
			// Copies backing fields, bypassing setters, so the clone raises no notifications and
			// skips the foreign-key guard. Its references stay empty, and it gets the fresh
			// tracker from the constructor.
			ret._Id_DBFaseMateriale = this._Id_DBFaseMateriale;
			ret._Id_DBFase = this._Id_DBFase;
			ret._Id_DBMateriale = this._Id_DBMateriale;
			ret._Sequenza = this._Sequenza;
			ret._Ts = this._Ts;
		} else {
			// Each field is looked up in `changes` by its property name, with this entity's value
			// as the fallback; for example, `{"Sequenza": 5}` gives a copy that differs only in
			// `Sequenza`.
			ret._Id_DBFaseMateriale = changes.GetValueOrDefault("Id_DBFaseMateriale", this._Id_DBFaseMateriale);
			ret._Id_DBFase = changes.GetValueOrDefault("Id_DBFase", this._Id_DBFase);
			ret._Id_DBMateriale = changes.GetValueOrDefault("Id_DBMateriale", this._Id_DBMateriale);
			ret._Sequenza = changes.GetValueOrDefault("Sequenza", this._Sequenza);
			ret._Ts = changes.GetValueOrDefault("Ts", this._Ts);
		}
		return ret;
	}
	
	public override object CloneBase(Dictionary<string, object> changes)
	{
		// Lets base-class code clone without knowing the concrete type.
		return this.Clone(changes);
	}
	
	#endregion
	
	#region Original

	public DBFaseMateriale GetOriginalEntity()
	{
		// A typed wrapper over the base lookup of the values as they were when tracking began.
		return this.GetOriginalEntity<DBFaseMateriale>();
	}
	
	public T GetMemberOriginalValue<T>(Expression<Func<DBFaseMateriale, T>> lamdba)
	{
		return base.GetMemberOriginalValue(lamdba);
	}

	public bool IsMemberModified<T>(Expression<Func<DBFaseMateriale, T>> lamdba)
	{
		// The lambda names the member to compare, for example `e => e.Sequenza`.
		return base.IsMemberModified(lamdba);
	}

	#endregion
	
	#region ToString
	
	public override string ToString()
	{
	    return String.Format("DBFaseMateriale(Id_DBFaseMateriale: {0})",this.Id_DBFaseMateriale);
	}

	#endregion
}
}
#pragma warning restore 1591
