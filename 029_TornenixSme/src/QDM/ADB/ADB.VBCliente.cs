/*
 * Maps one row of the dbo.VBCliente table to a LINQ to SQL entity and checks it on the client with
 * the same rules as the table's constraints. Column setters trim trailing padding, then raise
 * PropertyChanging with an empty name followed by PropertyChanged. Reference setters keep the
 * foreign-key code fields in step with the related CF, Nazione and Provincia entities and with
 * those entities' Set_VBCliente collections. Serialization hooks swap nulls for empty or default
 * values before writing and turn them back into nulls afterwards and after reading. Key helpers
 * and FindByPK overloads build queries from Dynamic LINQ strings, and AttachToContext puts the
 * entity and, for inserts, its VBSconT children into a DataContext whose deferred loading is off.
 */
using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Xml.Linq;

using Newtonsoft.Json;

using Core = Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

using sf = Tornenix.Sme.Core.Extensions.sf;


namespace Tornenix.Sme.QDM.ADB
{	
	/// <summary>
	/// The debugger shows the key and the change action of the attached ChangeTracker, so pending
	/// inserts and updates can be spotted while stepping through code.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("VBCliente [{Cd_VBCliente}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name="dbo.VBCliente")]
	[TableEx(IsView=false, Description="dbo.VBCliente", PrimaryKeys="Cd_VBCliente")]
	[Serializable]
	public class VBCliente 
		: IEntity<VBCliente>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<VBCliente>
	{
		/// <summary>
		/// Stays null until the Context getter first runs, then keeps the DataContext found by
		/// GetDataContext for the rest of the entity's life.
		/// </summary>
		private DC context;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_VBCliente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Xml.Linq.XElement _Attributi;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CAP;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Provincia;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cellulare;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CodiceFiscale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cognome;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Comune;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataConsenso;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataNascita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Email;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Frazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Indirizzo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Localita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _MarketingDiretto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Nome;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NomeCognome;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NoteVBCliente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Xml.Linq.XElement _NoteXML;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _NumeroFamigliari;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _NumeroFigli;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sesso;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Telefono;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// The three EntityRef fields start as default values, meaning no entity has been loaded or
		/// assigned. While that holds, the matching Cd_ setters accept new codes; once a Ref_
		/// setter has run, those setters throw.
		/// </summary>
		private EntityRef<CF> _Ref_CF;
		private EntityRef<Nazione> _Ref_Nazione;
		private EntityRef<Provincia> _Ref_Provincia;
		/// <summary>
		/// Child rows that point back to this client through Cd_VBCliente. The constructor wires
		/// its attach and detach callbacks.
		/// </summary>
		private EntitySet<VBSconT> _Set_VBSconT;

		/// <summary>
		/// The tracker is written to JSON under "$ChangeTracker", so the pending change action
		/// travels with the entity. AttachToContext reads ChangeAction from it to decide whether to
		/// attach the child rows.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<VBCliente> _ChangeTracker { get; set; }	
		
		/// <summary>
		/// Lazily resolves the owning DataContext on first access and caches it in the context
		/// field. Later calls return the same instance even if the entity is moved elsewhere.
		/// </summary>
		public DC Context {
			get {
				if(context == null) 
					this.context = this.GetDataContext<VBCliente, DC>();
				return this.context;
			}
		}


		#region INotifyPropertyXXX
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// A single shared args instance with an empty property name is reused by every setter, so
		/// PropertyChanging never says which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		/// <summary>
		/// Called by every setter before the backing field is written. It also runs from the
		/// VBSconT attach and detach callbacks.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, VBCliente.emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called after the field is written, with the property's own name, or with Ref_CF,
		/// Ref_Nazione or Ref_Provincia for the reference setters.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion		
		
		/// <summary>
		/// Fills the NOT NULL columns with values that pass their types: empty strings, zero
		/// counts, false and Sesso "O", which is one of the three values allowed by
		/// CK_VBCliente_Sesso. Nullable columns stay null.
		/// </summary>
		public VBCliente()
		{
			_ChangeTracker = new ChangeTracker<VBCliente>();
			this._Cd_VBCliente = string.Empty;
			this._Descrizione = string.Empty;
			this._MarketingDiretto = false;
			this._Nome = string.Empty;
			this._NomeCognome = string.Empty;
			this._NumeroFamigliari = ((byte)(0));
			this._NumeroFigli = ((byte)(0));
			this._Sconto = string.Empty;
			this._Sesso = "O";
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
			// Adding a VBSconT to this set calls attach_VBSconT, which points the child's
			// Ref_VBCliente at this client. Removing one calls detach_VBSconT, which clears it.
			this._Set_VBSconT = new EntitySet<VBSconT>(new Action<VBSconT>(this.attach_VBSconT), new Action<VBSconT>(this.detach_VBSconT));
		}
		
		/// <summary>
		/// Runs before serialization. Every nullable value is replaced: strings become empty and
		/// are trimmed, dates become default(DateTime), and Ts becomes eight zero bytes, so the
		/// written form holds no nulls. The three foreign-key codes are only null-coalesced, not
		/// trimmed.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			this._Cd_VBCliente = (this._Cd_VBCliente ?? string.Empty).NullSafeTrimEnd();
			this._CAP = (this._CAP ?? string.Empty).NullSafeTrimEnd();
			this._Cd_CF = (this._Cd_CF ?? string.Empty);
			this._Cd_Nazione = (this._Cd_Nazione ?? string.Empty);
			this._Cd_Provincia = (this._Cd_Provincia ?? string.Empty);
			this._Cellulare = (this._Cellulare ?? string.Empty).NullSafeTrimEnd();
			this._CodiceFiscale = (this._CodiceFiscale ?? string.Empty).NullSafeTrimEnd();
			this._Cognome = (this._Cognome ?? string.Empty).NullSafeTrimEnd();
			this._Comune = (this._Comune ?? string.Empty).NullSafeTrimEnd();
			// default(DateTime) here is undone by the check in OnJsonDeserialized, which turns
			// that value back into null.
			this._DataConsenso = this._DataConsenso ?? (default(DateTime));
			this._DataNascita = this._DataNascita ?? (default(DateTime));
			this._Descrizione = (this._Descrizione ?? string.Empty).NullSafeTrimEnd();
			this._Email = (this._Email ?? string.Empty).NullSafeTrimEnd();
			this._Frazione = (this._Frazione ?? string.Empty).NullSafeTrimEnd();
			this._Indirizzo = (this._Indirizzo ?? string.Empty).NullSafeTrimEnd();
			this._Localita = (this._Localita ?? string.Empty).NullSafeTrimEnd();
			this._Nome = (this._Nome ?? string.Empty).NullSafeTrimEnd();
			this._NomeCognome = (this._NomeCognome ?? string.Empty).NullSafeTrimEnd();
			this._NoteVBCliente = (this._NoteVBCliente ?? string.Empty).NullSafeTrimEnd();
			this._Sconto = (this._Sconto ?? string.Empty).NullSafeTrimEnd();
			this._Telefono = (this._Telefono ?? string.Empty).NullSafeTrimEnd();
			// The byte array converts implicitly to System.Data.Linq.Binary, giving an all-zero
			// version stamp for a row that has never been saved.
			this._Ts = this._Ts ?? new byte[8];
		}

