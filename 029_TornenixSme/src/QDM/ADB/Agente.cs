/*
 * Maps one row of dbo.Agente to an object that LINQ to SQL can track and Newtonsoft can turn into
 * JSON. The object holds the row's columns, one foreign-key reference and ten child collections.
 * Most string setters replace null with a default and trim trailing blanks. Column setters raise
 * PropertyChanging before a real change and PropertyChanged after it. Static FindByPK overloads
 * build a key query, optionally add a string filter and a projection, and return the first match
 * as an entity, an object or an open reader. Serialization callbacks fill nulls before JSON is
 * written and trim values afterwards. AttachToContext binds the entity, and for inserts its
 * children, to a context, and ValidateChecks_All repeats the table's three check constraints in
 * memory.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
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
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Tornenix.Sme.QDM.ADB {

	/// <summary>
	/// Entity for one dbo.Agente row keyed by Cd_Agente. The DebuggerDisplay shows the key together
	/// with the tracker's current ChangeAction.
	/// </summary>
	[Serializable()]
	[DebuggerDisplay("Agente [{Cd_Agente}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description = "dbo.Agente", IsView = false, PrimaryKeys = "Cd_Agente")]
	[global::System.Data.Linq.Mapping.Table(Name="dbo.Agente")]
	public class Agente : IEntity<Agente>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Agente> {

		/// <summary>
		/// Writes through the public setters raise change events. Direct writes to these fields do
		/// not raise events for the field itself, and such writes happen in the JSON callbacks, the
		/// constructor, Clone and the Ref_CF_For setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Agente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Xml.Linq.XElement _Attributi;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF_For;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Email;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_Agente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Xml.Linq.XElement _NoteXML;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Starts as a default EntityRef with nothing loaded or assigned. Its
		/// HasLoadedOrAssignedValue decides whether Cd_CF_For may still be set directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<global::Tornenix.Sme.QDM.ADB.CF> _Ref_CF_For;
		/// <summary>
		/// Each EntitySet is created in the constructor with attach and detach callbacks, so adding
		/// or removing a child also updates that child's reference back to this Agente.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CF> _Set_CF_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CF> _Set_CF_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CFDest> _Set_CFDest;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CGMovT> _Set_CGMovT_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CGMovT> _Set_CGMovT_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.DOTes> _Set_DOTes_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.DOTes> _Set_DOTes_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.Operatore> _Set_Operatore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.OperatoreAgente> _Set_OperatoreAgente;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.Provvigione> _Set_Provvigione;

		/// <summary>
		/// Fills null fields in place so the JSON always carries a value: strings become empty,
		/// NoteXML becomes an empty "rows" element, and Ts becomes an 8-byte zeroed buffer. The
		/// fields are written directly, so no change events fire; after serializing,
		/// OnJsonSerialized turns an empty Note_Agente back into null.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// Trailing blanks are trimmed before the empty-string fallback, so a stored "Rossi   "
			// is written as "Rossi".
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Email = _Email.NullSafeTrimEnd() ?? string.Empty;
			_Note_Agente = _Note_Agente.NullSafeTrimEnd() ?? string.Empty;
			_NoteXML = _NoteXML ?? new global::System.Xml.Linq.XElement("rows");
			_Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
			_Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? new global::System.Data.Linq.Binary(new byte[8]);
		}

		/// <summary>
		/// Reusing the deserialize callback only partly restores the object after the JSON is
		/// produced. Strings are trimmed again and an empty Note_Agente becomes null, but the other
		/// empty strings and the "rows" element set in OnJsonSerializing stay on the object.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
			this.OnJsonDeserialized(context);
		}

		/// <summary>
		/// Nothing needs preparing here, because the constructor has already set the defaults and
		/// the change tracker before the fields are filled.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}

		/// <summary>
		/// Trims the five string fields so they match what the setters would store. Only
		/// Note_Agente maps an empty value to null, since it is the one nullable text column among
		/// the five.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_Email = _Email.NullSafeTrimEnd();
			_Note_Agente = _Note_Agente.NullSafeTrimEnd();
			_Provvigione = _Provvigione.NullSafeTrimEnd();
			_Sconto = _Sconto.NullSafeTrimEnd();
			if (_Note_Agente == string.Empty) _Note_Agente = null;
		}

		/// <summary>
		/// These are several views of the same single-column key: the column-name list (static and
		/// instance), and the key as a boxed PK, a typed PK or an object array. Each PK property
		/// builds a new object on every read.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		public object PK0 { get { return new PK(Cd_Agente); } }
		public PK PK1 { get { return new PK(Cd_Agente); } }
		public object[] PK2 { get { return new object[] { Cd_Agente }; } }

		/// <summary>
		/// Builds the key filter over dc.Agente without running it. The public overloads extend
		/// this query and then execute it.
		/// </summary>
		private static IQueryable<Agente> findByPK(DC dc, string Cd_Agente) {
			return System.Linq.Queryable.Where<Tornenix.Sme.QDM.ADB.Agente>(dc.Agente, e => ((e.Cd_Agente == Cd_Agente)));
		}

		/// <summary>
		/// Returns the first match, or null when nothing matches; because Cd_Agente is the primary
		/// key, at most one row can match. extraWhere is a string predicate passed to the Where
		/// overload from Tornenix.Linq.Dynamic and chained after the key filter, so a row that has
		/// the key but fails the filter also gives null.
		/// </summary>
		public static Agente FindByPK(DC dc, string Cd_Agente, string extraWhere = null) {
			var query = findByPK(dc, Cd_Agente);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static Agente FindByPK(DC dc, Agente.PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_Agente, extraWhere);
		}

		/// <summary>
		/// Converts the array through new PK(pk), so the same first-element cast applies as in that
		/// constructor.
		/// </summary>
		public static Agente FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so it can name any member of Agente,
		/// projected or not. With projection "Cd_Agente, Email" the query selects
		/// new(Cd_Agente, Email). Returns null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_Agente, string extraWhere = null) {
			// Typed as the non-generic IQueryable because the projection changes the element type.
			IQueryable select = findByPK(dc, Cd_Agente);
			if (extraWhere != null) select = select.Where(extraWhere);
			if (projection != null) select = select.Select("new(" + projection + ")");
			// When projection is null the cast holds through the covariance of IQueryable<Agente>,
			// and the result is the Agente entity itself.
			return ((IEnumerable<object>)select).ToList().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, Agente.PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_Agente, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Returns an open reader, which the caller must dispose. The command runs on the context's
		/// connection, and that connection must already be open for ExecuteReader to succeed. Uses
		/// the same filter-then-projection order as FindByPK.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_Agente, string extraWhere = null) {
			IQueryable select = findByPK(dc, Cd_Agente);
			if (extraWhere != null) select = select.Where(extraWhere);
			if (projection != null) select = select.Select("new(" + projection + ")");
			return dc.GetCommand(select).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, Agente.PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_Agente, extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array and converts it with new PK(pks), so the same
		/// first-element cast applies as in FindByPK.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Binds this entity to dc so it can be saved. The deferred-loading check runs before
		/// anything is attached, so an unsuitable context is rejected without side effects.
		/// </summary>
		public void AttachToContext(DC dc) {
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity<Agente>(this);
			// Children are attached only when this Agente is itself pending insert; for any other
			// ChangeAction only this entity is attached. Ref_CF_For is not attached in either
			// case.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
				Set_CF_1.ForEach(e => e.AttachToContext(dc));
				Set_CF_2.ForEach(e => e.AttachToContext(dc));
				Set_CFDest.ForEach(e => e.AttachToContext(dc));
				Set_CGMovT_1.ForEach(e => e.AttachToContext(dc));
				Set_CGMovT_2.ForEach(e => e.AttachToContext(dc));
				Set_DOTes_1.ForEach(e => e.AttachToContext(dc));
				Set_DOTes_2.ForEach(e => e.AttachToContext(dc));
				Set_Operatore.ForEach(e => e.AttachToContext(dc));
				Set_OperatoreAgente.ForEach(e => e.AttachToContext(dc));
				Set_Provvigione.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Copies the ten column fields straight into the new object's fields, so no change events
		/// fire. XElement and Binary values are shared by reference, not duplicated. The clone gets
		/// a fresh ChangeTracker and empty child sets from the constructor, and it has no
		/// Ref_CF_For even though its Cd_CF_For matches.
		/// </summary>
		public Agente Clone() {
			return new Tornenix.Sme.QDM.ADB.Agente {
				_Cd_Agente = _Cd_Agente,
				_Attributi = _Attributi,
				_Cd_CF_For = _Cd_CF_For,
				_Descrizione = _Descrizione,
				_Email = _Email,
				_Note_Agente = _Note_Agente,
				_NoteXML = _NoteXML,
				_Provvigione = _Provvigione,
				_Sconto = _Sconto,
				_Ts = _Ts
			};
		}

		public override string ToString() {
			return string.Format("Agente(Cd_Agente: {0})", _Cd_Agente);
		}

		/// <summary>
		/// A single shared args instance with an empty name. PropertyChanging listeners therefore
		/// learn that something is about to change, but not which property.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called by the setters before they write a field, and by every attach and detach
		/// callback.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null))
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Unlike SendPropertyChanging, this names the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null))
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Lazily caches whatever GetDataContext returns. Once a non-null value is cached it is
		/// never looked up again, while a null result is retried on the next read.
		/// </summary>
		public DC Context {
			get { return context ?? (context = this.GetDataContext<Agente, DC>()); }
		} DC context;

		/// <summary>
		/// Serialized under "$ChangeTracker" so the pending ChangeAction travels with the JSON.
		/// AttachToContext and the DebuggerDisplay both read it.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<Agente> _ChangeTracker { get; set; }

		/// <summary>
		/// Sets defaults for the non-null columns: empty strings, plus the Descrizione placeholder
		/// that matches that column's DefaultTS. Note_Agente, NoteXML, Attributi and Ts stay null.
		/// </summary>
		public Agente() {
			this._ChangeTracker = new ChangeTracker<Agente>();
			this._Cd_Agente = string.Empty;
			this._Cd_CF_For = string.Empty;
			this._Descrizione = @"<Descrizione Mancante>";
			this._Email = string.Empty;
			this._Provvigione = string.Empty;
			this._Sconto = string.Empty;
			this._Ref_CF_For = default(EntityRef<global::Tornenix.Sme.QDM.ADB.CF>);
			// Each set receives this entity's attach and detach methods, which EntitySet calls
			// when an item is added or removed.
			this._Set_CF_1 = new EntitySet<global::Tornenix.Sme.QDM.ADB.CF>(new Action<global::Tornenix.Sme.QDM.ADB.CF>(this.attach_CF_1), new Action<global::Tornenix.Sme.QDM.ADB.CF>(this.detach_CF_1));
			this._Set_CF_2 = new EntitySet<global::Tornenix.Sme.QDM.ADB.CF>(new Action<global::Tornenix.Sme.QDM.ADB.CF>(this.attach_CF_2), new Action<global::Tornenix.Sme.QDM.ADB.CF>(this.detach_CF_2));
			this._Set_CFDest = new EntitySet<global::Tornenix.Sme.QDM.ADB.CFDest>(new Action<global::Tornenix.Sme.QDM.ADB.CFDest>(this.attach_CFDest), new Action<global::Tornenix.Sme.QDM.ADB.CFDest>(this.detach_CFDest));
			this._Set_CGMovT_1 = new EntitySet<global::Tornenix.Sme.QDM.ADB.CGMovT>(new Action<global::Tornenix.Sme.QDM.ADB.CGMovT>(this.attach_CGMovT_1), new Action<global::Tornenix.Sme.QDM.ADB.CGMovT>(this.detach_CGMovT_1));
			this._Set_CGMovT_2 = new EntitySet<global::Tornenix.Sme.QDM.ADB.CGMovT>(new Action<global::Tornenix.Sme.QDM.ADB.CGMovT>(this.attach_CGMovT_2), new Action<global::Tornenix.Sme.QDM.ADB.CGMovT>(this.detach_CGMovT_2));
			this._Set_DOTes_1 = new EntitySet<global::Tornenix.Sme.QDM.ADB.DOTes>(new Action<global::Tornenix.Sme.QDM.ADB.DOTes>(this.attach_DOTes_1), new Action<global::Tornenix.Sme.QDM.ADB.DOTes>(this.detach_DOTes_1));
			this._Set_DOTes_2 = new EntitySet<global::Tornenix.Sme.QDM.ADB.DOTes>(new Action<global::Tornenix.Sme.QDM.ADB.DOTes>(this.attach_DOTes_2), new Action<global::Tornenix.Sme.QDM.ADB.DOTes>(this.detach_DOTes_2));
			this._Set_Operatore = new EntitySet<global::Tornenix.Sme.QDM.ADB.Operatore>(new Action<global::Tornenix.Sme.QDM.ADB.Operatore>(this.attach_Operatore), new Action<global::Tornenix.Sme.QDM.ADB.Operatore>(this.detach_Operatore));
			this._Set_OperatoreAgente = new EntitySet<global::Tornenix.Sme.QDM.ADB.OperatoreAgente>(new Action<global::Tornenix.Sme.QDM.ADB.OperatoreAgente>(this.attach_OperatoreAgente), new Action<global::Tornenix.Sme.QDM.ADB.OperatoreAgente>(this.detach_OperatoreAgente));
			this._Set_Provvigione = new EntitySet<global::Tornenix.Sme.QDM.ADB.Provvigione>(new Action<global::Tornenix.Sme.QDM.ADB.Provvigione>(this.attach_Provvigione), new Action<global::Tornenix.Sme.QDM.ADB.Provvigione>(this.detach_Provvigione));
		}

		/// <summary>
		/// The setter only turns null into an empty string, so an empty or blank code is caught by
		/// the CK_Agente_Cd_Agente check, in the database or in ValidateCheck_CK_Agente_Cd_Agente,
		/// rather than here.
		/// </summary>
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 3, Description = "Codice dell'agente", CheckName = "CK_Agente_Cd_Agente", CheckExpr = "([Cd_Agente] <> '')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Agente", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Agente {
			get {
				return this._Cd_Agente ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				// Changing fires before the write and Changed after it, and only for a real
				// change, so assigning the current value raises neither event.
				if ((this._Cd_Agente != value)) {
					this.SendPropertyChanging();
					this._Cd_Agente = value;
					this.SendPropertyChanged("Cd_Agente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = -1)]
		[JsonIgnore]
		public global::System.Xml.Linq.XElement Attributi {
			get {
				return this._Attributi;
			}
			set {
				if ((this._Attributi != value)) {
					this.SendPropertyChanging();
					this._Attributi = value;
					this.SendPropertyChanged("Attributi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF_For", DbType="char(7) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 7, Description = "Fornitore associato (Private!Anagrafe).", VEName = "CF", VEOtherKey = "Cd_CF")]
		public string Cd_CF_For {
			get {
				return this._Cd_CF_For ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				if ((this._Cd_CF_For != value)) {
					// Once Ref_CF_For is loaded or assigned, the key can only change through
					// Ref_CF_For, and a direct change throws. Re-assigning the current value does
					// not throw, because the equality test runs first.
					if (this._Ref_CF_For.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF_For = value;
					this.SendPropertyChanged("Cd_CF_For");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 80, DefaultTS = "\"<Descrizione Mancante>\"")]
		public string Descrizione {
			get {
				return this._Descrizione ?? @"<Descrizione Mancante>";
			}
			set {
				// Null becomes the placeholder and trailing blanks are trimmed before the
				// comparison, so setting "Rossi  " when "Rossi" is stored raises no events.
				value = value ?? @"<Descrizione Mancante>";
				value = value.TrimEnd();
				if ((this._Descrizione != value)) {
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="varchar(100) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 100, DefaultTS = "\"\"")]
		public string Email {
			get {
				return this._Email ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Email != value)) {
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_Agente", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 16)]
		public string Note_Agente {
			get {
				return this._Note_Agente;
			}
			set {
				// Unlike the other string setters, this one does not replace null with a default,
				// so the getter can return null.
				value = value.NullSafeTrimEnd();
				if ((this._Note_Agente != value)) {
					this.SendPropertyChanging();
					this._Note_Agente = value;
					this.SendPropertyChanged("Note_Agente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = -1)]
		public global::System.Xml.Linq.XElement NoteXML {
			get {
				return this._NoteXML;
			}
			set {
				// XElement has no value equality, so this compares references. Assigning a new
				// element with identical content still raises both events.
				if ((this._NoteXML != value)) {
					this.SendPropertyChanging();
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
				}
			}
		}
		
		/// <summary>
		/// Holds an expression rather than a number, such as 10+4-2. It is validated by
		/// afn_PercStrValid in the database and by ValidateCheck_CK_Agente_Provvigione in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName = "CK_Agente_Provvigione", CheckExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public string Provvigione {
			get {
				return this._Provvigione ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Provvigione != value)) {
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", CheckName = "CK_Agente_Sconto", CheckExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public string Sconto {
			get {
				return this._Sconto ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Sconto != value)) {
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>
		/// Row version. LINQ to SQL has the database generate it, uses it for concurrency checks
		/// and, because AutoSync is Always, reads it back after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 8)]
		public global::System.Data.Linq.Binary Ts {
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Agente_CF_For", Storage="_Ref_CF_For", ThisKey="Cd_CF_For", OtherKey="Cd_CF", IsForeignKey=true)]
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = false)]
		public CF Ref_CF_For {
			get {
				return this._Ref_CF_For.Entity;
			}
			set {
				global::Tornenix.Sme.QDM.ADB.CF previousValue = this._Ref_CF_For.Entity;
				// The block also runs when the value is unchanged but nothing has been loaded or
				// assigned yet, so even a first assignment of null marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Ref_CF_For.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The old parent is cleared first and this Agente is removed from its
					// Set_Agente_For, so it is not left listed under the previous parent.
					if ((previousValue != null)) {
						this._Ref_CF_For.Entity = null;
						previousValue.Set_Agente_For.Remove(this);
					}
					this._Ref_CF_For.Entity = value;
					if ((value != null)) {
						value.Set_Agente_For.Add(this);
						// The key field is written directly because the Cd_CF_For setter would
						// throw once the reference is assigned. Clearing the reference sets the
						// key to null, which the getter reports as empty.
						this._Cd_CF_For = value.Cd_CF;
					}
					else {
						this._Cd_CF_For = default(string);
					}
					this.SendPropertyChanged("Ref_CF_For");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Agente_1", Storage="_Set_CF_1", ThisKey="Cd_Agente", OtherKey="Cd_Agente_1")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CF> Set_CF_1 {
			get {
				return this._Set_CF_1;
			}
			set {
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks run for the items involved.
				this._Set_CF_1.Assign(value);
			}
		}

		/// <summary>
		/// Called by the EntitySet when a child is added. It raises this entity's changing event
		/// and points the child's Ref_Agente_1 at this Agente, keeping both ends in step. The other
		/// attach_ methods below follow the same pattern for their own reference property.
		/// </summary>
		private void attach_CF_1(global::Tornenix.Sme.QDM.ADB.CF entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_1 = this;
		}

		/// <summary>
		/// Called on removal. It is the counterpart of attach_CF_1 and clears the child's reference
		/// to this Agente.
		/// </summary>
		private void detach_CF_1(global::Tornenix.Sme.QDM.ADB.CF entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_1 = null;
		}

		/// <summary>
		/// Set_CF_1 and Set_CF_2 both hold CF items but join on different columns, Cd_Agente_1 and
		/// Cd_Agente_2, so one item can appear in both when both columns carry this code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Agente_2", Storage="_Set_CF_2", ThisKey="Cd_Agente", OtherKey="Cd_Agente_2")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CF> Set_CF_2 {
			get {
				return this._Set_CF_2;
			}
			set {
				this._Set_CF_2.Assign(value);
			}
		}

		private void attach_CF_2(global::Tornenix.Sme.QDM.ADB.CF entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_2 = this;
		}

		private void detach_CF_2(global::Tornenix.Sme.QDM.ADB.CF entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_2 = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFDest_Agente", Storage="_Set_CFDest", ThisKey="Cd_Agente", OtherKey="Cd_Agente")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CFDest> Set_CFDest {
			get {
				return this._Set_CFDest;
			}
			set {
				this._Set_CFDest.Assign(value);
			}
		}

		private void attach_CFDest(global::Tornenix.Sme.QDM.ADB.CFDest entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente = this;
		}

		private void detach_CFDest(global::Tornenix.Sme.QDM.ADB.CFDest entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Agente_1", Storage="_Set_CGMovT_1", ThisKey="Cd_Agente", OtherKey="Cd_Agente_1")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CGMovT> Set_CGMovT_1 {
			get {
				return this._Set_CGMovT_1;
			}
			set {
				this._Set_CGMovT_1.Assign(value);
			}
		}

		private void attach_CGMovT_1(global::Tornenix.Sme.QDM.ADB.CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_1 = this;
		}

		private void detach_CGMovT_1(global::Tornenix.Sme.QDM.ADB.CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_1 = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Agente_2", Storage="_Set_CGMovT_2", ThisKey="Cd_Agente", OtherKey="Cd_Agente_2")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.CGMovT> Set_CGMovT_2 {
			get {
				return this._Set_CGMovT_2;
			}
			set {
				this._Set_CGMovT_2.Assign(value);
			}
		}

		private void attach_CGMovT_2(global::Tornenix.Sme.QDM.ADB.CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_2 = this;
		}

		private void detach_CGMovT_2(global::Tornenix.Sme.QDM.ADB.CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_2 = null;
		}

		/// <summary>
		/// As with CF and CGMovT, two sets link DOTes through Cd_Agente_1 and Cd_Agente_2, and each
		/// set is wired to its own reference property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Agente_1", Storage="_Set_DOTes_1", ThisKey="Cd_Agente", OtherKey="Cd_Agente_1")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.DOTes> Set_DOTes_1 {
			get {
				return this._Set_DOTes_1;
			}
			set {
				this._Set_DOTes_1.Assign(value);
			}
		}

		private void attach_DOTes_1(global::Tornenix.Sme.QDM.ADB.DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_1 = this;
		}

		private void detach_DOTes_1(global::Tornenix.Sme.QDM.ADB.DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_1 = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Agente_2", Storage="_Set_DOTes_2", ThisKey="Cd_Agente", OtherKey="Cd_Agente_2")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.DOTes> Set_DOTes_2 {
			get {
				return this._Set_DOTes_2;
			}
			set {
				this._Set_DOTes_2.Assign(value);
			}
		}

		private void attach_DOTes_2(global::Tornenix.Sme.QDM.ADB.DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_2 = this;
		}

		private void detach_DOTes_2(global::Tornenix.Sme.QDM.ADB.DOTes entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente_2 = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Operatore_Agente", Storage="_Set_Operatore", ThisKey="Cd_Agente", OtherKey="Cd_Agente")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.Operatore> Set_Operatore {
			get {
				return this._Set_Operatore;
			}
			set {
				this._Set_Operatore.Assign(value);
			}
		}

		private void attach_Operatore(global::Tornenix.Sme.QDM.ADB.Operatore entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente = this;
		}

		private void detach_Operatore(global::Tornenix.Sme.QDM.ADB.Operatore entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_OperatoreAgente_Agente", Storage="_Set_OperatoreAgente", ThisKey="Cd_Agente", OtherKey="Cd_Agente")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.OperatoreAgente> Set_OperatoreAgente {
			get {
				return this._Set_OperatoreAgente;
			}
			set {
				this._Set_OperatoreAgente.Assign(value);
			}
		}

		private void attach_OperatoreAgente(global::Tornenix.Sme.QDM.ADB.OperatoreAgente entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente = this;
		}

		private void detach_OperatoreAgente(global::Tornenix.Sme.QDM.ADB.OperatoreAgente entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente = null;
		}

		/// <summary>
		/// This collection of child entities is separate from the Provvigione string property; the
		/// two members only share a name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_Agente", Storage="_Set_Provvigione", ThisKey="Cd_Agente", OtherKey="Cd_Agente")]
		public global::System.Data.Linq.EntitySet<global::Tornenix.Sme.QDM.ADB.Provvigione> Set_Provvigione {
			get {
				return this._Set_Provvigione;
			}
			set {
				this._Set_Provvigione.Assign(value);
			}
		}

		private void attach_Provvigione(global::Tornenix.Sme.QDM.ADB.Provvigione entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente = this;
		}

		private void detach_Provvigione(global::Tornenix.Sme.QDM.ADB.Provvigione entity) {
			this.SendPropertyChanging();
			entity.Ref_Agente = null;
		}

		/// <summary>
		/// Runs every check without stopping at the first failure, so messages receives the name of
		/// each failed check. For example, an empty Cd_Agente together with an invalid Sconto
		/// returns false and adds two names. Passing null creates a throwaway list, so only the
		/// bool is returned.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var res = true;
			if (!ValidateCheck_CK_Agente_Cd_Agente(messages)) res = false;
			if (!ValidateCheck_CK_Agente_Provvigione(messages)) res = false;
			if (!ValidateCheck_CK_Agente_Sconto(messages)) res = false;
			return res;
		}


		[Tornenix.Sme.Core.DataModels.CheckInfo(Name = "CK_Agente_Cd_Agente", SourceTS = "!!{0}.Cd_Agente.trimEnd()", Message = @"", Columns = "Cd_Agente")]
		public bool ValidateCheck_CK_Agente_Cd_Agente(List<string> messages) {
			// The getter never returns null, so TrimEnd is safe here, and a code of three blanks
			// fails just like an empty one. messages must be non-null whenever a check fails,
			// because Add is called on it directly.
			if (this.Cd_Agente.TrimEnd() != string.Empty) return true;
			messages.Add("CK_Agente_Cd_Agente");
			return false;
		}

		[Tornenix.Sme.Core.DataModels.CheckInfo(Name = "CK_Agente_Provvigione", SourceTS = "SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message = @"", Columns = "Provvigione")]
		public bool ValidateCheck_CK_Agente_Provvigione(List<string> messages) {
			// Mirrors the database check on Provvigione through the PercStrValid extension. On
			// failure it adds the constraint name rather than readable text, which matches the
			// empty Message in CheckInfo.
			if (this.Provvigione.PercStrValid().EQ(true).IsNotFalse()) return true;
			messages.Add("CK_Agente_Provvigione");
			return false;
		}

		[Tornenix.Sme.Core.DataModels.CheckInfo(Name = "CK_Agente_Sconto", SourceTS = "SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message = @"", Columns = "Sconto")]
		public bool ValidateCheck_CK_Agente_Sconto(List<string> messages) {
			// The same test as the Provvigione check, applied to Sconto.
			if (this.Sconto.PercStrValid().EQ(true).IsNotFalse()) return true;
			messages.Add("CK_Agente_Sconto");
			return false;
		}


		#region PK classes
		/// <summary>
		/// Key holder used by the FindByPK overloads and the PK properties. Cd_Agente is a public
		/// field that can be changed after construction.
		/// </summary>
		public class PK : IPK {
			/// <summary>
			/// Lists the key columns in order. The single entry matches PrimaryKeys in the class
			/// attribute.
			/// </summary>
			public static List<string> Columns { get { return columns; } } static readonly List<string> columns = new List<string>() { "Cd_Agente", };
			public string Cd_Agente;
			public PK(string Cd_Agente) {
				this.Cd_Agente = Cd_Agente;
			}
			public PK(object[] pk) {
				// Reads only the first element and casts it to string. An empty array throws
				// IndexOutOfRangeException, a non-string value throws InvalidCastException, and
				// any further elements are ignored.
				this.Cd_Agente = (string)pk[0];
			}
			/// <summary>
			/// Builds a string filter on the key, with the value rendered by ToDLinq. A null or
			/// blank extraFilter returns the key clause alone; otherwise the key clause and the
			/// filter fill the "({0}) &amp;&amp; ({1})" template.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				var s = "Cd_Agente = " + Cd_Agente.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return s;
				return "({0}) && ({1})".Merge(s, extraFilter);
			}
			public override string ToString() {
				// Returns the bare key value, whereas Agente.ToString wraps it in a label.
				return Cd_Agente.ToString();
			}
		}
		#endregion

	}

}
