/*
 * RRConfig maps one row of dbo.RRConfig, keyed by the char(10) Cd_RRConfig, onto LINQ to SQL. Each
 * column setter raises change events before and after it writes, so the context can track edits.
 * The serialization hooks adjust text fields before a JSON write and set them back to null after a
 * write or read. The FindByPK overloads build one key query on a DC and run it as an entity, a
 * projected object or a raw reader. AttachToContext puts the row into a context for saving,
 * together with its children when the row is a pending insert. The two Tipo columns are checked
 * against 'M' or 'G'.
 */
using System;
using Tornenix.Sme.Core.Extensions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.Core.DataModels;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Data.Common;


namespace Tornenix.Sme.QDM.ADB
{

	/// <summary>
	/// TableEx repeats the key list held by PK.Columns. DebuggerDisplay reads the change tracker,
	/// so the debugger shows each instance with its pending action.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("RRConfig [{Cd_RRConfig}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name = "dbo.RRConfig")]
	[TableEx(IsView = false, PrimaryKeys = "Cd_RRConfig", Description = "dbo.RRConfig")]
	public class RRConfig : IEntity<RRConfig>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<RRConfig>
	{

		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so listeners learn that something will change but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs =
												new PropertyChangingEventArgs(String.Empty);

		private DC context;

		/// <summary>
		/// The context is found through GetDataContext on first read and then cached in the field.
		/// It is never reset, so an entity keeps the first context it finds.
		/// </summary>
		public DC Context
		{
			get
			{
				if (context == null)
					context = this.GetDataContext<RRConfig, DC>();

				return context;
			}
		}

		/// <summary>
		/// Non-null columns start at the values in their DefaultTS attributes (0, false, "M"), and
		/// the key starts empty. Each child set gets callbacks that rewrite the child's
		/// Ref_RRConfig when the child is added or removed.
		/// </summary>
		public RRConfig()
		{
			_ChangeTracker = new ChangeTracker<RRConfig>();

			_Cd_RRConfig = string.Empty;
			_Ofs_Fine = 0;
			_Ofs_Fine_Full = false;
			_Ofs_Fine_Tipo = "M";
			_Ofs_Inizio = 0;
			_Ofs_Inizio_Full = false;
			_Ofs_Inizio_Tipo = "M";

			// The reference starts unassigned, which lets Cd_CGConto be set directly until
			// Ref_CGConto is loaded or assigned.
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Set_CGCausale = new EntitySet<CGCausale>(new Action<CGCausale>(this.attach_CGCausale), new Action<CGCausale>(this.detach_CGCausale));
			this._Set_CGConto = new EntitySet<CGConto>(new Action<CGConto>(this.attach_CGConto), new Action<CGConto>(this.detach_CGConto));
			this._Set_DO = new EntitySet<DO>(new Action<DO>(this.attach_DO), new Action<DO>(this.detach_DO));
		}

		/// <summary>
		/// The tracker is written under the name $ChangeTracker, so the pending change action
		/// travels with the JSON. AttachToContext later reads that action.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<RRConfig> _ChangeTracker { get; set; }

		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			this._Cd_CGConto = this._Cd_CGConto ?? String.Empty;
			// Before writing JSON, null text fields become empty strings and a null Ts becomes an
			// 8-byte array, the timestamp column's length. OnJsonSerialized and OnJsonDeserialized
			// turn the empty strings back into null, but not Ts.
			this._Descrizione = ((string)this._Descrizione).NullSafeTrimEnd() ?? String.Empty;
			this._Ts = this._Ts ?? new byte[8];
		}

		/// <summary>
		/// Runs after the write and reuses the read-side cleanup. The live object gets its null
		/// text fields back instead of keeping the empty strings set for the JSON.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trimming comes first, so a value made only of trailing spaces reaches the empty
			// check below and becomes null.
			this._Descrizione = ((string)this._Descrizione).NullSafeTrimEnd();

			//Campi not-nullable/char ( da non popolare automaticamente )
			if (this._Cd_CGConto == string.Empty)
				this._Cd_CGConto = null;

