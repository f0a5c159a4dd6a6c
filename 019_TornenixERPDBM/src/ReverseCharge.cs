/*
 * Maps the dbo.ReverseCharge table to a change-tracked LINQ to SQL entity whose key is a
 * three-character code. Every static FindByPK overload funnels into findByPK to build one key
 * query. That query can then take a dynamic-LINQ string filter and a projection, and the result
 * comes back as an entity, a projected object or an open SqlDataReader. Column setters normalise
 * values with AdjustValue and raise changing and changed notifications. The foreign-key code
 * setters refuse changes once the matching parent reference holds a value, so the Ref_ setters are
 * what keep code, reference and the parent's child set in step. Eight child EntitySets get attach
 * and detach callbacks that set each child's back reference, and the nested PK class turns
 * strings, object arrays or resource ids into filters and expressions.
 */
namespace Tornenix.ERP.DBM
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Diagnostics;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Newtonsoft.Json;
	using System.Linq;
	using System.Linq.Expressions;
	using Tornenix;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using dbo = Tornenix.ERP.DBM;
	
	
	#region ReverseCharge
	/// <summary>
	/// The LINQ to SQL Table attribute drives queries and submission through DC, while DbTable
	/// tells the framework the table name and its single key column; both name dbo.ReverseCharge.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("ReverseCharge [{Cd_ReverseCharge}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ReverseCharge")]
	[DbTable(Name = "dbo.ReverseCharge", PrimaryKeys = "Cd_ReverseCharge")]
	public class ReverseCharge : DbmEntity
	{
		#region .ctors
		/// <summary>
		/// The ChangeTracker is created before any property is assigned, so the setters called
		/// below already find it in place.
		/// </summary>
		public ReverseCharge()
		{
			this.ChangeTracker = new ChangeTracker();

			// The default key is three spaces, the full width of the char(3) column, and it goes
			// through the property setter, so it passes AdjustValue with the same non-null, length
			// 3 settings as any other key.
			this.Cd_ReverseCharge = @"   ";
			this.Interno = false;

			// The child set fields stay null until this call, so any code that enumerates Set_
			// members, such as AttachToContext, depends on it having run.
			initializeAssociations();
		}

		/// <summary>
		/// Chains to the default constructor, so the tracker, defaults and associations all exist
		/// before the key is overwritten through the setter.
		/// </summary>
		public ReverseCharge(string cd_ReverseCharge) : this() 
		{
			this.Cd_ReverseCharge = cd_ReverseCharge;
		}



		#endregion
		#region #region PK: IPK; PK1 

		[JsonIgnore]
		public override IPK IPK
		{
			get {
				PK pk = new PK(this.Cd_ReverseCharge);
				return pk;
			}
		}

		/// <summary>
		/// Holds the same key as IPK but is typed as the nested PK, which is what the FindByPK(dc,
		/// PK) overloads accept.
		/// </summary>
		[JsonIgnore]
		public PK PK1 
		{
			get {
				PK pk = new PK(this.Cd_ReverseCharge);
				return pk;
			}
		}

		/// <summary>
		/// A one-element array in key order, the same shape PK(object[]) reads back from index 0,
		/// so FindByPK(dc, entity.PKAsObjectArray) finds the same row again.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get {
				object[] array = {Cd_ReverseCharge};
				return array;
			}
		}

		/// <summary>
		/// Formats the key with ToSqlLiteral for embedding in SQL text; there is exactly one
		/// element because the table has a single key column.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get {
				string [] array = {Cd_ReverseCharge.ToSqlLiteral()};
				return array;
			}
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns a dynamic-LINQ string filter for it; see
		/// PK.ToDLinqWhere for how extraFilter is combined.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			var pk = new dbo.ReverseCharge.PK(resourceId);
			return pk.ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Returns a typed expression tree rather than a string, for use with ordinary LINQ Where
		/// calls; only pks[0] is read.
		/// </summary>
		public static Expression<Func<dbo.ReverseCharge, bool>> PkToWhere (object[] pks)
		{
			var pk = new dbo.ReverseCharge.PK(pks);
			return pk.ToWhere();
		}
		#endregion
		#region Static Find Methods: FindByPK (PK Version), FindBy (DLinq Where Version)

		/// <summary>
		/// Shared core of every lookup: it returns a query that has not run yet, so callers can add
		/// a filter or projection, or turn it into a SqlCommand, before the database is hit.
		/// Equality on the primary key matches at most one row.
		/// </summary>
		private static IQueryable<dbo.ReverseCharge> findByPK(DC dc, string Cd_ReverseCharge)
		{
			IQueryable<dbo.ReverseCharge> query =
				from	e in dc.ReverseCharge //Ricerca per pk
				where 
					e.Cd_ReverseCharge == Cd_ReverseCharge
				select
					e;
			return query;
		}

		/// <summary>Restituisce ReverseCharge che corrisponde alla chiave primaria specificata; null se non trovato</summary>
		public static dbo.ReverseCharge FindByPK(DC dc, string Cd_ReverseCharge, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_ReverseCharge);
			// extraWhere is a dynamic-LINQ string parsed at run time, so a wrong column name shows
			// up only when this call runs, never at compile time.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null both when no row has the key and when the row exists but extraWhere
			// excludes it.
			return query.FirstOrDefault();
		}

		/// <summary>Restituisce ReverseCharge che corrisponde a PK1; null se non trovato</summary>
		public static dbo.ReverseCharge FindByPK(DC dc, dbo.ReverseCharge.PK pk, string extraWhere = null)
		{
			// extraWhere is passed on with the key.
			return FindByPK(dc, pk.Cd_ReverseCharge, extraWhere: extraWhere);
		}

		/// <summary>Restituisce ReverseCharge che corrisponde alla chiave primaria specificata in object[]; null se non trovato</summary>
		public static dbo.ReverseCharge FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array is turned into a PK first, so all three entity overloads end up in the
			// same string-key lookup.
			var pk = new PK(pks, dc);
			return FindByPK(dc, pk, extraWhere: extraWhere);
		}

		/// <summary>Restituisce la projection di un ReverseCharge che corrisponde alla chiave primaria specificata; null se non trovato</summary>
		public static object FindByPK(DC dc, string projection, string Cd_ReverseCharge, string extraWhere = null)
		{
			// Declared as the non-generic IQueryable because after Select("new(...)") the element
			// type is a class built at run time, not ReverseCharge.
			IQueryable query = findByPK(dc, Cd_ReverseCharge);
			// The filter is applied before the projection, so extraWhere can name every column of
			// the entity, projected or not.
			if (extraWhere != null) 
			{
				query = query.Where(extraWhere);
			}
			if (projection != null)
			{
				// projection is a comma-separated member list wrapped in new(...): "Descrizione,
				// Interno" becomes "new(Descrizione, Interno)", giving an object with just those
				// two properties. A null projection returns the whole entity typed as object.
				query = query.Select("new(" + projection + ")");
			}
			// ToList materialises the matching rows (at most one by key), and FirstOrDefault gives
			// null when there are none.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>Restituisce la projection di un ReverseCharge che corrisponde a PK; null se non trovato</summary>
		public static object FindByPK(DC dc, string projection, dbo.ReverseCharge.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_ReverseCharge, extraWhere);
		}

		/// <summary>Restituisce la projection di un ReverseCharge che corrisponde alla chiave primaria specificata in object[]; null se non trovato</summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			var pk = new PK(pks, dc);
			return FindByPK(dc, projection, pk, extraWhere);
		}

		#region FindByPK1

		/// <summary>Restituisce un data reader di un ReverseCharge che corrisponde alla chiave primaria specificata</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_ReverseCharge, string extraWhere = null)
		{
			// Builds the same query as the projection overload of FindByPK, but executes it as a
			// raw SQL command instead of materialising objects.
			IQueryable query = findByPK(dc, Cd_ReverseCharge);
			if (extraWhere != null) 
			{
				query = query.Where(extraWhere);
			}
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}
			// The LINQ query is translated into a SqlCommand and run; the reader comes back open,
			// so reading and closing it fall to the caller.
			var cmd = dc.GetSqlCommand(query);
			return cmd.ExecReader();
		}

		/// <summary>Restituisce un data reader di un ReverseCharge che corrisponde alla chiave primaria specificata</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, dbo.ReverseCharge.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_ReverseCharge, extraWhere);
		}

		/// <summary>Restituisce un data reader di un ReverseCharge che corrisponde alla chiave primaria specificata in object[]</summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Has its own name instead of being a FindByPK1 overload. It converts the object[] key
			// to a PK, then forwards to the PK overload and on to the string-key version.
			var pk = new PK(pks, dc);
			return FindByPK1(dc, projection, pk, extraWhere);
		}

		#endregion
		#endregion
		#region #region AttachToContext, Clone, GetOriginalEntity
		
		/// <summary>Attach this Model to the specified context, optionally with related Model.</summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The context is checked before anything is attached, so a context with deferred
			// loading on throws without leaving this entity or its children half attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			
			base.AttachToContext(dc);
			
			// Children are walked only when this entity is not a pending insert. Each child
			// attaches with attachChildren true, so every loaded level below is reached
			// recursively.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) 
			{
				foreach (Aliquota child in Set_Aliquota)
					child.AttachToContext(dc, attachChildren: true);
				foreach (CF child in Set_CF)
					child.AttachToContext(dc, attachChildren: true);
				foreach (CGMovR child in Set_CGMovR)
					child.AttachToContext(dc, attachChildren: true);
				foreach (CGMovT child in Set_CGMovT)
					child.AttachToContext(dc, attachChildren: true);
				foreach (DOIva child in Set_DOIva)
					child.AttachToContext(dc, attachChildren: true);
				foreach (DORig child in Set_DORig)
					child.AttachToContext(dc, attachChildren: true);
				foreach (DORigSpesa child in Set_DORigSpesa)
					child.AttachToContext(dc, attachChildren: true);
				foreach (DOTes child in Set_DOTes)
					child.AttachToContext(dc, attachChildren: true);
			}
		}
		
		/// <summary>Clones this object, optionally replacing member values with the specified changes.</summary>
		public ReverseCharge Clone(Dictionary<string, object> changes = null)
		{
			// Returns a new detached instance through the default constructor, so it has its own
			// tracker and empty child sets. Only column fields are copied, never references or
			// children.
			var res = new ReverseCharge();
			if (changes == null) 
			{
				// Fields are written directly, bypassing setters, so the clone raises no change
				// notifications and skips the foreign-key guards. Ts is copied too, so the clone
				// carries the same version stamp.
				res._Cd_ReverseCharge = this._Cd_ReverseCharge;
				res._Cd_CGCausaleCC = this._Cd_CGCausaleCC;
				res._Cd_CGConto_Iva_Acq = this._Cd_CGConto_Iva_Acq;
				res._Cd_CGConto_Iva_CC = this._Cd_CGConto_Iva_CC;
				res._Cd_CGConto_Iva_Ven = this._Cd_CGConto_Iva_Ven;
				res._Descrizione = this._Descrizione;
				res._Interno = this._Interno;
				res._Note_RC = this._Note_RC;
				res._TipoFattura = this._TipoFattura;
				res._Ts = this._Ts;
			} 
			else 
			{
				// Each column looks up its own name in changes and falls back to the current
				// value. String columns pass through AdjustValue with the same nullability and
				// length as their setters. For example, changes {"Descrizione": "X"} yields a copy
				// that differs only in Descrizione.
				res._Cd_ReverseCharge = base.AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge", this._Cd_ReverseCharge), false, 3);
				res._Cd_CGCausaleCC = base.AdjustValue(changes.GetValueOrDefault("Cd_CGCausaleCC", this._Cd_CGCausaleCC), true, 3);
				res._Cd_CGConto_Iva_Acq = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Iva_Acq", this._Cd_CGConto_Iva_Acq), true, 12);
				res._Cd_CGConto_Iva_CC = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Iva_CC", this._Cd_CGConto_Iva_CC), true, 12);
				res._Cd_CGConto_Iva_Ven = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Iva_Ven", this._Cd_CGConto_Iva_Ven), true, 12);
				res._Descrizione = base.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), true);
				// Non-string columns (Interno, TipoFattura, Ts) are taken from the dictionary
				// without AdjustValue.
				res._Interno = changes.GetValueOrDefault("Interno", this._Interno);
				res._Note_RC = base.AdjustValue(changes.GetValueOrDefault("Note_RC", this._Note_RC), true);
				res._TipoFattura = changes.GetValueOrDefault("TipoFattura", this._TipoFattura);
				res._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return res;
		}

		/// <summary>
		/// Lets base-class code clone without knowing the concrete type; the result is a
		/// ReverseCharge returned as object.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		/// <summary>
		/// A typed wrapper over the base lookup of the values the entity had when it was read from
		/// the database.
		/// </summary>
		public ReverseCharge GetOriginalEntity()
		{
			return base.GetOriginalEntity<ReverseCharge>();
		}
		
		/// <summary>Restistuisce il valore originale di un membro dell'oggetto, se l'oggetto è modificato rispetto al DB.</summary>
		public T GetMemberOriginalValue<T>(Expression<Func<ReverseCharge, T>> lamdba)
		{
			// The lambda selects the member, for example e => e.Descrizione; the work is done by
			// the base class.
			return base.GetMemberOriginalValue<ReverseCharge, T>(lamdba);
		}

		/// <summary>Rileva se un membro dell'oggetto è stato modificato rispetto al valore originale nel DB</summary>
		public bool IsMemberModified<T>(Expression<Func<ReverseCharge, T>> lamdba)
		{
			// Takes a member selector like GetMemberOriginalValue and reports whether that column
			// differs from its database value.
			return base.IsMemberModified<ReverseCharge, T>(lamdba);
		}
		
		#endregion
		#region ToString

		public override string ToString()
		{
			// Shows only the key column, which is enough to identify the row.
			return "ReverseCharge(Cd_ReverseCharge: " + Cd_ReverseCharge + ")";
		}
		
		#endregion
		#region Columns

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_ReverseCharge;
		/// <summary>
		/// No Storage is named for this column, so LINQ to SQL reads and writes it through this
		/// property, and AdjustValue runs both on load and on every get.
		/// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175)]
		[Column
			( DbType="char(3) Not Null"
			, CanBeNull=false, IsPrimaryKey=true
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public string Cd_ReverseCharge
		{
			get { return this.AdjustValue(this._Cd_ReverseCharge, false, 3); }
			set
			{
				value = base.AdjustValue(value, false, 3);
				// The comparison uses the adjusted value, so assigning something that adjusts to
				// the current key raises no events.
				if ((this._Cd_ReverseCharge != value))
				{
					// Changing receives the old and new values before the field write, and Changed
					// fires only after the new value is stored.
					this.SendPropertyChanging("Cd_ReverseCharge", this._Cd_ReverseCharge, value);
					this._Cd_ReverseCharge = value;
					this.SendPropertyChanged("Cd_ReverseCharge");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGCausaleCC;
		/// <summary>
		/// A nullable char(3) code whose ColumnEx VEName names CGCausale as the entity it refers
		/// to, the same parent that Ref_CGCausaleCC holds.
		/// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGCausale")]
		[Column
			( DbType="char(3) Null"
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public string Cd_CGCausaleCC
		{
			get { return this.AdjustValue(this._Cd_CGCausaleCC, true, 3); }
			set
			{
				value = base.AdjustValue(value, true, 3);
				if ((this._Cd_CGCausaleCC != value))
				{
					// Once Ref_CGCausaleCC has been loaded or assigned, the code can no longer be
					// changed directly and must change through the reference setter. The guard is
					// reached only when the value actually differs.
					if (this._Ref_CGCausaleCC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGCausaleCC", this._Cd_CGCausaleCC, value);
					this._Cd_CGCausaleCC = value;
					this.SendPropertyChanged("Cd_CGCausaleCC");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Iva_Acq;
		/// <summary>
		/// A nullable char(12) account code for purchases. The three account columns all refer to
		/// CGConto but have separate references and separate reverse sets on the account.
		/// </summary>
		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		[Column
			( DbType="char(12) Null"
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public string Cd_CGConto_Iva_Acq
		{
			get { return this.AdjustValue(this._Cd_CGConto_Iva_Acq, true, 12); }
			set
			{
				value = base.AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_Iva_Acq != value))
				{
					// Same guard as Cd_CGCausaleCC: once Ref_CGConto_Iva_Acq holds an account,
					// change the account through the reference instead.
					if (this._Ref_CGConto_Iva_Acq.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Iva_Acq", this._Cd_CGConto_Iva_Acq, value);
					this._Cd_CGConto_Iva_Acq = value;
					this.SendPropertyChanged("Cd_CGConto_Iva_Acq");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Iva_CC;
		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		[Column
			( DbType="char(12) Null"
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public string Cd_CGConto_Iva_CC
		{
			get { return this.AdjustValue(this._Cd_CGConto_Iva_CC, true, 12); }
			set
			{
				value = base.AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_Iva_CC != value))
				{
					// Same guard, tied to Ref_CGConto_Iva_CC.
					if (this._Ref_CGConto_Iva_CC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Iva_CC", this._Cd_CGConto_Iva_CC, value);
					this._Cd_CGConto_Iva_CC = value;
					this.SendPropertyChanged("Cd_CGConto_Iva_CC");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Iva_Ven;
		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		[Column
			( DbType="char(12) Null"
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public string Cd_CGConto_Iva_Ven
		{
			get { return this.AdjustValue(this._Cd_CGConto_Iva_Ven, true, 12); }
			set
			{
				value = base.AdjustValue(value, true, 12);
				if ((this._Cd_CGConto_Iva_Ven != value))
				{
					// Same guard, tied to Ref_CGConto_Iva_Ven.
					if (this._Ref_CGConto_Iva_Ven.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Iva_Ven", this._Cd_CGConto_Iva_Ven, value);
					this._Cd_CGConto_Iva_Ven = value;
					this.SendPropertyChanged("Cd_CGConto_Iva_Ven");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		/// <summary>
		/// AdjustValue is called without a length here, unlike the fixed-width code columns.
		/// </summary>
		[ColumnEx(Length=80, SqlUserTypeId=167)]
		[Column
			( DbType="varchar(80) Null"
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public string Descrizione
		{
			get { return this.AdjustValue(this._Descrizione, true); }
			set
			{
				value = base.AdjustValue(value, true);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Interno;
		/// <summary>
		/// Storage names the field, so loading from the database writes _Interno directly without
		/// events. DefaultTS false matches the value set in the constructor.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column
			( Storage="_Interno", DbType="bit Not Null"
			, CanBeNull=false
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public bool Interno
		{
			get { return this._Interno; }
			set
			{
				if ((this._Interno != value))
				{
					this.SendPropertyChanging("Interno", this._Interno, value);
					this._Interno = value;
					this.SendPropertyChanged("Interno");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Note_RC;
		/// <summary>
		/// Length -1 marks the varchar(max) column; like Descrizione it is adjusted without a
		/// length.
		/// </summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column
			( DbType="varchar(max) Null"
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public string Note_RC
		{
			get { return this.AdjustValue(this._Note_RC, true); }
			set
			{
				value = base.AdjustValue(value, true);
				if ((this._Note_RC != value))
				{
					this.SendPropertyChanging("Note_RC", this._Note_RC, value);
					this._Note_RC = value;
					this.SendPropertyChanged("Note_RC");
				}
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte _TipoFattura;
		/// <summary>
		/// The setter does not enforce the 0 to 12 range from the check constraint. A value such as
		/// 13 is stored here and is reported only by ValidateChecks_All or refused by the database.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, ChkName="CK_ReverseCharge_Tipofattura", ChkExpr="([Tipofattura]>=(0) AND [Tipofattura]<=(12))")]
		[Column
			( Storage="_TipoFattura", DbType="tinyint Not Null"
			, CanBeNull=false
			, UpdateCheck=UpdateCheck.WhenChanged
			)]
		public byte TipoFattura
		{
			get { return this._TipoFattura; }
			set
			{
				if ((this._TipoFattura != value))
				{
					this.SendPropertyChanging("TipoFattura", this._TipoFattura, value);
					this._TipoFattura = value;
					this.SendPropertyChanged("TipoFattura");
				}
			}
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// A database timestamp: IsDbGenerated with AutoSync.Always refreshes it after every insert
		/// and update, and IsVersion makes LINQ to SQL use it as the concurrency check when
		/// updating.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column
			( Storage="_Ts", DbType="timestamp Null"
			, IsDbGenerated=true, AutoSync=AutoSync.Always
			, UpdateCheck=UpdateCheck.WhenChanged
			, IsVersion=true
			)]
		public Binary Ts
		{
			get { return this._Ts; }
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
		#endregion
		#region Associazioni con altre tabelle (Parents)

		#region FK_ReverseCharge_Cd_CGCausaleCC (Ref_CGCausaleCC)
		
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_ReverseCharge_Cd_CGCausaleCC", Storage="_Ref_CGCausaleCC", ThisKey="Cd_CGCausaleCC", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausaleCC
		{
			// Reading the reference goes through the EntityRef, which holds whatever parent has
			// been loaded or assigned.
			get { return this._Ref_CGCausaleCC.Entity; }
			set
			{
				CGCausale previousValue = this._Ref_CGCausaleCC.Entity;
				// Runs when the parent changes, or when nothing has been loaded or assigned yet,
				// so even a first assignment of null marks the reference as assigned.
				if (((previousValue != value) || (this._Ref_CGCausaleCC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGCausaleCC");
					if ((previousValue != null))
					{
						// The reference is cleared before Remove and set to the new value before
						// Add. If the parent set's callbacks assign this property again,
						// previousValue then equals value and the guard stops the loop.
						this._Ref_CGCausaleCC.Entity = null;
						previousValue.Set_ReverseChargeCC.Remove(this);
					}
					this._Ref_CGCausaleCC.Entity = value;
					if ((value != null))
					{
						value.Set_ReverseChargeCC.Add(this);
						// The field is written, not the property, because the guarded
						// Cd_CGCausaleCC setter would throw now that the reference holds a value;
						// assigning null clears the code to null.
						this._Cd_CGCausaleCC = value.Cd_CGCausale;
					}
					else
					{
						this._Cd_CGCausaleCC = default(string);
					}
					this.SendPropertyChanged("Ref_CGCausaleCC");
				}
			}
		}
		#endregion
		#region FK_ReverseCharge_CGConto_Iva_Acq (Ref_CGConto_Iva_Acq)
		
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_ReverseCharge_CGConto_Iva_Acq", Storage="_Ref_CGConto_Iva_Acq", ThisKey="Cd_CGConto_Iva_Acq", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Iva_Acq
		{
			get { return this._Ref_CGConto_Iva_Acq.Entity; }
			set
			{
				// Same sequence as Ref_CGCausaleCC: leave the old account's
				// Set_ReverseCharge_Iva_Acq, join the new one's, and copy its Cd_CGConto into the
				// purchase code field.
				CGConto previousValue = this._Ref_CGConto_Iva_Acq.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Iva_Acq.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Iva_Acq");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Iva_Acq.Entity = null;
						previousValue.Set_ReverseCharge_Iva_Acq.Remove(this);
					}
					this._Ref_CGConto_Iva_Acq.Entity = value;
					if ((value != null))
					{
						value.Set_ReverseCharge_Iva_Acq.Add(this);
						this._Cd_CGConto_Iva_Acq = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Iva_Acq = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Iva_Acq");
				}
			}
		}
		#endregion
		#region FK_ReverseCharge_CGConto_Iva_CC (Ref_CGConto_Iva_CC)
		
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_ReverseCharge_CGConto_Iva_CC", Storage="_Ref_CGConto_Iva_CC", ThisKey="Cd_CGConto_Iva_CC", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Iva_CC
		{
			get { return this._Ref_CGConto_Iva_CC.Entity; }
			set
			{
				// Same sequence, using the account's Set_ReverseCharge_Iva_CC set and the
				// _Cd_CGConto_Iva_CC field.
				CGConto previousValue = this._Ref_CGConto_Iva_CC.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Iva_CC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Iva_CC");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Iva_CC.Entity = null;
						previousValue.Set_ReverseCharge_Iva_CC.Remove(this);
					}
					this._Ref_CGConto_Iva_CC.Entity = value;
					if ((value != null))
					{
						value.Set_ReverseCharge_Iva_CC.Add(this);
						this._Cd_CGConto_Iva_CC = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Iva_CC = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Iva_CC");
				}
			}
		}
		#endregion
		#region FK_ReverseCharge_CGConto_Iva_Ven (Ref_CGConto_Iva_Ven)
		
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_ReverseCharge_CGConto_Iva_Ven", Storage="_Ref_CGConto_Iva_Ven", ThisKey="Cd_CGConto_Iva_Ven", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Iva_Ven
		{
			get { return this._Ref_CGConto_Iva_Ven.Entity; }
			set
			{
				// Same sequence, using the account's Set_ReverseCharge_Iva_Ven set and the
				// _Cd_CGConto_Iva_Ven field.
				CGConto previousValue = this._Ref_CGConto_Iva_Ven.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Iva_Ven.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Iva_Ven");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Iva_Ven.Entity = null;
						previousValue.Set_ReverseCharge_Iva_Ven.Remove(this);
					}
					this._Ref_CGConto_Iva_Ven.Entity = value;
					if ((value != null))
					{
						value.Set_ReverseCharge_Iva_Ven.Add(this);
						this._Cd_CGConto_Iva_Ven = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Iva_Ven = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Iva_Ven");
				}
			}
		}
		#endregion
		#endregion
		#region Associazioni con altre tabelle (Childs)

		#region FK_Aliquota_ReverseCharge (Set_Aliquota)
		
		/// <summary>
		/// The setter assigns into the existing EntitySet instead of replacing it, so the attach
		/// and detach callbacks set in initializeAssociations fire for the items involved.
		/// </summary>
		[Association(Name="FK_Aliquota_ReverseCharge", Storage="_Set_Aliquota", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge")]
		public EntitySet<Aliquota> Set_Aliquota
		{
			get { return this._Set_Aliquota; }
			set { _Set_Aliquota.Assign(value); }
		}
		#endregion
		#region FK_CF_CD_ReverseCharge (Set_CF)
		
		[Association(Name="FK_CF_CD_ReverseCharge", Storage="_Set_CF", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge")]
		public EntitySet<dbo.CF> Set_CF
		{
			get { return this._Set_CF; }
			set { _Set_CF.Assign(value); }
		}
		#endregion
		#region FK_CGMovR_ReverseCharge (Set_CGMovR)
		
		[Association(Name="FK_CGMovR_ReverseCharge", Storage="_Set_CGMovR", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get { return this._Set_CGMovR; }
			set { _Set_CGMovR.Assign(value); }
		}
		#endregion
		#region FK_CGMovT_CD_ReverseCharge (Set_CGMovT)
		
		[Association(Name="FK_CGMovT_CD_ReverseCharge", Storage="_Set_CGMovT", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get { return this._Set_CGMovT; }
			set { _Set_CGMovT.Assign(value); }
		}
		#endregion
		#region FK_DoIva_ReverseCharge (Set_DOIva)
		
		[Association(Name="FK_DoIva_ReverseCharge", Storage="_Set_DOIva", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge")]
		public EntitySet<dbo.DOIva> Set_DOIva
		{
			get { return this._Set_DOIva; }
			set { _Set_DOIva.Assign(value); }
		}
		#endregion
		#region FK_DoRig_ReverseCharge (Set_DORig)
		
		[Association(Name="FK_DoRig_ReverseCharge", Storage="_Set_DORig", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge")]
		public EntitySet<dbo.DORig> Set_DORig
		{
			get { return this._Set_DORig; }
			set { _Set_DORig.Assign(value); }
		}
		#endregion
		#region FK_DoRigSpesa_ReverseCharge (Set_DORigSpesa)
		
		[Association(Name="FK_DoRigSpesa_ReverseCharge", Storage="_Set_DORigSpesa", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge")]
		public EntitySet<dbo.DORigSpesa> Set_DORigSpesa
		{
			get { return this._Set_DORigSpesa; }
			set { _Set_DORigSpesa.Assign(value); }
		}
		#endregion
		#region FK_DOTes_CD_ReverseCharge (Set_DOTes)
		
		[Association(Name="FK_DOTes_CD_ReverseCharge", Storage="_Set_DOTes", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return this._Set_DOTes; }
			set { _Set_DOTes.Assign(value); }
		}
		#endregion
		#endregion

		/// <summary>
		/// The EntityRef fields start at their default, with no entity and HasLoadedOrAssignedValue
		/// false, which is what lets the Cd_ setters change codes freely until a parent is set.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<CGCausale> _Ref_CGCausaleCC;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Iva_Acq;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Iva_CC;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Iva_Ven;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<Aliquota> _Set_Aliquota;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<dbo.CF> _Set_CF;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CGMovR> _Set_CGMovR;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT> _Set_CGMovT;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<dbo.DOIva> _Set_DOIva;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<dbo.DORig> _Set_DORig;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<dbo.DORigSpesa> _Set_DORigSpesa;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;
		
		/// <summary>
		/// Each child set is given an attach and a detach callback. Adding a row to Set_DORig calls
		/// attach_DORig, which points that row's Ref_ReverseCharge at this entity; removing it
		/// calls detach_DORig, which sets the reference back to null.
		/// </summary>
		private void initializeAssociations()
		{

			this._Ref_CGCausaleCC = default(EntityRef<CGCausale>);
			this._Ref_CGConto_Iva_Acq = default(EntityRef<CGConto>);
			this._Ref_CGConto_Iva_CC = default(EntityRef<CGConto>);
			this._Ref_CGConto_Iva_Ven = default(EntityRef<CGConto>);

			this._Set_Aliquota = new EntitySet<Aliquota>(new Action<Aliquota>(this.attach_Aliquota), new Action<Aliquota>(this.detach_Aliquota));
			this._Set_CF = new EntitySet<dbo.CF>(new Action<dbo.CF>(this.attach_CF), new Action<dbo.CF>(this.detach_CF));
			this._Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
			this._Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(this.attach_CGMovT), new Action<CGMovT>(this.detach_CGMovT));
			this._Set_DOIva = new EntitySet<dbo.DOIva>(new Action<dbo.DOIva>(this.attach_DOIva), new Action<dbo.DOIva>(this.detach_DOIva));
			this._Set_DORig = new EntitySet<dbo.DORig>(new Action<dbo.DORig>(this.attach_DORig), new Action<dbo.DORig>(this.detach_DORig));
			this._Set_DORigSpesa = new EntitySet<dbo.DORigSpesa>(new Action<dbo.DORigSpesa>(this.attach_DORigSpesa), new Action<dbo.DORigSpesa>(this.detach_DORigSpesa));
			this._Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
		}

		#region Event Handlers
		
		#region Child Updating Handlers

		private void attach_Aliquota(Aliquota entity)
		{
			// The changing notice is raised on this parent before the child's reference is
			// reassigned.
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = this;
		}
		
		private void detach_Aliquota(Aliquota entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			// Clearing the child's back reference keeps it in step with its removal from
			// Set_Aliquota.
			entity.Ref_ReverseCharge = null;
		}

		private void attach_CF(dbo.CF entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			// Same pattern for each child type below: attach points the child's Ref_ReverseCharge
			// here, and detach clears it.
			entity.Ref_ReverseCharge = this;
		}
		
		private void detach_CF(dbo.CF entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = null;
		}

		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = this;
		}
		
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = null;
		}

		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = this;
		}
		
		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = null;
		}

		private void attach_DOIva(dbo.DOIva entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = this;
		}
		
		private void detach_DOIva(dbo.DOIva entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = null;
		}

		private void attach_DORig(dbo.DORig entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = this;
		}
		
		private void detach_DORig(dbo.DORig entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = null;
		}

		private void attach_DORigSpesa(dbo.DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = this;
		}
		
		private void detach_DORigSpesa(dbo.DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = null;
		}

		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = this;
		}
		
		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_ReverseCharge");
			entity.Ref_ReverseCharge = null;
		}
		#endregion
		#endregion
		#region Validazione vincoli di Model
		
		/// <summary>
		/// Every check is run even after a failure, so messages collects all failing check names. A
		/// null list is replaced with a local one, and then the caller sees only the boolean
		/// result.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) 
		{
			if (messages == null)
				messages = new List<string>();
			var result = true;

			if (ValidateCheck_CK_ReverseCharge_Tipofattura(messages) == false) result = false;
			
			return result;
		}
		
		/// <summary>
		/// The attribute states the same rule in C#, TypeScript-style and SQL forms, matching the
		/// constraint named on the TipoFattura column.
		/// </summary>
		[CheckMethod(
			Name = "CK_ReverseCharge_Tipofattura" ,
			
			Columns = "TipoFattura" ,
			SourceCS = @"TipoFattura >= 0 && TipoFattura <= 12",
			SourceTS = @"sf.IsNotFalse(sf.AND(sf.GE({0}.TipoFattura, 0), sf.LE({0}.TipoFattura, 12)))",
			SourceSQL = @"([Tipofattura]>=(0) AND [Tipofattura]<=(12))"
			)]
		public bool ValidateCheck_CK_ReverseCharge_Tipofattura(List<string> messages)
		{
			// TipoFattura is a byte, so the lower bound always holds and only 13 to 255 fail: 13
			// adds "CK_ReverseCharge_Tipofattura" to messages and returns false. A direct caller
			// must pass a non-null list.
			if (this.TipoFattura >= 0 && this.TipoFattura <= 12)
				return true;
			messages.Add("CK_ReverseCharge_Tipofattura");
			return false;
		}

		#endregion

		#region PK
		/// <summary>
		/// A plain key holder: the one key column is a public field, and it implements both IPK and
		/// IResourceId so the same object works for lookups and resource ids.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public string Cd_ReverseCharge;

			private void initialize(string Cd_ReverseCharge)
			{
				this.Cd_ReverseCharge = Cd_ReverseCharge;
			}
		
			/// <summary>Inizializza una chiave primaria per la classe/tabella ReverseCharge</summary>
			public PK(string Cd_ReverseCharge)
			{
				this.Cd_ReverseCharge = Cd_ReverseCharge;
			}
		
			/// <summary>Inizializza una chiave primaria per la classe/tabella ReverseCharge da object[]</summary>
			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read. An empty array throws IndexOutOfRangeException,
				// Convert.ToString turns a non-string value such as 12 into "12", and it turns a
				// null element into an empty string.
				this.initialize(
					Cd_ReverseCharge : Convert.ToString(pk[0])
				);
			}
		
			/// <summary>Inizializza una chiave primaria per la classe/tabella ReverseCharge da ResourceId</summary>
			public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// ToDLinq formats the key as a dynamic-LINQ literal. With a blank extraFilter the
				// key filter is returned alone; otherwise both parts are parenthesised and joined
				// with &&, so an || inside extraFilter cannot widen the match beyond this key.
				var res = "Cd_ReverseCharge = " + this.Cd_ReverseCharge.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
					return res;
				else
					return "({0}) && ({1})".Merge(res, extraFilter);
			}

			public Expression<Func<dbo.ReverseCharge, bool>> ToWhere()
			{
				// The lambda captures this PK object, so the key is read when the expression is
				// translated, not when ToWhere is called.
				return e => 
					e.Cd_ReverseCharge == this.Cd_ReverseCharge;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Only the key value is encoded into the resource id.
				return ResourceId.Encode(this.Cd_ReverseCharge);
			}
			
			public override string ToString()
			{
				return this.Cd_ReverseCharge.ToString();
			}
			
			public Domain Domain 
			{
				// Always reports the ERP domain.
				get { return Domain.ERP; }
			}
		}
		
		#endregion
	}
	#endregion	
}
