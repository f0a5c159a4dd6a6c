/*
 * Maps one row of table dbo.F24Comune, keyed by the four-character Cd_F24Comune, onto an object
 * that LINQ to SQL can load, track and save. Each column property passes values through
 * AdjustValue and reports changes with SendPropertyChanging and SendPropertyChanged. Ref_Nazione
 * and Ref_Provincia copy parent keys into the foreign key columns and keep the parent's
 * Set_F24Comune in step. Every FindByPK overload starts from findByPK and then adds an optional
 * dynamic filter and projection, while the nested PK class carries the key between resource ids,
 * arrays and where clauses.
 */
using global::System;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM;

/// <summary>
/// Represents entity '<see cref="F24Comune" />'.
/// </summary>
/// <remarks>Auto-generated class.</remarks> 
[global::System.Data.Linq.Mapping.Table(Name = "dbo.F24Comune")]
[DbTable(Name = "dbo.F24Comune", PrimaryKeys = "Cd_F24Comune")]
[Serializable]
[DebuggerDisplay("F24Comune [{Cd_F24Comune}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
[DebuggerStepThrough]
public class F24Comune : DbmEntity
{
	#region Public Constructors

	// Consctuctor
	public F24Comune()
	{
		// Initialize local variables		
		ChangeTracker = new ChangeTracker();
		// Defaults fit the column widths, four spaces for char(4) and three for char(3); a key
		// left at four spaces fails CK_F24Comune_Cd_F24Comune until a real code is set.
		this.Cd_F24Comune = "    ";
		// Same "IT" default that the ColumnEx attribute of Cd_Nazione declares in DefaultTS.
		this.Cd_Nazione = "IT";
		this.Cd_Provincia = "   ";
		this.Descrizione = String.Empty;
		// Eight bytes, the length of the timestamp column; with AutoSync.Always the value
		// generated by the database replaces it after a save.
		this.Ts = new byte[8];

		// Initialize entityset variables
		_Ref_Nazione = default(EntityRef<Nazione>);
		// A default EntityRef has no loaded or assigned value, so the setters of Cd_Nazione and
		// Cd_Provincia accept changes until a parent is set.
		_Ref_Provincia = default(EntityRef<Provincia>);
		// The attach and detach callbacks run whenever an item enters or leaves the set, so each
		// child's Ref_F24Comune follows membership.
		_Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
		_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_F24DelegaIci, detach_F24DelegaIci);
	}

	// Primary key constructor
	public F24Comune(String cd_F24Comune) : this()
	{
		// Goes through the property setter, after the default constructor has created the change
		// tracker, so AdjustValue with length 4 and the change notifications both apply.
		this.Cd_F24Comune = cd_F24Comune;
	}

	#endregion

	#region Ipk-properties

	[JsonIgnore]
	public override IPK IPK
	{
		get
		{
			// A new PK is built on every read, so a PK taken earlier keeps the old key if
			// Cd_F24Comune changes later.
			return new PK(this.Cd_F24Comune);
		}
	}

	[JsonIgnore]
	public PK PK1
	{
		get
		{
			return new PK(this.Cd_F24Comune);
		}
	}

	[JsonIgnore]
	public override object[] PKAsObjectArray
	{
		get
		{
			// One element because the table has a single key column; the PK(Object[]) constructor
			// reads this same index 0.
			return new [] { (object)this.Cd_F24Comune };
		}
	}

	[JsonIgnore]
	public override string[] PKAsSqlLiteralArray
	{
		get
		{
			return new [] { this.Cd_F24Comune.ToSqlLiteral() };
		}
	}

	#endregion

	#region Static Methods

	// Dynamic LINQ where clause from resource id
	public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
	{
		// The resource id is decoded into the one key column; the result is "(Cd_F24Comune = key)
		// && (extraFilter)", or only the key condition when extraFilter is blank.
		return new PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);
	}

	// Where expression from primary key values
	public static Expression<Func<F24Comune, bool>> PkToWhere(Object[] pks)
	{
		// Only pks[0] is used, converted with Convert.ToString, so a null first element becomes an
		// empty key rather than an exception.
		return new PK(pks, (DC)null).ToWhere();
	}

	// Find entity by primary key
	// Where clause is produced by expression -> SqlML
	private static IQueryable<F24Comune> findByPK(DC dc, String Cd_F24Comune)
	{
		// Written as an expression, the comparison is translated to SQL instead of running in
		// memory; every FindByPK and FindByPK1 overload starts from this query.
		return dc.F24Comune.Where(e => e.Cd_F24Comune == Cd_F24Comune);
	}

	// Find entity by primary key
	// Where clause is produced by SqlML
	public static F24Comune FindByPK(DC dc, String Cd_F24Comune, String extraWhere = null)
	{
		// extraWhere, when given, is applied on top of the key filter.
		var query = findByPK(dc, Cd_F24Comune);
		if (extraWhere != null) query = query.Where(extraWhere);
		// Returns null when no row matches the key and the extra filter together.
		return query.FirstOrDefault();
	}

	// Find entity by primary key
	// Where clause is produced by SqlML
	public static F24Comune FindByPK(DC dc, PK pk, String extraWhere = null)
	{
		return FindByPK(dc, pk.Cd_F24Comune, extraWhere);
	}

	// Find entity by primary key
	// Where clause is produced by SqlML
	public static F24Comune FindByPK(DC dc, Object[] pks, String extraWhere = null)
	{
		// The array becomes a PK first, so only its first element serves as the key.
		return FindByPK(dc, new PK(pks, dc), extraWhere);
	}

	// Find projection by primary key
	// Where clause is produced by SqlML
	public static object FindByPK(DC dc, String projection, String Cd_F24Comune, String extraWhere = null)
	{
		IQueryable query;
		query = findByPK(dc, Cd_F24Comune);

		if (extraWhere != null)
		{
			// extraWhere is applied before the projection, so it may refer to any member of the
			// entity, projected or not.
			query = query.Where(extraWhere);
		}

		if (projection != null)
		{
			// Wraps the member list for dynamic LINQ: projection "Descrizione, CodiceISTAT" gives
			// "new(Descrizione, CodiceISTAT)", an object with just those two members; a null
			// projection returns the whole entity.
			query = query.Select("new(" + projection + ")");
		}

		// The query is materialized with ToList before taking the first item, so a missing row
		// yields null.
		return query.ToList<object>().FirstOrDefault();
	}

	// Find projection by primary key
	// Where clause is produced by SqlML
	public static object FindByPK(DC dc, String projection, PK pk, String extraWhere = null)
	{
		return FindByPK(dc, projection, pk.Cd_F24Comune, extraWhere);
	}

	// Find projection by primary key
	// Where clause is produced by SqlML
	public static object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null)
	{
		return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
	}

	// Find entity in SqlDataReader by primary key
	// Where clause is produced by expression -> SqlML
	public static SqlDataReader FindByPK1(DC dc, String projection, String Cd_F24Comune, String extraWhere = null)
	{
		IQueryable query;
		query = findByPK(dc, Cd_F24Comune);

		if (extraWhere != null)
		{
			query = query.Where(extraWhere);
		}

		if (projection != null)
		{
			query = query.Select("new(" + projection + ")");
		}

		// Instead of materializing, the same query becomes a SQL command whose open SqlDataReader
		// goes to the caller to read and close; CommandBehavior.Default leaves the connection open
		// when the reader closes.
		return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
	}

	// Find entity in SqlDataReader by primary key
	// Where clause is produced by SqlML
	public static SqlDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
	{
		return FindByPK1(dc, projection, pk.Cd_F24Comune, extraWhere);
	}

	// Find entity in SqlDataReader by primary key
	// Where clause is produced by SqlML
	public static SqlDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null)
	{
		// Same path as FindByPK1, with the first element of the key array as the key.
		return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
	}

	#endregion

	#region Class methods

	// Attach entity to DC
	public void AttachToContext(DC dc, Boolean attachChildren = true)
	{
		// Check for DeferredLoadingEnabled
		if (dc.DeferredLoadingEnabled == true)
		{
			// The check runs before anything is attached, so a rejected call leaves this entity
			// and its children untouched.
			throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		}

		// Attaches this entity alone through the DataContext overload; children follow below.
		this.AttachToContext((DataContext)dc);

		// Children attachement
		if (attachChildren != false && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
		{
			// Set_CF
			foreach (var item in this.Set_CF)
			{
				// Children are skipped for an entity marked for insert; otherwise each one is
				// attached with the same attachChildren flag, so the walk reaches grandchildren
				// too.
				item.AttachToContext(dc, attachChildren);
			}

			// Set_F24DelegaIci
			foreach (var item in this.Set_F24DelegaIci)
			{
				item.AttachToContext(dc, attachChildren);
			}
		}
	}

	// Clone
	public F24Comune Clone(Dictionary<String, object> changes = null)
	{
		// The default constructor gives the clone its own empty child sets and unassigned parent
		// references; only column values are carried over.
		var model = new F24Comune();

		// Full clone
		if (changes == null)
		{
			// Writing backing fields skips AdjustValue and change notifications; Ts is copied as
			// the same reference.
			model._Cd_F24Comune = this._Cd_F24Comune;
			model._Cd_Nazione = this._Cd_Nazione;
			model._Cd_Provincia = this._Cd_Provincia;
			model._CodiceISTAT = this._CodiceISTAT;
			model._Descrizione = this._Descrizione;
			model._Ts = this._Ts;
		}
		// Incremental clone
		else
		{
			// Each column is looked up in changes by name with the current value as fallback, then
			// adjusted with the same arguments its setter uses; changes {"Cd_Provincia": "AB"}
			// replaces only Cd_Provincia and copies the rest.
			model._Cd_F24Comune = AdjustValue(changes.GetValueOrDefault("Cd_F24Comune", this._Cd_F24Comune), false, 4);
			model._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", this._Cd_Nazione), false, 2);
			model._Cd_Provincia = AdjustValue(changes.GetValueOrDefault("Cd_Provincia", this._Cd_Provincia), false, 3);
			model._CodiceISTAT = AdjustValue(changes.GetValueOrDefault("CodiceISTAT", this._CodiceISTAT), true);
			model._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
			// Ts is taken as given, with no adjustment.
			model._Ts = changes.GetValueOrDefault("Ts", this._Ts);
		}

		return model;
	}

	// CloneBase for IDbmEntityEx1
	public override object CloneBase(Dictionary<String, object> changes)
	{
		// Lets code holding only the base type reach the typed Clone.
		return Clone(changes);
	}

	// GetOriginal entity
	public F24Comune GetOriginalEntity()
	{
		return GetOriginalEntity<F24Comune>();
	}

	// GetOriginalValue
	public T GetMemberOriginalValue<T>(Expression<Func<F24Comune, T>> lamdba)
	{
		// Fixes the entity type of the base lookup, so a caller writes GetMemberOriginalValue(e =>
		// e.Descrizione).
		return base.GetMemberOriginalValue<F24Comune, T>(lamdba);
	}

	// IsMemberModified
	public bool IsMemberModified<T>(Expression<Func<F24Comune, T>> lamdba)
	{
		return base.IsMemberModified<F24Comune, T>(lamdba);
	}

	// Overriding ToString
	public override string ToString()
	{
		return $"F24Comune(Cd_F24Comune: {Cd_F24Comune})";
	}

	#endregion

	#region Columns-properties

	[ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = "CK_F24Comune_Cd_F24Comune", ChkExpr = "([Cd_F24Comune]<>'')")]
	[Column(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
	public String Cd_F24Comune
	{
		get
		{
			return this.AdjustValue(this._Cd_F24Comune, false, 4);
		}
		set
		{
			value = this.AdjustValue(value, false, 4);
			// The comparison uses the adjusted value, so assigning something that adjusts to the
			// current value raises no change events.
			if (this._Cd_F24Comune != value)
			{
				this.SendPropertyChanging("Cd_F24Comune", this._Cd_F24Comune, value);
				this._Cd_F24Comune = value;
				this.SendPropertyChanged("Cd_F24Comune");
			}
		}
	}

	[ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"IT\"", VEName = "Nazione", ChkName = "CK_F24Comune_Cd_Nazione", ChkExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
	[Column(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
	public String Cd_Nazione
	{
		get
		{
			return this.AdjustValue(this._Cd_Nazione, false, 2);
		}
		set
		{
			value = this.AdjustValue(value, false, 2);
			if (this._Cd_Nazione != value)
			{
				// Cd_Nazione is a key column of both FK_F24Comune_Nazione and
				// FK_F24Comune_Provincia, so once either reference is loaded or assigned the
				// change must go through that reference; the check precedes notification, so a
				// refused change leaves no trace.
				if (this._Ref_Nazione.HasLoadedOrAssignedValue)
				{
					throw new ForeignKeyReferenceAlreadyHasValueException();
				}
				if (this._Ref_Provincia.HasLoadedOrAssignedValue)
				{
					throw new ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Cd_Nazione", this._Cd_Nazione, value);
				this._Cd_Nazione = value;
				this.SendPropertyChanged("Cd_Nazione");
			}
		}
	}

	[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_F24Comune_Cd_Provincia", ChkExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
	[Column(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
	public String Cd_Provincia
	{
		get
		{
			return this.AdjustValue(this._Cd_Provincia, false, 3);
		}
		set
		{
			value = this.AdjustValue(value, false, 3);
			if (this._Cd_Provincia != value)
			{
				// Only FK_F24Comune_Provincia uses Cd_Provincia, so only Ref_Provincia blocks this
				// change.
				if (this._Ref_Provincia.HasLoadedOrAssignedValue)
				{
					throw new ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Cd_Provincia", this._Cd_Provincia, value);
				this._Cd_Provincia = value;
				this.SendPropertyChanged("Cd_Provincia");
			}
		}
	}

	/// <summary>
	/// CodiceISTAT is the one nullable column, and it alone is adjusted with true where the others
	/// pass false.
	/// </summary>
	[ColumnEx(Length = 6, SqlUserTypeId = 167)]
	[Column(DbType = "varchar(6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
	public String CodiceISTAT
	{
		get
		{
			return this.AdjustValue(this._CodiceISTAT, true);
		}
		set
		{
			value = this.AdjustValue(value, true);
			if (this._CodiceISTAT != value)
			{
				this.SendPropertyChanging("CodiceISTAT", this._CodiceISTAT, value);
				this._CodiceISTAT = value;
				this.SendPropertyChanged("CodiceISTAT");
			}
		}
	}

	[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"")]
	[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
	public String Descrizione
	{
		get
		{
			return this.AdjustValue(this._Descrizione, false);
		}
		set
		{
			value = this.AdjustValue(value, false);
			if (this._Descrizione != value)
			{
				this.SendPropertyChanging("Descrizione", this._Descrizione, value);
				this._Descrizione = value;
				this.SendPropertyChanged("Descrizione");
			}
		}
	}

	/// <summary>
	/// As the version column, LINQ to SQL uses Ts for optimistic concurrency on update and reads it
	/// back after every save.
	/// </summary>
	[ColumnEx(Length = 8, SqlUserTypeId = 189)]
	[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always)]
	public Binary Ts
	{
		get
		{
			return this._Ts;
		}
		set
		{
			if (this._Ts != value)
			{
				this.SendPropertyChanging("Ts", this._Ts, value);
				this._Ts = value;
				this.SendPropertyChanged("Ts");
			}
		}
	}

	#endregion

	#region Foreign-Keys-properties

	[JsonIgnore]
	[AssociationEx(IsNullable = false)]
	[Association(Name = "FK_F24Comune_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
	public Nazione Ref_Nazione
	{
		get
		{
			return this._Ref_Nazione.Entity;
		}
		set
		{
			var previousValue = this._Ref_Nazione.Entity;
			// The second condition lets the first assignment run even when it equals the current
			// value, such as null on a new entity, so the reference becomes marked as assigned.
			if (previousValue != value || this._Ref_Nazione.HasLoadedOrAssignedValue == false)
			{
				this.SendPropertyChanging("Ref_Nazione");

				// Assign EntityRef
				if (previousValue != null)
				{
					// Leaving the old parent first keeps this entity in at most one parent's
					// Set_F24Comune.
					this._Ref_Nazione.Entity = null;
					previousValue.Set_F24Comune.Remove(this);
				}
				this._Ref_Nazione.Entity = value;

				// Assign underlying column
				if (value != null)
				{
					value.Set_F24Comune.Add(this);
					// Writes the backing field, because the Cd_Nazione setter would now throw with
					// the reference assigned.
					this._Cd_Nazione = value.Cd_Nazione;
				}
				else
				{
					this._Cd_Nazione = null;
				}

				this.SendPropertyChanged("Ref_Nazione");
			}
		}
	}

	[JsonIgnore]
	[AssociationEx(IsNullable = false)]
	[Association(Name = "FK_F24Comune_Provincia", Storage = "_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
	public Provincia Ref_Provincia
	{
		get
		{
			return this._Ref_Provincia.Entity;
		}
		set
		{
			var previousValue = this._Ref_Provincia.Entity;
			if (previousValue != value || this._Ref_Provincia.HasLoadedOrAssignedValue == false)
			{
				this.SendPropertyChanging("Ref_Provincia");

				// Assign EntityRef
				if (previousValue != null)
				{
					this._Ref_Provincia.Entity = null;
					previousValue.Set_F24Comune.Remove(this);
				}
				this._Ref_Provincia.Entity = value;

				// Assign underlying columns
				if (value != null)
				{
					value.Set_F24Comune.Add(this);
					// The Provincia key is Cd_Nazione plus Cd_Provincia, so both columns are
					// copied through their backing fields.
					this._Cd_Nazione = value.Cd_Nazione;
					this._Cd_Provincia = value.Cd_Provincia;
				}
				else
				{
					this._Cd_Nazione = null;
					this._Cd_Provincia = null;
				}

				this.SendPropertyChanged("Ref_Provincia");
			}
		}
	}

	#endregion

	#region Children-properties

	[Association(Name = "FK_CF_F24Comune", Storage = "_Set_CF", ThisKey = "Cd_F24Comune", OtherKey = "Cd_F24Comune")]
	public EntitySet<CF> Set_CF
	{
		get
		{
			return this._Set_CF;
		}
		set
		{
			// Assign replaces the contents, so detach runs for each removed item and attach for
			// each added one.
			this._Set_CF.Assign(value);
		}
	}

	private void attach_CF(CF entity)
	{
		// This entity reports the change before the child's Ref_F24Comune points to it, so the
		// tracker sees both sides of the link.
		this.SendPropertyChanging("Ref_F24Comune");
		entity.Ref_F24Comune = this;
	}

	private void detach_CF(CF entity)
	{
		this.SendPropertyChanging("Ref_F24Comune");
		// Reverse of attach_CF: the removed child's Ref_F24Comune is cleared.
		entity.Ref_F24Comune = null;
	}

	[Association(Name = "FK_F24DelegaIci_F24Comune", Storage = "_Set_F24DelegaIci", ThisKey = "Cd_F24Comune", OtherKey = "Cd_F24Comune")]
	public EntitySet<F24DelegaIci> Set_F24DelegaIci
	{
		get
		{
			return this._Set_F24DelegaIci;
		}
		set
		{
			this._Set_F24DelegaIci.Assign(value);
		}
	}

	private void attach_F24DelegaIci(F24DelegaIci entity)
	{
		this.SendPropertyChanging("Ref_F24Comune");
		// Same pattern as attach_CF, for F24DelegaIci children.
		entity.Ref_F24Comune = this;
	}

	private void detach_F24DelegaIci(F24DelegaIci entity)
	{
		this.SendPropertyChanging("Ref_F24Comune");
		entity.Ref_F24Comune = null;
	}

	#endregion

	#region Holder fields for SqlHelper

	/// <summary>
	/// Hidden from the debugger so only the property values appear; Clone and the reference setters
	/// write these fields directly to bypass the setters.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	String _Cd_F24Comune;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	String _Cd_Nazione;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	String _Cd_Provincia;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	String _CodiceISTAT;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	String _Descrizione;

	/// <summary>
	/// Named as Storage in the Column attribute of Ts, so LINQ to SQL reads and writes this field
	/// directly.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	Binary _Ts;

	/// <summary>
	/// The Storage names in the Association attributes point here, so these fields hold the
	/// association state LINQ to SQL manages.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<Nazione> _Ref_Nazione;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<Provincia> _Ref_Provincia;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntitySet<CF> _Set_CF;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntitySet<F24DelegaIci> _Set_F24DelegaIci;

	#endregion

	#region Checks-methods

	// Check for all
	public override bool ValidateChecks_All(List<String> messages = null)
	{
		// All three checks run with no short circuit, so messages gathers every failing name: key
		// "    " and Cd_Nazione "it" add two names and return false.
		bool result = true;
		// A null list is replaced locally, so such a caller learns only the boolean.
		messages = messages ?? new List<String>();

		if (this.ValidateCheck_CK_F24Comune_Cd_F24Comune(messages) == false) result = false;
		if (this.ValidateCheck_CK_F24Comune_Cd_Nazione(messages) == false) result = false;
		if (this.ValidateCheck_CK_F24Comune_Cd_Provincia(messages) == false) result = false;

		return result;
	}

	// Check 'CK_F24Comune_Cd_F24Comune'
	[CheckMethod(
		Name = "CK_F24Comune_Cd_F24Comune",
		Columns = "Cd_F24Comune",
		SourceCS = "Cd_F24Comune.TrimEnd() != String.Empty",
		SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_F24Comune, \"\"))",
		SourceSQL = "([Cd_F24Comune]<>'')"
	)]
	public bool ValidateCheck_CK_F24Comune_Cd_F24Comune (List<String> messages)
	{
		// TrimEnd makes an all-space key count as empty, like the SQL check [Cd_F24Comune]<>'',
		// where SQL Server ignores trailing spaces when comparing.
		if (this.Cd_F24Comune.TrimEnd() != String.Empty) return true;

		// The constraint name is what gets recorded, not message text.
		messages.Add("CK_F24Comune_Cd_F24Comune");
		return false;
	}

	// Check 'CK_F24Comune_Cd_Nazione'
	[CheckMethod(
		Name = "CK_F24Comune_Cd_Nazione",
		Columns = "Cd_Nazione",
		SourceCS = "sf.NnIsUpper(Cd_Nazione)",
		SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))",
		SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)"
	)]
	public bool ValidateCheck_CK_F24Comune_Cd_Nazione (List<String> messages)
	{
		if (sf.NnIsUpper(this.Cd_Nazione)) return true;

		messages.Add("CK_F24Comune_Cd_Nazione");
		return false;
	}

	// Check 'CK_F24Comune_Cd_Provincia'
	[CheckMethod(
		Name = "CK_F24Comune_Cd_Provincia",
		Columns = "Cd_Provincia",
		SourceCS = "sf.NnIsUpper(Cd_Provincia)",
		SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))",
		SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)"
	)]
	public bool ValidateCheck_CK_F24Comune_Cd_Provincia (List<String> messages)
	{
		if (sf.NnIsUpper(this.Cd_Provincia)) return true;

		messages.Add("CK_F24Comune_Cd_Provincia");
		return false;
	}

	#endregion

	#region Nested classes

	public class PK : IPK, IResourceId
	{
		/// <summary>
		/// ToWhere captures this PK, so the filter reads this field when the expression is
		/// evaluated, and a change made after ToWhere alters the filter.
		/// </summary>
		public String Cd_F24Comune;

		public Domain Domain
		{
			get
			{
				// The key belongs to the ERP domain.
				return Domain.ERP;
			}
		}

		private void initialize(String Cd_F24Comune)
		{
			this.Cd_F24Comune = Cd_F24Comune;
		}

		public PK(String Cd_F24Comune)
		{
			initialize(Cd_F24Comune);
		}

		public PK(Object[] pk, DC dc = null)
		{
			// Only the first element is read, and Convert.ToString turns a null into an empty
			// string.
			initialize(Convert.ToString(pk[0]));
		}

		/// <summary>
		/// The resource id is decoded as one String key and passed on as an object array.
		/// </summary>
		public PK(ResourceId resourceId, DC dc = null) : this((Object[])resourceId.DecodeKey(typeof(String)), dc)
		{
		}

		public string ToDLinqWhere(string extraFilter = null)
		{
			// ToDLinq renders the key as a dynamic LINQ literal; with extraFilter "Descrizione !=
			// \"\"" the result is "(Cd_F24Comune = literal) && (Descrizione != \"\")".
			String filter = $"Cd_F24Comune = {this.Cd_F24Comune.ToDLinq()}";

			if (extraFilter.IsNullOrWhiteSpace())
			{
				return filter;
			}
			else
			{
				return "({0}) && ({1})".Merge(filter, extraFilter);
			}
		}

		public Expression<Func<F24Comune, bool>> ToWhere()
		{
			return e => e.Cd_F24Comune == Cd_F24Comune;
		}

		public String ToResourceId(Boolean skipTenant = false)
		{
			// Only the key value is encoded into the resource id.
			return ResourceId.Encode(this.Cd_F24Comune);
		}

		// Overriding ToString
		public override string ToString()
		{
			return Cd_F24Comune.ToString();
		}
	}
	#endregion
}