			if (this._Descrizione == string.Empty)
				this._Descrizione = null;
		}



		/// <summary>
		/// Both return the shared static PK.Columns list itself, not a copy. A caller that changes
		/// it changes the key list for every RRConfig.
		/// </summary>
		public static List<string> PKList1 { get { return ((List<string>)PK.Columns); } }
		public List<string> PKList2 { get { return ((List<string>)PK.Columns); } }
		/// <summary>
		/// PK0, PK1 and PK2 give the same single key in three shapes: a boxed PK, a typed PK, and
		/// an object array in PK.Columns order. The array is the shape the object[] overloads read
		/// back.
		/// </summary>
		public object PK0
		{
			get { return new PK(Cd_RRConfig); }
		}
		public PK PK1
		{
			get { return new PK(Cd_RRConfig); }
		}
		public object[] PK2 { get { return new object[] { Cd_RRConfig }; } }



		#region FindByPK
		/// <summary>
		/// Builds the key query without running it. The overloads below add filters and choose how
		/// it runs.
		/// </summary>
		private static IQueryable<RRConfig> findByPK(DC dc, string Cd_RRConfig)
		{

			return dc.RRConfig.Where(e => e.Cd_RRConfig == Cd_RRConfig);
		}

		/// <summary>
		/// extraWhere is a Dynamic LINQ predicate string added after the key filter. FirstOrDefault
		/// returns null when no row has the key or when the extra filter rejects the row.
		/// </summary>
		public static RRConfig FindByPK(DC dc, string Cd_RRConfig, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_RRConfig);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static RRConfig FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_RRConfig, extraWhere);
		}
		/// <summary>
		/// The array goes through PK(object[]), which reads only element 0 and casts it to string.
		/// An empty array therefore throws, and so does a non-string element.
		/// </summary>
		public static RRConfig FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}



		/// <summary>
		/// The projection is a Dynamic LINQ member list wrapped in new(...). extraWhere is applied
		/// before the projection, so it may name any member of the entity. The method returns the
		/// first row, or null when there are none.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_RRConfig, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_RRConfig);

			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select(("new(" + projection + ")"));

			// With or without a projection the element type is a class, so the query can be
			// treated as a sequence of objects. ToList runs it, and the key allows at most one
			// row.
			var all = ((IEnumerable<object>)query).ToList();
			return (all.Count == 0 ? null : all[0]);
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_RRConfig, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Nothing is materialized here. The context returns the SQL command LINQ to SQL would
		/// send, and that command is run directly. The open reader it returns has columns that
		/// follow the projection, and the caller owns it and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_RRConfig, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_RRConfig);

			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select(("new(" + projection + ")"));

			return dc.GetCommand(query).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_RRConfig, extraWhere);
		}

		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		#region AttachToContext
		public void AttachToContext(DC dc)
		{
			// A context with deferred loading enabled is refused. The check runs before
			// AttachEntity, so a refused call leaves the context untouched.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);

			// Only a pending insert cascades: every child in the three sets attaches itself in
			// turn, so a new row and its new children reach the context together. Any other action
			// attaches just this row.
			switch (_ChangeTracker.ChangeAction)
			{
				case ChangeAction.Insert:
					Set_CGCausale.ForEach(e => e.AttachToContext(dc));
					Set_CGConto.ForEach(e => e.AttachToContext(dc));
					Set_DO.ForEach(e => e.AttachToContext(dc));
					break;
			}
		}
		#endregion

		/// <summary>
		/// Writes the fields directly, so no change events fire. The copy gets a fresh change
		/// tracker and empty child sets, and neither the relations nor Context are copied. Ts is
		/// shared by reference, not duplicated.
		/// </summary>
		public RRConfig Clone()
		{
			return new RRConfig
			{
				_Cd_RRConfig = this._Cd_RRConfig,
				_Cd_CGConto = this._Cd_CGConto,
				_Descrizione = this._Descrizione,
				_Ofs_Fine = this._Ofs_Fine,
				_Ofs_Fine_Full = this._Ofs_Fine_Full,
				_Ofs_Fine_Tipo = this._Ofs_Fine_Tipo,
				_Ofs_Inizio = this._Ofs_Inizio,
				_Ofs_Inizio_Full = this._Ofs_Inizio_Full,
				_Ofs_Inizio_Tipo = this._Ofs_Inizio_Tipo,
				_Ts = this._Ts

			};
		}
		public override string ToString()
		{
			return string.Format("RRConfig(Cd_RRConfig: {0})", _Cd_RRConfig);
		}

		#region public class PK { ... }

		/// <summary>
		/// Holds the single key column. Columns gives the key names in the order that PK(object[])
		/// and PK2 use.
		/// </summary>
		public class PK : IPK
		{
			public string Cd_RRConfig;

			public static List<string> Columns { get { return columns; } }
			private static List<string> columns = new List<string> {
			"Cd_RRConfig"
			};

			public PK(string Cd_RRConfig)
			{

				this.Cd_RRConfig = Cd_RRConfig;
			}
			public PK(object[] pk)
			{
				this.Cd_RRConfig = (string)pk[0];
			}

			/// <summary>
			/// Builds a Dynamic LINQ predicate on the key. With a filter, both parts are wrapped in
			/// parentheses and joined by &amp;&amp;. For example, key A1 with filter "Ofs_Fine &gt;
			/// 0" gives (Cd_RRConfig = literal) &amp;&amp; (Ofs_Fine &gt; 0), where ToDLinq renders
			/// the literal.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string dlinqWhere = "Cd_RRConfig = " + Cd_RRConfig.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return dlinqWhere;
				return "({0}) && ({1})".Merge(dlinqWhere, extraFilter);
			}

			public override string ToString()
			{
				return Cd_RRConfig.ToString();
			}
		}
		#endregion

		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// LINQ to SQL listens to this event to keep the entity's original values before an edit.
		/// For that reason every setter raises it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region Columns

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_RRConfig;

		/// <summary>
		/// Both the getter and the setter turn null into an empty string, so the key is never null
		/// through the property. Setting null on an empty key raises no events.
		/// </summary>
		[ColumnEx(Length = 10)]
		[Column(Storage = "_Cd_RRConfig", DbType = "char(10) Not Null", IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public string Cd_RRConfig
		{
			get
			{
				return this._Cd_RRConfig ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._Cd_RRConfig != value))
				{
					this.SendPropertyChanging();
					this._Cd_RRConfig = value;
					this.SendPropertyChanged("Cd_RRConfig");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto;


		/// <summary>
		/// This key may change here only while the CGConto reference is neither loaded nor
		/// assigned. After that, it must change through Ref_CGConto, which keeps the key and the
		/// reference in step.
		/// </summary>
		[ColumnEx(Length = 12, VEName = "CGConto", VEOtherKey = "Cd_CGConto")]
		[Column(Storage = "_Cd_CGConto", DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto
		{
			get
			{
				return this._Cd_CGConto;
			}
			set
			{
				if ((this._Cd_CGConto != value))
				{
					if (this._Ref_CGConto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;

		[ColumnEx(Length = 50)]
		[Column(Storage = "_Descrizione", DbType = "varchar(50) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione;
			}
			set
			{
				// Trimming before the comparison means a value that differs only by trailing
				// spaces, such as "abc  " against "abc", raises no events.
				value = ((string)value).NullSafeTrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Ofs_Fine;

		[ColumnEx(Length = 4, Precision = 10, DefaultTS = "0")]
		[Column(Storage = "_Ofs_Fine", DbType = "int Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int Ofs_Fine
		{
			get
			{
				return this._Ofs_Fine;
			}
			set
			{
				if ((this._Ofs_Fine != value))
				{
					this.SendPropertyChanging();
					this._Ofs_Fine = value;
					this.SendPropertyChanged("Ofs_Fine");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Ofs_Fine_Full;

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[Column(Storage = "_Ofs_Fine_Full", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public bool Ofs_Fine_Full
		{
			get
			{
				return this._Ofs_Fine_Full;
			}
			set
			{
				if ((this._Ofs_Fine_Full != value))
				{
					this.SendPropertyChanging();
					this._Ofs_Fine_Full = value;
					this.SendPropertyChanged("Ofs_Fine_Full");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Ofs_Fine_Tipo;

		/// <summary>
		/// Null reads and writes as "M", the column default. The database check allows only 'M' or
		/// 'G', and ValidateCheck_CK_RRConfig_Ofs_Fine_Tipo repeats it here. The setter itself
		/// accepts any other string.
		/// </summary>
		[ColumnEx(Length = 1, DefaultTS = "\"M\"", CheckName = "CK_RRConfig_Ofs_Fine_Tipo", CheckExpr = "([Ofs_Fine_Tipo] = 'M' or [Ofs_Fine_Tipo] = 'G')")]
		[Column(Storage = "_Ofs_Fine_Tipo", DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public string Ofs_Fine_Tipo
		{
			get
			{
				return this._Ofs_Fine_Tipo ?? "M";
			}
			set
			{
				value = value ?? "M";
				if ((this._Ofs_Fine_Tipo != value))
				{
					this.SendPropertyChanging();
					this._Ofs_Fine_Tipo = value;
					this.SendPropertyChanged("Ofs_Fine_Tipo");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Ofs_Inizio;

		[ColumnEx(Length = 4, Precision = 10, DefaultTS = "0")]
		[Column(Storage = "_Ofs_Inizio", DbType = "int Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int Ofs_Inizio
		{
			get
			{
				return this._Ofs_Inizio;
			}
			set
			{
				if ((this._Ofs_Inizio != value))
				{
					this.SendPropertyChanging();
					this._Ofs_Inizio = value;
					this.SendPropertyChanged("Ofs_Inizio");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Ofs_Inizio_Full;

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[Column(Storage = "_Ofs_Inizio_Full", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public bool Ofs_Inizio_Full
		{
			get
			{
				return this._Ofs_Inizio_Full;
			}
			set
			{
				if ((this._Ofs_Inizio_Full != value))
				{
					this.SendPropertyChanging();
					this._Ofs_Inizio_Full = value;
					this.SendPropertyChanged("Ofs_Inizio_Full");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Ofs_Inizio_Tipo;

		/// <summary>
		/// Follows the same null-to-"M" rule as Ofs_Fine_Tipo and is checked by
		/// ValidateCheck_CK_RRConfig_Ofs_Inizio_Tipo.
		/// </summary>
		[ColumnEx(Length = 1, DefaultTS = "\"M\"", CheckName = "CK_RRConfig_Ofs_Inizio_Tipo", CheckExpr = "([Ofs_Inizio_Tipo] = 'M' or [Ofs_Inizio_Tipo] = 'G')")]
		[Column(Storage = "_Ofs_Inizio_Tipo", DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public string Ofs_Inizio_Tipo
		{
			get
			{
				return this._Ofs_Inizio_Tipo ?? "M";
			}
			set
			{
				value = value ?? "M";
				if ((this._Ofs_Inizio_Tipo != value))
				{
					this.SendPropertyChanging();
					this._Ofs_Inizio_Tipo = value;
					this.SendPropertyChanged("Ofs_Inizio_Tipo");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// The database generates this row version and syncs it back after every insert and update.
		/// As the version column, it is the value LINQ to SQL compares for optimistic concurrency
		/// when saving.
		/// </summary>
		[ColumnEx(Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always, IsVersion = true)]
		public Binary Ts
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
		#endregion

		#region Foreign Keys

		#region Ref_CGConto
		private EntityRef<CGConto> _Ref_CGConto;

		[ColumnRef(CanBeNull = true)]
		[Association(Name = "FK_RRConfig_Cd_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			// While the reference is unassigned, even the same value is processed again. The old
			// account drops this row from its Set_RRConfig before the new one adds it. Cd_CGConto
			// is written to the field directly, because its setter would throw once the reference
			// is assigned.
			set
			{
				CGConto previousValue = this._Ref_CGConto.Entity;
				if (((previousValue != value) || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto.Entity = null;
						previousValue.Set_RRConfig.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_RRConfig.Add(this);
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto = null;
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}
		#endregion

		#region Set_CGCausale
		private EntitySet<CGCausale> _Set_CGCausale;

		[Association(Name = "FK_CGCausale_RRConfig", Storage = "_Set_CGCausale", ThisKey = "Cd_RRConfig", OtherKey = "Cd_RRConfig")]
		public EntitySet<CGCausale> Set_CGCausale
		{
			get
			{
				return this._Set_CGCausale;
			}
			// Assign replaces the set's contents with the given items, and each removal and
			// addition passes through detach_CGCausale or attach_CGCausale.
			set
			{
				this._Set_CGCausale.Assign(value);
			}
		}

		/// <summary>
		/// The EntitySet calls this when a child is added; pointing the child's Ref_RRConfig here
		/// keeps both sides of the relation consistent.
		/// </summary>
		private void attach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_RRConfig = this;
		}

		/// <summary>
		/// On removal, the child's back-reference is set to null.
		/// </summary>
		private void detach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_RRConfig = null;
		}
		#endregion

		#region Set_CGConto
		private EntitySet<CGConto> _Set_CGConto;

		/// <summary>
		/// Wired like Set_CGCausale. CGConto is also the type of Ref_CGConto, so one account can be
		/// the target of this row's reference and a member of this set at once.
		/// </summary>
		[Association(Name = "FK_CGConto_RRConfig", Storage = "_Set_CGConto", ThisKey = "Cd_RRConfig", OtherKey = "Cd_RRConfig")]
		public EntitySet<CGConto> Set_CGConto
		{
			get
			{
				return this._Set_CGConto;
			}
			set
			{
				this._Set_CGConto.Assign(value);
			}
		}

		private void attach_CGConto(CGConto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_RRConfig = this;
		}

		private void detach_CGConto(CGConto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_RRConfig = null;
		}
		#endregion

		#region Set_DO
		private EntitySet<DO> _Set_DO;

		/// <summary>
		/// Wired like Set_CGCausale: attach_DO and detach_DO set or clear each item's Ref_RRConfig.
		/// </summary>
		[Association(Name = "FK_Do_RRConfig", Storage = "_Set_DO", ThisKey = "Cd_RRConfig", OtherKey = "Cd_RRConfig")]
		public EntitySet<DO> Set_DO
		{
			get
			{
				return this._Set_DO;
			}
			set
			{
				this._Set_DO.Assign(value);
			}
		}

		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_RRConfig = this;
		}

		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_RRConfig = null;
		}
		#endregion

		#endregion
		#region Checks

		/// <summary>
		/// Every check runs instead of stopping at the first failure, so messages collects the name
		/// of each failed check. A null list is replaced by a local one, and the caller then gets
		/// only the boolean.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool all_ok = true;
			if (!ValidateCheck_CK_RRConfig_Ofs_Fine_Tipo(messages))
				all_ok = false;
			if (!ValidateCheck_CK_RRConfig_Ofs_Inizio_Tipo(messages))
				all_ok = false;

			return all_ok;

		}

		/// <summary>
		/// Reads through the property, so a null field is tested as "M". SourceTS holds the same
		/// rule for script, which trims trailing spaces before comparing. Message is empty, so the
		/// check name is what gets added.
		/// </summary>
		[CheckInfo(Name = "CK_RRConfig_Ofs_Fine_Tipo", SourceTS = "({0}.Ofs_Fine_Tipo.trimEnd() === \"M\" || {0}.Ofs_Fine_Tipo.trimEnd() === \"G\")", Message = "", Columns = "Ofs_Fine_Tipo")]
		public bool ValidateCheck_CK_RRConfig_Ofs_Fine_Tipo(List<string> messages)
		{
			if (Ofs_Fine_Tipo.NnIn("M", "G")) return true;
			messages.Add("CK_RRConfig_Ofs_Fine_Tipo");
			return false;
		}

		/// <summary>
		/// Follows the same pattern as the Ofs_Fine_Tipo check, including the null-to-"M" reading
		/// and adding the check name on failure.
		/// </summary>
		[CheckInfo(Name = "CK_RRConfig_Ofs_Inizio_Tipo", SourceTS = "({0}.Ofs_Inizio_Tipo.trimEnd() === \"M\" || {0}.Ofs_Inizio_Tipo.trimEnd() === \"G\")", Message = "", Columns = "Ofs_Inizio_Tipo")]
		public bool ValidateCheck_CK_RRConfig_Ofs_Inizio_Tipo(List<string> messages)
		{
			if (Ofs_Inizio_Tipo.NnIn("M", "G")) return true;
			messages.Add("CK_RRConfig_Ofs_Inizio_Tipo");
			return false;
		}

		#endregion

	}
}
