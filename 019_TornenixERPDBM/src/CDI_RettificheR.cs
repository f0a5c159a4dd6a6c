/*
 * Maps one row of table dbo.CDI_RettificheR to an entity used by both LINQ to SQL and the DBM
 * layer. The row has an int identity key, a char(4) code that references a simulation, an int that
 * references a header row, and text columns. The nested PK class turns the key into a typed filter
 * expression, a Dynamic LINQ filter string or a resource id, and every static FindByPK overload
 * starts from the private findByPK query before adding optional filters and projections. String
 * properties pass through AdjustValue on both get and set, and setters raise
 * SendPropertyChanging/SendPropertyChanged so edits are tracked. Association setters keep both
 * ends of each relation and the matching foreign-key field in step.
 */
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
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
	/// <summary>
	/// Two mappings name the same table: Table is read by LINQ to SQL, and DbTable gives the DBM
	/// layer the table and its key column.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CDI_RettificheR [{Id_CDI_RettificheR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CDI_RettificheR")]
	[DbTable(Name = "dbo.CDI_RettificheR", PrimaryKeys = "Id_CDI_RettificheR")]
	public class CDI_RettificheR : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Backing fields are written directly by Clone and by the association setters, which skips
		/// change notifications and the foreign-key guards in the property setters.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CDI_RettificheR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CDI_Simulazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CDI_RettificheT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Testo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TestoEsempi;

		/// <summary>
		/// HasLoadedOrAssignedValue on these references decides whether the matching key property
		/// may still be set directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CDI_RettificheT> _Ref_CDI_RettificheT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CDI_Simulazione> _Ref_CDI_Simulazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CDI_RettificheR_CGBil> _Set_CDI_RettificheR_CGBil;

		/// <summary>
		/// Key wrapper for the single int key column, convertible to several filter and id forms.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public int Id_CDI_RettificheR;

			public Domain Domain => Domain.ERP;

			private void initialize(int Id_CDI_RettificheR)
			{
				this.Id_CDI_RettificheR = Id_CDI_RettificheR;
			}

			public PK(int Id_CDI_RettificheR) 
			{
				initialize(Id_CDI_RettificheR);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32, so 5, 5L and "5" all give key 5; an
			/// empty array throws, and dc is not read here.
			/// </summary>
			public PK(object[] pk, DC dc = null) 
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The decoded key is passed on to the object[] constructor, which reads its first
			/// element.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this(resourceId.DecodeKey(typeof(int)), dc)
			{
			}

			/// <summary>
			/// The key clause and extraFilter are each wrapped in parentheses and joined with
			/// &amp;&amp;, so a filter containing || cannot widen the match beyond this key; a null
			/// or whitespace filter returns the key clause alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string text = "Id_CDI_RettificheR = " + Id_CDI_RettificheR.ToDLinq();
				if (!extraFilter.IsNullOrWhiteSpace())
				{
					return "({0}) && ({1})".Merge(text, extraFilter);
				}
				return text;
			}

			/// <summary>
			/// The lambda captures this PK instance rather than a copy of the key, so changing the
			/// public field afterwards changes what the expression matches.
			/// </summary>
			public Expression<Func<CDI_RettificheR, bool>> ToWhere()
			{
				return (CDI_RettificheR e) => e.Id_CDI_RettificheR == Id_CDI_RettificheR;
			}

			/// <summary>
			/// Only the key value is encoded.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Id_CDI_RettificheR);
			}

			public override string ToString()
			{
				return Id_CDI_RettificheR.ToString();
			}
		}

		/// <summary>
		/// A new PK is built on each read, holding the key as it is at that moment.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new PK(Id_CDI_RettificheR);

		[JsonIgnore]
		public PK PK1 => new PK(Id_CDI_RettificheR);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[1] { Id_CDI_RettificheR };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[1] { Id_CDI_RettificheR.ToSqlLiteral() };

		/// <summary>
		/// ChangeTracker is created before any property is set because the setters raise change
		/// notifications. The string columns start non-null to match their Not Null mappings.
		/// </summary>
		public CDI_RettificheR()
		{
			ChangeTracker = new ChangeTracker();
			Cd_CDI_Simulazione = "    ";
			Descrizione = string.Empty;
			Testo = string.Empty;
			TestoEsempi = string.Empty;
			_Ref_CDI_RettificheT = default(EntityRef<CDI_RettificheT>);
			_Ref_CDI_Simulazione = default(EntityRef<CDI_Simulazione>);
			// The callbacks run when a child is added to or removed from the set, so the child's
			// back-reference follows the set.
			_Set_CDI_RettificheR_CGBil = new EntitySet<CDI_RettificheR_CGBil>(attach_CDI_RettificheR_CGBil, detach_CDI_RettificheR_CGBil);
		}

		public CDI_RettificheR(int id_CDI_RettificheR)
			: this()
		{
			Id_CDI_RettificheR = id_CDI_RettificheR;
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			PK pK = new PK(resourceId);
			return pK.ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<CDI_RettificheR, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Base query shared by every lookup; the key filter is always applied before any caller
		/// filter or projection.
		/// </summary>
		private static IQueryable<CDI_RettificheR> findByPK(DC dc, int Id_CDI_RettificheR)
		{
			return dc.CDI_RettificheR.Where((CDI_RettificheR e) => e.Id_CDI_RettificheR == Id_CDI_RettificheR);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static CDI_RettificheR FindByPK(DC dc, int Id_CDI_RettificheR, string extraWhere = null)
		{
			var query = findByPK(dc, Id_CDI_RettificheR);
			// Only null skips the extra filter; any other string is parsed as Dynamic LINQ.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static CDI_RettificheR FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_CDI_RettificheR, extraWhere);
		}

		public static CDI_RettificheR FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Applies extraWhere first and then the projection, so extraWhere is evaluated against the
		/// entity. Returns the first row or null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CDI_RettificheR, string extraWhere = null)
		{
			IQueryable queryable = findByPK(dc, Id_CDI_RettificheR);
			if (extraWhere != null)
			{
				queryable = queryable.Where(extraWhere);
			}
			if (projection != null)
			{
				queryable = queryable.Select("new(" + projection + ")");
			}
			// ToList runs the query; because the key is unique, at most one row comes back, and
			// null means no match.
			return queryable.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_CDI_RettificheR, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projection overload but runs it as a SqlDataReader; the
		/// caller owns the reader and must dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CDI_RettificheR, string extraWhere = null)
		{
			IQueryable queryable = findByPK(dc, Id_CDI_RettificheR);
			if (extraWhere != null)
			{
				queryable = queryable.Where(extraWhere);
			}
			if (projection != null)
			{
				queryable = queryable.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(queryable).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CDI_RettificheR, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Fails fast when the context has deferred loading on. While this entity is pending
		/// insert, its children are not attached; otherwise each child in the set is attached to
		/// the same context.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				using (IEnumerator<CDI_RettificheR_CGBil> enumerator = Set_CDI_RettificheR_CGBil.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						CDI_RettificheR_CGBil current = enumerator.Current;
						current.AttachToContext(dc);
					}
				}
			}
		}

		/// <summary>
		/// Copies only the six column fields, the key included, so a clone of a saved row carries
		/// the same id. References, the child set and change state start out fresh from the
		/// constructor.
		/// </summary>
		public CDI_RettificheR Clone(Dictionary<string, object> changes = null)
		{
			CDI_RettificheR cDI_RettificheR = new CDI_RettificheR();
			if (changes == null)
			{
				cDI_RettificheR._Id_CDI_RettificheR = _Id_CDI_RettificheR;
				cDI_RettificheR._Cd_CDI_Simulazione = _Cd_CDI_Simulazione;
				cDI_RettificheR._Descrizione = _Descrizione;
				cDI_RettificheR._Id_CDI_RettificheT = _Id_CDI_RettificheT;
				cDI_RettificheR._Testo = _Testo;
				cDI_RettificheR._TestoEsempi = _TestoEsempi;
			}
			else
			{

				// Each column takes its value from changes when that name is present, and keeps
				// this instance's value otherwise. For example, changes {"Testo": "x"} gives a
				// clone whose Testo is AdjustValue("x") while every other column matches the
				// source.
				cDI_RettificheR._Id_CDI_RettificheR = changes.GetValueOrDefault("Id_CDI_RettificheR", _Id_CDI_RettificheR);
				cDI_RettificheR._Cd_CDI_Simulazione = AdjustValue(changes.GetValueOrDefault("Cd_CDI_Simulazione", _Cd_CDI_Simulazione), false, 4);
				cDI_RettificheR._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				cDI_RettificheR._Id_CDI_RettificheT = changes.GetValueOrDefault("Id_CDI_RettificheT", _Id_CDI_RettificheT);
				cDI_RettificheR._Testo = AdjustValue(changes.GetValueOrDefault("Testo", _Testo), false);
				cDI_RettificheR._TestoEsempi = AdjustValue(changes.GetValueOrDefault("TestoEsempi", _TestoEsempi), false);
			}
			return cDI_RettificheR;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public CDI_RettificheR GetOriginalEntity()
		{
			return GetOriginalEntity<CDI_RettificheR>();
		}

		/// <summary>
		/// The lambda names the member, for example e =&gt; e.Testo, and the base class returns its
		/// value as first loaded.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CDI_RettificheR, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CDI_RettificheR, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CDI_RettificheR, T>> lamdba)
		{
			return base.IsMemberModified<CDI_RettificheR, T>(lamdba);
		}

		public override string ToString()
		{
			return string.Format("{0}({1}: {2})", "CDI_RettificheR", "Id_CDI_RettificheR", Id_CDI_RettificheR);
		}

		/// <summary>
		/// AutoSync.OnInsert makes LINQ to SQL write the database-generated identity back into this
		/// property after an insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage = "_Id_CDI_RettificheR", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		public int Id_CDI_RettificheR
		{
			get
			{
				return _Id_CDI_RettificheR;
			}
			set
			{
				// Notifications fire only on a real change, so setting the same id again is not
				// tracked.
				if (_Id_CDI_RettificheR != value)
				{
					SendPropertyChanging("Id_CDI_RettificheR", _Id_CDI_RettificheR, value);
					_Id_CDI_RettificheR = value;
					SendPropertyChanged("Id_CDI_RettificheR");
				}
			}
		}

		[ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "CDI_Simulazione")]
		[Column(DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CDI_Simulazione
		{
			get
			{
				return AdjustValue(_Cd_CDI_Simulazione, false, 4);
			}
			set
			{
				// The value is normalised with AdjustValue before the comparison, so input that
				// normalises to the stored value does not count as a change.
				value = AdjustValue(value, false, 4);
				if (_Cd_CDI_Simulazione != value)
				{
					// Once the simulation reference is loaded or assigned, the code must change
					// through Ref_CDI_Simulazione instead; otherwise the key and the referenced
					// entity could disagree.
					if (_Ref_CDI_Simulazione.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					SendPropertyChanging("Cd_CDI_Simulazione", _Cd_CDI_Simulazione, value);
					_Cd_CDI_Simulazione = value;
					SendPropertyChanged("Cd_CDI_Simulazione");
				}
			}
		}

		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return AdjustValue(_Descrizione, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CDI_RettificheT")]
		[Column(Storage = "_Id_CDI_RettificheT", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_CDI_RettificheT
		{
			get
			{
				return _Id_CDI_RettificheT;
			}
			set
			{
				if (_Id_CDI_RettificheT != value)
				{
					// Same guard as the simulation code: after the header reference is loaded or
					// assigned, only Ref_CDI_RettificheT may change this key.
					if (_Ref_CDI_RettificheT.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					SendPropertyChanging("Id_CDI_RettificheT", _Id_CDI_RettificheT, value);
					_Id_CDI_RettificheT = value;
					SendPropertyChanged("Id_CDI_RettificheT");
				}
			}
		}

		/// <summary>
		/// Length -1 marks the varchar(max) column; AdjustValue gets no length here, unlike the
		/// char(4) code.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Testo
		{
			get
			{
				return AdjustValue(_Testo, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if (_Testo != value)
				{
					SendPropertyChanging("Testo", _Testo, value);
					_Testo = value;
					SendPropertyChanged("Testo");
				}
			}
		}

		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string TestoEsempi
		{
			get
			{
				return AdjustValue(_TestoEsempi, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if (_TestoEsempi != value)
				{
					SendPropertyChanging("TestoEsempi", _TestoEsempi, value);
					_TestoEsempi = value;
					SendPropertyChanged("TestoEsempi");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_CDI_RettificheR_CDI_RettificheT", Storage = "_Ref_CDI_RettificheT", ThisKey = "Id_CDI_RettificheT", OtherKey = "Id_CDI_RettificheT", IsForeignKey = true)]
		public CDI_RettificheT Ref_CDI_RettificheT
		{
			get
			{
				return _Ref_CDI_RettificheT.Entity;
			}
			set
			{
                // The body runs when a different header is given, or when none has been loaded or
                // assigned yet. For example, moving from header 3 to header 8 removes this row
                // from 3's set, adds it to 8's set and sets Id_CDI_RettificheT to 8; null sets the
                // key to 0.
                CDI_RettificheT entity = _Ref_CDI_RettificheT.Entity;
				if (entity != value || !_Ref_CDI_RettificheT.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_CDI_RettificheT");
					if (entity!=null)
					{
						// Because the reference is cleared before Remove, a callback from the
						// parent's set that assigns null here finds nothing to change and returns
						// without recursing.
						_Ref_CDI_RettificheT.Entity = null;
						// Move from 'old' parent
						entity.Set_CDI_RettificheR.Remove(this);
					}
					_Ref_CDI_RettificheT.Entity = value;
					if (value != null)
					{
						value.Set_CDI_RettificheR.Add(this);
						// The key is written to the backing field, because the public setter would
						// throw now that the reference is assigned.
						_Id_CDI_RettificheT = value.Id_CDI_RettificheT;
					}
					else
					{
						_Id_CDI_RettificheT = 0;
					}
					SendPropertyChanged("Ref_CDI_RettificheT");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_CDI_RettificheR_CDI_Simulazione", Storage = "_Ref_CDI_Simulazione", ThisKey = "Cd_CDI_Simulazione", OtherKey = "Cd_CDI_Simulazione", IsForeignKey = true)]
		public CDI_Simulazione Ref_CDI_Simulazione
		{
			get
			{
				return _Ref_CDI_Simulazione.Entity;
			}
			set
			{
				// Unlike the header reference, a simulation points back to a single record through
				// Ext_CDI_RettificheR, so the old simulation's back-reference is cleared and the new
				// simulation is given this record rather than a set being updated.
				CDI_Simulazione entity = _Ref_CDI_Simulazione.Entity;
				if (entity != value || !_Ref_CDI_Simulazione.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_CDI_Simulazione");
					if (entity!=null)
					{
						_Ref_CDI_Simulazione.Entity = null;
						entity.Ext_CDI_RettificheR = null;
					}
					_Ref_CDI_Simulazione.Entity = value;
					if (value != null)
					{
						value.Ext_CDI_RettificheR = this;
						// The code is written to the backing field to get past the guard in
						// Cd_CDI_Simulazione, which throws once this reference has a value.
						_Cd_CDI_Simulazione = value.Cd_CDI_Simulazione;
					}
					else
					{
						_Cd_CDI_Simulazione = null;
					}
					SendPropertyChanged("Ref_CDI_Simulazione");
				}
			}
		}

		/// <summary>
		/// The setter replaces the contents of the existing set with Assign and keeps the same
		/// instance, so the attach/detach callbacks stay wired.
		/// </summary>
		[Association(Name = "FK_CDI_RettificheR_CGBil_CDI_RettificheR", Storage = "_Set_CDI_RettificheR_CGBil", ThisKey = "Id_CDI_RettificheR", OtherKey = "Id_CDI_RettificheR")]
		public EntitySet<CDI_RettificheR_CGBil> Set_CDI_RettificheR_CGBil
		{
			get
			{
				return _Set_CDI_RettificheR_CGBil;
			}
			set
			{
				_Set_CDI_RettificheR_CGBil.Assign(value);
			}
		}

		/// <summary>
		/// A change notification is raised for the reference before the child is pointed at this
		/// row.
		/// </summary>
		private void attach_CDI_RettificheR_CGBil(CDI_RettificheR_CGBil entity)
		{
			SendPropertyChanging("Ref_CDI_RettificheR");
			entity.Ref_CDI_RettificheR = this;
		}

		private void detach_CDI_RettificheR_CGBil(CDI_RettificheR_CGBil entity)
		{
			SendPropertyChanging("Ref_CDI_RettificheR");
			entity.Ref_CDI_RettificheR = null;
		}

		public override bool ValidateChecks_All(List<string> messages = null)
		{
			
			return true;
		}

		/// <summary>
		/// Reads and writes go through Id_CDI_RettificheR, so a value set here raises the same
		/// change notifications.
		/// </summary>
		public int SqlIdentityProperty { get => Id_CDI_RettificheR; set => Id_CDI_RettificheR = value; }
	}
}
