/*
 * Maps one row of dbo.CFEsenzione for LINQ to SQL, keyed by the three columns Cd_CF, DataFine and
 * DataInizio. Property setters raise PropertyChanging before writing a field and PropertyChanged
 * after it. Foreign-key codes can't be changed once the matching Aliquota or CF reference is
 * loaded; the reference setters keep the parent's Set_CFEsenzione collection and the key field in
 * step. The static FindByPK overloads all end in one key query, which can take an optional Dynamic
 * LINQ filter and projection. Serialization hooks adjust Dichiarazione and Ts, and
 * ValidateChecks_All runs the DataFine >= DataInizio check.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using System;
using System.Dynamic;
using Tornenix.Linq.Dynamic;
using System.Data.Linq;
using System.Data.Common;
using System.ComponentModel;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Entità CFEsenzione ().
	/// </summary>
	[Table(Name="dbo.CFEsenzione")]
	[Serializable()]
	[DebuggerDisplay("CFEsenzione [{Cd_CF},{DataFine},{DataInizio}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.CFEsenzione", PrimaryKeys = "Cd_CF,DataFine,DataInizio", IsView = false)]
	public class CFEsenzione : IEntity<CFEsenzione>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFEsenzione>
	{
		/// <summary>
		/// Filled on the first read of Context and reused after that; if GetDataContext returns
		/// null, the next read tries again.
		/// </summary>
		private DC context;
		public DC Context {
			get {
				if(context == null) {
					context = this.GetDataContext<CFEsenzione, DC>();
				}
				return context;
			}
		}

	#region INotifyPropertyChanging e INotifyPropertyChanged
		/// <summary>
		/// One shared instance with an empty property name, so raising PropertyChanging allocates
		/// nothing.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// LINQ to SQL change tracking needs this event before a field changes, so every setter
		/// calls it before the write and calls SendPropertyChanged after it.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName) {
			if((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Serialized under the JSON name "$ChangeTracker" so the tracking state travels with the
		/// entity.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("$ChangeTracker")]
		public ChangeTracker<CFEsenzione> _ChangeTracker { get; set; }

		/// <summary>Inizializza de properties dell'entity.</summary>
		public CFEsenzione()
		{
        	// A new entity starts with its own tracker, empty codes in place of null, and unloaded
        	// references.
        	_ChangeTracker = new ChangeTracker<CFEsenzione>();
			_Cd_CF = String.Empty;
			_Cd_Aliquota = String.Empty;
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CF = default(EntityRef<CF>);
		}
	#endregion

	#region Serializzazione/DeSerializzazione Json
		/// <summary>
		/// Before writing, a null Dichiarazione becomes an empty string and a null Ts becomes an
		/// 8-byte zero-filled Binary, so both fields always serialize with a value.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			_Dichiarazione = _Dichiarazione.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts != null ? _Ts : new System.Data.Linq.Binary((byte[])Array.CreateInstance(typeof(byte), 8));
		}
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
		}
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			// Reverses the serializing step: a Dichiarazione that is empty after trimming comes
			// back as null, so null survives the round trip.
			_Dichiarazione = _Dichiarazione.NullSafeTrimEnd();
			if (_Dichiarazione == string.Empty)
				_Dichiarazione = null;
		}
	#endregion

		/// <summary>Ritorna la PK come List con letterali.</summary>
		public static List<string> PKList1 {
			get {
				// Returns the one static list owned by PK, so any change a caller makes to it is
				// seen by every later caller.
				return PK.Columns;
			}
		}

		/// <summary>Ritorna la PK come List con letterali.</summary>
		public List<string> PKList2 {
			get {
				return PK.Columns;
			}
		}

		/// <summary>Ritorna la PK come istanza di PK.</summary>
		public object PK0 {
			get {
				return new PK(Cd_CF, DataFine, DataInizio);
			}
		}

		/// <summary>Ritorna la PK come istanza di PK.</summary>
		public PK PK1 {
			get {
				return new PK(Cd_CF, DataFine, DataInizio);
			}
		}

		/// <summary>Ritorna la PK come array di object.</summary>
		public object[] PK2 {
			get {
				// The order is Cd_CF, DataFine, DataInizio, the same order the PK(object[])
				// constructor reads.
				return new object[]{Cd_CF, DataFine, DataInizio};
			}
		}

	#region Static methods

		/// <summary>Trova per PK.</summary>
		private static IQueryable<CFEsenzione> findByPK(
			DC dc
			, string Cd_CF
			, DateTime DataFine
			, DateTime DataInizio
		)
		{
			// The query compares against members of this object, so the three key values are read
			// when the query is translated.
			var keyValues = new {
				Cd_CF = Cd_CF
				, DataFine = DataFine
				, DataInizio = DataInizio
			};
			return dc.CFEsenzione.Where(e => 
				 e.Cd_CF == keyValues.Cd_CF 
				&& e.DataFine == keyValues.DataFine 
				&& e.DataInizio == keyValues.DataInizio
			 );
		}
		/// <summary>Trova per PK.</summary>
		public static CFEsenzione FindByPK(DC dc, string Cd_CF, DateTime DataFine, DateTime DataInizio, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CF, DataFine, DataInizio);
			// The extra Dynamic LINQ condition is added with AND to the key match. A row that
			// matches the key but fails the filter returns null.
			if (extraWhere != null) query = query.Where(extraWhere);
			// At most one row can match a full primary key. If none does, FirstOrDefault returns
			// null.
			return query
				.FirstOrDefault();
		}

		/// <summary>Trova per PK.</summary>
		public static CFEsenzione FindByPK(DC dc, PK pk, string extraWhere = null) {
			// Unpacks the PK fields and calls the scalar overload.
			return FindByPK(dc, pk.Cd_CF, pk.DataFine, pk.DataInizio, extraWhere);
		}

		/// <summary>Trova per PK.</summary>
		public static CFEsenzione FindByPK(DC dc, object[] pk, string extraWhere = null) {
			// The array goes through PK(object[]), so it must hold a string and two DateTime
			// values in key order, or the casts fail.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>Trova per PK con una proiezione di campi.</summary>
		public static object FindByPK(DC dc, string projection, string Cd_CF, DateTime DataFine, DateTime DataInizio, string extraWhere = null)
		{
			IQueryable rows = findByPK(dc, Cd_CF, DataFine, DataInizio);
			// The filter runs before the projection, so it can name any field of the entity,
			// kept by the projection or not.
			if (extraWhere != null)
				rows = rows.Where(extraWhere);
			// The projection is a comma-separated field list wrapped in new(...). For example,
			// "Cd_CF, Dichiarazione" yields an object with only those two members; a null
			// projection returns the whole entity.
			if (projection != null)
				rows = rows.Select("new(" + projection + ")");
			// The query runs here. At most one row can match, so the result is that row or null.
			var rowsList = ((IEnumerable<object>)rows).ToList();
			if (rowsList.Count > 0) {
				return rowsList[0];
			} else {
				return null;
			}
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_CF, pk.DataFine, pk.DataInizio, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CF, DateTime DataFine, DateTime DataInizio, string extraWhere = null)
		{
			IQueryable rows = findByPK(dc, Cd_CF, DataFine, DataInizio);
			if (extraWhere != null)
				rows = rows.Where(extraWhere);
			if (projection != null)
				rows = rows.Select("new(" + projection + ")");
			// Runs the same query as FindByPK directly on the DataContext command and returns the
			// open reader; closing it is up to the caller.
			return dc.GetCommand(rows).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_CF, pk.DataFine, pk.DataInizio, extraWhere);
		}

		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

	#endregion

	#region Attach e Clone
		/// <summary>Chiama DataContext.GetTable().Attach() verificando che il dc non abbia il .DeferredLoadingEnabled; se attach-full aggiunge anche per l'update-model.</summary>
		public void AttachToContext(DC dc) {
			// Attaching is refused while deferred loading is on; the exception message asks for a
			// DataContext with DeferredLoadingEnabled=false.
			var isDeferredLoadingOn = dc.DeferredLoadingEnabled;
			if (isDeferredLoadingOn) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);
			var ta = _ChangeTracker.ChangeAction;
		}

		/// <summary>Crea una nuova istanza e la inizializza per contenere gli stessi valori di questa.</summary>
		/// <returns>Ritorna il risultato di gestione di CFEsenzione.</returns>
		public CFEsenzione Clone() {
			// Copies only the column fields, straight into the private fields, so no change events
			// fire. The references stay unloaded, and the clone gets a new change tracker from the
			// constructor.
			return new CFEsenzione {
				_Cd_CF = this._Cd_CF,
				_DataFine = this._DataFine,
				_DataInizio = this._DataInizio,
				_Cd_Aliquota = this._Cd_Aliquota,
				_Dichiarazione = this._Dichiarazione,
				_Ts = this._Ts,
			};
		}

		/// <summary>Ritorna una stringa rappresentativa della colonna di PK.</summary>
		public override String ToString() {
			return String.Format("CFEsenzione(Cd_CF: {0},DataFine: {1},DataInizio: {2})", _Cd_CF, _DataFine, _DataInizio);
		}
	#endregion
	#region Properties
		private string _Cd_CF;
		[Column(Storage="_Cd_CF", DbType="char(7) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=7, VEName="CF", VEOtherKey="Cd_CF")]
		public string Cd_CF {
			get {
				// A null field reads as empty, so callers never see null here, even after Ref_CF
				// was set to null.
				return _Cd_CF ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				if ((this._Cd_CF != value)) {
					// While the CF reference is loaded or assigned, the code must be changed
					// through Ref_CF; changing the field alone would make it disagree with the
					// referenced entity.
					if (this._Ref_CF.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					// Only a real change raises events. A null value is first turned into empty,
					// so setting null on an empty code does nothing.
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		private DateTime _DataFine;
		[Column(Storage="_DataFine", DbType="smalldatetime Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public DateTime DataFine {
			get {
				return this._DataFine;
			}
			set {
				// DateTime is compared by value, so setting the same date again raises no events.
				if ((this._DataFine != value)) {
					this.SendPropertyChanging();
					this._DataFine = value;
					this.SendPropertyChanged("DataFine");
				}
			}
		}
		private DateTime _DataInizio;
		[Column(Storage="_DataInizio", DbType="smalldatetime Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public DateTime DataInizio {
			get {
				return this._DataInizio;
			}
			set {
				if ((this._DataInizio != value)) {
					this.SendPropertyChanging();
					this._DataInizio = value;
					this.SendPropertyChanged("DataInizio");
				}
			}
		}
		private string _Cd_Aliquota;
		[Column(Storage="_Cd_Aliquota", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="Aliquota", VEOtherKey="Cd_Aliquota")]
		public string Cd_Aliquota {
			get {
				return _Cd_Aliquota ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				if ((this._Cd_Aliquota != value)) {
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}
		private string _Dichiarazione;
		[Column(Storage="_Dichiarazione", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public string Dichiarazione {
			get {
				return this._Dichiarazione;
			}
			set {
				// Trailing spaces are trimmed before the compare, so "abc " and "abc" count as
				// equal and raise no events.
				value = value.NullSafeTrimEnd();
				if ((this._Dichiarazione != value)) {
					this.SendPropertyChanging();
					this._Dichiarazione = value;
					this.SendPropertyChanged("Dichiarazione");
				}
			}
		}
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Ts is the row version, generated by the database and read back after every insert and
		/// update (AutoSync.Always); LINQ to SQL uses it to check for concurrent updates.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		private EntityRef<Aliquota> _Ref_Aliquota;
		/// <summary>Rapporto di padri a figli 'one-to-many': Aliquota(Cd_Aliquota) ---> CFEsenzione(Cd_Aliquota)</summary>
		[Association(Name="FK_CFEsenzione_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public Aliquota Ref_Aliquota {
			get {
				return this._Ref_Aliquota.Entity;
			}
			set {
				var previousValue = this._Ref_Aliquota.Entity;
				// Also runs when the reference has never been loaded or assigned, so a first
				// assignment, even of null, marks it assigned.
				if (((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Detaches from the old parent first, so the entity never sits in two parents'
					// Set_CFEsenzione.
					if ((previousValue != null)) {
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_CFEsenzione.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null)) {
						value.Set_CFEsenzione.Add(this);
						// Copies the parent's code straight into the field, bypassing the
						// Cd_Aliquota setter, whose loaded-reference guard would otherwise throw
						// here.
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else {
						// Clearing the reference sets the field to null, which the getter still
						// reads as an empty string.
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}
		/// <summary>
		/// The association has DeleteOnNull=true, so in LINQ to SQL setting Ref_CF to null marks
		/// this row for deletion on SubmitChanges, not just for clearing its key.
		/// </summary>
		private EntityRef<CF> _Ref_CF;
		/// <summary>Rapporto di padri a figli 'one-to-many': CF(Cd_CF) ---> CFEsenzione(Cd_CF)</summary>
		[Association(Name="FK_CFEsenzione_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				var previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CF.Entity = null;
						previousValue.Set_CFEsenzione.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null)) {
						value.Set_CFEsenzione.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else {
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

	#endregion
	#region Validate Checks

		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var isok = true;
			// Each check adds its name, not its message text, to the list; the result is false if
			// any check fails.
			if (!ValidateCheck_CK_CFEsenzione_DataFine(messages)) {
				isok = false;
			}
			return isok;
		}

		/// <summary>Check "CK_CFEsenzione_DataFine" ( (DataFine >= DataInizio) ). Messaggio: "DataFine deve essere maggiore o uguale del DataInizio.".</summary>
		[CheckInfo(Name="CK_CFEsenzione_DataFine", SourceTS="{0}.DataFine >= {0}.DataInizio", Message="DataFine deve essere maggiore o uguale del DataInizio.", Columns = "DataFine,DataInizio")]
		public bool ValidateCheck_CK_CFEsenzione_DataFine(List<string> messages)
		{
			// Equal dates pass. A DataFine one day before DataInizio fails and adds
			// "CK_CFEsenzione_DataFine" to messages.
			if (DataFine >= DataInizio) {
				return true;
			} else {
				messages.Add("CK_CFEsenzione_DataFine");
				return false;
			}
		}
	#endregion
	#region IPK Implementation

		public class PK : IPK
		{
			public string Cd_CF;
			public DateTime DataFine;
			public DateTime DataInizio;
			/// <summary>
			/// One static list shared by every PK and by PKList1 and PKList2.
			/// </summary>
			private static List<string> columns = new List<string> {
				"Cd_CF"
				, "DataFine"
				, "DataInizio"
			};
			public static List<string> Columns {
				get {
					return columns;
				}
			}
			/// <summary>Inizializza l'oggetto con tutti i valori.</summary>
			public PK(string Cd_CF, DateTime DataFine, DateTime DataInizio)
			{
				this.Cd_CF = Cd_CF;
				this.DataFine = DataFine;
				this.DataInizio = DataInizio;
			}

			/// <summary>Cast da un'array di object.</summary>
			public PK(object[] pk)
			{
				// The array needs at least three elements, in key order. A shorter array throws
				// IndexOutOfRangeException, and a wrong element type throws InvalidCastException.
				Cd_CF = (string)pk[0];
				DataFine = (DateTime)pk[1];
				DataInizio = (DateTime)pk[2];
			}

			/// <summary>Ritorna una condizione di where DynamicLinq; se extraFilter non è nullo fa il merge con and.</summary>
			/// <returns>Ritorna il risultato di gestione di PK.</returns>
			public string ToDLinqWhere(string extraFilter = null) {
				// Builds the key condition as Dynamic LINQ text, with each value formatted by
				// ToDLinq.
				var normalWhere = "Cd_CF = " + Cd_CF.ToDLinq() + " && DataFine = " + DataFine.ToDLinq(false) + " && DataInizio = " + DataInizio.ToDLinq(false);
				if (extraFilter.IsNullOrWhiteSpace()) {
					return normalWhere;
				} else {
					// Each side goes in its own parentheses before the AND, so an OR inside
					// extraFilter can't widen the key match.
					return ExtMth_String.Merge("({0}) && ({1})", normalWhere, extraFilter);
				}
			}

			/// <summary>Ritorna una stringa rappresentativa dei campi di PK.</summary>
			public override string ToString() {
				// The three values are joined with no separator between them.
				return Cd_CF.ToString() + DataFine.ToString() + DataInizio.ToString();
			}
		}
	#endregion
	}
}