		/// <summary>
		/// Runs OnJsonDeserialized on the live object after writing, so the placeholders set in
		/// OnJsonSerializing turn back into nulls. For example, _Email goes from null to "" for the
		/// output and then back to null.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {

		}

		/// <summary>
		/// Trims the string fields, then turns empty values back into null, but only for nullable
		/// columns. Cd_VBCliente, Nome, Descrizione, NomeCognome and Sconto keep "" because their
		/// columns are NOT NULL. Sesso is neither trimmed nor cleared.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			this._Cd_VBCliente = this._Cd_VBCliente.NullSafeTrimEnd();
			this._CAP = this._CAP.NullSafeTrimEnd();
			this._Cellulare = this._Cellulare.NullSafeTrimEnd();
			this._CodiceFiscale = this._CodiceFiscale.NullSafeTrimEnd();
			this._Cognome = this._Cognome.NullSafeTrimEnd();
			this._Comune = this._Comune.NullSafeTrimEnd();
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			this._Email = this._Email.NullSafeTrimEnd();
			this._Frazione = this._Frazione.NullSafeTrimEnd();
			this._Indirizzo = this._Indirizzo.NullSafeTrimEnd();
			this._Localita = this._Localita.NullSafeTrimEnd();
			this._Nome = this._Nome.NullSafeTrimEnd();
			this._NomeCognome = this._NomeCognome.NullSafeTrimEnd();
			this._NoteVBCliente = this._NoteVBCliente.NullSafeTrimEnd();
			this._Sconto = this._Sconto.NullSafeTrimEnd();
			this._Telefono = this._Telefono.NullSafeTrimEnd();

			// An empty string and null are treated as the same thing for these nullable columns,
			// so an empty value sent by a client is stored as NULL.
			if (_CAP == string.Empty) _CAP = null;
			if (_Cd_CF == string.Empty) _Cd_CF = null;
			if (_Cd_Nazione == string.Empty) _Cd_Nazione = null;
			if (_Cd_Provincia == string.Empty) _Cd_Provincia = null;
			if (_Cellulare == string.Empty) _Cellulare = null;
			if (_CodiceFiscale == string.Empty) _CodiceFiscale = null;
			if (_Cognome == string.Empty) _Cognome = null;
			if (_Comune == string.Empty) _Comune = null;
			if (_Email == string.Empty) _Email = null;
			if (_Frazione == string.Empty) _Frazione = null;
			if (_Indirizzo == string.Empty) _Indirizzo = null;
			if (_Localita == string.Empty) _Localita = null;
			if (_NoteVBCliente == string.Empty) _NoteVBCliente = null;
			if (_Telefono == string.Empty) _Telefono = null;
			// A date equal to default(DateTime), the placeholder written by OnJsonSerializing, is
			// read as "no date".
			if (_DataConsenso == default(DateTime)) _DataConsenso = null;
			if (_DataNascita == default(DateTime)) _DataNascita = null;
 
		}

		#region PK

		// Per compatibilita' tra JavaScript/TypeScript (che non distinguono gli interi) e C#.
		public static List<string> PKList1 {
			// The static and instance forms return the same shared list of key column names,
			// ["Cd_VBCliente"].
			get { return PK.Columns; }
		}

		public List<string> PKList2 {
			get { return PK.Columns; }
		}

		// Per l'estensione dei ViewModel.

		public object PK0 {
			// The same key value as PK1, typed as object for callers that handle keys of any
			// entity generically.
			get {
				return new PK(this.Cd_VBCliente);
			}
		}
		
		public PK PK1 {
			get {
				return new PK(this.Cd_VBCliente);
			}
		}

		/// <summary>
		/// The array form is what PK(object[]) and the object[] overloads of FindByPK and
		/// FindByPK1a take back.
		/// </summary>
		public object[] PK2 {
			get {
				return new object[] { this.Cd_VBCliente };
			}
		}
		
		/// <summary>
		/// Typed wrapper for the single-column primary key. It can be built from a string or from
		/// an object array, and renders itself as a Dynamic LINQ filter.
		/// </summary>
		public class PK : IPK {
			
			public string Cd_VBCliente;
			public static List<string> Columns { get { return VBCliente.PK.columns; } } 
			/// <summary>
			/// One static list shared by every caller of Columns, PKList1 and PKList2. Changing its
			/// contents changes what all of them see.
			/// </summary>
			static List<string> columns = new List<string>
			{
				"Cd_VBCliente"
			};

			public PK(string Cd_VBCliente)
			{
				this.Cd_VBCliente = Cd_VBCliente;
			}

			/// <summary>
			/// Reads only element 0 and casts it to string. An empty array throws
			/// IndexOutOfRangeException, and a non-string element throws InvalidCastException.
			/// </summary>
			public PK(object [] pk)
			{
				Cd_VBCliente = (string)pk[0];
			}
			
			/// <summary>
			/// Builds a Dynamic LINQ predicate from the key, using ToDLinq to turn the value into a
			/// literal. When extraFilter is given, the template puts both parts in parentheses
			/// joined by &amp;&amp;, so operator precedence inside extraFilter cannot change the
			/// key test.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				var ret = "Cd_VBCliente = " +  this.Cd_VBCliente.ToDLinq();			
				// A null, empty or whitespace-only extraFilter is ignored and only the key
				// condition is returned.
				if (string.IsNullOrWhiteSpace(extraFilter)) return ret;
				return "({0}) && ({1})".Merge(ret, extraFilter);
			}

			public override string ToString ()
			{
				return this.Cd_VBCliente.ToString();
			}
		}

		/// <summary>
		/// Returns a query that has not been run yet. Callers can add Dynamic LINQ filters or
		/// projections before it is executed.
		/// </summary>
		static IQueryable<VBCliente> findByPK(DC dc, string Cd_VBCliente)
		{
			return dc.VBCliente.Where(e => e.Cd_VBCliente == Cd_VBCliente );
		}

		/// <summary>
		/// extraWhere is a Dynamic LINQ predicate over VBCliente members, added after the key test.
		/// FirstOrDefault gives null when no row matches either condition.
		/// </summary>
		public static VBCliente FindByPK(DC dc, string Cd_VBCliente, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_VBCliente);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static VBCliente FindByPK(DC dc, VBCliente.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_VBCliente, extraWhere);
		}

		/// <summary>
		/// Goes through PK(object[]), so it fails the same way that constructor does on an empty or
		/// wrongly typed array.
		/// </summary>
		public static VBCliente FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// The projection is a comma-separated member list wrapped in "new(...)", so passing "Nome,
		/// Cognome" yields an object of a dynamic class with those two properties. A null
		/// projection returns the VBCliente itself.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_VBCliente, string extraWhere = null)
		{		
			IQueryable q = findByPK(dc, Cd_VBCliente);
			// extraWhere is applied before the projection, so it may name any VBCliente member,
			// listed in projection or not. Without a projection it filters whole VBCliente rows.
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Runs the query and loads the matching rows into a list. Filtering on the primary key
			// leaves at most one row, so the first element, or null, is the result.
			var q2 = ((IEnumerable<object>)q).ToList();
			if (q2.Count == 0) return null;
			return q2[0];
		}

		public static object FindByPK(DC dc, string projection, VBCliente.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_VBCliente, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Runs the same key query as FindByPK but hands back the raw DbDataReader from the query's
		/// command instead of objects. The caller must dispose the reader, and the context's
		/// connection has to be open for ExecuteReader to succeed.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_VBCliente, string extraWhere = null)
		{		
			IQueryable q = findByPK(dc, Cd_VBCliente);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();		
		}

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, VBCliente.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_VBCliente, extraWhere);
		}

		/// <summary>
		/// Object-array form of FindByPK1. It converts the array through PK(object[]) before
		/// delegating.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		/// <summary>
		/// Attaching needs a context with DeferredLoadingEnabled false, and the code throws
		/// otherwise. For an entity marked Insert it also attaches every VBSconT in Set_VBSconT, so
		/// the whole new graph is submitted together. For other change actions only this entity is
		/// attached.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			
			dc.AttachEntity(this);			
					
			// Only a new client brings its child rows along. For updates and deletes the children
			// must be attached separately if they have changed.
			if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
				this.Set_VBSconT.ForEach(e => e.AttachToContext(dc));
			}
		}
		
		/// <summary>
		/// Copies column fields only into a fresh instance, which gets a new ChangeTracker from the
		/// constructor. The XElement fields and Ts are shared with the source object, and no
		/// references, child set or context are carried over.
		/// </summary>
		public VBCliente Clone() {
			return new VBCliente () {
				 _Cd_VBCliente = this._Cd_VBCliente
				, _Attributi = this._Attributi
				, _CAP = this._CAP
				, _Cd_CF = this._Cd_CF
				, _Cd_Nazione = this._Cd_Nazione
				, _Cd_Provincia = this._Cd_Provincia
				, _Cellulare = this._Cellulare
				, _CodiceFiscale = this._CodiceFiscale
				, _Cognome = this._Cognome
				, _Comune = this._Comune
				, _DataConsenso = this._DataConsenso
				, _DataNascita = this._DataNascita
				, _Descrizione = this._Descrizione
				, _Email = this._Email
				, _Frazione = this._Frazione
				, _Indirizzo = this._Indirizzo
				, _Localita = this._Localita
				, _MarketingDiretto = this._MarketingDiretto
				, _Nome = this._Nome
				, _NomeCognome = this._NomeCognome
				, _NoteVBCliente = this._NoteVBCliente
				, _NoteXML = this._NoteXML
				, _NumeroFamigliari = this._NumeroFamigliari
				, _NumeroFigli = this._NumeroFigli
				, _Sconto = this._Sconto
				, _Sesso = this._Sesso
				, _Telefono = this._Telefono
				, _Ts = this._Ts
			};		
		}
		
		/// <summary>
		/// Shows the raw field, so a client whose key was never set prints an empty value.
		/// </summary>
		public override string ToString ()
		{
			return string.Format("VBCliente(Cd_VBCliente: {0})", _Cd_VBCliente);        
		}						
				
		/// <summary>
		/// Primary key. The getter never returns null. The setter turns null into "" and trims
		/// trailing spaces, so the char padding the database adds never reaches callers.
		/// </summary>
		[Column(Storage="_Cd_VBCliente", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, CheckName="CK_VbCliente_Cd_VbCliente", CheckExpr="([Cd_VbCliente]<>'')")]
		public string Cd_VBCliente
		{
			get
			{
				return this._Cd_VBCliente ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd(); // remove padding
				// The comparison uses the trimmed value, so assigning "C1  " to a key that is
				// already "C1" raises no events.
				if ((this._Cd_VBCliente != value)) 
				{
					this.SendPropertyChanging();
					this._Cd_VBCliente = value;
					this.SendPropertyChanged("Cd_VBCliente");
				}
			}
		}
				
		/// <summary>
		/// Left out of JSON. After a round trip through JSON it arrives as null, and
		/// OnJsonSerializing does not touch it.
		/// </summary>
		[Column(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1)]
		[JsonIgnore]
		public System.Xml.Linq.XElement Attributi
		{
			get
			{
				return this._Attributi;
			}
			set
			{
				// XElement has no equality operator, so this compares references. A new element
				// with identical content still counts as a change and raises both events.
				if ((this._Attributi != value))
				{
					this.SendPropertyChanging();
					this._Attributi = value;
					this.SendPropertyChanged("Attributi");
				}
			}
		}
						
		[Column(Storage="_CAP", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10)]
		public string CAP
		{
			get
			{
				return this._CAP;
			}
			set
			{
				// Trailing spaces are trimmed before comparing, so values that differ only by
				// padding raise no events. The same pattern is used in the other nullable varchar
				// setters.
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._CAP != value)) 
				{
					this.SendPropertyChanging();
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}
				
		/// <summary>
		/// Code of the related CF row. The setter does not trim the value. Once Ref_CF has been
		/// loaded or assigned it throws ForeignKeyReferenceAlreadyHasValueException, and the code
		/// then has to be changed by assigning Ref_CF.
		/// </summary>
		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=7, VEName="CF", VEOtherKey="Cd_CF")]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
					if (this._Ref_CF.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
				
		[Column(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione", CheckName="CK_VBCliente_Cd_Nazione", CheckExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione;
			}
			set
			{
				if ((this._Cd_Nazione != value))
				{
					if (this._Ref_Nazione.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					// Cd_Nazione is also the first half of the Provincia composite key, so it is
					// locked as soon as either Ref_Nazione or Ref_Provincia holds a value.
					if (this._Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}
				
		/// <summary>
		/// Second half of the Provincia key (Cd_Nazione, Cd_Provincia). It is locked only by
		/// Ref_Provincia.
		/// </summary>
		[Column(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="Provincia", VEThisKey="Cd_Nazione,Cd_Provincia", VEOtherKey="Cd_Nazione,Cd_Provincia", CheckName="CK_VBCliente_Cd_Provincia", CheckExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public string Cd_Provincia
		{
			get
			{
				return this._Cd_Provincia;
			}
			set
			{
				if ((this._Cd_Provincia != value))
				{
					if (this._Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}
				
		[Column(Storage="_Cellulare", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20)]
		public string Cellulare
		{
			get
			{
				return this._Cellulare;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._Cellulare != value)) 
				{
					this.SendPropertyChanging();
					this._Cellulare = value;
					this.SendPropertyChanged("Cellulare");
				}
			}
		}
				
		[Column(Storage="_CodiceFiscale", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public string CodiceFiscale
		{
			get
			{
				return this._CodiceFiscale;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._CodiceFiscale != value)) 
				{
					this.SendPropertyChanging();
					this._CodiceFiscale = value;
					this.SendPropertyChanged("CodiceFiscale");
				}
			}
		}
				
		[Column(Storage="_Cognome", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=40)]
		public string Cognome
		{
			get
			{
				return this._Cognome;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._Cognome != value)) 
				{
					this.SendPropertyChanging();
					this._Cognome = value;
					this.SendPropertyChanged("Cognome");
				}
			}
		}
				
		[Column(Storage="_Comune", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=40)]
		public string Comune
		{
			get
			{
				return this._Comune;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._Comune != value)) 
				{
					this.SendPropertyChanging();
					this._Comune = value;
					this.SendPropertyChanged("Comune");
				}
			}
		}
				
		[Column(Storage="_DataConsenso", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public System.Nullable<System.DateTime> DataConsenso
		{
			get
			{
				return this._DataConsenso;
			}
			set
			{
				// Nullable comparison: null to null counts as no change, and null to a date counts
				// as a change.
				if ((this._DataConsenso != value))
				{
					this.SendPropertyChanging();
					this._DataConsenso = value;
					this.SendPropertyChanged("DataConsenso");
				}
			}
		}
				
		[Column(Storage="_DataNascita", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public System.Nullable<System.DateTime> DataNascita
		{
			get
			{
				return this._DataNascita;
			}
			set
			{
				if ((this._DataNascita != value))
				{
					this.SendPropertyChanging();
					this._DataNascita = value;
					this.SendPropertyChanged("DataNascita");
				}
			}
		}
				
		/// <summary>
		/// Generated by the database and refreshed after each save. The getter ignores _Descrizione
		/// and recomputes the value from Nome and Cognome with the same rule as the SQL expression.
		/// For example, Nome "A" with Cognome "B" gives "A B", and Nome "" with Cognome null gives
		/// "".
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(81) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=81, Description="Colonna unica che mette assieme Nome + Cognome; identica a NomeCognome", ExpressionTSQL="(case [Nome] when '' then isnull([Cognome],'') else [Nome]+isnull(' '+[Cognome],'') end)", ExpressionTS="((({0}.Nome.trimEnd() == \"\")) ? ({0}.Cognome.trimEnd() ? {0}.Cognome.trimEnd() : \"\") : {0}.Nome.trimEnd() + (\" \" + {0}.Cognome.trimEnd() ? \" \" + {0}.Cognome.trimEnd() : \"\"))", DepOnColums="Cognome,Nome")]
		public string Descrizione
		{
			get
			{
				// Nome is never null because its getter coalesces to "". Cognome may be null; it
				// is then left out together with its leading space.
				return this.Nome != string.Empty ? this.Nome + (this.Cognome != null ? " " + this.Cognome : string.Empty) : this.Cognome ?? string.Empty;
			}
		}		
		
		[Column(Storage="_Email", DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=100)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._Email != value)) 
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
				
		[Column(Storage="_Frazione", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=40)]
		public string Frazione
		{
			get
			{
				return this._Frazione;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._Frazione != value)) 
				{
					this.SendPropertyChanging();
					this._Frazione = value;
					this.SendPropertyChanged("Frazione");
				}
			}
		}
				
		[Column(Storage="_Indirizzo", DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=80)]
		public string Indirizzo
		{
			get
			{
				return this._Indirizzo;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._Indirizzo != value)) 
				{
					this.SendPropertyChanging();
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}
				
		/// <summary>
		/// Generated by the database. The getter recomputes it from Frazione and Comune instead of
		/// reading _Localita. Frazione "X" with Comune "Y" gives "X di Y". A blank or null Frazione
		/// gives just Comune, and because of string concatenation a null Comune then yields "".
		/// </summary>
		[Column(Storage="_Localita", DbType="varchar(84) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=84, ExpressionTSQL="(case when isnull([Frazione],'')<>'' then [Frazione]+' di ' else '' end+[Comune])", ExpressionTS="((!!({0}.Frazione.trimEnd() ? {0}.Frazione.trimEnd() : \"\")) ? {0}.Frazione.trimEnd() + \" di \" : \"\") + {0}.Comune.trimEnd()", DepOnColums="Comune,Frazione")]
		public string Localita
		{
			get
			{
				// Frazione is trimmed only for the blank test; the untrimmed value is what gets
				// concatenated.
				return ((this.Frazione ?? string.Empty).TrimEnd() != string.Empty ? this.Frazione + " di " : string.Empty) + this.Comune;
			}
		}
				
		[Column(Storage="_MarketingDiretto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool MarketingDiretto
		{
			get
			{
				return this._MarketingDiretto;
			}
			set
			{
				if ((this._MarketingDiretto != value))
				{
					this.SendPropertyChanging();
					this._MarketingDiretto = value;
					this.SendPropertyChanged("MarketingDiretto");
				}
			}
		}
				
		/// <summary>
		/// NOT NULL, and CK_VBCliente_Nome also rejects empty values. The setter turns null into
		/// "", which the column accepts but the check rejects.
		/// </summary>
		[Column(Storage="_Nome", DbType="varchar(40) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=40, CheckName="CK_VBCliente_Nome", CheckExpr="([Nome]<>'')")]
		public string Nome
		{
			get
			{
				return this._Nome ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd(); // remove padding
				if ((this._Nome != value)) 
				{
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
				}
			}
		}
				
		/// <summary>
		/// Same rule and same getter as Descrizione, kept as a separate database-generated column.
		/// </summary>
		[Column(Storage="_NomeCognome", DbType="varchar(81) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=81, Description="Colonna unica che mette assieme Nome + Cognome; identica a Descrizione", ExpressionTSQL="(case [Nome] when '' then isnull([Cognome],'') else [Nome]+isnull(' '+[Cognome],'') end)", ExpressionTS="((({0}.Nome.trimEnd() == \"\")) ? ({0}.Cognome.trimEnd() ? {0}.Cognome.trimEnd() : \"\") : {0}.Nome.trimEnd() + (\" \" + {0}.Cognome.trimEnd() ? \" \" + {0}.Cognome.trimEnd() : \"\"))", DepOnColums="Cognome,Nome")]
		public string NomeCognome
		{
			get
			{
				return this.Nome != string.Empty ? this.Nome + (this.Cognome != null ? " " + this.Cognome : string.Empty) : this.Cognome ?? string.Empty;
			}
		}		
		
		[Column(Storage="_NoteVBCliente", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public string NoteVBCliente
		{
			get
			{
				return this._NoteVBCliente;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._NoteVBCliente != value)) 
				{
					this.SendPropertyChanging();
					this._NoteVBCliente = value;
					this.SendPropertyChanged("NoteVBCliente");
				}
			}
		}
				
		[Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1)]
		[JsonIgnore]
		public System.Xml.Linq.XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				if ((this._NoteXML != value))
				{
					this.SendPropertyChanging();
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
				}
			}
		}
				
		/// <summary>
		/// A tinyint column held as byte, so it can only take values from 0 to 255. The constructor
		/// sets 0 to match the column default.
		/// </summary>
		[Column(Storage="_NumeroFamigliari", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, DefaultTS="0")]
		public byte NumeroFamigliari
		{
			get
			{
				return this._NumeroFamigliari;
			}
			set
			{
				if ((this._NumeroFamigliari != value))
				{
					this.SendPropertyChanging();
					this._NumeroFamigliari = value;
					this.SendPropertyChanged("NumeroFamigliari");
				}
			}
		}
				
		[Column(Storage="_NumeroFigli", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, DefaultTS="0")]
		public byte NumeroFigli
		{
			get
			{
				return this._NumeroFigli;
			}
			set
			{
				if ((this._NumeroFigli != value))
				{
					this.SendPropertyChanging();
					this._NumeroFigli = value;
					this.SendPropertyChanged("NumeroFigli");
				}
			}
		}
				
		/// <summary>
		/// A discount written as an expression such as "10+4". The setter only normalizes null to
		/// "" and trims. Whether the expression is valid is checked only by
		/// ValidateCheck_CK_VBCliente_Sconto and the database constraint.
		/// </summary>
		[Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_VBCliente_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public string Sconto
		{
			get
			{
				return this._Sconto ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd(); // remove padding
				if ((this._Sconto != value)) 
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
				
		/// <summary>
		/// The database accepts only M, F or O. Null becomes "O" in both the getter and the setter,
		/// but the setter neither trims nor checks other values.
		/// </summary>
		[Column(Storage="_Sesso", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\"O\"", CheckName="CK_VBCliente_Sesso", CheckExpr="([Sesso]='M' OR [Sesso]='F' OR [Sesso]='O')")]
		public string Sesso
		{
			get
			{
				return this._Sesso ?? "O";
			}
			set
			{
				value = value ?? "O";
				if ((this._Sesso != value)) 
				{
					this.SendPropertyChanging();
					this._Sesso = value;
					this.SendPropertyChanged("Sesso");
				}
			}
		}
				
		[Column(Storage="_Telefono", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20)]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				value = value.NullSafeTrimEnd(); // remove padding
				if ((this._Telefono != value)) 
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
				
		/// <summary>
		/// Row version. IsVersion makes LINQ to SQL use it for optimistic concurrency on update and
		/// delete, and AutoSync refreshes it after each save.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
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

		/// <summary>
		/// Runs when the CF changes, or the first time a value is assigned even if it is the same.
		/// It moves this client from the old CF's Set_VBCliente to the new one's and copies the key
		/// into _Cd_CF. Assigning null clears the code.
		/// </summary>
		[Association(Name="FK_VbCliente_CF", IsForeignKey=true, Storage="_Ref_CF", OtherKey="Cd_CF", ThisKey="Cd_CF")]
		[ColumnRef(CanBeNull=true)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before Remove. If Remove calls this setter
						// again with null, previousValue is already null, the reference counts as
						// assigned, and the nested call does nothing.
						this._Ref_CF.Entity = null;
						previousValue.Set_VBCliente.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null)) {
						value.Set_VBCliente.Add(this);
						// Writes the field directly, because the Cd_CF setter would throw now that
						// the reference has a value.
						this._Cd_CF = value.Cd_CF;
					}
					else {
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_CF. It keeps _Cd_Nazione in step with the Nazione entity and with
		/// that entity's Set_VBCliente.
		/// </summary>
		[Association(Name="FK_VBCliente_Nazione", IsForeignKey=true, Storage="_Ref_Nazione", OtherKey="Cd_Nazione", ThisKey="Cd_Nazione")]
		[ColumnRef(CanBeNull=true)]
		public Nazione Ref_Nazione {
			get {
				return this._Ref_Nazione.Entity;
			}
			set {
				Nazione previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_Nazione.Entity = null;
						previousValue.Set_VBCliente.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null)) {
						value.Set_VBCliente.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else {
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}

		/// <summary>
		/// The Provincia key has two columns. Assigning a Provincia overwrites both _Cd_Nazione and
		/// _Cd_Provincia, and assigning null clears both, whatever Ref_Nazione holds.
		/// </summary>
		[Association(Name="FK_VBCliente_Provincia", IsForeignKey=true, Storage="_Ref_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", ThisKey="Cd_Nazione,Cd_Provincia")]
		[ColumnRef(CanBeNull=true)]
		public Provincia Ref_Provincia {
			get {
				return this._Ref_Provincia.Entity;
			}
			set {
				Provincia previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_Provincia.Entity = null;
						previousValue.Set_VBCliente.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null)) {
						value.Set_VBCliente.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else {
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}

		/// <summary>
		/// Assign replaces the current contents with the given sequence. Each item removed or added
		/// goes through detach_VBSconT or attach_VBSconT.
		/// </summary>
		[Association(Name="FK_VbSconT_VbCliente", Storage="_Set_VBSconT", ThisKey="Cd_VBCliente", OtherKey="Cd_VBCliente")]		
		public EntitySet<VBSconT> Set_VBSconT {
			get {
				return this._Set_VBSconT;
			}
			set {
				this._Set_VBSconT.Assign(value);
			}
		}

		/// <summary>
		/// Keeps the child's side of the link in step. Setting Ref_VBCliente on the VBSconT points
		/// it at this client.
		/// </summary>
		private void attach_VBSconT(VBSconT entity) {
			this.SendPropertyChanging();
			entity.Ref_VBCliente = this;
		}
		
		/// <summary>
		/// Clears the child's back reference when it leaves Set_VBSconT.
		/// </summary>
		private void detach_VBSconT(VBSconT entity) {
			this.SendPropertyChanging();
			entity.Ref_VBCliente = null;
		}

		/// <summary>
		/// Runs every check without stopping at the first failure, so messages collects the name of
		/// each failing constraint. Returns true only when all six pass. When messages is null, the
		/// names go into a local list that the caller never sees.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var retOk = true;
			if (!ValidateCheck_CK_VBCliente_Cd_Nazione(messages)) retOk = false;
			if (!ValidateCheck_CK_VBCliente_Cd_Provincia(messages)) retOk = false;
			if (!ValidateCheck_CK_VbCliente_Cd_VbCliente(messages)) retOk = false;
			if (!ValidateCheck_CK_VBCliente_Nome(messages)) retOk = false;
			if (!ValidateCheck_CK_VBCliente_Sconto(messages)) retOk = false;
			if (!ValidateCheck_CK_VBCliente_Sesso(messages)) retOk = false;
			return retOk;
		}

		[CheckInfo(Name="CK_VBCliente_Cd_Nazione", SourceTS="{0}.Cd_Nazione.trimEnd().isUpperCase()", Message="", Columns="Cd_Nazione")]
		public bool ValidateCheck_CK_VBCliente_Cd_Nazione(List<string> messages) {

			// Only an explicit false fails. Any other result passes, just as a SQL CHECK does not
			// reject a row whose condition is unknown. The failing constraint's name, not a text
			// message, is added to the list.
			if (sf.NIsUpper(Cd_Nazione).IsNotFalse()) return true;
			messages.Add("CK_VBCliente_Cd_Nazione");
			return false;
		}
		
		[CheckInfo(Name="CK_VBCliente_Cd_Provincia", SourceTS="{0}.Cd_Provincia.trimEnd().isUpperCase()", Message="", Columns="Cd_Provincia")]
		public bool ValidateCheck_CK_VBCliente_Cd_Provincia(List<string> messages) {

			if (sf.NIsUpper(Cd_Provincia).IsNotFalse()) return true;
			messages.Add("CK_VBCliente_Cd_Provincia");
			return false;
		}
		
		[CheckInfo(Name="CK_VbCliente_Cd_VbCliente", SourceTS="!!{0}.Cd_VBCliente.trimEnd()", Message="", Columns="Cd_VBCliente")]
		public bool ValidateCheck_CK_VbCliente_Cd_VbCliente(List<string> messages) {

			// The Cd_VBCliente getter never returns null, so TrimEnd cannot throw here. A key made
			// only of spaces fails, as in the database check.
			if (Cd_VBCliente.TrimEnd() != string.Empty) return true;
			messages.Add("CK_VbCliente_Cd_VbCliente");
			return false;
		}
		
		[CheckInfo(Name="CK_VBCliente_Nome", SourceTS="!!{0}.Nome.trimEnd()", Message="", Columns="Nome")]
		public bool ValidateCheck_CK_VBCliente_Nome(List<string> messages) {

			// Nome's getter coalesces null to "", so a client whose Nome was never set fails this
			// check.
			if (Nome.TrimEnd() != string.Empty) return true;
			messages.Add("CK_VBCliente_Nome");
			return false;
		}
		
		[CheckInfo(Name="CK_VBCliente_Sconto", SourceTS="SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message="", Columns="Sconto")]
		public bool ValidateCheck_CK_VBCliente_Sconto(List<string> messages) {

			// Compares the result of sf.PercStrValid with true and then applies IsNotFalse,
			// matching the SQL form afn_PercStrValid(Sconto)=1. Only a definite mismatch reports
			// the check.
			if ((sf.PercStrValid(Sconto).EQ(true)).IsNotFalse()) return true;
			messages.Add("CK_VBCliente_Sconto");
			return false;
		}
		
		[CheckInfo(Name="CK_VBCliente_Sesso", SourceTS="({0}.Sesso.trimEnd() === \"M\" || {0}.Sesso.trimEnd() === \"F\" || {0}.Sesso.trimEnd() === \"O\")", Message="", Columns="Sesso")]
		public bool ValidateCheck_CK_VBCliente_Sesso(List<string> messages) {

			// Sesso is read through its getter, so a null field is checked as "O".
			if (sf.NnIn(Sesso, "M", "F", "O")) return true;
			messages.Add("CK_VBCliente_Sesso");
			return false;
		}
	}
	
}
