/*
 * Maps one row of the dbo.CARicSezVda table for LINQ to SQL, linking a CARicSez row by Guid to a
 * CAVda row by a 12-character code. Column setters raise PropertyChanging before and
 * PropertyChanged after each real change. Foreign-key setters refuse to run once the matching
 * parent reference is loaded or assigned, so a key and its reference cannot disagree. The parent
 * reference setters move this row between the parents' Set_CARicSezVda collections and copy the
 * parent's key into the local field. The nested PK class and the static FindByPK overloads query
 * by primary key, optionally narrowed by Dynamic LINQ text.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.ComponentModel;
using System.Data.Common;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Database Table: dbo.CARicSezVda
	/// </summary>
	[TableEx(Description = "dbo.CARicSezVda", PrimaryKeys = @"Ud_CARicSezVda", IsView = false)]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CARicSezVda")]
	[global::System.Serializable()]
	[DebuggerDisplay("CARicSezVda [{Ud_CARicSezVda}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CARicSezVda : IEntity<CARicSezVda>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CARicSezVda>
	{
		#region Runtime support

		/// <summary>
		/// Backing cache for Context; null until Context is first read, and AttachToContext does
		/// not touch it.
		/// </summary>
		private DC context;
		/// <summary>
		/// One shared args instance with an empty property name is reused by SendPropertyChanging
		/// for every column, so PropertyChanging listeners are not told which property is about to
		/// change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private PropertyChangingEventHandler PropertyChangingEvent;
		private PropertyChangedEventHandler PropertyChangedEvent;
		#region Public properties
		/// <summary>
		/// Serialized under the name $ChangeTracker so the tracking state travels with the JSON
		/// form of the entity; the constructor creates a fresh tracker.
		/// </summary>
		[global::Newtonsoft.Json.JsonPropertyAttribute(PropertyName="$ChangeTracker")]
		public ChangeTracker<CARicSezVda> _ChangeTracker { get; set; }
		
		/// <summary>
		/// The ??= pattern calls GetDataContext once; later reads return the cached value.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<CARicSezVda, DC>()); } }
        #endregion
		#region INotifyPropertyChanging
		public event PropertyChangingEventHandler PropertyChanging	{
			add { 
				// Lock-free add: read the current delegate, build the combined one, and publish it
				// with CompareExchange only if no other thread changed the field meanwhile;
				// otherwise retry with the newer value.
				PropertyChangingEventHandler propertyChangingEventHandler = this.PropertyChangingEvent;
				PropertyChangingEventHandler comparand;
				do {
					comparand = propertyChangingEventHandler;
					PropertyChangingEventHandler value2 = (PropertyChangingEventHandler)Delegate.Combine(comparand, value);
					propertyChangingEventHandler = global::System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, value2, comparand);
				} while (propertyChangingEventHandler != comparand);
			}
			remove {
				// Same retry loop as add, using Delegate.Remove; removing a handler that is not
				// subscribed leaves the list as it was.
				PropertyChangingEventHandler propertyChangingEventHandler = this.PropertyChangingEvent;
				PropertyChangingEventHandler comparand;
				do {
					comparand = propertyChangingEventHandler;
					PropertyChangingEventHandler value2 = (PropertyChangingEventHandler)Delegate.Remove(comparand, value);
					propertyChangingEventHandler = global::System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, value2, comparand);
				} while (propertyChangingEventHandler != comparand);
			}
		}
		
		/// <summary>
		/// Called by each setter before the backing field is written.
		/// </summary>
		protected virtual void SendPropertyChanging() { 
			if ((this.PropertyChangingEvent != null)) { 
				this.PropertyChangingEvent(this, emptyChangingEventArgs);
			}
		}
		#endregion
		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged {
			add { 
				// Same compare-and-swap subscription loop as PropertyChanging.
				PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
				PropertyChangedEventHandler comparand;
				do {
					comparand = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
					propertyChangedEventHandler = global::System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, value2, comparand);
				} while (propertyChangedEventHandler != comparand);
			}
			remove { 
				PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
				PropertyChangedEventHandler comparand;
				do {
					comparand = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
					propertyChangedEventHandler = global::System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, value2, comparand);
				} while (propertyChangedEventHandler != comparand);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this passes the actual property name and allocates new args
		/// on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) { 
			if ((this.PropertyChangedEvent != null)) { 
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		#endregion

		#region Constructor
		public CARicSezVda()
		{
			// Cd_CAVda starts as the empty string, matching its getter's null-to-empty rule; the
			// two EntityRef fields start unloaded, so the foreign-key setters work until a parent
			// is assigned.
			_ChangeTracker = new ChangeTracker<CARicSezVda>();
			_Cd_CAVda = string.Empty;
			_Ref_CARicSez = default(EntityRef<CARicSez>);
			_Ref_CAVda = default(EntityRef<CAVda>);
		}
		#endregion
		
		#region Equality, Clone and ToString
  		public override String ToString() { return String.Format("CARicSezVda(Ud_CARicSezVda: {0})", _Ud_CARicSezVda); }		
		#endregion

		#region Entity Columns members
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Guid _Ud_CARicSezVda;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.String _Cd_CAVda;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Guid _Ud_CARicSez;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// The primary key has no foreign-key guard, so it can be changed freely, which changes
		/// what the PK helpers and FindByPK look up.
		/// </summary>
		[Column(Storage="_Ud_CARicSezVda", DbType="uniqueidentifier Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public System.Guid Ud_CARicSezVda
		{
			get { return this._Ud_CARicSezVda; }
			set { 
				if ((this._Ud_CARicSezVda != value)) { 
					this.SendPropertyChanging();
					this._Ud_CARicSezVda = value;
					this.SendPropertyChanged("Ud_CARicSezVda");
				}
			}
		}
		
		[Column(Storage="_Cd_CAVda", DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=12, VEName="CAVda", VEOtherKey="Cd_CAVda")]
		public System.String Cd_CAVda
		{
			// Null becomes empty on both read and write, so callers never see null, even after
			// Ref_CAVda is set to null.
			get { return this._Cd_CAVda ?? string.Empty; }
			set { 
				value = value ?? string.Empty;
				if ((this._Cd_CAVda != value)) { 
					// Changing the code directly while Ref_CAVda is loaded or assigned would leave
					// it out of step with the parent, so LINQ to SQL's exception is thrown; set
					// Ref_CAVda instead. Assigning the same value passes because the comparison
					// comes first.
					if (this._Ref_CAVda.HasLoadedOrAssignedValue) { 
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAVda = value;
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}
		
		[Column(Storage="_Ud_CARicSez", DbType="uniqueidentifier Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16, VEName="CARicSez", VEOtherKey="Ud_CARicSez")]
		public System.Guid Ud_CARicSez
		{
			get { return this._Ud_CARicSez; }
			set { 
				if ((this._Ud_CARicSez != value)) { 
					// Same guard as Cd_CARicSez's sibling Cd_CAVda: the same Guid passes, but a
					// different Guid throws once Ref_CARicSez is loaded or assigned.
					if (this._Ref_CARicSez.HasLoadedOrAssignedValue) { 
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Ud_CARicSez = value;
					this.SendPropertyChanged("Ud_CARicSez");
				}
			}
		}
		
		/// <summary>
		/// Row version: IsDbGenerated with AutoSync.Always makes LINQ to SQL read the database
		/// value back after insert and update, and IsVersion makes it the concurrency check on
		/// update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set { 
				if ((this._Ts != value)) { 
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		

		#endregion
		
		#region Entity Childs members
			
		#endregion
		
		#region Entity Parents members
		private EntityRef<CARicSez> _Ref_CARicSez;
		private EntityRef<CAVda> _Ref_CAVda;

		[ColumnRefAttribute(CanBeNull = false)]
		[Association(Name="FK_CARicSezVda_CARicSez", Storage="_Ref_CARicSez", ThisKey="Ud_CARicSez", OtherKey="Ud_CARicSez", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CARicSez Ref_CARicSez
		{
			get { return this._Ref_CARicSez.Entity; }
			set { 
				CARicSez previousValue = this._Ref_CARicSez.Entity;
				// The second condition lets the first assignment through even when the value is
				// null, so an unloaded reference still becomes assigned.
				if (((previousValue != value) || (this._Ref_CARicSez.HasLoadedOrAssignedValue == false))) { 
					this.SendPropertyChanging();
					// The link is cleared on this side before the old parent's Set_CARicSezVda
					// drops this row.
					if ((previousValue != null)) { 
						this._Ref_CARicSez.Entity = null;
						previousValue.Set_CARicSezVda.Remove(this);
					}
					this._Ref_CARicSez.Entity = value;
					if ((value != null)) { 
						value.Set_CARicSezVda.Add(this);
						// The key is written to the field directly, bypassing the Ud_CARicSez
						// setter, whose guard would throw now that the reference is assigned; no
						// event is raised for the key column itself.
						this._Ud_CARicSez = value.Ud_CARicSez;
					}
					else { 
						// Example: setting Ref_CARicSez to null resets Ud_CARicSez to Guid.Empty;
						// with DeleteOnNull=true, LINQ to SQL deletes this row on submit instead
						// of saving that key.
						this._Ud_CARicSez = default(System.Guid);
					}
					this.SendPropertyChanged("Ref_CARicSez");
				}
			}
		}
		
		[ColumnRefAttribute(CanBeNull = false)]
		[Association(Name="FK_CARicSezVda_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CAVda Ref_CAVda
		{
			get { return this._Ref_CAVda.Entity; }
			set { 
				CAVda previousValue = this._Ref_CAVda.Entity;
				if (((previousValue != value) || (this._Ref_CAVda.HasLoadedOrAssignedValue == false))) { 
					this.SendPropertyChanging();
					if ((previousValue != null)) { 
						this._Ref_CAVda.Entity = null;
						previousValue.Set_CARicSezVda.Remove(this);
					}
					this._Ref_CAVda.Entity = value;
					// Same steps as Ref_CARicSez, keyed on the CAVda code.
					if ((value != null)) { 
						value.Set_CARicSezVda.Add(this);
						this._Cd_CAVda = value.Cd_CAVda;
					}
					else { 
						// The field becomes null here, but the Cd_CAVda getter still reports an
						// empty string.
						this._Cd_CAVda = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda");
				}
			}
		}
		
		#endregion
		
		#region Checks
		public bool ValidateChecks_All(List<string> messages = null) { 
			return true; 
		}
		#endregion
		
		#region System.Runtime.Serialization.ISerializable OnSerializing, OnSerialized, OnDeserialized members
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnJsonSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// A null Ts is replaced with eight zero bytes before serialization, so the output
			// always carries a Ts value; this changes the entity itself, not only the output.
			this._Ts = this._Ts ?? new Binary(new byte[8]);
		}

		[global::System.Runtime.Serialization.OnSerialized()]
		public void OnJsonSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnJsonDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		[global::System.Runtime.Serialization.OnDeserialized()]
		public void OnJsonDeserialized(global::System.Runtime.Serialization.StreamingContext context)
		{
		}
		#endregion
		
				
		#region Primary Keys implementation
		public class PK : IPK
		{
			/// <summary>
			/// One static list is shared by every PK and, through PKList1 and PKList2, by every
			/// entity, so any change to it is seen everywhere.
			/// </summary>
			private static List<String> columns = new List<string>() { @"Ud_CARicSezVda" };
			public static List<String> Columns { get { return columns; } }

			public System.Guid Ud_CARicSezVda;

			public PK(System.Guid Ud_CARicSezVda) 
			{
				this.Ud_CARicSezVda = Ud_CARicSezVda;
			}
			
			public PK(object[] pk)
			{
				// Expects the key at index 0; a shorter array throws IndexOutOfRangeException and
				// a non-Guid element throws InvalidCastException on the unboxing cast.
				this.Ud_CARicSezVda = (System.Guid)pk[0];
			}

			public String ToDLinqWhere(String extraFilter = null)
			{
				// ToDLinq formats the Guid as a Dynamic LINQ literal; a blank extraFilter returns
				// this clause alone, otherwise both parts go through the ({0}) && ({1}) pattern,
				// e.g. the key clause && Ts != null.
				var result = String.Format(@"Ud_CARicSezVda = {0}", Ud_CARicSezVda.ToDLinq());
				return String.IsNullOrWhiteSpace(extraFilter) ? result : "({0}) && ({1})".Merge(result, extraFilter);
			}

  			public override String ToString() { return this.Ud_CARicSezVda.ToString(); }		
		}
		
		public static List<String> PKList1 { get { return PK.Columns; } }
		public List<String> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// PK0 and PK1 build a new PK on every read, so they follow the current key; PK2 gives the
		/// key as a one-element array in PK.Columns order.
		/// </summary>
		public object PK0 { get { return new PK(this.Ud_CARicSezVda); } }
		public PK PK1 { get { return new PK(this.Ud_CARicSezVda); } }
		public object[] PK2 { get { return new object[] { this.Ud_CARicSezVda,  }; } }
		#endregion
		
		#region Generic static finders
		/// <summary>
		/// Base query shared by all finders; each overload narrows it further.
		/// </summary>
		static IQueryable<CARicSezVda> findByPK(DC dc, System.Guid Ud_CARicSezVda) 
			=> from e in dc.CARicSezVda where e.Ud_CARicSezVda == Ud_CARicSezVda select e;
		/// <summary>
		/// Only null skips the Dynamic LINQ Where; FirstOrDefault yields null when the key or
		/// filter matches no row.
		/// </summary>
		public static CARicSezVda FindByPK(DC dc, System.Guid Ud_CARicSezVda, string extraWhere = null)
			=> (extraWhere == null ? findByPK(dc, Ud_CARicSezVda) : findByPK(dc, Ud_CARicSezVda).Where(extraWhere)).FirstOrDefault();
		public static CARicSezVda FindByPK(DC dc, PK pk, string extraWhere = null)
			=> FindByPK(dc, pk.Ud_CARicSezVda, extraWhere);
		public static CARicSezVda FindByPK(DC dc, object[] pk, string extraWhere = null)
			=> FindByPK(dc, new PK(pk), extraWhere);
		public static object FindByPK(DC dc, string projection, System.Guid Ud_CARicSezVda, string extraWhere = null) {
			IQueryable query = findByPK(dc, Ud_CARicSezVda);
			if (extraWhere != null) query = query.Where(extraWhere);			
			// The projection is a Dynamic LINQ field list. For example, "Cd_CAVda, Ts" yields
			// objects with just those two properties. The Where is applied before the Select,
			// so extraWhere may name any field of the entity.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// Materializes the matching rows, at most one for a primary key, and returns the first
			// or null.
			var list = ((IEnumerable<object>)query).ToList();
			return list.Count == 0 ? null : list[0];
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
			=> FindByPK(dc, projection, pk.Ud_CARicSezVda, extraWhere);
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
			=> FindByPK(dc, projection, new PK(pks), extraWhere);

		public static DbDataReader FindByPK1(DC dc, string projection, System.Guid Ud_CARicSezVda, string extraWhere = null) {
			IQueryable query = findByPK(dc, Ud_CARicSezVda);
			if (extraWhere != null) query = query.Where(extraWhere);			
			if (projection != null) query = query.Select("new(" + projection + ")");
			// Runs the translated command directly and returns the open reader, which the caller
			// must dispose; rows read this way are not tracked as entities.
			return dc.GetCommand(query).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
			=> FindByPK1(dc, projection, pk.Ud_CARicSezVda, extraWhere);
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
			=> FindByPK1(dc, projection, new PK(pks), extraWhere);
		#endregion
		
		#region Specific members
		

		public void AttachToContext(DC dc) { 
			// Attaching is refused while deferred loading is enabled on dc; callers must turn it
			// off first.
			if (dc.DeferredLoadingEnabled) { 
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);
			var changeAction = this._ChangeTracker.ChangeAction; 
		}
		
		/// <summary>
		/// Copies just the four column fields; the constructor gives the clone a new change tracker
		/// and unloaded parent references, and its context cache starts empty.
		/// </summary>
		public CARicSezVda Clone()		
		{
			return new CARicSezVda {
				_Ud_CARicSezVda = this._Ud_CARicSezVda, 
				_Cd_CAVda = this._Cd_CAVda, 
				_Ud_CARicSez = this._Ud_CARicSez, 
				_Ts = this._Ts, 
			};
		}
		#endregion
	}
}
