/*
 * Maps the dbo.LSArticolo table for LINQ to SQL. Each row carries a Cd_AR key to an AR parent, an
 * Id_LSRevisione key to an LSRevisione parent, a decimal price, and two percentage-expression
 * strings, and it owns DORig and LSScaglione children. The static FindByPK helpers start from a
 * single-key query on dc.LSArticolo, then add an optional Dynamic LINQ filter and an optional
 * projection. The nested PK class turns an int, an object[] or a ResourceId into that key and
 * builds filters from it. Setters raise change notifications only on a real change, and reference
 * setters keep key fields and parent collections in step. ValidateChecks_All repeats the table's
 * CHECK constraints in C#.
 */
namespace Tornenix.ERP.DBM
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using Tornenix;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;
	using _d = Tornenix.Domain;
	//===================================================================
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("LSArticolo [{Id_LSArticolo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.LSArticolo")]
	[DbTable(Name = "dbo.LSArticolo", PrimaryKeys = "Id_LSArticolo")]
	public class LSArticolo : DbmEntity, ISqlIdentity
	{
		#region CTors
		//-------------------------------------------------------
		public LSArticolo() : base() 
		{ 
			// The tracker is created before any property setter below runs, so the setters that
			// raise change notifications already have it in place.
			ChangeTracker = new ChangeTracker();
			// A new entity gets its own Ud value here. Clone overwrites it with the source's value
			// unless the changes dictionary supplies one.
			this.Ud_LSArticolo = sf.NewSequentialGuid();
			// These defaults match the DefaultTS values declared on the columns: false, 0 and an
			// empty string. Cd_AR has no DefaultTS but is still set to empty here, because the
			// column is Not Null.
			this.AScaglioni = false;
			this.Cd_AR = String.Empty;
			this.Prezzo = 0;
			this.Provvigione = String.Empty;
			this.Sconto = String.Empty;

			_Ref_AR = default(EntityRef<AR>);
			_Ref_LSRevisione = default(EntityRef<LSRevisione>);
			// The attach/detach callbacks run whenever a child is added to or removed from the
			// set, so the child's back-reference follows the collection.
			_Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
			_Set_LSScaglione = new EntitySet<LSScaglione>(attach_LSScaglione, detach_LSScaglione);
		}
		
		//-------------------------------------------------------
		public LSArticolo(int id_LSArticolo) : this()
		{
			// The column is identity and IsDbGenerated with AutoSync.OnInsert, so the database
			// chooses the id on insert. This constructor is for pointing at an existing row.
			this.Id_LSArticolo = id_LSArticolo;
		}
		#endregion CTors

		#region IPK & IResourceId
		//-------------------------------------------------------
		[JsonIgnore]
		public override IPK IPK { get { return PK1; } } 

		/// <summary>
		/// A new PK object is built on every read, so changing it does not affect the entity.
		/// </summary>
		[JsonIgnore]
		public PK PK1
		{
			get { return new PK(Id_LSArticolo); }
		}

		// [IResourceId] --------------------------------------------
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get { return new object[] { this.Id_LSArticolo }; }
		}
		
		/// <summary>
		/// Holds one element, the id rendered by the ToSqlLiteral extension, in the same order as
		/// PKAsObjectArray.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get { return new string[] { this.Id_LSArticolo.ToSqlLiteral() }; }
		}
		#endregion

		#region ToDLinqWhere()
		/// <summary>
		/// Decodes the ResourceId into a PK, then returns the Dynamic LINQ text that
		/// PK.ToDLinqWhere builds, with extraFilter joined when it is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			PK pk = new PK(resourceId);
			return pk.ToDLinqWhere(extraFilter);
		}
		#endregion ToDLinqWhere()

		#region [--- PK Method: PkToWhere() ---]
		/// <summary>
		/// Only pks[0] is used. It goes through Convert.ToInt32, so a null element gives 0 and an
		/// empty array throws.
		/// </summary>
		public static System.Linq.Expressions.Expression<Func<LSArticolo, bool>> PkToWhere(object[] pks)
		{
			PK pk = new PK(pks);
			return pk.ToWhere();
		}
		#endregion

		#region [--- PK Method: findByPK() ---]
		/// <summary>
		/// Returns a deferred query with no SQL run yet, so the public overloads can chain Where
		/// and Select onto it before it executes.
		/// </summary>
		private static IQueryable<LSArticolo> findByPK(DC dc, int Id_LSArticolo)
		{
			return dc.LSArticolo.Where(e => e.Id_LSArticolo == Id_LSArticolo);
		}
		#endregion

		#region [--- PK Method: FindByPK() ---]
		/// <summary>
		/// extraWhere is a Dynamic LINQ string over LSArticolo members. If the row does not exist
		/// or the filter excludes it, the result is null.
		/// </summary>
		public static LSArticolo FindByPK(DC dc, int Id_LSArticolo, string extraWhere = null)
		{
			var query = findByPK(dc, Id_LSArticolo);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		/// <summary>
		/// Unwraps the PK and uses its int id, so every PK overload ends in the int version above.
		/// </summary>
		public static LSArticolo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_LSArticolo, extraWhere);
		}
		/// <summary>
		/// The object[] is converted by the PK constructor. For example, new object[] { "42" }
		/// becomes id 42 through Convert.ToInt32.
		/// </summary>
		public static LSArticolo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region [--- PK Method: FindByPK() --- projection ---]
		/// <summary>
		/// Returns the entity itself when projection is null. Otherwise it returns a dynamic
		/// object: for example, projection "Id_LSArticolo, Prezzo" becomes
		/// Select("new(Id_LSArticolo, Prezzo)").
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_LSArticolo, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_LSArticolo);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied before the projection, so the extra filter can name any member
			// of LSArticolo, projected or not.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// ToList runs the query. Filtering on the primary key yields at most one row, and
			// FirstOrDefault turns zero rows into null.
			return q.ToList<object>().FirstOrDefault();
		   }
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_LSArticolo, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region [--- PK Method: FindByPK1() --- projection, SqlDataReader ---]
		/// <summary>
		/// Builds the same query as the projection overload, but runs its SQL command as a reader
		/// instead of materializing objects. The returned SqlDataReader belongs to the caller, who
		/// has to dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_LSArticolo, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_LSArticolo);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader(); 
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_LSArticolo, extraWhere);
		}
		/// <summary>
		/// Same as the object[] FindByPK overloads. Only pks[0] is read and converted to int.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region AttachToContext()
		//-------------------------------------------------------
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Throws when the context loads related data lazily, so attaching never works against
			// a context with deferred loading on.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			// Children are attached only when attachChildren is true and this entity is not
			// pending insert. An entity marked for insert is attached alone, and its DORig and
			// LSScaglione sets are left as they are.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var e in Set_DORig) e.AttachToContext(dc);
				foreach (var e in Set_LSScaglione) e.AttachToContext(dc);
			}
		}
		#endregion AttachToContext()

		#region Clone()
		//-------------------------------------------------------
		public LSArticolo Clone(Dictionary<string, object> changes = null)
		{
			// The new instance comes from the default constructor, so its ChangeTracker is fresh
			// and its parent references and child sets start empty. Only column values are carried
			// over below.
			LSArticolo clone = new LSArticolo();
			// Fields are written directly rather than through the setters, so the clone raises no
			// change notifications and skips the foreign-key guard in the Cd_AR and Id_LSRevisione
			// setters.
			if (changes == null)  // Clono i dati originali
			{
				clone._Id_LSArticolo = this._Id_LSArticolo;
				clone._Ud_LSArticolo = this._Ud_LSArticolo;
				clone._AScaglioni = this._AScaglioni;
				clone._Cd_AR = this._Cd_AR;
				clone._Id_LSRevisione = this._Id_LSRevisione;
				clone._Prezzo = this._Prezzo;
				clone._Provvigione = this._Provvigione;
				clone._Sconto = this._Sconto;
				clone._Ts = this._Ts;
			}
			else // Clono i dati originali con delle modifiche
			{
				// Each key missing from changes falls back to this entity's current value. For
				// example, changes { "Prezzo": 5m } gives a clone with Prezzo 5 and every other
				// column copied.
				clone._Id_LSArticolo = changes.GetValueOrDefault<int>("Id_LSArticolo", this._Id_LSArticolo);
				clone._Ud_LSArticolo = changes.GetValueOrDefault<Guid>("Ud_LSArticolo", this._Ud_LSArticolo);
				clone._AScaglioni = changes.GetValueOrDefault<bool>("AScaglioni", this._AScaglioni);
				// String columns taken from changes also pass through AdjustValue, with the same
				// second argument for all three strings.
				clone._Cd_AR = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_AR", this._Cd_AR), false);
				clone._Id_LSRevisione = changes.GetValueOrDefault<int>("Id_LSRevisione", this._Id_LSRevisione);
				clone._Prezzo = changes.GetValueOrDefault<decimal>("Prezzo", this._Prezzo);
				clone._Provvigione = this.AdjustValue(changes.GetValueOrDefault<string>("Provvigione", this._Provvigione), false);
				clone._Sconto = this.AdjustValue(changes.GetValueOrDefault<string>("Sconto", this._Sconto), false);
				clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			return clone;
		}
		/// <summary>
		/// Lets base-class code clone without knowing the concrete type. The result is always an
		/// LSArticolo.
		/// </summary>
		override public object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}
		#endregion Clone()

		#region [--- ChangeTracker ---]
		/// <summary>
		/// Typed wrapper over the generic base method, so callers need not name LSArticolo as the
		/// type argument.
		/// </summary>
		public LSArticolo GetOriginalEntity()
		{
			return this.GetOriginalEntity<LSArticolo>();
		}
		/// <summary>
		/// The lambda picks the member, for example e =&gt; e.Prezzo. The base class resolves it to
		/// the value tracked before changes.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<LSArticolo, T>> lamdba)
		{
			return base.GetMemberOriginalValue<LSArticolo, T>(lamdba);
		}
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<LSArticolo, T>> lamdba)
		{
			return base.IsMemberModified<LSArticolo, T>(lamdba);
		}
		#endregion

		#region ToString()
		/// <summary>
		/// Shows only the key. For example, id 42 gives "LSArticolo(Id_LSArticolo: 42)".
		/// </summary>
		override public string ToString()
		{
			return String.Format("LSArticolo(Id_LSArticolo: {0})"
				, this.Id_LSArticolo
				);
		}
		#endregion

		#region [--- Columns ---]
		//[OK-RF] -------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_LSArticolo;
		/// <summary>
		/// Identity primary key. AutoSync.OnInsert copies the database-generated value back into
		/// this field after an insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_LSArticolo", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_LSArticolo
		{
			// Like every column setter here, it does nothing when the value is unchanged.
			// Otherwise it raises changing with the old and new value, stores the value, then
			// raises changed.
			get { return this._Id_LSArticolo; }
			set
			{
				if (this._Id_LSArticolo != value)
				{
					this.SendPropertyChanging(nameof(this.Id_LSArticolo), _Id_LSArticolo, value);
					this._Id_LSArticolo = value;
					this.SendPropertyChanged(nameof(this.Id_LSArticolo));
				}
			}
		}
		//-------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _Ud_LSArticolo;
		/// <summary>
		/// Not mapped with a LINQ Column attribute, only ColumnEx. It is filled by the constructor
		/// and copied by Clone.
		/// </summary>
		[ColumnEx(Length = 16, SqlUserTypeId = 36, DefaultTS = "sf.NewSequentialGuid()", Description = "Identificativo univoco utile per la sincronizzazione dati")]
		public Guid Ud_LSArticolo
		{
			get { return this._Ud_LSArticolo; }
			set
			{
				if (this._Ud_LSArticolo != value)
				{
					this.SendPropertyChanging(nameof(this.Ud_LSArticolo), _Ud_LSArticolo, value);
					this._Ud_LSArticolo = value;
					this.SendPropertyChanged(nameof(this.Ud_LSArticolo));
				}
			}
		}
		//-------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _AScaglioni;
		/// <summary>
		/// Its default of false matches the constructor.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Articolo gestito a Scaglioni")]
		public bool AScaglioni
		{
			get { return this._AScaglioni; }
			set
			{
				if (this._AScaglioni != value)
				{
					this.SendPropertyChanging(nameof(this.AScaglioni), _AScaglioni, value);
					this._AScaglioni = value;
					this.SendPropertyChanged(nameof(this.AScaglioni));
				}
			}
		}
		//-------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AR;
		/// <summary>
		/// The CHECK constraint requires an upper-case code. ValidateCheck_CK_LSArticolo_Cd_AR
		/// applies the same rule in C#.
		/// </summary>
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice Articolo", VEName = "AR", ChkName = "CK_LSArticolo_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public string Cd_AR
		{
			// The getter also passes the stored value through AdjustValue, so reads and writes see
			// the same adjusted form.
			get { return this.AdjustValue(this._Cd_AR); }
			set
			{
				value = this.AdjustValue(value); //--- Trim, MaxLength, SetSqlNullIfEmpty, ...
				if (this._Cd_AR != value)
				{
					// Once Ref_AR has been loaded or assigned, the key can only change by
					// assigning a different Ref_AR. Setting the string directly throws here.
					if (this._Ref_AR.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(this.Cd_AR), _Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged(nameof(this.Cd_AR));
				}
			}
		}
		//-------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_LSRevisione;
		/// <summary>
		/// Foreign key to LSRevisione. Like Cd_AR, it is locked once Ref_LSRevisione holds a value.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "LSRevisione")]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_LSRevisione", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_LSRevisione
		{
			get { return this._Id_LSRevisione; }
			set
			{
				if (this._Id_LSRevisione != value)
				{
					if (this._Ref_LSRevisione.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(this.Id_LSRevisione), _Id_LSRevisione, value);
					this._Id_LSRevisione = value;
					this.SendPropertyChanged(nameof(this.Id_LSRevisione));
				}
			}
		}
		//-------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Prezzo;
		/// <summary>
		/// Eight decimal places of scale. The CHECK forbids negative prices, and zero is allowed.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_LSArticolo_Prezzo", ChkExpr = "([Prezzo]>=(0))")]
		public decimal Prezzo
		{
			get { return this._Prezzo; }
			set
			{
				if (this._Prezzo != value)
				{
					this.SendPropertyChanging(nameof(this.Prezzo), _Prezzo, value);
					this._Prezzo = value;
					this.SendPropertyChanged(nameof(this.Prezzo));
				}
			}
		}
		//-------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		/// <summary>
		/// The value is an expression string of up to 10 characters. Its validity is checked by
		/// afn_PercStrValid in SQL and by PercStrValid in C#.
		/// </summary>
		[Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSArticolo_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public string Provvigione
		{
			get { return this.AdjustValue(this._Provvigione); }
			set
			{
				value = this.AdjustValue(value); //--- Trim, MaxLength, SetSqlNullIfEmpty, ...
				if (this._Provvigione != value)
				{
					this.SendPropertyChanging(nameof(this.Provvigione), _Provvigione, value);
					this._Provvigione = value;
					this.SendPropertyChanged(nameof(this.Provvigione));
				}
			}
		}
		//-------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		/// <summary>
		/// Same shape and check as Provvigione, applied to the discount expression.
		/// </summary>
		[Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSArticolo_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public string Sconto
		{
			get { return this.AdjustValue(this._Sconto); }
			set
			{
				value = this.AdjustValue(value); //--- Trim, MaxLength, SetSqlNullIfEmpty, ...
				if (this._Sconto != value)
				{
					this.SendPropertyChanging(nameof(this.Sconto), _Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged(nameof(this.Sconto));
				}
			}
		}
		//-------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// Version column. IsVersion makes LINQ to SQL use it for optimistic concurrency checks,
		/// and AutoSync.Always reloads it after each insert or update.
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging(nameof(this.Ts), _Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(this.Ts));
				}
			}
		}
		#endregion Columns

		#region [--- Parents ---]
		//[OK-RF] -------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;
		/// <summary>
		/// Left out of JSON, so serializing an LSArticolo does not follow the link into the AR
		/// parent.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_LSArticolo_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public AR Ref_AR
		{
			// Returns null if no parent has been loaded or assigned yet.
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				AR previousValue = this._Ref_AR.Entity;
				// The first assignment runs even when the value is null, because
				// HasLoadedOrAssignedValue is still false then. This marks the reference as set.
				if (previousValue != value || !this._Ref_AR.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_AR");
					if ((previousValue != null))
					{
						// The reference is cleared before removing this from the old parent's
						// Set_LSArticolo, so the parent's detach callback finds the link already
						// gone and does not recurse.
						this._Ref_AR.Entity = null;
						previousValue.Set_LSArticolo.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_LSArticolo.Add(this);
						// The key is written to the field, not the Cd_AR property. The property
						// would throw because the reference now has a value, and it would also
						// apply AdjustValue. Assigning null sets _Cd_AR to null.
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

		//[OK-RF] -------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<LSRevisione> _Ref_LSRevisione;
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_LSArticolo_LSRevisione", Storage = "_Ref_LSRevisione", ThisKey = "Id_LSRevisione", OtherKey = "Id_LSRevisione", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public LSRevisione Ref_LSRevisione
		{
			// Same pattern as Ref_AR: old parent out, new parent in, key copied.
			get
			{
				return this._Ref_LSRevisione.Entity;
			}
			set
			{
				LSRevisione previousValue = this._Ref_LSRevisione.Entity;
				if (previousValue != value || !this._Ref_LSRevisione.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_LSRevisione");
					if ((previousValue != null))
					{
						this._Ref_LSRevisione.Entity = null;
						previousValue.Set_LSArticolo.Remove(this);
					}
					this._Ref_LSRevisione.Entity = value;
					if ((value != null))
					{
						value.Set_LSArticolo.Add(this);
						this._Id_LSRevisione = value.Id_LSRevisione;
					}
					else
					{
						// A null parent sets the key to 0, because the int field cannot hold null.
						this._Id_LSRevisione = default(int);
					}
					this.SendPropertyChanged("Ref_LSRevisione");
				}
			}
		}
		#endregion Parents

		#region [--- Childs ---]
		//[OK-CH] -------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig;
		/// <summary>
		/// Child rows whose Id_LSArticolo equals this entity's id.
		/// </summary>
		[Association(Name = "FK_DORig_LSArticolo", Storage = "_Set_DORig", ThisKey = "Id_LSArticolo", OtherKey = "Id_LSArticolo")]
		public EntitySet<DORig> Set_DORig
		{
			get { return this._Set_DORig; }
			// Assign replaces the set's contents, so the attach and detach callbacks run for the
			// items added and removed.
			set { this._Set_DORig.Assign(value); }
		}
		private void attach_DORig(DORig entity)
		{
			// Raises a changing notification on this entity, then points the child's reference
			// here. The child's own setter copies the key.
			this.SendPropertyChanging("Ref_LSArticolo");
			entity.Ref_LSArticolo = this;
		}
		private void detach_DORig(DORig entity)
		{
			// Clearing the child's reference is what detaches it. Its key is handled by the
			// child's Ref_LSArticolo setter.
			this.SendPropertyChanging("Ref_LSArticolo");
			entity.Ref_LSArticolo = null;
		}

		//[OK-CH] -------------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSScaglione> _Set_LSScaglione;
		/// <summary>
		/// Same wiring as Set_DORig, for LSScaglione children.
		/// </summary>
		[Association(Name = "FK_LSScaglione_LSArticolo", Storage = "_Set_LSScaglione", ThisKey = "Id_LSArticolo", OtherKey = "Id_LSArticolo")]
		public EntitySet<LSScaglione> Set_LSScaglione
		{
			get { return this._Set_LSScaglione; }
			set { this._Set_LSScaglione.Assign(value); }
		}
		private void attach_LSScaglione(LSScaglione entity)
		{
			this.SendPropertyChanging("Ref_LSArticolo");
			entity.Ref_LSArticolo = this;
		}
		private void detach_LSScaglione(LSScaglione entity)
		{
			this.SendPropertyChanging("Ref_LSArticolo");
			entity.Ref_LSArticolo = null;
		}
		#endregion Childs

		#region [---- Validation - (auto generate) ----]
		//-------------------------------------------------------
		override public bool ValidateChecks_All(List<String> messages = null)
		{
			// With a null argument, a local list collects the failing check names and is then
			// dropped, so only the bool reaches the caller.
			if (messages == null) messages = new List<string>();
			bool ret = true;
			// Each check runs even after an earlier one fails, so messages gets the name of every
			// failed check, not just the first.
			if (!ValidateCheck_CK_LSArticolo_Cd_AR(messages)) ret = false;
			if (!ValidateCheck_CK_LSArticolo_Prezzo(messages)) ret = false;
			if (!ValidateCheck_CK_LSArticolo_Provvigione(messages)) ret = false;
			if (!ValidateCheck_CK_LSArticolo_Sconto(messages)) ret = false;
			return ret;
		}

		//-------------------------------------------------------
		[CheckMethod(Name = "CK_LSArticolo_Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR)", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns = "Cd_AR", SourceSQL = @"([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_LSArticolo_Cd_AR(List<string> messages)
		{
			// The C# form of the upper-case CHECK. On failure, the constraint name is added to
			// messages.
			if (sf.NnIsUpper(Cd_AR)) return true;
			messages.Add("CK_LSArticolo_Cd_AR");
			return false;
		}

		//-------------------------------------------------------
		[CheckMethod(Name = "CK_LSArticolo_Prezzo", SourceCS = "Prezzo >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Prezzo, 0))", Columns = "Prezzo", SourceSQL = @"([Prezzo]>=(0))")]
		public bool ValidateCheck_CK_LSArticolo_Prezzo(List<string> messages)
		{
			// For example, Prezzo 0 passes and -0.01 fails, just as the SQL CHECK would reject it.
			if (Prezzo >= 0) return true;
			messages.Add("CK_LSArticolo_Prezzo");
			return false;
		}

		//-------------------------------------------------------
		[CheckMethod(Name = "CK_LSArticolo_Provvigione", SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_LSArticolo_Provvigione(List<string> messages)
		{
			// Mirrors the SQL check afn_PercStrValid(Provvigione)=1. It uses the C# PercStrValid
			// result compared with true.
			if (sf.EQ((sf.PercStrValid(Provvigione)),true).IsNotFalse()) return true;
			messages.Add("CK_LSArticolo_Provvigione");
			return false;
		}

		//-------------------------------------------------------
		[CheckMethod(Name = "CK_LSArticolo_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_LSArticolo_Sconto(List<string> messages)
		{
			// Same test as the Provvigione check, applied to Sconto.
			if (sf.EQ((sf.PercStrValid(Sconto)),true).IsNotFalse()) return true;
			messages.Add("CK_LSArticolo_Sconto");
			return false;
		}
		#endregion Validation

		#region [--- Misc - (auto generate) ---]
		/// <summary>
		/// Implements ISqlIdentity. It routes through the Id_LSArticolo property, so writes raise
		/// the usual change notifications.
		/// </summary>
		public int SqlIdentityProperty { 
			get { return Id_LSArticolo; } 
			set { Id_LSArticolo = value; } 
		}
		#endregion Misc

		#region [--- PK Class ---]
		//-------------------------------------------------------
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public mutable field. ToWhere reads it when the expression is evaluated, not when it
			/// is built.
			/// </summary>
			public int Id_LSArticolo; 
			
			/// <summary>
			/// Always ERP for this key type.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			// N.B.: Aggiorna, se necessario, ToString() & ToResourceId() ---
			private void initialize(int Id_LSArticolo) 
			{
				this.Id_LSArticolo = Id_LSArticolo; 
			}

			public PK(int Id_LSArticolo) 
			{
				initialize(Id_LSArticolo);
			}

			/// <summary>
			/// Only the first element is read, via Convert.ToInt32, so strings and other numeric
			/// types are accepted. The dc argument is not used here.
			/// </summary>
			public PK(object[] pk, DC dc = null) 
			{
				initialize(
						Convert.ToInt32(pk[0])
					);
			}

			/// <summary>
			/// Decodes the ResourceId as one int value, then goes through the object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(new Type[] { typeof(int) }), dc) { }

			public string ToDLinqWhere(string extraFilter = null)
			{
				// For example, with extraFilter "Prezzo > 0" the result is the id condition and
				// the filter joined by the template ({0}) && ({1}). A blank filter returns the id
				// condition alone.
				string ret = "Id_LSArticolo = " + this.Id_LSArticolo.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace()) return ret;
				else return "({0}) && ({1})".Merge(new object[] { ret, extraFilter });
			}

			public System.Linq.Expressions.Expression<Func<LSArticolo, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so a later change to its Id_LSArticolo
				// changes what the expression matches.
				return (e) => e.Id_LSArticolo == this.Id_LSArticolo;
			}

			// [IResourceId] --------------------------------------------
			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only the id. For example, 42 is passed to ResourceId.Encode as a
				// one-element array.
				return ResourceId.Encode(new object[] { this.Id_LSArticolo });
			}

			public override string ToString()
			{
				// Prints just the number, for example "42". It has no entity name, unlike
				// LSArticolo.ToString.
				return String.Concat(Id_LSArticolo);
			}
		}
		#endregion PK Class
	}
}
#pragma warning restore 1591
