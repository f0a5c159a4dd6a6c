/*
 * Maps one row of dbo.F24ContributoEnte: a four-character key, a four-character key of the parent
 * F24EntePrevidenziale, a description and a database-generated version stamp. Property setters
 * turn null into empty text, raise changing and changed events, and keep the parent reference and
 * both child sets consistent from either side. Static FindByPK overloads build one key filter, can
 * add a dynamic LINQ where clause and a projection, and return an entity, a projected object or an
 * open reader. AttachToContext needs a dc with deferred loading off and uses the ChangeAction in
 * _ChangeTracker to decide whether child rows go along. Two Validate methods mirror the table's
 * non-empty check constraints.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;

using System.Runtime.Serialization;

using DL = System.Data.Linq;
using NJ = Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Serializable for JSON round trips; the debugger line shows the key and the pending
	/// ChangeAction from the tracker.
	/// </summary>
	[Serializable]
	[DL.Mapping.Table(Name = "dbo.F24ContributoEnte")]
	[TableEx(Description = "dbo.F24ContributoEnte", IsView = false, PrimaryKeys = "Cd_F24ContributoEnte")]
	[System.Diagnostics.DebuggerDisplay("F24ContributoEnte [{Cd_F24ContributoEnte}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class F24ContributoEnte : IEntity<F24ContributoEnte>, IEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<F24ContributoEnte>
	{
		#region Fields

		/// <summary>
		/// Filled on first read of Context and then reused.
		/// </summary>
		private DC context;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_F24ContributoEnte;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_F24EntePrevidenziale;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private string _Descrizione;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private DL.Binary _Ts;

		/// <summary>
		/// Holds the parent row; its HasLoadedOrAssignedValue flag decides whether the foreign key
		/// column may still be set directly.
		/// </summary>
		private DL.EntityRef<F24EntePrevidenziale> _Ref_F24EntePrevidenziale;
		/// <summary>
		/// Both child sets are built with attach and detach callbacks, so adding or removing a
		/// child also rewrites that child's Ref_F24ContributoEnte.
		/// </summary>
		private DL.EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;
		private DL.EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;

		#endregion Fields

		#region Events

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Passes one shared args object whose property name is empty, so handlers learn that
		/// something is about to change but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Unlike the changing event, each call builds new args carrying the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		#endregion Events

		#region Constructors

		/// <summary>
		/// String fields start empty and Ts starts as an eight-byte value, so getters and checks
		/// never meet null on a fresh entity.
		/// </summary>
		public F24ContributoEnte()
		{
			_ChangeTracker = new ChangeTracker<F24ContributoEnte>();
			_Cd_F24ContributoEnte = string.Empty;
			_Cd_F24EntePrevidenziale = string.Empty;
			_Descrizione = string.Empty;
			_Ts = new DL.Binary(new byte[8]);
			_Ref_F24EntePrevidenziale = default(DL.EntityRef<F24EntePrevidenziale>);
			_Set_F24CreditiDebiti = new DL.EntitySet<F24CreditiDebiti>(attach_F24CreditiDebiti, detach_F24CreditiDebiti);
			_Set_F24DelegaEnte = new DL.EntitySet<F24DelegaEnte>(attach_F24DelegaEnte, detach_F24DelegaEnte);
		}
		#endregion Constructors

		#region json-net

		/// <summary>
		/// Before writing, trailing blanks are dropped from Descrizione and a null result becomes
		/// empty text.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// After reading there is no empty-text fallback, so a null from JSON can stay in the
		/// field; the Descrizione getter still returns empty text for it.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			_Descrizione = _Descrizione.NullSafeTrimEnd();
		}

		#endregion json-net

		#region Keys

		/// <summary>
		/// The static and instance lists are the same shared List from PK.Columns, so a change to
		/// one shows in every other.
		/// </summary>
		public static List<string> PKList1 { get { return F24ContributoEnte.PK.Columns; } }
		public List<string> PKList2 { get { return F24ContributoEnte.PK.Columns; } }
		public object PK0 { get { return new PK(Cd_F24ContributoEnte); } }
		public F24ContributoEnte.PK PK1 { get { return new PK(Cd_F24ContributoEnte); } }
		public object[] PK2 { get { return new object[] { Cd_F24ContributoEnte }; } }

		/// <summary>
		/// Only builds the query; nothing runs until a caller enumerates it.
		/// </summary>
		private static IQueryable<F24ContributoEnte> findByPK(DC dc, string Cd_F24ContributoEnte)
		{
			return dc.F24ContributoEnte.Where(e => e.Cd_F24ContributoEnte == Cd_F24ContributoEnte);
		}

		/// <summary>
		/// extraWhere is a dynamic LINQ string and null skips it; the result is null when no row
		/// matches.
		/// </summary>
		public static F24ContributoEnte FindByPK(DC dc, string Cd_F24ContributoEnte, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_F24ContributoEnte);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static F24ContributoEnte FindByPK(DC dc, F24ContributoEnte.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_F24ContributoEnte, extraWhere);
		}

		/// <summary>
		/// pk[0] must be a string, or the PK constructor's cast throws.
		/// </summary>
		public static F24ContributoEnte FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new F24ContributoEnte.PK(pk), extraWhere);
		}

		/// <summary>
		/// With projection "Cd_F24ContributoEnte, Descrizione" the select becomes
		/// "new(Cd_F24ContributoEnte, Descrizione)", giving an anonymous-typed row instead of the
		/// entity; with null projection the entity itself comes back as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_F24ContributoEnte, string extraWhere = null)
		{
			IQueryable rows = findByPK(dc, Cd_F24ContributoEnte);
			if (extraWhere != null) rows = rows.Where(extraWhere);
						// extraWhere is applied before the projection, so the filter runs on the
						// entity and may name any of its members, projected or not.
						if (projection != null) rows = rows.Select("new(" + projection + ")");
			// ToList runs the query; the key filter yields at most one row, so the first item or
			// null is returned.
			var list = ((IEnumerable<object>)rows).ToList();
			return list.Count == 0 ? null : list[0];
		}

		public static object FindByPK(DC dc, string projection, F24ContributoEnte.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_F24ContributoEnte, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new F24ContributoEnte.PK(pks), extraWhere);
		}

		/// <summary>
		/// Same filtering as the projecting overload, but the caller gets an open DbDataReader and
		/// must dispose it.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_F24ContributoEnte, string extraWhere = null)
		{
			IQueryable rows = findByPK(dc, Cd_F24ContributoEnte);
			if (extraWhere != null) rows = rows.Where(extraWhere);
			if (projection != null) rows = rows.Select("new(" + projection + ")");
			return dc.GetCommand(rows).ExecuteReader();
		}

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, F24ContributoEnte.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_F24ContributoEnte, extraWhere);
		}

		/// <summary>
		/// Object array variant; the first element must be a string key.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new F24ContributoEnte.PK(pks), extraWhere);
		}

		#endregion Keys

		/// <summary>
		/// Deferred loading must be off, or the method throws before attaching anything.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity<F24ContributoEnte>(this);

			// Only a pending insert carries its children along; for other actions the child rows
			// are not attached here.
			if (_ChangeTracker.ChangeAction == DL.ChangeAction.Insert)
			{
				Set_F24CreditiDebiti.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaEnte.ForEach(e => e.AttachToContext(dc));
			}
		}

        /// <summary>
        /// Copies the four column fields only; the copy gets a new tracker, empty child sets, no
        /// parent reference, no cached context and the same Binary instance for Ts.
        /// </summary>
        public F24ContributoEnte Clone()
        {
            return new F24ContributoEnte()
            {
                _Cd_F24ContributoEnte = _Cd_F24ContributoEnte, _Cd_F24EntePrevidenziale = _Cd_F24EntePrevidenziale, _Descrizione = _Descrizione, _Ts = _Ts};
        }

        public override string ToString()
		{
			return "F24ContributoEnte(Cd_F24ContributoEnte: " + _Cd_F24ContributoEnte + ")";
		}

		#region Properties

		/// <summary>
		/// A null key is stored as empty text, and events fire only when the value really differs.
		/// </summary>
		[ColumnEx(Length = 4, CheckName = "CK_F24ContributoEnte_Cd_F24ContributoEnte", CheckExpr = "([Cd_F24ContributoEnte]<>'')")]
		[DL.Mapping.Column(Storage = "_Cd_F24ContributoEnte", DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = DL.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_F24ContributoEnte { get { return _Cd_F24ContributoEnte ?? string.Empty; } set { value = value ?? string.Empty; if (_Cd_F24ContributoEnte != value) { SendPropertyChanging(); _Cd_F24ContributoEnte = value; SendPropertyChanged("Cd_F24ContributoEnte"); } } }
		/// <summary>
		/// Once the parent reference is loaded or assigned, setting this key to a new value throws
		/// ForeignKeyReferenceAlreadyHasValueException; change the parent through
		/// Ref_F24EntePrevidenziale instead.
		/// </summary>
		[DL.Mapping.Column(Storage = "_Cd_F24EntePrevidenziale", DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = DL.Mapping.UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, VEName = "F24EntePrevidenziale", VEOtherKey = "Cd_F24EntePrevidenziale")]
		public string Cd_F24EntePrevidenziale { get { return _Cd_F24EntePrevidenziale ?? string.Empty; } set { value = value ?? string.Empty; if (_Cd_F24EntePrevidenziale != value) { if (_Ref_F24EntePrevidenziale.HasLoadedOrAssignedValue) throw new DL.ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging(); _Cd_F24EntePrevidenziale = value; SendPropertyChanged("Cd_F24EntePrevidenziale"); } } }
		/// <summary>
		/// The setter trims trailing blanks before comparing, so "Cassa  " is stored as "Cassa",
		/// and setting "Cassa " over "Cassa" raises no events.
		/// </summary>
		[DL.Mapping.Column(Storage = "_Descrizione", DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = DL.Mapping.UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 60, CheckName = "CK_F24ContributoEnte_Descrizione", CheckExpr = "([Descrizione]<>'')")]
		public string Descrizione { get { return _Descrizione ?? string.Empty; } set { value = value ?? string.Empty; value = value.TrimEnd(); if (_Descrizione != value) { SendPropertyChanging(); _Descrizione = value; SendPropertyChanged("Descrizione"); } } }
		/// <summary>
		/// The version column is generated by the database, checked on update and read back after
		/// every save; null is replaced by an eight-byte value.
		/// </summary>
		[DL.Mapping.Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = DL.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = DL.Mapping.AutoSync.Always)]
		[ColumnEx(Length = 8)]
		public DL.Binary Ts { get { return _Ts ?? new DL.Binary(new byte[8]); } set { value = value ?? new DL.Binary(new byte[8]); if (_Ts != value) { SendPropertyChanging(); _Ts = value; SendPropertyChanged("Ts"); } } }

        private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Written to JSON as "$ChangeTracker"; AttachToContext reads its ChangeAction.
		/// </summary>
		[NJ.JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24ContributoEnte> _ChangeTracker { get; set; }

		#endregion Properties

		/// <summary>
		/// The first read resolves the context through GetDataContext and caches it; later reads
		/// never ask again.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<F24ContributoEnte, DC>()); } }

		#region Associations

		/// <summary>
		/// Setting the parent moves this row from the old parent's set to the new one's and copies
		/// the new parent's key straight into the field, skipping the throwing check in the key
		/// setter; null clears the field, which the getter then shows as empty text.
		/// </summary>
		[ColumnRef(CanBeNull = false)]
		[DL.Mapping.Association(Name = "FK_F24ContributoEnte_F24EntePrevidenziale", Storage = "_Ref_F24EntePrevidenziale", ThisKey = "Cd_F24EntePrevidenziale", OtherKey = "Cd_F24EntePrevidenziale", IsForeignKey = true)]
		public F24EntePrevidenziale Ref_F24EntePrevidenziale
		{
			get { return _Ref_F24EntePrevidenziale.Entity; }
			set
			{
				var previousValue = _Ref_F24EntePrevidenziale.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment run even when the
				// value equals the current one, such as null before anything was loaded.
				if (previousValue != value || _Ref_F24EntePrevidenziale.HasLoadedOrAssignedValue == false)
				{
					SendPropertyChanging();
					if (previousValue != null)
					{
						// The reference is cleared before the old parent's set is told, so if that
						// set's callback sets this property to null again, the test above finds no
						// change and stops.
						_Ref_F24EntePrevidenziale.Entity = null;
						previousValue.Set_F24ContributoEnte.Remove(this);
					}
					_Ref_F24EntePrevidenziale.Entity = value;
					if (value != null)
					{
						value.Set_F24ContributoEnte.Add(this);
						_Cd_F24EntePrevidenziale = value.Cd_F24EntePrevidenziale;
					}
					else
					{
						_Cd_F24EntePrevidenziale = null;
					}
					SendPropertyChanged("Ref_F24EntePrevidenziale");
				}
			}
		}
		/// <summary>
		/// Assign replaces the set's contents, and each added or removed child goes through the
		/// attach or detach callback below.
		/// </summary>
		[DL.Mapping.Association(Name = "FK_F24CreditiDebiti_F24ContributoEnte", Storage = "_Set_F24CreditiDebiti", ThisKey = "Cd_F24ContributoEnte", OtherKey = "Cd_F24ContributoEnte")]
		public DL.EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
		{
			get { return _Set_F24CreditiDebiti; }
			set { _Set_F24CreditiDebiti.Assign(value); }
		}

		/// <summary>
		/// A child added to the set gets this row as its parent, which also carries this key onto
		/// it.
		/// </summary>
		private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			SendPropertyChanging();
			entity.Ref_F24ContributoEnte = this;
		}

		private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			SendPropertyChanging();
			entity.Ref_F24ContributoEnte = null;
		}
		[DL.Mapping.Association(Name = "FK_F24DelegaEnte_F24ContributoEnte", Storage = "_Set_F24DelegaEnte", ThisKey = "Cd_F24ContributoEnte", OtherKey = "Cd_F24ContributoEnte")]
		public DL.EntitySet<F24DelegaEnte> Set_F24DelegaEnte
		{
			get { return _Set_F24DelegaEnte; }
			set { _Set_F24DelegaEnte.Assign(value); }
		}

		/// <summary>
		/// Same linking as for F24CreditiDebiti, here for F24DelegaEnte children.
		/// </summary>
		private void attach_F24DelegaEnte(F24DelegaEnte entity)
		{
			SendPropertyChanging();
			entity.Ref_F24ContributoEnte = this;
		}

		private void detach_F24DelegaEnte(F24DelegaEnte entity)
		{
			SendPropertyChanging();
			entity.Ref_F24ContributoEnte = null;
		}

		#endregion Associations

		#region Checks
		/// <summary>
		/// Every check runs with no early exit, so all failing check names are gathered; when
		/// messages is null they go into a local list the caller never sees.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();

			bool result = true;

			if (!ValidateCheck_CK_F24ContributoEnte_Cd_F24ContributoEnte(messages)) { result = false; }
			if (!ValidateCheck_CK_F24ContributoEnte_Descrizione(messages)) { result = false; }

			return result;
		}

		/// <summary>Source check TS: !!{0}.Cd_F24ContributoEnte.trimEnd()</summary>
		[CheckInfo(Name = "CK_F24ContributoEnte_Cd_F24ContributoEnte", SourceTS = @"!!{0}.Cd_F24ContributoEnte.trimEnd()", Message = "", Columns = "Cd_F24ContributoEnte")]
		public bool ValidateCheck_CK_F24ContributoEnte_Cd_F24ContributoEnte(List<string> messages)
		{
			// The getter never returns null, so an empty or all-blank key such as "    " fails and
			// its check name is added.
			if (Cd_F24ContributoEnte.TrimEnd() != string.Empty) return true;
			messages.Add("CK_F24ContributoEnte_Cd_F24ContributoEnte");
			return false;
		}
		/// <summary>Source check TS: !!{0}.Descrizione.trimEnd()</summary>
		[CheckInfo(Name = "CK_F24ContributoEnte_Descrizione", SourceTS = @"!!{0}.Descrizione.trimEnd()", Message = "", Columns = "Descrizione")]
		public bool ValidateCheck_CK_F24ContributoEnte_Descrizione(List<string> messages)
		{
			// The setter already trims Descrizione, so in practice this fails only for empty text.
			if (Descrizione.TrimEnd() != string.Empty) return true;
			messages.Add("CK_F24ContributoEnte_Descrizione");
			return false;
		}
		#endregion Checks

		#region PK Class
		public class PK : IPK
		{
			public string Cd_F24ContributoEnte;

			/// <summary>
			/// One static list shared by every PK and by both PKList properties.
			/// </summary>
			private static List<string> columns = new List<string> { "Cd_F24ContributoEnte" };
			public static List<string> Columns { get { return columns; } }
			public PK(string Cd_F24ContributoEnte)
			{
				this.Cd_F24ContributoEnte = Cd_F24ContributoEnte;
			}

			/// <summary>
			/// Takes the key from pk[0]; an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk)
			{
				Cd_F24ContributoEnte = (string)pk[0];
			}

			/// <summary>
			/// The key filter is used alone when extraFilter is null or blank; otherwise both parts
			/// are wrapped in parentheses and joined with &amp;&amp;.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var pkFilter = "Cd_F24ContributoEnte = " + Cd_F24ContributoEnte.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? pkFilter : "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}

			public override string ToString()
			{
                return Cd_F24ContributoEnte.ToString();
            }
		}
		#endregion PK Class

	}
}
