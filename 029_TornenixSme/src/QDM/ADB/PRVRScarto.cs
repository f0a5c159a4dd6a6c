/*
 * Maps one row of the dbo.PRVRScarto table as a LINQ to SQL entity. The row is keyed by the pair
 * Cd_PRCausaleScarto and Id_PRVRAttivita, and it carries a Quantita value and a Ts row version.
 * Setters raise PropertyChanging before and PropertyChanged after each real change, which lets a
 * DataContext and bound views track edits. The two Ref_ properties keep the key fields and the
 * parents' Set_PRVRScarto collections in step. The static FindByPK overloads all build on one
 * key-filter query, which can be narrowed by a Dynamic LINQ where string and reshaped by a
 * projection; the nested PK class carries the key, and ValidateChecks_All repeats the database
 * check on Quantita in memory.
 */
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Dynamic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	[Serializable]
	[Table (Name="dbo.PRVRScarto")]
	[DebuggerDisplay ("PRVRScarto [{Cd_PRCausaleScarto},{Id_PRVRAttivita}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx (Description= @"dbo.PRVRScarto",PrimaryKeys="Cd_PRCausaleScarto,Id_PRVRAttivita", IsView = false)] 
	public class PRVRScarto : IEntity<PRVRScarto>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRVRScarto> {
		#region Context
		DC context;
		public DC Context {
			// The context is looked up on first access and cached in the field; a null result is
			// not cached, so the next access looks it up again.
			get { return context ?? (context = this.GetDataContext<PRVRScarto,DC>()); }
		}
		#endregion

		#region INotify

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// listeners learn that the entity is about to change but not which property.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging() {
			PropertyChangingEventHandler h = this.PropertyChanging;
			if (h != null) {
				h(this, emptyChangingEventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName) {
			PropertyChangedEventHandler h = this.PropertyChanged;
			if (h != null) {
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		#region ctor

		public PRVRScarto()
		{
			// Each new instance, clones included, starts with its own tracker rather than sharing
			// one.
			_ChangeTracker = new ChangeTracker<PRVRScarto>();
			_Cd_PRCausaleScarto = string.Empty;
			// The eight-byte array becomes a Binary through implicit conversion, so Ts is never
			// null on a fresh entity.
			_Ts = new byte[8];
			_Ref_PRCausaleScarto = default(EntityRef<PRCausaleScarto>);
			_Ref_PRVRAttivita = default(EntityRef<PRVRAttivita>);
		}
		#endregion 

		#region JSON trackable

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<PRVRScarto> _ChangeTracker { get; set; }

		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) { }

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) { }

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) { }

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) { }

		#endregion

		#region PK

		/// <summary>
		/// Both lists are the one static PK.Columns instance, so a caller that edits either list
		/// changes the key column list for all code.
		/// </summary>
		public static List<string> PKList1
		{
			get { return PK.Columns; }
		}

		public List<string> PKList2
		{
			get { return PK.Columns; }
		}

		/// <summary>
		/// These three build a new key from the current property values on each read, so they
		/// reflect later key edits.
		/// </summary>
		public object PK0 { get { return new PK(this.Cd_PRCausaleScarto,this.Id_PRVRAttivita); } }
		public PK PK1 { get { return new PK(this.Cd_PRCausaleScarto,this.Id_PRVRAttivita); } }
		public object[] PK2
		{
			get
			{
				return new object[] { 
					this.Cd_PRCausaleScarto, this.Id_PRVRAttivita
				};
			}
		}

		/// <summary>
		/// Compares both key parts, so at most one row matches; every FindByPK and FindByPK1
		/// overload starts from this query.
		/// </summary>
		static IQueryable<PRVRScarto> findByPK(DC dc, string Cd_PRCausaleScarto,Int32 Id_PRVRAttivita)
		{
			return dc.PRVRScarto.Where(e=>
				(e.Cd_PRCausaleScarto == Cd_PRCausaleScarto) &&
				(e.Id_PRVRAttivita == Id_PRVRAttivita)
			);
		}

		public static PRVRScarto FindByPK(DC dc, string Cd_PRCausaleScarto,Int32 Id_PRVRAttivita, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_PRCausaleScarto,Id_PRVRAttivita);
			// extraWhere is parsed as Dynamic LINQ, so it can only narrow the key match; it never
			// widens it.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}

		public static PRVRScarto FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_PRCausaleScarto,pk.Id_PRVRAttivita, extraWhere);
		}

		public static PRVRScarto FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_PRCausaleScarto,Int32 Id_PRVRAttivita, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_PRCausaleScarto,Id_PRVRAttivita);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			if(projection != null)
			{
				// The projection is a Dynamic LINQ field list that gets wrapped in new(...). For
				// example, "Quantita, Ts" becomes "new(Quantita, Ts)". The filter is applied
				// before the projection, so extraWhere can name any field of the entity.
				query = query.Select("new(" + projection + ")");
			}
			// The cast works both with and without a projection because the element type is a
			// reference type in both cases; a key match gives at most one element, and an empty
			// result returns null.
			List<object> list = ((IEnumerable<object>)query).ToList();
			if(list.Count > 0)
			{
				return list[0];
			}
			return null;
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			 return FindByPK(dc, projection, pk.Cd_PRCausaleScarto,pk.Id_PRVRAttivita, extraWhere);
		}

		public static object FindByPK(DC dc,string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_PRCausaleScarto,Int32 Id_PRVRAttivita, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_PRCausaleScarto,Id_PRVRAttivita);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			if(projection != null)
			{
				// Same order as above: filter first, then project. extraWhere therefore sees
				// every field of the entity.
				query = query.Select("new(" + projection + ")");
			}
			// Unlike FindByPK, this returns a live reader rather than an object, so the caller
			// owns it and must dispose it.
			return dc.GetCommand(query).ExecuteReader();
		}
		
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			 return FindByPK1(dc, projection, pk.Cd_PRCausaleScarto,pk.Id_PRVRAttivita, extraWhere);
		}

		public static System.Data.Common.DbDataReader FindByPK1a(DC dc,string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		public class PK : IPK
		{
			public string Cd_PRCausaleScarto;
			public Int32 Id_PRVRAttivita;

			public static List<string> Columns
			{
				get
				{
					return columns;
				}
			}
			static List<string> columns = new List<string>
			{
				"Cd_PRCausaleScarto",
				"Id_PRVRAttivita",
			};
			#region ctors
			public PK(string Cd_PRCausaleScarto,Int32 Id_PRVRAttivita)
			{
				this.Cd_PRCausaleScarto = Cd_PRCausaleScarto;
				this.Id_PRVRAttivita = Id_PRVRAttivita;
			}

			/// <summary>
			/// Expects at least two elements, a string and then a boxed Int32, in the order of
			/// Columns; a shorter array, other types or a null second element throw here.
			/// </summary>
			public PK(object[] pk)
			{
				Cd_PRCausaleScarto = (string)pk[0];
				Id_PRVRAttivita = (Int32)pk[1];
			}
			#endregion

			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds a filter such as Cd_PRCausaleScarto = <code> && Id_PRVRAttivita = <id>,
				// with each value rendered for Dynamic LINQ by ToDLinq.
				string s = "Cd_PRCausaleScarto = " + this.Cd_PRCausaleScarto.ToDLinq() + " && Id_PRVRAttivita = " + this.Id_PRVRAttivita.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
				{
					return s;
				}
				// The template puts each side in parentheses, so an extra filter that contains ||
				// cannot bind to only one of the key conditions.
				return ExtMth_String.Merge("({0}) && ({1})"
					, s
					, extraFilter
				);
			}

			public override string ToString()
			{
				// The two parts are joined with no separator, so "ABC" and 12 give "ABC12".
				return Cd_PRCausaleScarto.ToString() + Id_PRVRAttivita.ToString() ;
			}
		}
		
		#endregion PK

		#region methods

		/// <summary>
		/// Attach this entity to DataContext. 
		/// Please use only entities just read through DataContext without change tracking support.
		/// Moreover do not use if you use dc for another unit of work.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// Attaching is refused while deferred loading is on, and only the message explains
			// why.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);
			var changeAction = _ChangeTracker.ChangeAction;
		}

		public PRVRScarto Clone()
		{
			// Sets backing fields directly, so no change events fire and no foreign-key check
			// runs; the copy has no parent references, and it shares the same Ts Binary object.
			return new PRVRScarto
			{
				_Cd_PRCausaleScarto = this._Cd_PRCausaleScarto,
				_Id_PRVRAttivita = this._Id_PRVRAttivita,
				_Quantita = this._Quantita,
				_Ts = this._Ts};
		}

		public override string ToString()
		{
			return string.Format("PRVRScarto(Cd_PRCausaleScarto: {0},Id_PRVRAttivita: {1})", _Cd_PRCausaleScarto, _Id_PRVRAttivita);
		}

		#endregion methods

		#region columns

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_PRCausaleScarto;
		[Column(Storage="_Cd_PRCausaleScarto", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1 + 4, VEName = "PRCausaleScarto", VEOtherKey = "Cd_PRCausaleScarto")]
		public string Cd_PRCausaleScarto
		{
			get
			{
				return (this._Cd_PRCausaleScarto ?? string.Empty);
			}
			set
			{
				// Null is stored as an empty string, and the getter also turns a null field into
				// an empty string, so readers never see null.
				value = value ?? string.Empty; 
				if (this._Cd_PRCausaleScarto != value)
				{
					// Once the parent reference is loaded or assigned, the key can only change
					// through Ref_PRCausaleScarto, which keeps the key and the reference
					// consistent.
					if(this._Ref_PRCausaleScarto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_PRCausaleScarto = value;
					this.SendPropertyChanged("Cd_PRCausaleScarto");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32 _Id_PRVRAttivita;
		[Column(Storage="_Id_PRVRAttivita", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, VEName = "PRVRAttivita", VEOtherKey = "Id_PRVRAttivita")]
		public Int32 Id_PRVRAttivita
		{
			get
			{
				return this._Id_PRVRAttivita;
			}
			set
			{
				if (this._Id_PRVRAttivita != value)
				{
					// Same rule as for Cd_PRCausaleScarto: after the parent is loaded or assigned,
					// change the key through Ref_PRVRAttivita.
					if(this._Ref_PRVRAttivita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_PRVRAttivita = value;
					this.SendPropertyChanged("Id_PRVRAttivita");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _Quantita;
		[Column(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, CheckName = "CK_PRVRScarto_Quantita", CheckExpr = @"([Quantita]>(0))")]
		public Decimal Quantita
		{
			get
			{
				return this._Quantita;
			}
			set
			{
				if (this._Quantita != value)
				{
					this.SendPropertyChanging();
					this._Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// LINQ to SQL uses this version column for optimistic concurrency on update and reads it
		/// back after each insert or update because of AutoSync.Always.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8)]
		public Binary Ts
		{
			get
			{
				// A null field reads as eight zero bytes, matching the value the constructor sets.
				return this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
			}
			set
			{
				value = value ?? new System.Data.Linq.Binary(new byte[8]); 
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		#endregion columns

		#region assoc

		private EntityRef<PRCausaleScarto> _Ref_PRCausaleScarto;
		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks the row for deletion when
		/// changes are submitted.
		/// </summary>
		[Association(Name="FK_PRVRScarto_PRCausaleScarto", Storage="_Ref_PRCausaleScarto", ThisKey="Cd_PRCausaleScarto", OtherKey="Cd_PRCausaleScarto", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
		[ColumnRef(CanBeNull = false)]
		public PRCausaleScarto Ref_PRCausaleScarto
		{
			get
			{
				return this._Ref_PRCausaleScarto.Entity;
			}
			set
			{
				var previousValue = this._Ref_PRCausaleScarto.Entity;
				// The second condition lets the first assignment go through even when the value
				// equals the current, still unloaded, entity.
				if (((previousValue != value) 
							|| (this._Ref_PRCausaleScarto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRCausaleScarto.Entity = null;
						// The reference is cleared before the old parent's set is updated, so the
						// collection's remove handling does not find this row still linked.
						previousValue.Set_PRVRScarto.Remove(this);
					}
					this._Ref_PRCausaleScarto.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRScarto.Add(this);
						// Writes the backing field, not the property, because the property setter
						// would throw now that the reference holds a value; no separate key change
						// event is raised.
						this._Cd_PRCausaleScarto = value.Cd_PRCausaleScarto;
					}
					else
					{
						// This stores null, but the Cd_PRCausaleScarto getter still returns an
						// empty string.
						this._Cd_PRCausaleScarto = default(string);
					}
					this.SendPropertyChanged("Ref_PRCausaleScarto");
				}
			}
		}

		private EntityRef<PRVRAttivita> _Ref_PRVRAttivita;
		[Association(Name="FK_PRVRScarto_PRVRAttivita", Storage="_Ref_PRVRAttivita", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
		[ColumnRef(CanBeNull = false)]
		public PRVRAttivita Ref_PRVRAttivita
		{
			get
			{
				return this._Ref_PRVRAttivita.Entity;
			}
			set
			{
				var previousValue = this._Ref_PRVRAttivita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRVRAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRVRAttivita.Entity = null;
						previousValue.Set_PRVRScarto.Remove(this);
					}
					this._Ref_PRVRAttivita.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRScarto.Add(this);
						// The key is copied from the parent. For example, assigning a parent whose
						// Id_PRVRAttivita is 42 sets this row's key part to 42 without raising an
						// event for the key.
						this._Id_PRVRAttivita = value.Id_PRVRAttivita;
					}
					else
					{
						// A null parent resets the key part to 0.
						this._Id_PRVRAttivita = default(Int32);
					}
					this.SendPropertyChanged("Ref_PRVRAttivita");
				}
			}
		}

		#endregion assoc
		#region check

		/// <summary>
		/// Validazione di tutti i checks
		/// </summary>
		/// <param name="messages">Eventuali messaggi di errore</param>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			if (messages == null)
			{
				// Without a caller list, failures still make the result false, but their names go
				// into a local list that the caller cannot see.
				messages = new List<string>();
			}
			bool ok = true;
			if (!this.ValidateCheck_CK_PRVRScarto_Quantita(messages))
			{
				ok = false;
			}
			return ok;
		}

		[CheckInfo(Name="CK_PRVRScarto_Quantita", SourceTS=@"{0}.Quantita > 0", Message="",Columns="Quantita")]
		public bool ValidateCheck_CK_PRVRScarto_Quantita(List<string> messages)
		{
			// The default Quantita is 0, so a new entity fails until a positive value is set;
			// 0.00000001, the smallest step of the numeric(18,8) column, passes.
			if (this.Quantita > 0) { return true; };
            // Adds the check name, not readable text; messages must not be null when this is
            // called directly.
            messages.Add("CK_PRVRScarto_Quantita");
            return false; 
		}

		#endregion check
	}

}
