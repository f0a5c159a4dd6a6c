/*
 * Maps one row of the dbo.RAEnasarco table to an object for LINQ to SQL. Each row links to one CF
 * entity through the Cd_CF code and holds a date range with a minimum, maximum and two
 * percentages. Column setters raise the changing and changed events only when a value really
 * differs, and the Ref_CF setter keeps the CF link, its collection and the Cd_CF code in step.
 * Static FindByPK and FindByPK1 methods all build one key query through findByPK, then add an
 * optional dynamic filter and projection. The ValidateCheck methods repeat in code the database
 * check constraints, so a row can be tested before it is saved.
 */
#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB {
	
	using System;
	using System.Collections.Generic;

	using System.Data;	
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	using System.Diagnostics;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;	
	using System.Collections;

	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Linq.Expressions;

	using System.Runtime.Serialization;
	using Newtonsoft.Json;

	using Tornenix.Sme.Core.DataModels;
	using Tornenix.Sme.Core.Extensions;

	/// <summary>
	/// The Table attribute binds the class to the table for LINQ to SQL, and TableEx repeats the
	/// primary key as the comma-separated column text "Id_RAEnasarco".
	/// </summary>
	[Table(Name="dbo.RAEnasarco")]
	[Serializable, DebuggerDisplay("RAEnasarco [{Id_RAEnasarco}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description = "dbo.RAEnasarco", IsView = false, PrimaryKeys = "Id_RAEnasarco" )]
	public class RAEnasarco : IEntity<RAEnasarco> {
		
		/// <summary>
		/// Filled lazily by Context; it stays null until Context is first read.
		/// </summary>
		private DC context;

		#region DataContext
		public DC Context { 
			// The first read asks GetDataContext for a context and caches it. Later reads return
			// that same instance, but a null result is not cached, so a later read asks again.
			get { return context ?? (context = this.GetDataContext<RAEnasarco, DC>()); }
		} // DataContext
		#endregion

		#region INotifyPropertyChanging/Changed
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging never says which
		/// column is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Called by every setter before the field is written, so listeners can still read the old
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging() { 
			if (this.PropertyChanging != null) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			} // if
		} // SendPropertyChanging

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new arguments on each call so that they carry
		/// the changed column's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)	{
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} // if
		} // SendPropertyChanged
		#endregion

		// tracciatura modifiche
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<RAEnasarco> _ChangeTracker { get; set; }

		// Fields Definition
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32 _Id_RAEnasarco;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_CF;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private DateTime _DataFine;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private DateTime _DataInizio;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _Massimale;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _Minimale;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _Perc_Enasarco_Agente;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _Perc_Enasarco_Ditta;

		/// <summary>
		/// Row version bytes; stays null on a new object until the database fills it or
		/// OnJsonSerializing replaces it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;

		// Referenced Tables Definition
		private EntityRef<CF> _Ref_CF;

		#region json serialization/deserialization

		/// <summary>
		/// Cd_CF starts as an empty string, not null, and both percentages start at 0, matching
		/// DefaultTS "0". The dates start at DateTime.MinValue and the other decimals at 0 unless
		/// they are set later.
		/// </summary>
		public RAEnasarco() { 
			this._ChangeTracker = new ChangeTracker<RAEnasarco>();
			this._Cd_CF = string.Empty;
			this._Perc_Enasarco_Agente = 0m;
			this._Perc_Enasarco_Ditta = 0m;
			this._Ref_CF = default(EntityRef<CF>);
		} // RAEnasarco

		/// <summary>
		/// A null Ts is replaced by an 8-byte array just before serialization, so the serialized
		/// form carries a value instead of null. A Ts that already holds a value is left unchanged.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			this._Ts = this._Ts ?? new byte[8]; // se nullo metto [] per serializzarlo
		} // OnJsonSerializing

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) { 
		} // OnJsonSerialized

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		} // OnJsonDeserializing

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) { 
		} // OnJsonDeserialized
		#endregion

		/// <summary>
		/// PKList1 and PKList2 both return the one static columns list, so a caller that changes it
		/// changes it for every later read.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } } // PKList1
		public List<string> PKList2 { get { return PK.Columns; } } // PKList2
		/// <summary>
		/// PK0 and PK1 build a new key object on every read. PK2 gives the key value as an array in
		/// the same order as Columns.
		/// </summary>
		public object PK0 { get { return new PK(Id_RAEnasarco); } } // PK0
		public RAEnasarco.PK PK1 { get { return new PK(Id_RAEnasarco); } } // PK1
		public object[] PK2 { get { return new object[] { Id_RAEnasarco }; } } // PK2

		/// <summary>
		/// Holds the one key value. FindByPK uses it for lookups, and ToDLinqWhere turns it into a
		/// dynamic LINQ filter.
		/// </summary>
		public class PK : IPK {
			public Int32 Id_RAEnasarco;

			public static List<string> Columns { get { return columns; } } // Columns

			public PK(Int32 Id_RAEnasarco) {
				this.Id_RAEnasarco = Id_RAEnasarco;
			} // PK_RAEnasarco_cstr1 

			/// <summary>
			/// Reads only pk[0] and unboxes it as Int32. An empty array throws
			/// IndexOutOfRangeException, and a boxed value of another type, such as a long, throws
			/// InvalidCastException.
			/// </summary>
			public PK(object[] pk) { 
				Id_RAEnasarco = (Int32)pk[0];
			} // PK_RAEnasarco_cstr2

			/// <summary>
			/// If extraFilter is null, empty or whitespace, the result is just the key clause.
			/// Otherwise, for key 42 and extraFilter "Minimale &gt; 0", both parts are wrapped in
			/// parentheses and joined with &amp;&amp;.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) { 
				var filter = "Id_RAEnasarco = " + Id_RAEnasarco.ToDLinq();
				return String.IsNullOrWhiteSpace(extraFilter) ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
			} // ToDLinqWhere

			/// <summary>
			/// Gives only the key value, for example "42", without the class name that
			/// RAEnasarco.ToString adds.
			/// </summary>
			public override string ToString() { return Id_RAEnasarco.ToString(); } // ToString

			private static List<string> columns = new List<string>() { 
				"Id_RAEnasarco",
			};
		} // RAEnasarco.PK
		
		#region Factory methods

		#region findByPK		
		/// <summary>
		/// Returns a deferred query, so callers can add Where or Select before anything is sent to
		/// the database.
		/// </summary>
		private static IQueryable<RAEnasarco> findByPK(DC dc, Int32 Id_RAEnasarco) { 
			return dc.RAEnasarco.Where(e => 
				e.Id_RAEnasarco == Id_RAEnasarco
			);		
		} // findByPK

		/// <summary>
		/// RAEnasarco.FindByPK, search by PK
		/// </summary>
		public static RAEnasarco FindByPK(DC dc, Int32 Id_RAEnasarco, string extraWhere = null) {
			var query = findByPK(dc, Id_RAEnasarco);
			// extraWhere is dynamic LINQ text that names members of RAEnasarco. It is skipped only
			// when null, so an empty string is still passed to Where.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key or the extra filter.
			return query.FirstOrDefault();			
		} // FindByPK

		/// <summary>
		/// RAEnasarco.FindByPK, search by PK (key type).
		/// </summary>
		public static RAEnasarco FindByPK(DC dc, RAEnasarco.PK pk, string extraWhere = null) {
			// A null pk throws NullReferenceException here before any query is built.
			return RAEnasarco.FindByPK(dc, pk.Id_RAEnasarco, extraWhere);
		} // FindByPK

		/// <summary>
		/// RAEnasarco.FindByPK, search by PK (key values).
		/// </summary>
		public static RAEnasarco FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return RAEnasarco.FindByPK(dc, new RAEnasarco.PK(pk), extraWhere);
		} // FindByPK

		/// <summary>
		/// RAEnasarco.FindByPK, search by PK (with projection).
		/// </summary>
		public static object FindByPK(DC dc, string projection, Int32 Id_RAEnasarco, string extraWhere = null) {
			// Typed as the non-generic IQueryable because a projection yields an anonymous type
			// unknown at compile time.
			IQueryable q = findByPK(dc, Id_RAEnasarco);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere can name any member of
			// the entity. With projection "Id_RAEnasarco, Minimale", a filter on Massimale works.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The cast and ToList run the query. Without a projection, the items are RAEnasarco
			// entities themselves.
			var res = ((IEnumerable<object>)q).ToList(); 
			// The key filter allows at most one row, so the first element or null is the whole
			// answer.
			return res.Count==0 ? null : res[0];
		} // FindByPK

		/// <summary>
		/// RAEnasarco.FindByPK, search by PK (key type, with projection).
		/// </summary>
		public static object FindByPK(DC dc, string projection, RAEnasarco.PK pk, string extraWhere = null) {
			return RAEnasarco.FindByPK(dc, projection, pk.Id_RAEnasarco, extraWhere);
		} // FindByPK

		/// <summary>
		/// RAEnasarco.FindByPK, search by PK (key values, with projection).
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return RAEnasarco.FindByPK(dc, projection, new RAEnasarco.PK(pks), extraWhere);
		} // FindByPK

		/// <summary>
		/// RAEnasarco.FindByPK1, search by PK (with projection, resulted IDataReader is valid only until next step whitin dc).
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, Int32 Id_RAEnasarco, string extraWhere = null) { 
			// Builds the same query as the projection overload of FindByPK, but does not load
			// objects.
			IQueryable q = findByPK(dc, Id_RAEnasarco);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Sends the SQL that LINQ to SQL generates for q straight to the database and hands
			// back the open reader. The caller must read it and dispose of it.
			return ((DataContext)dc).GetCommand(q).ExecuteReader();
		} // FindByPK1

		/// <summary>
		/// RAEnasarco.FindByPK1, search by PK (key type, with projection, resulted IDataReader is valid only until next step whitin dc).
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, RAEnasarco.PK pk, string extraWhere = null) {
			return RAEnasarco.FindByPK1(dc, projection, pk.Id_RAEnasarco, extraWhere);
		} // FindByPK1

		/// <summary>
		/// RAEnasarco.FindByPK1a, search by PK (key values, with projection, resulted IDataReader is valid only until next step whitin dc).
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return RAEnasarco.FindByPK1(dc, projection, new RAEnasarco.PK(pks), extraWhere);
		} // FindByPK1a
		#endregion

		#endregion 

		#region overrides
		/// <summary>
		/// AttachToContext
		/// </summary>
		public void AttachToContext(DC dc) {
			// Refuses any context with deferred loading enabled and throws before the entity is
			// attached, so no state changes on failure.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// Hands this entity to dc so that later changes to it can be saved through that
			// context.
			dc.AttachEntity(this);
			var operation = this._ChangeTracker.ChangeAction;
		} // AttachToContext

		/// <summary>
		/// Clone
		/// </summary>
		public RAEnasarco Clone() { 
			// The object initializer writes the private fields directly, so no change events fire
			// and the Cd_CF foreign key check is skipped. The copy gets a fresh ChangeTracker from
			// the constructor, no cached context and an empty Ref_CF link.
			return new RAEnasarco() { 
				_Id_RAEnasarco = _Id_RAEnasarco,
				_Cd_CF = _Cd_CF,
				_DataFine = _DataFine,
				_DataInizio = _DataInizio,
				_Massimale = _Massimale,
				_Minimale = _Minimale,
				_Perc_Enasarco_Agente = _Perc_Enasarco_Agente,
				_Perc_Enasarco_Ditta = _Perc_Enasarco_Ditta,
				_Ts = _Ts,
			};
		} // Clone

		/// <summary>
		/// ToString
		/// </summary>
		public override string ToString() { 
			// For key 7 this yields "RAEnasarco(Id_RAEnasarco: 7)".
			string s = "RAEnasarco";
			s +=  "(Id_RAEnasarco: " + _Id_RAEnasarco + ")";
			return s;
		} // ToString
		#endregion

		#region Columns

		/// <summary>
		/// Id univoco
		/// </summary>
		[ColumnEx(Length=4, Precision = 10, Description = "Id univoco")]
		[Column(Storage="_Id_RAEnasarco", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public Int32 Id_RAEnasarco
		{
			// The database fills this value on insert, and AutoSync.OnInsert copies it back into
			// the object after the insert.
			get { return this._Id_RAEnasarco; }
			set
			{
				// Same pattern in every column setter: an equal value is ignored silently,
				// otherwise the changing event, the write and the changed event happen in that
				// order.
				if (this._Id_RAEnasarco != value)
				{
					this.SendPropertyChanging();					
					this._Id_RAEnasarco = value;
					this.SendPropertyChanged("Id_RAEnasarco");
				} // if
			}
		} // Id_RAEnasarco

		[ColumnEx(Length=7, VEName = "CF", VEOtherKey = "Cd_CF")]
		[Column(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CF
		{
			// Never returns null, even if the field was set to null by the Ref_CF setter.
			get { return this._Cd_CF??string.Empty; }
			set
			{
				// Null becomes an empty string before the comparison, so assigning null to a row
				// whose code is already empty raises no events.
				value = value ?? String.Empty;
				if (this._Cd_CF != value)
				{
					// Once Ref_CF has been loaded or assigned, the code can no longer be changed
					// on its own. The link must be changed through Ref_CF, which rewrites the code
					// itself.
					if (this._Ref_CF.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();					
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				} // if
			}
		} // Cd_CF

		/// <summary>
		/// Data fine del periodo per il controllo del minimale e massimale (31/12)
		/// </summary>
		[ColumnEx(Length=4, Precision = 16, Description = "Data fine del periodo per il controllo del minimale e massimale (31/12)")]
		[Column(Storage="_DataFine", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime DataFine
		{
			// The setter accepts any date. Only ValidateCheck_CK_RAEnasarco_DataInizio_DataFine
			// checks that DataInizio is not later than DataFine.
			get { return this._DataFine; }
			set
			{
				if (this._DataFine != value)
				{
					this.SendPropertyChanging();					
					this._DataFine = value;
					this.SendPropertyChanged("DataFine");
				} // if
			}
		} // DataFine

		/// <summary>
		/// Data inizio del periodo per il controllo del minimale e massimale (01/01)
		/// </summary>
		[ColumnEx(Length=4, Precision = 16, Description = "Data inizio del periodo per il controllo del minimale e massimale (01/01)")]
		[Column(Storage="_DataInizio", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime DataInizio
		{
			get { return this._DataInizio; }
			set
			{
				if (this._DataInizio != value)
				{
					this.SendPropertyChanging();					
					this._DataInizio = value;
					this.SendPropertyChanged("DataInizio");
				} // if
			}
		} // DataInizio

		/// <summary>
		/// Massimale
		/// </summary>
		[ColumnEx(Length=9, Precision = 18, Scale = 2, Description = "Massimale", CheckName = "CK_RAEnasarco_Massimale", CheckExpr="([Massimale] >= 0)")]
		[Column(Storage="_Massimale", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Massimale
		{
			// A negative value is stored without complaint here. Only
			// ValidateCheck_CK_RAEnasarco_Massimale or the database constraint rejects it.
			get { return this._Massimale; }
			set
			{
				if (this._Massimale != value)
				{
					this.SendPropertyChanging();					
					this._Massimale = value;
					this.SendPropertyChanged("Massimale");
				} // if
			}
		} // Massimale

		/// <summary>
		/// Minimale
		/// </summary>
		[ColumnEx(Length=9, Precision = 18, Scale = 2, Description = "Minimale", CheckName = "CK_RAEnasarco_Minimale", CheckExpr="([Minimale] >= 0)")]
		[Column(Storage="_Minimale", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Minimale
		{
			// As with Massimale, a negative value is caught only by
			// ValidateCheck_CK_RAEnasarco_Minimale or the database constraint.
			get { return this._Minimale; }
			set
			{
				if (this._Minimale != value)
				{
					this.SendPropertyChanging();					
					this._Minimale = value;
					this.SendPropertyChanged("Minimale");
				} // if
			}
		} // Minimale

		/// <summary>
		/// Stored with three decimal places, unlike the two used by Massimale and Minimale, so
		/// 12.345 is kept exactly.
		/// </summary>
		[ColumnEx(Length=9, Precision = 18, Scale = 3, DefaultTS = "0", CheckName = "CK_RAEnasarco_Perc_Enasarco_Agente", CheckExpr="([Perc_Enasarco_Agente] >= 0)")]
		[Column(Storage="_Perc_Enasarco_Agente", DbType="numeric(18,3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Perc_Enasarco_Agente
		{
			get { return this._Perc_Enasarco_Agente; }
			set
			{
				if (this._Perc_Enasarco_Agente != value)
				{
					this.SendPropertyChanging();					
					this._Perc_Enasarco_Agente = value;
					this.SendPropertyChanged("Perc_Enasarco_Agente");
				} // if
			}
		} // Perc_Enasarco_Agente

		[ColumnEx(Length=9, Precision = 18, Scale = 3, DefaultTS = "0", CheckName = "CK_RAEnasarco_Perc_Enasarco_Ditta", CheckExpr="([Perc_Enasarco_Ditta] >= 0)")]
		[Column(Storage="_Perc_Enasarco_Ditta", DbType="numeric(18,3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Perc_Enasarco_Ditta
		{
			get { return this._Perc_Enasarco_Ditta; }
			set
			{
				if (this._Perc_Enasarco_Ditta != value)
				{
					this.SendPropertyChanging();					
					this._Perc_Enasarco_Ditta = value;
					this.SendPropertyChanged("Perc_Enasarco_Ditta");
				} // if
			}
		} // Perc_Enasarco_Ditta

		/// <summary>
		/// The timestamp column marks the row version. AutoSync.Always copies it back after every
		/// insert and update, and IsVersion lets LINQ to SQL use it to detect concurrent updates.
		/// </summary>
		[ColumnEx(Length=8)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging();					
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				} // if
			}
		} // Ts

		#endregion Columns

		#region ForeignKeys
		/// <summary>
		/// FK_RAEnasarco_CF [N:1] CF
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name="FK_RAEnasarco_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public CF Ref_CF
		{
			// Reads the link held by the EntityRef field. The constructor sets that field to
			// default, so no CF is present until the link is loaded or assigned.
			get { return this._Ref_CF.Entity; }
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				// The link is reassigned even when value equals the current entity, as long as
				// nothing has been loaded or assigned yet, so the first assignment always
				// registers.
				if ((previousValue != value || this._Ref_CF.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging();
					// The old parent's link is cleared first, and then this row is removed from
					// that parent's Set_RAEnasarco collection.
					if (previousValue != null)
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_RAEnasarco.Remove(this);
					} // if
					this._Ref_CF.Entity = value;
					if (value != null) {
						value.Set_RAEnasarco.Add(this);
						// The code is written to the field, not through Cd_CF, because the Cd_CF
						// setter would throw now that the link holds a value. Only "Ref_CF" is
						// reported as changed.
						this._Cd_CF = value.Cd_CF;
					} else {
						// Sets the code to null, which the Cd_CF getter shows as an empty string.
						// With DeleteOnNull set, LINQ to SQL deletes a child whose parent link is
						// set to null when changes are submitted.
						this._Cd_CF = default(String);
					} // if
					this.SendPropertyChanged("Ref_CF");
				} // if 
			}
		} // Ref_CF

		#endregion ForeignKeys

		#region Checks

		/// <summary>
		/// ValidateChecks_All
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			// If messages is null, a local list collects the failures and is then discarded, so
			// only the bool result reaches the caller.
			messages = messages ?? new List<string>();
			bool isValid = true;
			// Every check runs even after one fails, so all failing names are collected. For
			// example, DataInizio after DataFine with Minimale -1 returns false and adds two
			// names.
			if (!ValidateCheck_CK_RAEnasarco_DataInizio_DataFine(messages)) isValid = false;
			if (!ValidateCheck_CK_RAEnasarco_Massimale(messages)) isValid = false;
			if (!ValidateCheck_CK_RAEnasarco_Minimale(messages)) isValid = false;
			if (!ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Agente(messages)) isValid = false;
			if (!ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Ditta(messages)) isValid = false;
			return isValid;
		} // ValidateChecks_All

		/// <summary>
		/// ValidateCheck_CK_RAEnasarco_DataInizio_DataFine
		/// </summary>
		[CheckInfo(Name = "CK_RAEnasarco_DataInizio_DataFine", SourceTS = "{0}.DataInizio <= {0}.DataFine", Message = "", Columns = "DataFine,DataInizio")]
		public bool ValidateCheck_CK_RAEnasarco_DataInizio_DataFine(List<string> messages)
		{
			// Equal dates pass, so a period of a single day is valid.
			if (this.DataInizio <= this.DataFine) return true;
			// Adds the check's name rather than readable text. A null list throws
			// NullReferenceException when a check is called directly instead of through
			// ValidateChecks_All.
			messages.Add("CK_RAEnasarco_DataInizio_DataFine");
			return false;
		} // ValidateCheck_CK_RAEnasarco_DataInizio_DataFine

		/// <summary>
		/// ValidateCheck_CK_RAEnasarco_Massimale
		/// </summary>
		[CheckInfo(Name = "CK_RAEnasarco_Massimale", SourceTS = "{0}.Massimale >= 0", Message = "", Columns = "Massimale")]
		public bool ValidateCheck_CK_RAEnasarco_Massimale(List<string> messages)
		{
			// Zero passes, and only negative values fail.
			if (this.Massimale >= 0) return true;
			messages.Add("CK_RAEnasarco_Massimale");
			return false;
		} // ValidateCheck_CK_RAEnasarco_Massimale

		/// <summary>
		/// ValidateCheck_CK_RAEnasarco_Minimale
		/// </summary>
		[CheckInfo(Name = "CK_RAEnasarco_Minimale", SourceTS = "{0}.Minimale >= 0", Message = "", Columns = "Minimale")]
		public bool ValidateCheck_CK_RAEnasarco_Minimale(List<string> messages)
		{
			if (this.Minimale >= 0) return true;
			messages.Add("CK_RAEnasarco_Minimale");
			return false;
		} // ValidateCheck_CK_RAEnasarco_Minimale

		/// <summary>
		/// ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Agente
		/// </summary>
		[CheckInfo(Name = "CK_RAEnasarco_Perc_Enasarco_Agente", SourceTS = "{0}.Perc_Enasarco_Agente >= 0", Message = "", Columns = "Perc_Enasarco_Agente")]
		public bool ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Agente(List<string> messages)
		{
			// Tests the value after any rounding the setter kept, so -0.001 fails and 0.000
			// passes.
			if (this.Perc_Enasarco_Agente >= 0) return true;
			messages.Add("CK_RAEnasarco_Perc_Enasarco_Agente");
			return false;
		} // ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Agente

		/// <summary>
		/// ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Ditta
		/// </summary>
		[CheckInfo(Name = "CK_RAEnasarco_Perc_Enasarco_Ditta", SourceTS = "{0}.Perc_Enasarco_Ditta >= 0", Message = "", Columns = "Perc_Enasarco_Ditta")]
		public bool ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Ditta(List<string> messages)
		{
			// Same rule as the agent percentage: zero is allowed and any negative value adds the
			// check name.
			if (this.Perc_Enasarco_Ditta >= 0) return true;
			messages.Add("CK_RAEnasarco_Perc_Enasarco_Ditta");
			return false;
		} // ValidateCheck_CK_RAEnasarco_Perc_Enasarco_Ditta
		#endregion
	} // RAEnasarco

} // Tornenix.Sme.QDM.ADB
#pragma warning restore 1591
