/*
 * LINQ to SQL mapped entity for the dbo.LSScaglione row: an identity key, a Guid, two decimals,
 * two short string expressions, a row-version stamp, a foreign key to LSArticolo and a child set
 * of DORig rows. Property setters raise SendPropertyChanging/SendPropertyChanged only when the
 * stored value actually differs. The nested PK class wraps the single int key and turns it into a
 * dynamic LINQ string, an expression or a resource id; the static FindByPK overloads all funnel
 * into one base query. Clone copies backing fields directly, and the ValidateCheck methods repeat
 * the table's check constraints in memory.
 */
#nullable enable

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("LSScaglione [{Id_LSScaglione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.LSScaglione")]
	[DbTable(Name = "dbo.LSScaglione", PrimaryKeys = "Id_LSScaglione")]
	public class LSScaglione : DbmEntity, ISqlIdentity
	{
		#region Column Properties
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_LSScaglione;
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert reads it back after an
		/// insert, so a value set locally matters only for lookups and attaching.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_LSScaglione", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_LSScaglione
		{
			get
			{
				return _Id_LSScaglione;
			}
			set
			{
				// Assigning the value already held raises no change notifications.
				if (_Id_LSScaglione != value)
				{
					// SendPropertyChanging receives the old and new values before the field is
					// overwritten.
					SendPropertyChanging(nameof(Id_LSScaglione), _Id_LSScaglione, value);
					_Id_LSScaglione = value;
					SendPropertyChanged(nameof(Id_LSScaglione));
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _Ud_LSScaglione;
		[ColumnEx(Length = 16, SqlUserTypeId = 36, DefaultTS = "sf.NewSequentialGuid()", Description = "Identificativo univoco utile per la sincronizzazione dati")]
		public Guid Ud_LSScaglione
		{
			get
			{
				return _Ud_LSScaglione;
			}
			set
			{
				if (_Ud_LSScaglione != value)
				{
					SendPropertyChanging(nameof(Ud_LSScaglione), _Ud_LSScaglione, value);
					_Ud_LSScaglione = value;
					SendPropertyChanged(nameof(Ud_LSScaglione));
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _FinoAQta;
		/// <summary>
		/// The check constraint needs FinoAQta &gt; 0; new instances start at 1000000 from the
		/// constructor.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1000000.0", Description = "Limite superiore (incluso)  di validità dello scaglione  Default SQL  = 99999999999999.0 (vedi SetColumnDefault.sql)", ChkName = "CK_LSScaglione_FinoAQta", ChkExpr = "([FinoAQta]>(0))")]
		public decimal FinoAQta
		{
			get
			{
				return _FinoAQta;
			}
			set
			{
				if (_FinoAQta != value)
				{
					SendPropertyChanging(nameof(FinoAQta), _FinoAQta, value);
					_FinoAQta = value;
					SendPropertyChanged(nameof(FinoAQta));
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_LSArticolo;
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "LSArticolo")]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_LSArticolo", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_LSArticolo
		{
			get
			{
				return _Id_LSArticolo;
			}
			set
			{
				if (_Id_LSArticolo != value)
				{
					// Once Ref_LSArticolo has been loaded or assigned, the key can no longer be
					// changed here. Change the reference instead, because its setter writes
					// _Id_LSArticolo directly.
					if (this._Ref_LSArticolo.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging(nameof(Id_LSArticolo), _Id_LSArticolo, value);
					_Id_LSArticolo = value;
					SendPropertyChanged(nameof(Id_LSArticolo));
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Prezzo;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", Description = "Prezzo dell'articolo relativo allo scaglione  Default SQL = 0 (vedi SetColumnDefault.sql)", ChkName = "CK_LSScaglione_Prezzo", ChkExpr = "([Prezzo]>=(0))")]
		public decimal Prezzo
		{
			get
			{
				return _Prezzo;
			}
			set
			{
				if (_Prezzo != value)
				{
					SendPropertyChanging(nameof(Prezzo), _Prezzo, value);
					_Prezzo = value;
					SendPropertyChanged(nameof(Prezzo));
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		/// <summary>
		/// The database check calls afn_PercStrValid; ValidateCheck_CK_LSScaglione_Provvigione
		/// repeats it in memory.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSScaglione_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get
			{
				// The getter and setter both pass through AdjustValue. The comparison below
				// therefore uses the adjusted value, so input that adjusts to the stored value
				// raises no notification.
				return AdjustValue(_Provvigione, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((_Provvigione != value))
				{
					SendPropertyChanging(nameof(Provvigione), _Provvigione, value);
					_Provvigione = value;
					SendPropertyChanged(nameof(Provvigione));
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSScaglione_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get
			{
				return AdjustValue(_Sconto, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((_Sconto != value))
				{
					SendPropertyChanging(nameof(Sconto), _Sconto, value);
					_Sconto = value;
					SendPropertyChanged(nameof(Sconto));
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// IsVersion makes this the optimistic-concurrency stamp, and AutoSync.Always refreshes it
		/// from the database after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return _Ts;
			}
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
					SendPropertyChanged(nameof(Ts));
				}
			}
		}
		
		#endregion
		#region Constructors
		public LSScaglione()
			: base()
		{
			ChangeTracker = new ChangeTracker();
			// Every new instance gets a fresh sequential Guid; Clone then overwrites it with the
			// source or changed value.
			Ud_LSScaglione = sf.NewSequentialGuid();
			FinoAQta = 1000000.0M;
			Prezzo = 0;
			Provvigione = string.Empty;
			Sconto = string.Empty;
			// A default EntityRef has nothing loaded or assigned, so Id_LSArticolo can be set
			// freely until a reference is attached.
			this._Ref_LSArticolo = default(EntityRef<LSArticolo>);
			// The callbacks keep the back reference in step: Add on Set_DORig sets
			// DORig.Ref_LSScaglione to this, and Remove sets it to null.
			this._Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
		}
		
		/// <summary>
		/// Runs every default from the parameterless constructor first, then sets only the key
		/// through its setter.
		/// </summary>
		public LSScaglione(int id_LSScaglione)
			: this()
		{
			this.Id_LSScaglione = id_LSScaglione;
		}
		#endregion Constructors
		#region Primary Key
		/// <summary>
		/// Each read builds a new PK object, so two reads are never the same reference.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public override IPK IPK => new PK(Id_LSScaglione);
		
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public PK PK1 => new PK(Id_LSScaglione);
		
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public override object[] PKAsObjectArray => new object[] { Id_LSScaglione };
		
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_LSScaglione.ToSqlLiteral() };
		
		public class PK : IPK, IResourceId
		{
			public int Id_LSScaglione;
			
			public Domain Domain => Domain.ERP;
			
			private void initialize(int Id_LSScaglione)
			{
				this.Id_LSScaglione = Id_LSScaglione;
			}
			
			public PK(int Id_LSScaglione)
			{
				initialize(Id_LSScaglione);
			}
			
			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32, so new object[] { 42L } and new
			/// object[] { "42" } both give key 42. An empty array throws IndexOutOfRangeException,
			/// and dc is not used.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}
			
			/// <summary>
			/// The resource id is decoded into a key array of one int and then goes through the
			/// object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(int)), dc)
			{
				
			}
			
			/// <summary>
			/// With no extra filter, or one that is null or whitespace, only the key condition is
			/// returned. Otherwise both parts are parenthesised and joined with &amp;&amp;, e.g.
			/// key condition plus "Prezzo &gt; 0".
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = "Id_LSScaglione = " + Id_LSScaglione.ToDLinq();
				
				if (extraFilter.IsNullOrWhiteSpace())
				{
					return where;
				}
				
				return "({0}) && ({1})".Merge(where, extraFilter);
			}
			
			public Expression<Func<LSScaglione, bool>> ToWhere()
			{
				// The lambda captures this PK instance, not a copy of the number, so a later
				// change to its public field changes what the expression matches.
				return e => (e.Id_LSScaglione == Id_LSScaglione);
			}
			
			public string ToResourceId(bool skipTenant = false)
			{
				// skipTenant is not used; the encoding depends only on the key.
				return ResourceId.Encode(Id_LSScaglione);
			}
		
			public override string ToString()
			{
				return Id_LSScaglione.ToString();
			}
		}
		
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		public static Expression<Func<LSScaglione, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		/// <summary>
		/// Every FindByPK and FindByPK1 overload starts from this single-key query.
		/// </summary>
		private static IQueryable<LSScaglione> findByPK(DC dc, int Id_LSScaglione)
		{
			return  dc.LSScaglione
				.Where(e => (e.Id_LSScaglione == Id_LSScaglione));
		}
		
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static LSScaglione FindByPK(DC dc, int Id_LSScaglione, string extraWhere = null)
		{
			var query = findByPK(dc, Id_LSScaglione);
			// extraWhere is a dynamic LINQ string; null leaves the key filter alone.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and filter.
			return query
				
				.FirstOrDefault();
		}
		
		public static LSScaglione FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_LSScaglione, extraWhere: extraWhere);
		}
		
		public static LSScaglione FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks), extraWhere: extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, int Id_LSScaglione, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_LSScaglione);
			if (extraWhere != null) query = query.Where(extraWhere);
			// extraWhere is applied before the projection. The filter therefore runs on the
			// entity and can refer to any of its members, projected or not.
			if (projection != null) query = query.Select($"new({projection})");
			// When projection is null, the list holds entities; otherwise it holds the dynamic
			// new(...) objects. Null is returned when nothing matches.
			return query.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_LSScaglione, extraWhere: extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere: extraWhere);
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_LSScaglione, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_LSScaglione);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select($"new({projection})");
			// The open SqlDataReader is handed to the caller, who has to dispose it to release the
			// command's resources.
			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_LSScaglione, extraWhere: extraWhere);
		}
		/// <summary>
		/// Converts the key array through PK and then follows the same path as the other FindByPK1
		/// overloads.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere: extraWhere);
		}
		#endregion
		#region LinqToSql										
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Attaching for save is refused on a context with deferred loading enabled.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);
			
			// Children are attached recursively only when attachChildren is set and this entity is
			// not pending insert.
			if (attachChildren && (this.ChangeTracker.ChangeAction != ChangeAction.Insert))
			{
				foreach (var item in this.Set_DORig)
				{
					item.AttachToContext(dc, attachChildren);
				}
			}
		}
		
		/// <summary>
		/// Writes backing fields directly, so no notifications fire. The clone gets its own
		/// ChangeTracker from the constructor, and its Ref_LSArticolo and Set_DORig stay empty.
		/// With changes, each property is looked up by name and a missing key keeps the current
		/// value; e.g. { "Prezzo": 5m } yields a copy whose Prezzo is 5. The string fields go
		/// through AdjustValue, as their setters would.
		/// </summary>
		public LSScaglione Clone(Dictionary<string, object> changes = null)
		{
			var entity = new LSScaglione();
			if (changes == null)
			{
				entity._Id_LSScaglione = _Id_LSScaglione;
				entity._Ud_LSScaglione = _Ud_LSScaglione;
				entity._FinoAQta = _FinoAQta;
				entity._Id_LSArticolo = _Id_LSArticolo;
				entity._Prezzo = _Prezzo;
				entity._Provvigione = _Provvigione;
				entity._Sconto = _Sconto;
				entity._Ts = _Ts;
			}
			else
			{
				entity._Id_LSScaglione = changes.GetValueOrDefault(nameof(Id_LSScaglione), _Id_LSScaglione);
				entity._Ud_LSScaglione = changes.GetValueOrDefault(nameof(Ud_LSScaglione), _Ud_LSScaglione);
				entity._FinoAQta = changes.GetValueOrDefault(nameof(FinoAQta), _FinoAQta);
				entity._Id_LSArticolo = changes.GetValueOrDefault(nameof(Id_LSArticolo), _Id_LSArticolo);
				entity._Prezzo = changes.GetValueOrDefault(nameof(Prezzo), _Prezzo);
				entity._Provvigione = AdjustValue(changes.GetValueOrDefault(nameof(Provvigione), _Provvigione), false);
				entity._Sconto = AdjustValue(changes.GetValueOrDefault(nameof(Sconto), _Sconto), false);
				entity._Ts = changes.GetValueOrDefault(nameof(Ts), _Ts);
			}
			return entity;
		}
		
		/// <summary>
		/// Untyped entry point for the base class; it returns the same result as Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
		public LSScaglione GetOriginalEntity()
		{
			return GetOriginalEntity<LSScaglione>();
		}
		
		public T GetMemberOriginalValue<T>(Expression<Func<LSScaglione, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<LSScaglione, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}
		
		public override string ToString()
		{
			return string.Format("LSScaglione(Id_LSScaglione: {0})", Id_LSScaglione);
		}
		#endregion LinqToSql						
		#region Associations
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<LSArticolo> _Ref_LSArticolo;
		
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScaglione_LSArticolo", Storage="_Ref_LSArticolo", ThisKey="Id_LSArticolo", OtherKey="Id_LSArticolo", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public LSArticolo Ref_LSArticolo
		{
			get
			{
				return _Ref_LSArticolo.Entity;
			}
			set
			{
				// Runs when the reference differs or nothing has been loaded yet. The old parent's
				// Entity is cleared before Remove, so the detach callback's attempt to set this
				// reference to null sees null equal to null with a loaded value and stops,
				// avoiding recursion.
				LSArticolo previousValue = _Ref_LSArticolo.Entity;
				if (((previousValue != value) 
							|| (_Ref_LSArticolo.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging(nameof(Ref_LSArticolo));
					if ((previousValue != null))
					{
						_Ref_LSArticolo.Entity = null;
						previousValue.Set_LSScaglione.Remove(this);
					}
					_Ref_LSArticolo.Entity = value;
					if ((value != null))
					{
						value.Set_LSScaglione.Add(this);
						// The key field is written directly, which bypasses the guard in the
						// Id_LSArticolo setter that would throw now that a value is assigned.
						_Id_LSArticolo = value.Id_LSArticolo;
					}
					else
					{
						// A null reference resets the key to 0.
						_Id_LSArticolo = default(int);
					}
					SendPropertyChanged(nameof(Ref_LSArticolo));
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_LSScaglione", Storage="_Set_DORig", ThisKey="Id_LSScaglione", OtherKey="Id_LSScaglione")]
		public EntitySet<DORig> Set_DORig
		{
			get
			{
				return _Set_DORig;
			}
			set
			{
				// Assign replaces the current contents, so the attach and detach callbacks run for
				// the items involved.
				_Set_DORig.Assign(value);
			}
		}
		
		private void attach_DORig(DORig entity)
		{
			// The notification uses the DORig property name but is raised on this entity.
			this.SendPropertyChanging(nameof(DORig.Ref_LSScaglione));
			entity.Ref_LSScaglione = this;
		}
		
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging(nameof(DORig.Ref_LSScaglione));
			entity.Ref_LSScaglione = null;
		}
		#endregion Associations
		#region Checks
		/// <summary>
		/// Every check runs without short-circuiting, so messages collects all failures. For
		/// example, FinoAQta 0 with Prezzo -1 returns false with both constraint names. A null list
		/// is replaced by a local one that the caller never sees.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var result = true;
			if (!ValidateCheck_CK_LSScaglione_FinoAQta(messages)) result = false;
			if (!ValidateCheck_CK_LSScaglione_Prezzo(messages)) result = false;
			if (!ValidateCheck_CK_LSScaglione_Provvigione(messages)) result = false;
			if (!ValidateCheck_CK_LSScaglione_Sconto(messages)) result = false;
			return result;
		}
		
		[CheckMethod(Name = "CK_LSScaglione_FinoAQta", SourceCS = "FinoAQta > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.FinoAQta, 0))", Columns = "FinoAQta", SourceSQL = "([FinoAQta]>(0))")]
		public bool ValidateCheck_CK_LSScaglione_FinoAQta(List<string> messages)
		{
			// A boundary trace: 0 fails and 0.00000001 passes.
			if (FinoAQta > 0)
			{
				return true;
			}
			// messages must be non-null when this is called directly, or Add throws
			// NullReferenceException.
			messages.Add("CK_LSScaglione_FinoAQta");
			return false;
		}
		
		[CheckMethod(Name = "CK_LSScaglione_Prezzo", SourceCS = "Prezzo >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Prezzo, 0))", Columns = "Prezzo", SourceSQL = "([Prezzo]>=(0))")]
		public bool ValidateCheck_CK_LSScaglione_Prezzo(List<string> messages)
		{
			// Zero is allowed; only negative prices fail.
			if (Prezzo >= 0)
			{
				return true;
			}
			messages.Add("CK_LSScaglione_Prezzo");
			return false;
		}
		
		[CheckMethod(Name = "CK_LSScaglione_Provvigione", SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_LSScaglione_Provvigione(List<string> messages)
		{
			// The PercStrValid result is compared with true, and the comparison result goes
			// through IsNotFalse before counting as a pass.
			if (sf.EQ<bool>(sf.PercStrValid(Provvigione), true).IsNotFalse())
			{
				return true;
			}
			messages.Add("CK_LSScaglione_Provvigione");
			return false;
		}
		
		[CheckMethod(Name = "CK_LSScaglione_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_LSScaglione_Sconto(List<string> messages)
		{
			// Same rule as the Provvigione check, applied to Sconto.
			if (sf.EQ<bool>(sf.PercStrValid(Sconto), true).IsNotFalse())
			{
				return true;
			}
			messages.Add("CK_LSScaglione_Sconto");
			return false;
		}
		#endregion Checks

		public int SqlIdentityProperty
		{
			get
			{
				return this.Id_LSScaglione;
			}
			set
			{
				// Writes through the Id_LSScaglione setter, so a change raises the usual
				// notifications.
				this.Id_LSScaglione = (int)value;
			}
		}
	}
	
}
#pragma warning restore 1591
