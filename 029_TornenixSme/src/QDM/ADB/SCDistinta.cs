/*
 * Maps one row of dbo.SCDistinta for LINQ to SQL, raising change notifications from its property
 * setters and keeping its Banca reference and its SC set linked in both directions. Every static
 * FindByPK overload ends in the private findByPK query on the key column. Each can narrow it with
 * Dynamic LINQ where text and reshape it with a projection, then returns the entity, a projected
 * object or an open data reader. The serialization hooks swap nulls for placeholder values before
 * JSON writing and swap them back afterwards and after reading. AttachToContext hands the entity,
 * and on insert its SC items, to a context whose deferred loading is off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Threading;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	#region CLASS - SCDistinta
	/// <summary>
	/// TableEx names the same single key column, Id_SCDistinta, that PK.Columns lists and that the
	/// IsPrimaryKey column attribute marks.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SCDistinta")]
	[global::Tornenix.Sme.Core.DataModels.TableEx(Description="dbo.SCDistinta", IsView=false, PrimaryKeys="Id_SCDistinta")]
	[Serializable()]
	[DebuggerDisplay("SCDistinta [{Id_SCDistinta}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class SCDistinta : IEntity<SCDistinta>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<SCDistinta>
	{
		#region IChangeTracker <SCDistinta>
			
			/// <summary>
			/// Serialized under "$ChangeTracker", so ChangeAction travels with the JSON;
			/// AttachToContext reads it to decide whether to cascade to Set_SC.
			/// </summary>
			[JsonProperty("$ChangeTracker")]
			public ChangeTracker<SCDistinta> _ChangeTracker {
				get;set;
			}
		#endregion


		/// <summary>
		/// Null until Context is first read, then cached.
		/// </summary>
		private DC context;

		#region Fields
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int32 _Id_SCDistinta;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_CGConto;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<DateTime> _DataEmissione;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<DateTime> _DataValuta;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Descrizione;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Nullable<Int32> _Id_BancaSupporto;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _NoteSCDistinta;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Int32 _NumeroDistinta;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Starts as the default struct with nothing loaded or assigned; once
		/// HasLoadedOrAssignedValue turns true, the Cd_CGConto setter refuses changes.
		/// </summary>
		private EntityRef<Banca> _Ref_Banca;
		/// <summary>
		/// Built in the constructor with attach_SC and detach_SC as callbacks, so membership
		/// changes also rewrite each SC's back reference.
		/// </summary>
		private EntitySet<SC> _Set_SC;
		#endregion
		
		#region OVR - IEntity <SCDistinta> (_CustomMembers)
			public DC Context {
				get {
					// GetDataContext runs only while the cached field is null, so later reads
					// reuse the first non-null result and a null result is retried on the next
					// read.
					return this.context = this.context ?? this.GetDataContext<SCDistinta, DC>();
				}
			}
		#endregion
		
		#region EVT - PropertyChanging
		private PropertyChangingEventHandler PropertyChangingEvent;	// Nella mancanza di gestione di evento, delegate e' duttile: effettua le iniezioni di un metodo e rimozioni dalla invocation-list
		public event PropertyChangingEventHandler PropertyChanging {
			add {
				// Lock-free subscribe: combine into a new delegate, then CompareExchange installs
				// it only if the field still holds the value read; if another thread changed it,
				// the loop retries from the fresh value so no handler is lost.
				PropertyChangingEventHandler current = this.PropertyChangingEvent; PropertyChangingEventHandler previous;
				do { previous = current; var updated = (PropertyChangingEventHandler)global::System.Delegate.Combine(previous, value); 
					current = Interlocked.CompareExchange(ref this.PropertyChangingEvent, updated, previous);} while (current != previous);
			}
			remove {
				// Same retry loop for unsubscribe; removing a handler that is not in the list
				// leaves the delegate as it was, so the first exchange succeeds.
				PropertyChangingEventHandler current = this.PropertyChangingEvent; PropertyChangingEventHandler previous;
				do { previous = current; var updated = (PropertyChangingEventHandler)global::System.Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref this.PropertyChangingEvent, updated, previous);} while (current != previous);
			}
		}	
		#endregion
	
		
		/// <summary>
		/// Passes the shared emptyChangingEventArgs, so listeners learn only that something on this
		/// entity is about to change, not which property. Setters call it before writing a field,
		/// and attach_SC and detach_SC also call it.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			// With no subscribers the field is null and nothing is raised.
			if (this.PropertyChangingEvent != null) {
				this.PropertyChangingEvent(this, emptyChangingEventArgs);
			}
		}
				
		
		#region EVT - PropertyChanged
		private PropertyChangedEventHandler PropertyChangedEvent;	// Nella mancanza di gestione di evento, delegate e' duttile: effettua le iniezioni di un metodo e rimozioni dalla invocation-list
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				// Same compare-and-retry subscription as PropertyChanging.
				PropertyChangedEventHandler current = this.PropertyChangedEvent; PropertyChangedEventHandler previous;
				do { previous = current; var updated = (PropertyChangedEventHandler)global::System.Delegate.Combine(previous, value); 
					current = Interlocked.CompareExchange(ref this.PropertyChangedEvent, updated, previous);} while (current != previous);
			}
			remove {
				PropertyChangedEventHandler current = this.PropertyChangedEvent; PropertyChangedEventHandler previous;
				do { previous = current; var updated = (PropertyChangedEventHandler)global::System.Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref this.PropertyChangedEvent, updated, previous);} while (current != previous);
			}
		}
		#endregion
		
		/// <summary>
		/// Unlike SendPropertyChanging, this names the property and builds new args on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) {
			if (this.PropertyChangedEvent != null) {
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	
		#region CTR - SCDistinta() -> Costruttore
		public SCDistinta()
		{
			#region Default init

				// Every new instance gets its own tracker. Clone also goes through this
				// constructor, so a clone starts with a fresh tracker rather than the source's.
				this._ChangeTracker = new ChangeTracker<SCDistinta>();
				// Matches DefaultTS "0" on the NumeroDistinta column.
				this._NumeroDistinta = 0;

				this._Ref_Banca = default(EntityRef<Banca>);
				// Adding an SC to Set_SC sets its Ref_SCDistinta to this entity, and removing it
				// clears that reference.
				this._Set_SC = new EntitySet<SC>(new Action<SC>(this.attach_SC), new Action<SC>(this.detach_SC));
			#endregion
		}
		#endregion CTR
		
		#region CTR - JSON
		#region OnJsonSerializing(StreamingContext context)
		/// <summary>
		/// The nulls are replaced on the live object, not on a copy, and the setters are bypassed,
		/// so no change events fire. After serializing, OnJsonSerialized turns the empty strings, 0
		/// and the filled dates back into nulls.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Normalizza Campi non nullable
			this._Cd_CGConto = this._Cd_CGConto ?? string.Empty;
			// A null date is written as new DateTime(), i.e. 0001-01-01. OnJsonSerialized and
			// OnJsonDeserialized turn it back to null.
			this._DataEmissione = this._DataEmissione ?? new DateTime();
			// Same placeholder for DataValuta as for DataEmissione.
			this._DataValuta = this._DataValuta ?? new DateTime();
			// The text is trimmed at the end before the ?? fallback.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			// OnJsonDeserialized maps 0 back to null, so an Id_BancaSupporto that really is 0 also
			// ends up null.
			this._Id_BancaSupporto = this._Id_BancaSupporto ?? 0;
			this._NoteSCDistinta = this._NoteSCDistinta.NullSafeTrimEnd() ?? string.Empty;

			// The 8-byte size matches Length=8 on Ts; OnJsonDeserialized does not reset Ts
			// afterwards.
			this._Ts = this._Ts ?? new Binary(new Byte[8]);
		}
		#endregion
		#region OnJsonSerialized(StreamingContext context)
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// Running the deserialized hook on the same instance undoes the placeholders, so after
			// writing the live entity is back to nulls, apart from trimmed text and a filled Ts.
			this.OnJsonDeserialized(context);
		}
		#endregion
		#region OnJsonDeserializing(StreamingContext context)
		/// <summary>
		/// Nothing needs preparing before reading.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		#endregion
		#region OnJsonDeserialized(StreamingContext context)
		/// <summary>
		/// Runs after JSON reading and, through OnJsonSerialized, after writing as well.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trimming comes before the empty checks, so "abc   " becomes "abc", and "   " trims
			// to empty and is then set to null below.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();

			this._NoteSCDistinta = this._NoteSCDistinta.NullSafeTrimEnd();

			// Riporta a NULL i campi illegali per questo stato.
			if (this._Cd_CGConto == string.Empty) this._Cd_CGConto = null;
			if (this._Descrizione == string.Empty) this._Descrizione = null;
			// Reverses the 0 placeholder for Id_BancaSupporto.
			if (this._Id_BancaSupporto == 0) this._Id_BancaSupporto = null;
			if (this._NoteSCDistinta == string.Empty) this._NoteSCDistinta = null;
			// new DateTime() is the same value the serializing hook writes for a null date, so the
			// round trip restores null.
			if (this._DataEmissione == new DateTime()) this._DataEmissione = null;
			if (this._DataValuta == new DateTime()) this._DataValuta = null;
		}
		#endregion
		#endregion
		
		#region CDUK - ClassData UK_Key: UK_Key1
		#region CDUK_PropertyList1
		/// <summary>
		/// Static and instance forms return the same shared list from PK.Columns, so changing the
		/// list changes it for every caller.
		/// </summary>
		public static List<string> PKList1 {
			get {
				return SCDistinta.PK.Columns;
			}
		}
		#endregion
		
		#region CDUK_PropertyList2 (Istanza)
		public List<string> PKList2 {
			get {
				return SCDistinta.PK.Columns;
			}
		}
		#endregion
		#endregion
		#region CDPK - ClassData PK
		#region ClassPK PK0 {get;}
		/// <summary>
		/// Same key as PK1, boxed as object for callers that take an untyped key.
		/// </summary>
		public object PK0 {
			get {
				return new SCDistinta.PK(this.Id_SCDistinta);
			}
		}
		#endregion
		#region ClassPK PKn1 {get;}
		public SCDistinta.PK PK1 {
			get {
				return new SCDistinta.PK(this.Id_SCDistinta);
			}
		}
		#endregion
		#region Object[] PKn2 {get;}
		/// <summary>
		/// Array form that PK(Object[]) and the object[] FindByPK overloads take back.
		/// </summary>
		public Object[] PK2 {
			get {
				return new Object[] { Id_SCDistinta };
			}
		}
		#endregion
		#region class PK: IPK
		/// <summary>
		/// Classe di comodo per i metodi findByPK.
		/// </summary>
		public class PK: IPK
		{
		private static List<string> columns = new List<string> {
			"Id_SCDistinta"
			};
		public static List<string> Columns {
			get {
				return columns;
			}
		}
		public Int32 Id_SCDistinta;
		
			#region PK() CTR
			public PK(Int32 Id_SCDistinta) {
				this.Id_SCDistinta = Id_SCDistinta;
			}

			/// <summary>
			/// pk[0] must be a boxed Int32: a boxed long throws InvalidCastException and an empty
			/// array throws IndexOutOfRangeException. Elements past the first are ignored.
			/// </summary>
			public PK(Object[] pk) {
				this.Id_SCDistinta = (Int32)pk[0];
			}		

			public string ToDLinqWhere(string extraFilter = null)
			{
				const char AND = '&';
				// The key value's text comes from the ToDLinq extension.
				string where = "Id_SCDistinta = " + Id_SCDistinta.ToDLinq();

				// With extraFilter "NumeroDistinta > 3" the format gives "(Id_SCDistinta = <key>)
				// && (NumeroDistinta > 3)"; a null or blank filter returns the bare clause.
				return extraFilter.IsNullOrWhiteSpace() ? where : String.Format("({0}) {2}{2} ({1})", where, extraFilter, AND);
			}
			#endregion CTR


			#region ToString() override
			public override String ToString() {
				// Key alone as text, e.g. 7 gives "7".
				return "" + this.Id_SCDistinta + "";
			}
			#endregion
		}	
		#endregion
		#endregion CDPK
		#region CDFN - ClassData Foreign
		#endregion CDFN
		#region MTH - ClassMethods
		#region MTH - Static methods
		/// <summary>
		/// Builds a composable query without running it; filtering on the primary key matches at
		/// most one row.
		/// </summary>
		private static IQueryable<SCDistinta> findByPK(DC dc, Int32 Id_SCDistinta)
		{
			return 
				from e in dc.SCDistinta
				where
					e.Id_SCDistinta == Id_SCDistinta
				select e;
		}		

			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria)</summary>
			public static SCDistinta FindByPK(DC dc, Int32 Id_SCDistinta, string extraWhere = null)
			{
				var query = findByPK(dc, Id_SCDistinta);
				// Only null skips the filter; any other text is handed to Dynamic LINQ Where.
				if (extraWhere != null) query = query.Where(extraWhere);
				// Null when no row has the key or extraWhere excludes it.
				return  query.FirstOrDefault();
			}

			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria)</summary>
			public static SCDistinta FindByPK(DC dc, SCDistinta.PK pk, string extraWhere = null)
			{
				return FindByPK(dc, pk.Id_SCDistinta, extraWhere);
			}

			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria)</summary>
			public static SCDistinta FindByPK(DC dc, object[] pk, string extraWhere = null)
			{
				// Unpacking follows the PK(Object[]) rules on the array's first element.
				return FindByPK(dc, new SCDistinta.PK(pk), extraWhere);
			}

			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria dotati di solo attributi selezionati/proiettati)</summary>
			public static object FindByPK(DC dc, string projection, Int32 Id_SCDistinta, string extraWhere = null)
			{
				// Kept as non-generic IQueryable so the Dynamic LINQ Select below can yield a
				// runtime-built type instead of SCDistinta.
				IQueryable query = findByPK(dc, Id_SCDistinta);
				if (extraWhere != null) {
					query = query.Where(extraWhere);
				}

				if (projection != null) {
					// The projection text is spliced into Dynamic LINQ "new(...)", e.g.
					// "NumeroDistinta, Descrizione". It runs after extraWhere, so extraWhere can
					// name any member of the entity, kept by the projection or not.
					query = query.Select("new(" + projection + ")");
				}

				// Enumerating runs the query; the first result, or null when none, is returned as
				// object.
				var results = ((IEnumerable<object>)query).ToList();
				return results.Count > 0 ? results[0] : null;
			}

			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria dotati di solo attributi selezionati/proiettati)</summary>
			public static object FindByPK(DC dc, string projection, SCDistinta.PK pk, string extraWhere = null)
			{
				return FindByPK(dc, projection, pk.Id_SCDistinta, extraWhere);
			}

			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria dotati di solo attributi selezionati/proiettati)</summary>
			public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
			{
				return FindByPK(dc, projection, new SCDistinta.PK(pks), extraWhere);
			}

			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria da DbReader)</summary>
			public static DbDataReader FindByPK1(DC dc, string projection, Int32 Id_SCDistinta, string extraWhere = null)
			{
				IQueryable query = findByPK(dc, Id_SCDistinta);
				if (extraWhere != null) {
					query = query.Where(extraWhere);
				}

				if (projection != null) {
					query = query.Select("new(" + projection + ")");
				}

				// The query is translated to a database command and run directly, so no entity is
				// built or tracked; the returned reader is left open for the caller to read and
				// close.
				return dc.GetCommand(query).ExecuteReader();
			}

			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria da DbReader)</summary>
			public static DbDataReader FindByPK1(DC dc, string projection, SCDistinta.PK pk, string extraWhere = null)
			{
				return FindByPK1(dc, projection, pk.Id_SCDistinta, extraWhere);
			}
	
			/// <summary>FindByPK (Trova il singolo record dalla ChiavePrimaria da DbReader)</summary>
			public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
			{
				// Separate name because an object[] overload would take the same argument shape as
				// the FindByPK projection overload.
				return FindByPK1(dc, projection, new SCDistinta.PK(pks), extraWhere);
			}
		#endregion
		#region MTH - Methods
		public void AttachToContext(DC dc) {
			// Refuses contexts that load associations lazily.
			if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
				dc.AttachEntity<SCDistinta>(this);
				// Only an entity marked Insert cascades; each SC in Set_SC runs its own
				// AttachToContext on the same context.
				if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
					this.Set_SC.ForEach(e => { e.AttachToContext(dc); });
				}
			}

		/// <summary>
		/// The initializer writes fields directly, so no change events fire. The copy gets a fresh
		/// tracker, no Banca reference, an empty Set_SC and no cached context. Ts is the same
		/// Binary instance, which is immutable.
		/// </summary>
		public SCDistinta Clone() {
			return new SCDistinta {
				_Id_SCDistinta = this._Id_SCDistinta,
				_Cd_CGConto = this._Cd_CGConto,
				_DataEmissione = this._DataEmissione,
				_DataValuta = this._DataValuta,
				_Descrizione = this._Descrizione,
				_Id_BancaSupporto = this._Id_BancaSupporto,
				_NoteSCDistinta = this._NoteSCDistinta,
				_NumeroDistinta = this._NumeroDistinta,
				_Ts = this._Ts
			};
		}

		public override string ToString() {
			// E.g. key 7 gives "SCDistinta(Id_SCDistinta: 7)".
			return String.Format("{0}(Id_SCDistinta: {1})","SCDistinta",this._Id_SCDistinta);
		}
		#endregion
		#endregion CDMH
		#region CDPR - ClassProperties
		#region Id_SCDistinta
		/// <summary>
		/// The database generates the key; AutoSync.OnInsert copies it back into the field after an
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SCDistinta", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10)]
		public Int32 Id_SCDistinta
		{
			get
			{
				return this._Id_SCDistinta;
			}
			set
			{
				// Events fire only on a real change; assigning the current value does nothing.
				if ((this._Id_SCDistinta != value)) 
				{
					this.SendPropertyChanging();
					this._Id_SCDistinta = value;
					this.SendPropertyChanged("Id_SCDistinta");
				}
			}
		}
		#endregion Id_SCDistinta
		#region Cd_CGConto
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=12, VEName="Banca", VEOtherKey="Cd_CGConto")]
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
					// Cd_CGConto is the foreign key of Ref_Banca. Once a Banca is loaded or
					// assigned, only Ref_Banca may change it; assigning the current value never
					// gets here, so it does not throw.
					if (this._Ref_Banca.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		#endregion Cd_CGConto
		#region DataEmissione
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataEmissione", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=16)]
		public System.Nullable<DateTime> DataEmissione
		{
			get
			{
				return this._DataEmissione;
			}
			set
			{
				// Nullable comparison counts null versus any date as a change.
				if ((this._DataEmissione != value)) 
				{
					this.SendPropertyChanging();
					this._DataEmissione = value;
					this.SendPropertyChanged("DataEmissione");
				}
			}
		}
		#endregion DataEmissione
		#region DataValuta
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValuta", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=16)]
		public System.Nullable<DateTime> DataValuta
		{
			get
			{
				return this._DataValuta;
			}
			set
			{
				if ((this._DataValuta != value)) 
				{
					this.SendPropertyChanging();
					this._DataValuta = value;
					this.SendPropertyChanged("DataValuta");
				}
			}
		}
		#endregion DataValuta
		#region Descrizione
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=50)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione;
			}
			set
			{
				// Trimming before the comparison means assigning "abc " while holding "abc" raises
				// no events.
				value = value.NullSafeTrimEnd();
				if ((this._Descrizione != value)) 
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		#endregion Descrizione
		#region Id_BancaSupporto
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_BancaSupporto", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10)]
		public System.Nullable<Int32> Id_BancaSupporto
		{
			get
			{
				return this._Id_BancaSupporto;
			}
			set
			{
				// Null versus any number counts as a change.
				if (this._Id_BancaSupporto != value) 
				{
					this.SendPropertyChanging();
					this._Id_BancaSupporto = value;
					this.SendPropertyChanged("Id_BancaSupporto");
				}
			}
		}
		#endregion Id_BancaSupporto
		#region NoteSCDistinta
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteSCDistinta", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=16)]
		public string NoteSCDistinta
		{
			get
			{
				return this._NoteSCDistinta;
			}
			set
			{
				// Trimmed before comparing, as in Descrizione.
				value = value.NullSafeTrimEnd();
				if ((this._NoteSCDistinta != value)) 
				{
					this.SendPropertyChanging();
					this._NoteSCDistinta = value;
					this.SendPropertyChanged("NoteSCDistinta");
				}
			}
		}
		#endregion NoteSCDistinta
		#region NumeroDistinta
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroDistinta", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10, DefaultTS="0")]
		public Int32 NumeroDistinta
		{
			get
			{
				return this._NumeroDistinta;
			}
			set
			{
				if ((this._NumeroDistinta != value)) 
				{
					this.SendPropertyChanging();
					this._NumeroDistinta = value;
					this.SendPropertyChanged("NumeroDistinta");
				}
			}
		}
		#endregion NumeroDistinta
		#region Ts
		/// <summary>
		/// Version column: LINQ to SQL uses it for concurrency checks and refreshes it after every
		/// insert and update (AutoSync.Always).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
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
		#endregion Ts
		#region Ref_Banca
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SCDistinta_Banca", Storage="_Ref_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
		public Banca Ref_Banca
		{
			get 
			{
				return this._Ref_Banca.Entity;
			}
			set
			{
				Banca previousValue = this._Ref_Banca.Entity;
				// Also runs for an unchanged value while nothing is loaded or assigned, so the
				// reference gets marked assigned.
				if (((previousValue != value) 
							|| (this._Ref_Banca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first, then this entity leaves the old Banca's Set_SCDistinta,
						// before the new value is attached.
						this._Ref_Banca.Entity = null;
						previousValue.Set_SCDistinta.Remove(this);
					}
					this._Ref_Banca.Entity = value;
					if ((value != null))
					{
						value.Set_SCDistinta.Add(this);
						// Writes the field directly because the Cd_CGConto setter would now throw,
						// the reference having a value.
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						// Setting Ref_Banca to null also clears the foreign key code to null.
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_Banca");
				}
			}
		}
		#endregion Ref_Banca
		#region Set_SC
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCDistinta", Storage="_Set_SC", ThisKey="Id_SCDistinta", OtherKey="Id_SCDistinta")]
		public EntitySet<SC> Set_SC
		{
			get
			{
				return this._Set_SC;
			}
			set
			{
				// Assign replaces the set's contents, so detach_SC and attach_SC run for the items
				// removed and added.
				this._Set_SC.Assign(value);
			}
		}
		private void attach_SC(SC entity)
		{
			this.SendPropertyChanging();
			// Raising PropertyChanging first lets listeners see the association change before the
			// SC's reference is rewritten.
			entity.Ref_SCDistinta = this;
		}
		private void detach_SC(SC entity)
		{
			this.SendPropertyChanging();
			// Removing an SC from the set leaves it with no SCDistinta reference.
			entity.Ref_SCDistinta = null;
		}
		#endregion Set_SC
		#endregion CDPR
		
		#region MTH - ValidateChecks
		/// <summary>Validadate VS.Xui Entity-related camps (Check Constraints only)</summary>
		public bool ValidateChecks_All( List<string> messages = null )
		{
			// Returns true without checking any field and leaves messages untouched.
			return true;
		}
		#endregion
		
		/// <summary>
		/// One shared instance with an empty property name, reused by every SendPropertyChanging
		/// call.
		/// </summary>
		private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
	}
	#endregion
}
#pragma warning restore 1591
