/*
 * Maps a row of the dbo.CFGruppo1 table to a LINQ to SQL entity. The row is keyed by a
 * three-character code and has an optional link to a CACda row and three child collections. The
 * static FindByPK overloads accept the key as a string, a PK or an object array and turn it into a
 * query. That query can be narrowed by a dynamic-LINQ filter string and a projection, and it
 * returns the entity, a projected object or an open data reader. Property setters normalize
 * strings and raise change events only when a value really changes. The reference setter and the
 * attach and detach callbacks keep both ends of each association in step, while JSON hooks and the
 * ValidateCheck methods normalize fields and mirror the table's check constraints in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Collections;
using System.Data.Common;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Data.Linq.SqlClient;
using Tornenix.Linq.Dynamic;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Mapped to dbo.CFGruppo1 with Cd_CFGruppo1 as its only key column; the debugger display shows
	/// the key and the pending change action held by _ChangeTracker.
	/// </summary>
	[Serializable]
	[Table(Name="dbo.CFGruppo1")]
	[TableEx(Description = "dbo.CFGruppo1", IsView = false, PrimaryKeys = "Cd_CFGruppo1")]
	[DebuggerDisplay("CFGruppo1 [{Cd_CFGruppo1}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CFGruppo1 : IEntity<CFGruppo1>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFGruppo1>
	{
		#region IEntity
		//=================================================================================================================
		private DC context;

		/// <summary>
		/// Written under the JSON name "$ChangeTracker", so the pending change action travels with
		/// the serialized entity; the constructor always creates one, and AttachToContext reads its
		/// ChangeAction.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CFGruppo1> _ChangeTracker { get; set; }

		public DC Context
		{
			get
			{
				// Resolved on first access through GetDataContext and then cached in the context
				// field, so later reads skip the lookup; a null result is looked up again on the
				// next read.
				if(context == null) context = this.GetDataContext<CFGruppo1, DC>();
				return context;
			}
		}
		#endregion
		//=================================================================================================================
		#region Events INotifyPropertyXXXX
		//-----------------------------------------------------------------------------------------------------------------
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so listeners learn that something is about to change but not which property.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		//-----------------------------------------------------------------------------------------------------------------
		protected virtual void SendPropertyChanging()
		{ if ((this.PropertyChanging != null)) this.PropertyChanging(this, emptyChangingEventArgs); }

		//-----------------------------------------------------------------------------------------------------------------
		public event PropertyChangedEventHandler PropertyChanged;

		//-----------------------------------------------------------------------------------------------------------------
		protected virtual void SendPropertyChanged(String propertyName)
		{ if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
		#endregion
		//=================================================================================================================

		//-----------------------------------------------------------------------------------------------------------------
		public static List<string> PKList1 { get { return PK.Columns; } }
		/// <summary>
		/// PKList1 and PKList2 both hand out the same static list instance as PK.Columns, so a
		/// change made through one is seen through all of them.
		/// </summary>
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// PK0, PK1 and PK2 build a fresh key from the current Cd_CFGruppo1 on every read, so a key
		/// taken earlier keeps the old value if the code changes later.
		/// </summary>
		public object PK0 { get { return new PK(Cd_CFGruppo1); } }
		public PK PK1 { get { return new PK(Cd_CFGruppo1); } }
		public object[] PK2 { get { return new object[] { Cd_CFGruppo1 }; } }

		//-----------------------------------------------------------------------------------------------------------------
		public class PK : IPK
		{
			#region  PK 
			//=============================================================================================================
			public string Cd_CFGruppo1;

			/// <summary>
			/// A single static list shared by every PK instance; its one entry lines up with index
			/// 0 of the object-array constructor and of PK2.
			/// </summary>
			static List<string> columns = new List<string>() { "Cd_CFGruppo1" };

			public static List<string> Columns { get { return columns; } }

			public PK(string Cd_CFGruppo1)
			{
				this.Cd_CFGruppo1 = Cd_CFGruppo1;
			}

			/// <summary>
			/// Expects the key value at index 0: an empty array throws IndexOutOfRangeException, a
			/// non-string value throws InvalidCastException, and a null entry gives a null key.
			/// </summary>
			public PK(Object[] pk)
			{
				Cd_CFGruppo1 = (string)pk[0];
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds a dynamic-LINQ predicate on the key column, with the value rendered by
				// ToDLinq.
				var exWhere = "Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToDLinq();
				// A null, empty or blank extraFilter leaves the key predicate alone; otherwise
				// both parts are parenthesized and joined, e.g. filter "Sconto != \"\"" gives
				// "(Cd_CFGruppo1 = ...) && (Sconto != \"\")".
				if(extraFilter.IsNullOrWhiteSpace()) return exWhere;
				return "({0}) && ({1})".Merge(exWhere, extraFilter);
			}

			public override string ToString()
			{
				// Throws NullReferenceException when the public key field is null, for example
				// after PK(object[]) received a null entry.
				return
					Cd_CFGruppo1.ToString();
			}
			#endregion
			//=================================================================================================================
		}

		//-----------------------------------------------------------------------------------------------------------------
		static IQueryable<CFGruppo1> findByPK(DC dc, string Cd_CFGruppo1)
		{
			// Only composes the query; nothing runs until it is enumerated, so the FindByPK
			// overloads can add filters and projections first.
			return dc.CFGruppo1.Where(e => e.Cd_CFGruppo1 == Cd_CFGruppo1);
		}
		//-----------------------------------------------------------------------------------------------------------------
		public static CFGruppo1 FindByPK(DC dc, string Cd_CFGruppo1, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CFGruppo1);
			// extraWhere is a dynamic-LINQ string added as a second Where on top of the key match;
			// null skips it.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has the key, or when extraWhere excludes the row that does.
			return query.FirstOrDefault();
		}
		//-----------------------------------------------------------------------------------------------------------------
		public static CFGruppo1 FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Unpacks the key field and delegates, so a null pk throws NullReferenceException
			// here.
			return CFGruppo1.FindByPK(dc, pk.Cd_CFGruppo1, extraWhere);
		}
		//-----------------------------------------------------------------------------------------------------------------
		public static CFGruppo1 FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// Goes through PK(object[]), so that constructor's rules on the array apply here too.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		//-----------------------------------------------------------------------------------------------------------------
		public static object FindByPK(DC dc, string projection, string Cd_CFGruppo1, string extraWhere = null)
		{
			// Typed as non-generic IQueryable because the projection below changes the element
			// type to a dynamic class.
			IQueryable q = findByPK(dc, Cd_CFGruppo1);

			if(extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere can name any entity
			// column, projected or not. For example, projection "Cd_CFGruppo1, Descrizione"
			// becomes "new(Cd_CFGruppo1, Descrizione)".
			if(projection != null) q = q.Select("new({0})".Merge(projection));

			// Materializes all matching rows; the key is the table's primary key, so there is at
			// most one, and it or null is returned.
			var lst = ((IEnumerable<object>)q).ToList();
			if(lst.Count == 0) return null;
			return lst[0];
		}
		//-----------------------------------------------------------------------------------------------------------------
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Same key unpacking as the entity overloads, returning the projected object or null.
			return CFGruppo1.FindByPK(dc, projection, pk.Cd_CFGruppo1, extraWhere);
		}
		//-----------------------------------------------------------------------------------------------------------------
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return CFGruppo1.FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		//-----------------------------------------------------------------------------------------------------------------
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CFGruppo1, string extraWhere = null)
		{
			// Builds the same filtered and projected query as the object-returning overload, but
			// runs it as a command instead of materializing objects.
			IQueryable q = findByPK(dc, Cd_CFGruppo1);
			if(extraWhere != null) q = q.Where(extraWhere);
			if(projection != null) q = q.Select("new({0})".Merge(projection));

			// The caller owns the returned reader and must read and dispose it; the command comes
			// from GetCommand on the composed query.
			return dc.GetCommand(q).ExecuteReader();
		}
		//-----------------------------------------------------------------------------------------------------------------
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return CFGruppo1.FindByPK1(dc, projection, pk.Cd_CFGruppo1, extraWhere);
		}
		//-----------------------------------------------------------------------------------------------------------------
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts the array through PK(object[]) and then calls the PK overload of FindByPK1.
			return CFGruppo1.FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		//-----------------------------------------------------------------------------------------------------------------
		public void AttachToContext(DC dc)
		{
			// Refuses contexts with deferred loading on; the Italian message says a ViewModel must
			// be saved through a DataContext with DeferredLoadingEnabled=false.
			if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The entity itself is attached for every change action; its children are attached
			// only for inserts.
			dc.AttachEntity<CFGruppo1>(this);

			// Only when the tracker says Insert are the three child sets walked, calling
			// AttachToContext on each child; for any other action the children are not attached
			// here.
			if(_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CFGruppo2.ForEach(e => e.AttachToContext(dc));
				Set_LSSCARCFGruppo.ForEach(e => e.AttachToContext(dc));
				Set_LSSCCFGruppoARGruppo.ForEach(e => e.AttachToContext(dc));

			}
		}

		//-----------------------------------------------------------------------------------------------------------------
		public CFGruppo1 Clone()
		{
			// Copies only the column fields; the constructor gives the clone a new change tracker,
			// no CACda link and empty child sets, and the direct field copies raise no change
			// events.
			return new CFGruppo1()
						 {
							 _Cd_CFGruppo1 = this._Cd_CFGruppo1,
							 _Cd_CACda = this._Cd_CACda,
							 _Descrizione = this._Descrizione,
							 _Provvigione = this._Provvigione,
							 _Sconto = this._Sconto,
							 _Ts = this._Ts,
						 };
		}

		//-----------------------------------------------------------------------------------------------------------------
		#region JSon OnSerializing, OnDeserialized
		//-----------------------------------------------------------------------------------------------------------------
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Runs before writing and changes this object in place: strings lose trailing spaces
			// and nulls become empty strings, so the written JSON carries no null for these
			// columns.
			_Cd_CACda = _Cd_CACda.NullSafeTrimEnd() ?? string.Empty;
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
			_Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
			// A missing row version becomes an 8-byte Binary, the length given in the Ts ColumnEx
			// attribute, so Ts is never written as null.
			_Ts = _Ts ?? new Binary(new byte[8]) ; 
		}

		//-----------------------------------------------------------------------------------------------------------------
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}

		//-----------------------------------------------------------------------------------------------------------------
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		//-----------------------------------------------------------------------------------------------------------------
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trims again after reading, leaving nulls as null.
			_Cd_CACda = _Cd_CACda.NullSafeTrimEnd();
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_Provvigione = _Provvigione.NullSafeTrimEnd();
			_Sconto = _Sconto.NullSafeTrimEnd();
			// Only Cd_CACda turns empty back into null, undoing the empty string written on
			// serialization so the nullable CACda key round-trips; the other fields keep their
			// not-null form.
			if(_Cd_CACda == string.Empty) _Cd_CACda = null;
		}
		#endregion
		//-----------------------------------------------------------------------------------------------------------------
		public override string ToString()
		{
			// Shows only the key, e.g. key "A01" gives "CFGruppo1(Cd_CFGruppo1: A01)".
			return "CFGruppo1(Cd_CFGruppo1: {0})".Merge(	this._Cd_CFGruppo1);
		}


		//=================================================================================================================
		#region COLONNE
		//-----------------------------------------------------------------------------------------------------------------
		[ColumnEx(Length = 3, Description = "Codice gruppo cliente/fornitore primo livello.", CheckName = "CK_CFGruppo1_Cd_CFGruppo1", CheckExpr = @"([Cd_CFGruppo1] <> '')")]
		[Column(Storage = "_Cd_CFGruppo1", DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo1;
		[DebuggerNonUserCode()]
		public string Cd_CFGruppo1
		{
			get
			{
				// The getter never returns null; an unset key reads as empty.
				return this._Cd_CFGruppo1 ?? string.Empty;
			}
			set
			{
				// Null becomes empty but the value is not trimmed, unlike the other string
				// columns; the Changing event fires before the store and the Changed event after
				// it, and only when the value differs.
				value = value ?? string.Empty;
				if(this._Cd_CFGruppo1 != value)
				{
					this.SendPropertyChanging();
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
				}
			}
		}

		//-----------------------------------------------------------------------------------------------------------------
		[ColumnEx(Length = 20, VEName = "CACda", VEOtherKey = "Cd_CACda")]
		[Column(Storage = "_Cd_CACda", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CACda;
		[DebuggerNonUserCode()]
		public string Cd_CACda
		{
			get
			{
				// Returned as stored, so this nullable key can read as null.
				return this._Cd_CACda;
			}
			set
			{
				// Trailing spaces are removed with NullSafeTrimEnd before the compare, so adding
				// trailing spaces alone is not a change.
				value = value.NullSafeTrimEnd();
				if(this._Cd_CACda != value)
				{
					// Once Ref_CACda has been loaded or assigned, setting a different key here
					// throws; change the link through Ref_CACda, whose setter writes _Cd_CACda
					// itself.
					if(this._Ref_CACda.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		//-----------------------------------------------------------------------------------------------------------------
		[ColumnEx(Length = 50, DefaultTS = @"""<Descrizione Mancante>""", Description = "Descrizione gruppo")]
		[Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerNonUserCode()]
		public string Descrizione
		{
			get
			{
				// An unset description reads as "<Descrizione Mancante>", the same text the
				// constructor and the DefaultTS attribute use.
				return this._Descrizione ?? "<Descrizione Mancante>";
			}
			set
			{
				// Null is replaced by the placeholder before TrimEnd, so assigning null stores the
				// placeholder and never null.
				value = (value ?? "<Descrizione Mancante>").TrimEnd();
				if(this._Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		//-----------------------------------------------------------------------------------------------------------------
		[ColumnEx(Length = 10, DefaultTS = @"""""", Description = "Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)  ", CheckName = "CK_CFGruppo1_Provvigione", CheckExpr = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(Storage = "_Provvigione", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerNonUserCode()]
		public string Provvigione
		{
			get
			{
				// Never null; the not-null varchar(10) column holds an expression such as 10+4-2,
				// checked by ValidateCheck_CK_CFGruppo1_Provvigione.
				return this._Provvigione ?? string.Empty;
			}
			set
			{
				// Null becomes empty and trailing spaces are dropped before the compare, so "10 "
				// and "10" count as the same value.
				value = (value ?? string.Empty).TrimEnd();
				if(this._Provvigione != value)
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		//-----------------------------------------------------------------------------------------------------------------
		[ColumnEx(Length = 10, DefaultTS = @"""""", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ", CheckName = "CK_CFGruppo1_Sconto", CheckExpr = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[Column(Storage = "_Sconto", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		[DebuggerNonUserCode()]
		public string Sconto
		{
			get
			{
				// Same normalization as Provvigione: a null field reads as empty, and "10+4 " is
				// stored as "10+4".
				return this._Sconto ?? string.Empty;
			}
			set
			{
				value = (value ?? string.Empty).TrimEnd();
				if(this._Sconto != value)
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}

		//-----------------------------------------------------------------------------------------------------------------
		[ColumnEx(Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		[DebuggerNonUserCode()]
		public Binary Ts
		{
			get
			{
				// Row version produced by the database; IsVersion with AutoSync.Always makes LINQ
				// to SQL use it for concurrency checks and refresh it after inserts and updates.
				return this._Ts;
			}
			set
			{
				// Unlike the string columns, no null or trim normalization happens here.
				if(this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion
		//=================================================================================================================
		#region REFERENCE
		//-----------------------------------------------------------------------------------------------------------------
		[EditorBrowsable(EditorBrowsableState.Never)]
		private EntityRef<CACda> _Ref_CACda;
		[Association(Name = "FK_CFGruppo1_CACda", Storage = "_Ref_CACda", ThisKey = "Cd_CACda", OtherKey = "Cd_CACda", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		[DebuggerNonUserCode()]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				var previousValue = this._Ref_CACda.Entity;
				// Also proceeds when the value is unchanged but nothing has been loaded or
				// assigned yet, so a first assignment of null is still recorded.
				if(((previousValue != value) || (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is unlinked first and this entity is removed from its
					// Set_CFGruppo1, keeping both ends of the association in step.
					if((previousValue != null))
					{
						this._Ref_CACda.Entity = null;
						previousValue.Set_CFGruppo1.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if((value != null))
					{
						value.Set_CFGruppo1.Add(this);
						// Writes the key field directly, bypassing the Cd_CACda setter and its
						// exception, so only a Ref_CACda change event is raised.
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						// Clearing the reference also clears the foreign key.
						this._Cd_CACda = null;
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}

		//-----------------------------------------------------------------------------------------------------------------
		[Association(Name = "FK_CFGruppo2_CFGruppo1", Storage = "_Set_CFGruppo2", ThisKey = "Cd_CFGruppo1", OtherKey = "Cd_CFGruppo1")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private EntitySet<CFGruppo2> _Set_CFGruppo2;
		public EntitySet<CFGruppo2> Set_CFGruppo2
		{
			get
			{
				return this._Set_CFGruppo2;
			}
			set
			{
				// Assign replaces the set's contents instead of swapping the set object, so the
				// attach and detach callbacks wired in the constructor stay in place.
				this._Set_CFGruppo2.Assign(value);
			}
		}
		/// <summary>
		/// Called by the set when a child is added: PropertyChanging is raised on this parent, then
		/// the child's Ref_CFGruppo1 is pointed here so both sides agree.
		/// </summary>
		private void attach_CFGruppo2(CFGruppo2 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo1 = this;
		}
		/// <summary>
		/// Called by the set when a child is removed; it clears the child's parent reference.
		/// </summary>
		private void detach_CFGruppo2(CFGruppo2 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo1 = null;
		}

		//-----------------------------------------------------------------------------------------------------------------
		[Association(Name = "FK_LSScARCFGruppo_CFGruppo1", Storage = "_Set_LSSCARCFGruppo", ThisKey = "Cd_CFGruppo1", OtherKey = "Cd_CFGruppo1")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;
		public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get
			{
				return this._Set_LSSCARCFGruppo;
			}
			set
			{
				this._Set_LSSCARCFGruppo.Assign(value);
			}
		}
		/// <summary>
		/// Same attach and detach pattern as the CFGruppo2 set, applied to LSSCARCFGruppo children.
		/// </summary>
		private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo1 = this;
		}
		private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo1 = null;
		}

		//-----------------------------------------------------------------------------------------------------------------
		[Association(Name = "FK_LSScCFGruppoARGruppo_CFGruppo1", Storage = "_Set_LSSCCFGruppoARGruppo", ThisKey = "Cd_CFGruppo1", OtherKey = "Cd_CFGruppo1")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;
		public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get
			{
				return this._Set_LSSCCFGruppoARGruppo;
			}
			set
			{
				this._Set_LSSCCFGruppoARGruppo.Assign(value);
			}
		}
		/// <summary>
		/// Same attach and detach pattern again, applied to LSSCCFGruppoARGruppo children.
		/// </summary>
		private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo1 = this;
		}
		private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFGruppo1 = null;
		}
		#endregion
		//=================================================================================================================
		#region Constructor
		public CFGruppo1()
		{
			// Each new instance gets its own tracker; Clone relies on this as well.
			_ChangeTracker = new ChangeTracker<CFGruppo1>();
			// These defaults match the getters' fallbacks for null, so a new entity reads the same
			// whether or not a field was ever set.
			this._Cd_CFGruppo1 = string.Empty;
			this._Descrizione = "<Descrizione Mancante>";
			this._Provvigione = string.Empty;
			this._Sconto = string.Empty;
			// No CACda link by default, so Cd_CACda can be set directly until Ref_CACda is
			// assigned.
			this._Ref_CACda = default(EntityRef<CACda>);
			// Each child set is wired to its attach and detach callbacks, which maintain the
			// child's back-reference.
			this._Set_CFGruppo2 = new EntitySet<CFGruppo2>(new Action<CFGruppo2>(this.attach_CFGruppo2), new Action<CFGruppo2>(this.detach_CFGruppo2));
			this._Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(this.attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(this.detach_LSSCARCFGruppo));
			this._Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(new Action<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo), new Action<LSSCCFGruppoARGruppo>(this.detach_LSSCCFGruppoARGruppo));
		}
		#endregion
		//=================================================================================================================
		#region Check

		//-----------------------------------------------------------------------------------------------------------------
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// With a null list a local one is used, so the caller learns the outcome only from the
			// returned bool.
			messages = messages ?? new List<string>();
			var ok = true;
			// Every check runs even after a failure, so all failing names are collected; e.g. a
			// blank key and a bad Sconto add two names and return false.
			if(!ValidateCheck_CK_CFGruppo1_Cd_CFGruppo1(messages)) ok = false;
			if(!ValidateCheck_CK_CFGruppo1_Provvigione(messages)) ok = false;
			if(!ValidateCheck_CK_CFGruppo1_Sconto(messages)) ok = false;

			return ok;
		}

		//-----------------------------------------------------------------------------------------------------------------
		[CheckInfo(Name = "CK_CFGruppo1_Cd_CFGruppo1", SourceTS = "!!{0}.Cd_CFGruppo1.trimEnd()", Message = ""
				, Columns = "Cd_CFGruppo1")]
		public bool ValidateCheck_CK_CFGruppo1_Cd_CFGruppo1(List<string> messages)
		{
			// Fails when the key is empty or only spaces, such as "   ", and records the check
			// name rather than a message text.
			if(Cd_CFGruppo1.TrimEnd() != string.Empty) return true;
			else messages.Add("CK_CFGruppo1_Cd_CFGruppo1");
			return false;
		}

		//-----------------------------------------------------------------------------------------------------------------
		[CheckInfo(Name = "CK_CFGruppo1_Provvigione", SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message = ""
				, Columns = "Provvigione")]
		public bool ValidateCheck_CK_CFGruppo1_Provvigione(List<string> messages)
		{
			// Passes unless IsNotFalse reports false for the sf.EQ comparison of sf.PercStrValid
			// on Provvigione with true; this mirrors the CK_CFGruppo1_Provvigione check declared
			// on the column.
			if(sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
			else messages.Add("CK_CFGruppo1_Provvigione");
			return false;
		}

		//-----------------------------------------------------------------------------------------------------------------
		[CheckInfo(Name = "CK_CFGruppo1_Sconto", SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message = ""
				, Columns = "Sconto")]
		public bool ValidateCheck_CK_CFGruppo1_Sconto(List<string> messages)
		{
			// Same rule as the Provvigione check, applied to Sconto; on failure the name
			// CK_CFGruppo1_Sconto is added.
			if(sf.EQ<bool>(sf.PercStrValid(this.Sconto), true).IsNotFalse()) return true;
			else messages.Add("CK_CFGruppo1_Sconto");
			return false;
		}
		#endregion
		//=================================================================================================================


	}
}
