/*
 * Maps one row of the dbo.CARic table to a LINQ to SQL entity keyed by a Guid, with a text
 * description, a database row version and a set of child CARicSez rows. Property setters normalise
 * values and raise PropertyChanging/PropertyChanged only when a value really changes, and the
 * child set keeps each child's back-reference in step through attach and detach callbacks. Static
 * FindByPK overloads build a primary-key query, optionally narrowed by a dynamic LINQ filter
 * string and a projection. Serialization hooks tidy the description and version before output and
 * after input. AttachToContext hands the entity, and for inserts its children, to a data context.
 */
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	#region TableName: CARic
	/// <remarks>
	/// dbo.CARic
	/// </remarks>
	[Serializable]
	[Tornenix.Sme.Core.DataModels.TableExAttribute(IsView = false, Description = "dbo.CARic", PrimaryKeys = "Ud_CARic")]
	[Table(Name = "dbo.CARic")]
	[DebuggerDisplay("CARic [{Ud_CARic}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CARic : IEntity<CARic>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CARic>
	{
		#region EntitySetProperty
		#endregion // EntitySetProperty

		#region Fields
		#region Field
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Guid _Ud_CARic;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Created in the constructor and never replaced; the Set_CARicSez setter copies into it
		/// with Assign, so the attach/detach callbacks stay wired.
		/// </summary>
		private EntitySet<CARicSez> _Set_CARicSez;
		#endregion // Field

		/// <summary>
		/// Backing cache for Context; filled on first read.
		/// </summary>
		DC context;
		#endregion // Fields

		#region ChangeTracker

		/// <summary>
		/// Usato per la serializzazione/deserializzazione JSON.
		/// </summary>
		/// <value>
		/// The change tracker.
		/// </value>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<CARic> _ChangeTracker { get; set; }
		#endregion // ChangeTracker

		#region DC (DataContext)
		public DC Context
		{
			get
			{
				// Looks the context up only while the cache is null; after a non-null result,
				// later reads return that same instance.
				return context ?? (context = this.GetDataContext<CARic,DC>());
			}
		}
		#endregion //DC (DataContext)

		#region Constructor
		public CARic()
		{
			// Each new instance, clones included, starts with its own fresh tracker.
			_ChangeTracker = new ChangeTracker<CARic>();

			#region Init(EntityRefs)
			#endregion // Init(EntityRefs)
			#region Init(Collections)
			#endregion // Init(Collections)

			#region Init(Fields)
			#region Field
			// Gives a new entity the same placeholder the Descrizione getter and setter use for
			// null, so the non-nullable varchar column never starts empty.
			_Descrizione = "<Descrizione Mancante>";
			#endregion // Field
			#region EntitySetProperty
			// The two callbacks run when a child is added to or removed from the set.
			_Set_CARicSez = new EntitySet<CARicSez>(new Action<CARicSez>(this.attach_CARicSez), new Action<CARicSez>(this.detach_CARicSez));
			#endregion // EntitySetProperty
			#endregion // Init(Fields)
		}
		#endregion //Constructor


		#region Property Changing/Changed
		private PropertyChangingEventHandler propertyChangingHandler;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				// Lock-free add: it combines with the handler it last read and publishes only if
				// no other thread has swapped the field meanwhile; otherwise it retries with the
				// newer value.
				PropertyChangingEventHandler current = propertyChangingHandler;
				PropertyChangingEventHandler previous;
				do
				{
					previous = current;
					PropertyChangingEventHandler combined = (PropertyChangingEventHandler)Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangingHandler, combined, previous);
				} while (current != previous);
			}
			remove
			{
				PropertyChangingEventHandler current = propertyChangingHandler;
				PropertyChangingEventHandler previous;
				do
				{
					previous = current;
					// Delegate.Remove returns the list unchanged when the handler is absent, so
					// removing an unknown handler is a no-op.
					PropertyChangingEventHandler combined = (PropertyChangingEventHandler)Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangingHandler, combined, previous);
				} while (current != previous);
			}
		}
		/// <summary>
		/// Raised before any field change; it always passes one shared argument with an empty
		/// property name, so listeners learn that something will change, not what.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (propertyChangingHandler != null)
			{
				propertyChangingHandler(this, emptyChangingEventArgs);
			}
		}
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private PropertyChangedEventHandler propertyChangedHandler;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = propertyChangedHandler;
				PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, combined, previous);
				} while (current != previous);
			}
			remove
			{
				PropertyChangedEventHandler current = propertyChangedHandler;
				PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, combined, previous);
				} while (current != previous);
			}
		}
		/// <summary>
		/// Unlike the changing event, this one carries the name of the changed property and
		/// allocates new arguments each time.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (propertyChangedHandler != null)
			{
				propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion // Property Changing/Changed

		#region Bonifiche
		/// <summary>
		/// Bonifica le proprietà serializzabili subito prima di eseguire la serializzazione.
		/// </summary>
		/// <remarks>
		/// Non usare altre Properties.
		/// Modifica le proprietà di tipo stringa o altri tipi serializzabili.
		/// </remarks>
		/// <param name="context">The context.</param>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Trailing whitespace is stripped and a null description is written out as an empty
			// string.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			// A missing row version is sent as an eight-byte array, matching the timestamp column
			// length.
			_Ts = _Ts ?? new byte[8];
		}
		/// <summary>
		/// Bonifica le proprietà serializzabili subito dopo aver eseguito la serializzazione.
		/// </summary>
		/// <remarks>
		/// Non usare altre Properties.
		/// Modifica le proprietà di tipo stringa o altri tipi serializzabili.
		/// </remarks>
		/// <param name="context">The context.</param>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}
		/// <summary>
		/// Bonifica le proprietà serializzabili subito prima di eseguire la deserializzazione.
		/// </summary>
		/// <remarks>
		/// Non usare altre Properties.
		/// Modifica le proprietà di tipo stringa o altri tipi serializzabili.
		/// </remarks>
		/// <param name="context">The context.</param>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		/// <summary>
		/// Bonifica le proprietà serializzabili subito dopo aver eseguito la deserializzazione.
		/// </summary>
		/// <remarks>
		/// Non usare altre Properties.
		/// Modifica le proprietà di tipo stringa o altri tipi serializzabili.
		/// </remarks>
		/// <param name="context">The context.</param>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Only trims; a null here stays null in the field, and the Descrizione getter then
			// reports the placeholder.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
		}
		#endregion // Bonifiche


		#region PrimaryKey
		/// <summary>
		/// Both return the one shared list held by PK, so any change made through it is seen by
		/// every caller.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// Each read builds a new key object.
		/// </summary>
		public object PK0 { get { return new PK(this.Ud_CARic); } }
		public PK PK1 { get { return new PK(this.Ud_CARic); } }
		public object[] PK2 { get { return new object[] { this.Ud_CARic }; } }

		/// <summary>
		/// Returns an unexecuted query; nothing reaches the database until a caller enumerates it.
		/// </summary>
		private static IQueryable<CARic> findByPK(DC dc, System.Guid Ud_CARic)
		{
			return dc.CARic.Where(e => e.Ud_CARic == Ud_CARic);
		}
		public static CARic FindByPK(DC dc, System.Guid Ud_CARic, string extraWhere = null)
		{
			var query = findByPK(dc, Ud_CARic);
			// The filter is a dynamic LINQ string evaluated against CARic members and combined
			// with the key match by a second Where.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and the extra filter.
			return query.FirstOrDefault();
		}
		public static CARic FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Ud_CARic, extraWhere);
		}
		public static CARic FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, System.Guid Ud_CARic, string extraWhere = null)
		{
			// Kept as non-generic IQueryable because the projection below changes the element type
			// to a runtime-built class.
			IQueryable q = findByPK(dc, Ud_CARic);

			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}

			if (projection != null) {
				// The filter above is applied before this projection, so with a projection the
				// extraWhere text can still name any member of the entity.
				q = q.Select("new(" + projection + ")");
			}

			// Materialises the result and then takes the first element; since the key is the
			// table's primary key, the list holds at most one row.
			var listResult = ((IEnumerable<object>)q).ToList();

			if (listResult.Count == 0)
				return null;

			return listResult[0];
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Ud_CARic, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projecting FindByPK but runs the generated SQL directly;
		/// the caller owns the returned reader and must dispose it.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, System.Guid Ud_CARic, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Ud_CARic);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}

			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}

			// GetCommand translates the query to a DbCommand on the context's connection, so that
			// connection must be usable when ExecuteReader runs.
			return dc.GetCommand(q).ExecuteReader();
		}
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Ud_CARic, extraWhere);
		}
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion // PrimaryKey


		#region AttachToContext
		/// <summary>
		/// Refuses contexts that lazy-load, then attaches this entity; only for a pending insert
		/// are the children in Set_CARicSez attached too, each through its own AttachToContext.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			dc.AttachEntity(this);

			if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
				{
					this.Set_CARicSez.ForEach(e => e.AttachToContext(dc));
				}
			}
		}
		#endregion // AttachToContext

		#region Clone
		/// <summary>
		/// Crea un clone di questa entità.
		/// </summary>
		public CARic Clone()
		{
			// The object initializer runs the constructor first, so the clone gets a new change
			// tracker and an empty child set; only key, description and version are copied.
			return new CARic {
				_Ud_CARic = this._Ud_CARic,
				_Descrizione = this._Descrizione,
				_Ts = this._Ts
			};
		}
		#endregion // Clone

		#region ToString
		/// <summary>
		/// Restituisce la stringa di debug per questa entità.
		/// </summary>
		/// <returns>
		/// Il nome dell'entità seguito dalla chiave primaria.
		/// </returns>
		public override string ToString()
		{
			return String.Format("CARic(Ud_CARic: {0})", this._Ud_CARic);

		}
		#endregion // ToString


		#region Properties
			#region Ud_CARic

			/// <summary>
			/// UpdateCheck.WhenChanged makes LINQ to SQL use this column in its
			/// optimistic-concurrency check only when its value was modified.
			/// </summary>
			[Column(Storage = "_Ud_CARic", DbType = "uniqueidentifier Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
			[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 16)] 
			public System.Guid Ud_CARic
			{
				get
				{
					return this._Ud_CARic;
				}
				set
				{
					// Assigning the current value raises no events.
					if (this._Ud_CARic != value)
					{
						this.SendPropertyChanging();
						this._Ud_CARic = value;
						this.SendPropertyChanged("Ud_CARic");
					}
				}
			}


			#endregion // Ud_CARic

			#region Descrizione

			[Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
			[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 50, Description="Descrizione della riclassificazione delle voci di analisi", DefaultTS="\"<Descrizione Mancante>\"")] 
			public string Descrizione
			{
				get
				{
					return this._Descrizione ?? "<Descrizione Mancante>";
				}
				set
				{
					// Null becomes the placeholder and trailing spaces are cut before the
					// comparison, so assigning "abc  " over "abc" changes nothing and raises no
					// events.
					value = value ?? "<Descrizione Mancante>";
					value = value.TrimEnd();
					if (this._Descrizione != value)
					{
						this.SendPropertyChanging();
						this._Descrizione = value;
						this.SendPropertyChanged("Descrizione");
					}
				}
			}


			#endregion // Descrizione

			#region Ts

			/// <summary>
			/// Filled by the database as a version column; AutoSync.Always makes LINQ to SQL read
			/// it back after each insert and update.
			/// </summary>
			[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
			[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 8)] 
			public System.Data.Linq.Binary Ts
			{
				get
				{
					return this._Ts;
				}
				set
				{
					if (this._Ts != value)
					{
						this.SendPropertyChanging();
						this._Ts = value;
						this.SendPropertyChanged("Ts");
					}
				}
			}


			#endregion // Ts


		#endregion // Properties


		#region Associations
		[Association(Name = "FK_CARicSez_CARic", Storage = "_Set_CARicSez", ThisKey = "Ud_CARic", OtherKey = "Ud_CARic")]
		public EntitySet<CARicSez> Set_CARicSez
		{
			get { return this._Set_CARicSez; }
			// Assign replaces the set's contents rather than the set itself.
			set { this._Set_CARicSez.Assign(value); }
		}
		#endregion //Associations


		#region Attach/Detach Associations EntitySets
		/// <summary>
		/// Announces a change on this parent, then points the added child at it.
		/// </summary>
		private void attach_CARicSez(CARicSez entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CARic = this;
		}

		private void detach_CARicSez(CARicSez entity)
		{
			this.SendPropertyChanging();
			// Clears the back-reference of a child removed from the set.
			entity.Ref_CARic = null;
		}
		#endregion // Attach/Detach Associations EntitySets


		#region Checks
		/// <summary>
		/// Has no checks yet: it always returns true and never writes to messages.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			var rc = true;

			#region Null/NotNullable
			#endregion //Null/NotNullable

			return rc;
		}
		#endregion // Checks


		#region PK Struct
		public class PK : IPK
		{
			public static List<string> Columns { get { return columns; } }
			/// <summary>
			/// Single column name, in key order, used by PKList1 and PKList2.
			/// </summary>
			static List<string> columns = new List<string> { "Ud_CARic" };

			public System.Guid Ud_CARic;

			public PK(System.Guid Ud_CARic)
			{
				this.Ud_CARic = Ud_CARic;
			}
			/// <summary>
			/// Reads only the first element and unboxes it, so it must hold a Guid; a null array or
			/// null element makes this constructor throw.
			/// </summary>
			public PK(object[] pk)
			{
				this.Ud_CARic = (System.Guid)pk[0];
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// Turns the key into a dynamic LINQ comparison by way of the ToDLinq extension.
				string pkFilter = "Ud_CARic = " + this.Ud_CARic.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace()) {
					return pkFilter;
				} else {
					// Wraps both filters in parentheses joined by &&, so operators inside
					// extraFilter cannot loosen the key match.
					return "({0}) && ({1})".Merge(pkFilter, extraFilter);
				}
			}

			public override string ToString()
			{
				// Prints only the Guid, unlike the entity's ToString, which adds the table name
				// and column label.
				return this.Ud_CARic.ToString();
			}
		}
		#endregion // PK Struct
	}
	#endregion // CARic
}
