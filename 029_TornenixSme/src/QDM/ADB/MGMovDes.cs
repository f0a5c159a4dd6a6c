/*
 * Maps the dbo.MGMovDes table onto a LINQ to SQL entity. The entity has a byte identity key, a
 * trimmed description and a row-version timestamp. It also holds five one-to-many sets of
 * MGCausale and MGMov rows that point back to it. Every static FindByPK and FindByPK1 overload
 * ends up in one key query, which an optional Dynamic LINQ filter string can narrow and which can
 * return an entity, a projected object or a raw reader. Serialization hooks normalise Descrizione
 * and Ts so JSON round trips keep Not Null-safe values. AttachToContext needs a context with
 * deferred loading off, and it cascades to children only for inserts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[Serializable]
	[Table(Name = "dbo.MGMovDes")]
	[TableExAttribute(Description = "dbo.MGMovDes", IsView = false, PrimaryKeys = "Id_MGMovDes")]
	[DebuggerDisplay("MGMovDes [{Id_MGMovDes}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class MGMovDes : IEntity<MGMovDes>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGMovDes>
	{
		/// <summary>
		/// Filled on first read of Context and reused after that.
		/// </summary>
		DC context;
		/// <summary>
		/// One shared instance, reused for every PropertyChanging raise, so listeners are told that
		/// something is changing but not which property.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _Id_MGMovDes;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		private EntitySet<MGCausale> _Set_MGCausale_AC;
		private EntitySet<MGCausale> _Set_MGCausale_AP;
		private EntitySet<MGCausale> _Set_MGCausale_PC;
		private EntitySet<MGCausale> _Set_MGCausale_PP;
		private EntitySet<MGMov> _Set_MGMov;
		
		public DC Context
		{
			get
			{
				// Looks up the owning context through the GetDataContext extension once, then
				// returns the cached value on every later call.
				return context ?? (context = this.GetDataContext<MGMovDes, DC>());
			}
		}
		
		#region PropertyChangedEvent Implementation
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers nothing is raised, which covers entities built outside a
			// context.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		#endregion
		
		#region PropertyChangedEvent Implementation
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#endregion
		
		/// <summary>
		/// Written under the "$ChangeTracker" JSON name, so the pending change action travels with
		/// the serialized entity.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<MGMovDes> _ChangeTracker { get; set; }
		
		public MGMovDes()
		{
			// A new entity starts with its own tracker and an empty, non-null description,
			// matching the Not Null varchar column.
			this._ChangeTracker = new ChangeTracker<MGMovDes>();
			this._Descrizione = string.Empty;
			// Each EntitySet gets attach/detach callbacks, so adding a child to the set also sets
			// the child's back reference and removing it clears that reference.
			this._Set_MGCausale_AC = new EntitySet<MGCausale>(new Action<MGCausale>(this.attach_MGCausale_AC), new Action<MGCausale>(this.detach_MGCausale_AC));
			this._Set_MGCausale_AP = new EntitySet<MGCausale>(new Action<MGCausale>(this.attach_MGCausale_AP), new Action<MGCausale>(this.detach_MGCausale_AP));
			this._Set_MGCausale_PC = new EntitySet<MGCausale>(new Action<MGCausale>(this.attach_MGCausale_PC), new Action<MGCausale>(this.detach_MGCausale_PC));
			this._Set_MGCausale_PP = new EntitySet<MGCausale>(new Action<MGCausale>(this.attach_MGCausale_PP), new Action<MGCausale>(this.detach_MGCausale_PP));
			this._Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
		}
		
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) 
		{
			// Runs before serializing. A null description becomes empty and trailing spaces are
			// cut. A missing Ts becomes an 8-byte value, the column's declared length.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ??  string.Empty;
			this._Ts = this._Ts ?? (Binary)new byte[8];
		}
		
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) 
		{
		}
		
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		
		[OnDeserialized()]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// The serializer writes the backing field directly and skips the trimming setter, so
			// trailing spaces are removed here instead.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
		}
		
		public static List<string> PKList1
		{
			get {return PK.Columns;}
		}
		
		public List<string> PKList2
		{
			get {return PK.Columns;}
		}
		
		public object PK0
		{
			get { return new PK(Id_MGMovDes);}
		}
		
		public PK PK1
		{
			get { return new PK(Id_MGMovDes);}
		}
		
		public object[] PK2
		{
			get { return new object[] {Id_MGMovDes};}
		}
		
		static IQueryable<MGMovDes> findByPK(DC dc, byte Id_MGMovDes)
		{
			// Returns an unexecuted query, so callers can still add filters or projections before
			// it reaches the database.
			return dc.MGMovDes.Where(e => e.Id_MGMovDes == Id_MGMovDes);
		}
		
		public static MGMovDes FindByPK(DC dc, byte Id_MGMovDes, string extraWhere = null)
		{
			var query = findByPK(dc, Id_MGMovDes);
			// extraWhere is a Dynamic LINQ predicate over entity members, for example
			// "Descrizione.StartsWith(\"A\")". It is ANDed with the key match.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key is the primary key, so at most one row matches. The result is null when the
			// key is absent or the filter rejects the row.
			return query.FirstOrDefault();
		}
		
		public static MGMovDes FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_MGMovDes, extraWhere);
		}
		
		public static MGMovDes FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The array goes through PK(object[]), so its first element must be a boxed byte.
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, byte Id_MGMovDes, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_MGMovDes);
			if (extraWhere != null) q = q.Where(extraWhere);
			// The projection goes inside "new(...)", so "Id_MGMovDes, Descrizione" yields an
			// object with just those two members. The extra filter is applied before the
			// projection, so it may name any member of the entity.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The dynamic query is materialised, and only its first element, or null, is returned.
			var r = ((IEnumerable<object>)q).ToList();
			return (r.Count > 0) ? r[0] : null;
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_MGMovDes, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, byte Id_MGMovDes, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_MGMovDes);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Runs the generated SQL through a command instead of materialising objects. The
			// context's connection must already be open, and the caller must dispose the returned
			// reader.
			return dc.GetCommand(q).ExecuteReader();
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_MGMovDes, extraWhere);
		}
		
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		
		public void AttachToContext(DC dc)
		{
			// The context must not lazily load association sets while this entity graph is being
			// attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only when this entity is itself an insert. For other change
			// actions the child sets are left as they are.
			if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
			{
				this.Set_MGCausale_AC.ForEach(e => e.AttachToContext(dc));
				this.Set_MGCausale_AP.ForEach(e => e.AttachToContext(dc));
				this.Set_MGCausale_PC.ForEach(e => e.AttachToContext(dc));
				this.Set_MGCausale_PP.ForEach(e => e.AttachToContext(dc));
				this.Set_MGMov.ForEach(e => e.AttachToContext(dc));
			}
		}
		
		public MGMovDes Clone()
		{
			// Copies only the three column values, set directly so no change events fire. The copy
			// gets empty child sets and a fresh tracker from the constructor.
			return new MGMovDes
			{
				_Id_MGMovDes = this._Id_MGMovDes,
				_Descrizione = this._Descrizione,
				_Ts = this._Ts,
			};
		}
		
		public override string ToString()
		{
			return string.Format(@"MGMovDes(Id_MGMovDes: {0})", this._Id_MGMovDes);
		}
		
		/// <summary>
		/// The database generates the key. AutoSync.OnInsert copies the new identity back after
		/// insert, and a tinyint limits it to 0–255.
		/// </summary>
		[ColumnExAttribute(Length = 1, Precision = 3)]
		[Column(Storage = "_Id_MGMovDes", DbType = "tinyint Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		public byte Id_MGMovDes
		{
			get
			{
				return this._Id_MGMovDes;
			}
			set
			{
				if ((this._Id_MGMovDes != value))
				{
					this.SendPropertyChanging();
					this._Id_MGMovDes = value;
					this.SendPropertyChanged("Id_MGMovDes");
				}
			}
		}
		
		[Column(Storage = "_Descrizione", DbType = "varchar(30) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length = 30, DefaultTS = "\"\"")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
				// A null value is stored as empty, and trailing whitespace is cut before the
				// comparison. Assigning "abc " when the value is already "abc" raises no events.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// Version column used for optimistic concurrency. AutoSync.Always reloads it after every
		/// insert and update.
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[ColumnExAttribute(Length = 8)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary equality compares byte contents, so assigning an equal timestamp raises
				// no events.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		/// <summary>
		/// Rows in MGCausale whose Id_MGMovDes_AC equals this key. The other three MGCausale sets
		/// differ only in which foreign-key column they match.
		/// </summary>
		[Association(Name = "FK_MGCausale_MGMovDes_AC", Storage = "_Set_MGCausale_AC", ThisKey = "Id_MGMovDes", OtherKey = "Id_MGMovDes_AC")]
		public EntitySet<MGCausale> Set_MGCausale_AC
		{
			get
			{
				return this._Set_MGCausale_AC;
			}
			set
			{
				// Assign replaces the set's contents. Removed items go through detach_MGCausale_AC
				// and added items go through attach_MGCausale_AC.
				this._Set_MGCausale_AC.Assign(value);
			}
		}
		
		private void attach_MGCausale_AC(MGCausale entity)
		{
			this.SendPropertyChanging();
			// Sets the child's reference so both sides of the association point at each other.
			entity.Ref_MGMovDes_AC = this;
		}
		
		private void detach_MGCausale_AC(MGCausale entity)
		{
			this.SendPropertyChanging();
			// Clears the child's reference when it leaves this set.
			entity.Ref_MGMovDes_AC = null;
		}
		
		[Association(Name = "FK_MGCausale_MGMovDes_AP", Storage = "_Set_MGCausale_AP", ThisKey = "Id_MGMovDes", OtherKey = "Id_MGMovDes_AP")]
		public EntitySet<MGCausale> Set_MGCausale_AP
		{
			get
			{
				return this._Set_MGCausale_AP;
			}
			set
			{
				this._Set_MGCausale_AP.Assign(value);
			}
		}
		
		private void attach_MGCausale_AP(MGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMovDes_AP = this;
		}
		
		private void detach_MGCausale_AP(MGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMovDes_AP = null;
		}
		
		[Association(Name = "FK_MGCausale_MGMovDes_PC", Storage = "_Set_MGCausale_PC", ThisKey = "Id_MGMovDes", OtherKey = "Id_MGMovDes_PC")]
		public EntitySet<MGCausale> Set_MGCausale_PC
		{
			get
			{
				return this._Set_MGCausale_PC;
			}
			set
			{
				this._Set_MGCausale_PC.Assign(value);
			}
		}
		
		private void attach_MGCausale_PC(MGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMovDes_PC = this;
		}
		
		private void detach_MGCausale_PC(MGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMovDes_PC = null;
		}
		
		[Association(Name = "FK_MGCausale_MGMovDes_PP", Storage = "_Set_MGCausale_PP", ThisKey = "Id_MGMovDes", OtherKey = "Id_MGMovDes_PP")]
		public EntitySet<MGCausale> Set_MGCausale_PP
		{
			get
			{
				return this._Set_MGCausale_PP;
			}
			set
			{
				this._Set_MGCausale_PP.Assign(value);
			}
		}
		
		private void attach_MGCausale_PP(MGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMovDes_PP = this;
		}
		
		private void detach_MGCausale_PP(MGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMovDes_PP = null;
		}
		
		/// <summary>
		/// Movements whose Id_MGMovDes equals this key.
		/// </summary>
		[Association(Name = "FK_MGMov_MGMovDes", Storage = "_Set_MGMov", ThisKey = "Id_MGMovDes", OtherKey = "Id_MGMovDes")]
		public EntitySet<MGMov> Set_MGMov
		{
			get
			{
				return this._Set_MGMov;
			}
			set
			{
				this._Set_MGMov.Assign(value);
			}
		}
		
		private void attach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging();
			// Same back-reference pattern as the MGCausale sets, using the single MGMov foreign
			// key.
			entity.Ref_MGMovDes = this;
		}
		
		private void detach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGMovDes = null;
		}
		
		/// <summary>
		/// No rule is checked here, so every instance passes and messages stays untouched.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}
		
		// PrimaryKey'embedded class
		public class PK : IPK
		{
			/// <summary>
			/// The only key member. It matches the entity's Id_MGMovDes column.
			/// </summary>
			public byte Id_MGMovDes;
			
			/// <summary>
			/// One static list. PKList1, PKList2 and Columns all hand out this same instance.
			/// </summary>
			private static List<string> columns = new List<string>() { "Id_MGMovDes" };
			
			public static List<string> Columns
			{
				get { return columns; }
			}
			
			public PK(byte Id_MGMovDes)
			{
				this.Id_MGMovDes = Id_MGMovDes;
			}
			
			public PK(object[] pk)
			{
				// Unboxing needs the element to be a boxed byte. A boxed int, for example, throws
				// InvalidCastException.
				this.Id_MGMovDes = (byte)pk[0];
			}
			
			public string ToDLinqWhere(string extraFilter = null)
			{
				// With a missing or whitespace-only extraFilter only the key condition is
				// returned. Otherwise both conditions are wrapped in parentheses and joined with
				// &&.
				string baseFilter = @"Id_MGMovDes = " + this.Id_MGMovDes.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? baseFilter
					: ExtMth_String.Merge("({0}) && ({1})", baseFilter, extraFilter);
			}
			
			public override string ToString()
			{
				// Prints just the key number, while the entity's ToString wraps it as
				// "MGMovDes(Id_MGMovDes: n)".
				return Id_MGMovDes.ToString();
			}
		}
	}
}
