/*
 * Maps rows of the dbo.LSRevisione table to a LINQ to SQL entity. Its scalar columns sit in
 * private fields behind properties that raise change events, and it has two foreign-key references
 * to LS plus a child set of LSArticolo kept in step through attach and detach callbacks. Static
 * FindByPK overloads build a primary-key query, optionally narrow it with a Dynamic LINQ filter
 * and a projection, and return an entity, a projected object or a data reader. JSON serialization
 * hooks swap nullable values for placeholders while writing and turn them back into nulls
 * afterwards. The ValidateCheck methods repeat the table's CHECK constraints in memory, so a row
 * can be tested before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.Security.Cryptography;
using System.Data;
using System.Transactions;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Web.Security;
using System.Diagnostics.CodeAnalysis;
using Tornenix.Linq.Dynamic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data.Common;
using System.Collections;
using System.Data.Linq.Mapping;
using System.Diagnostics;

// ReSharper disable once CheckNamespace
#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	[System.Serializable()]
	[global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.LSRevisione", IsView=false, PrimaryKeys="Id_LSRevisione")]
	[Table(Name = "dbo.LSRevisione")]
	[DebuggerDisplay("LSRevisione [{Id_LSRevisione}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public partial class LSRevisione : IEntity<LSRevisione>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<LSRevisione>
	{
	    /// <summary>
	    /// Serialized under the "$ChangeTracker" name so the pending change action travels with the
	    /// entity in JSON; AttachToContext reads its ChangeAction to decide whether children are
	    /// attached too.
	    /// </summary>
	    [JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<LSRevisione> _ChangeTracker { get; set; }

		/// <summary>
		/// Cached data context, filled on first read of Context and reused after that.
		/// </summary>
		private DC context;
		/// <summary>
		/// Lazily resolved through GetDataContext and stored in the field, so later reads return
		/// the same DC instance.
		/// </summary>
		public DC Context => context ?? (context = this.GetDataContext<LSRevisione, DC>());
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no arguments object is allocated per change and subscribers are not told which
		/// property is changing.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Called by every setter before the backing field is written, so listeners see the old
		/// value still in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called after the field is written, with the property's own name; unlike
		/// SendPropertyChanging it allocates a new args object each time.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_LSRevisione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Guid _Ud_LSRevisione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_LS;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_LS_Base;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DaData;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataPubblicazione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PFormula;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoRevisione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Reference to the owning LS row, keyed by Cd_LS; while it holds a loaded or assigned
		/// value, Cd_LS can only change through Ref_LS.
		/// </summary>
		private EntityRef<LS> _Ref_LS;
		
		/// <summary>
		/// Optional reference to a base LS row, keyed by Cd_LS_Base.
		/// </summary>
		private EntityRef<LS> _Ref_LS_Base;
		
		/// <summary>
		/// Child LSArticolo rows; the constructor wires attach and detach callbacks into it.
		/// </summary>
		private EntitySet<LSArticolo> _Set_LSArticolo;
		
		public LSRevisione() 
		{
			// Each new instance starts with its own tracker, including instances made by Clone.
			this._ChangeTracker = new ChangeTracker<LSRevisione>();
			
			// A new Guid is generated on the client, but the column is marked database-generated
			// with AutoSync.Always, so after a save the stored value replaces it.
			this._Ud_LSRevisione = Guid.NewGuid();
			// Non-null string columns start as empty strings so the getters and the validation
			// checks never see null on a fresh entity; Cd_LS_Base is left null on purpose because
			// null is how it says no base list.
			this._Cd_LS = string.Empty;
			this._Descrizione = string.Empty;
			this._PFormula = string.Empty;
			this._Provvigione = string.Empty;
			this._Sconto = string.Empty;
			this._TipoRevisione = string.Empty;
			
			_Ref_LS = default(EntityRef<LS>);
			_Ref_LS_Base = default(EntityRef<LS>);
			// Adding an LSArticolo to this set runs attach_LSArticolo, which points the child back
			// at this revision; removing it runs detach_LSArticolo.
			_Set_LSArticolo = new EntitySet<LSArticolo>(new Action<LSArticolo>(this.attach_LSArticolo), new Action<LSArticolo>(this.detach_LSArticolo));
			
			// Runs last, after all defaults are set, so a partial implementation can override any
			// of them.
			OnCreated();
		}

		[OnSerializing]
		#pragma warning disable 0162,0168,0219
		public void OnJsonSerializing(StreamingContext context) {
			// Si usa per evitare le conversioni incrociate in tipi nullable (Es: INT <-> INT?)
			_Cd_LS_Base = _Cd_LS_Base ?? string.Empty;
			// Null would otherwise be written for DataPubblicazione; default(DateTime) stands in
			// for it and OnJsonSerialized puts the null back right after writing.
			_DataPubblicazione = _DataPubblicazione ?? default(DateTime);
			// Trailing blanks are trimmed before writing, and a null result becomes an empty
			// string.
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_PFormula = _PFormula.NullSafeTrimEnd() ?? string.Empty;
			_Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
			_Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? new byte[] { 0,0,0,0,0,0,0,0 };
		}
		#pragma warning restore 0162,0168,0219

		[OnSerialized]
		#pragma warning disable 0162,0168,0219
		public void OnJsonSerialized(StreamingContext context) {
			// Restores the null replaced in OnJsonSerializing so the live object is unchanged
			// after writing; a real DataPubblicazione equal to default(DateTime) also becomes null
			// here.
			if (_DataPubblicazione == default(DateTime)) _DataPubblicazione = null;
		}
		#pragma warning restore 0162,0168,0219

		[OnDeserializing]
		#pragma warning disable 0162,0168,0219
		public void OnJsonDeserializing(StreamingContext context) {
		}
		#pragma warning restore 0162,0168,0219

		[OnDeserialized]
		#pragma warning disable 0162,0168,0219
		public void OnJsonDeserialized(StreamingContext context) {
			// The same trailing-blank trimming the property setters apply, since deserialization
			// writes the fields without going through the setters.
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_PFormula = _PFormula.NullSafeTrimEnd();
			_Provvigione = _Provvigione.NullSafeTrimEnd();
			_Sconto = _Sconto.NullSafeTrimEnd();
			
			// Riconversione dei campi Nullable usati come ponte.
			if (_Cd_LS_Base == string.Empty) _Cd_LS_Base = null;
			// Undoes the placeholder from OnJsonSerializing: for example, a null DataPubblicazione
			// is written as default(DateTime) and read back as null.
			if (_DataPubblicazione == default(DateTime)) _DataPubblicazione = null;
		}
		#pragma warning restore 0162,0168,0219

		// Posiziona qui il codice di inizializzazione.
		partial void OnCreated();
		
		#region PK : Like Key Public Get

		/// <summary>
		/// PK0, PK1 and PK2 expose the same key as a boxed PK, a typed PK and an object array, for
		/// callers that expect each shape.
		/// </summary>
		public object PK0 => new global::Tornenix.Sme.QDM.ADB.LSRevisione.PK(Id_LSRevisione);

		public PK PK1 => new global::Tornenix.Sme.QDM.ADB.LSRevisione.PK(Id_LSRevisione);

		public object[] PK2 => new object[] { Id_LSRevisione };

		/// <summary>
		/// PKList1 and PKList2 both return the one static list held by PK, so a change made to it
		/// through either is seen by every caller.
		/// </summary>
		public static List<string> PKList1 => LSRevisione.PK.Columns;

		public List<string> PKList2 => LSRevisione.PK.Columns;

		#endregion
		
		
		// FindByPK
		private static IQueryable<LSRevisione> findByPK(DC dc, global::System.Int32 Id_LSRevisione)
			=> dc.LSRevisione.Where(e => e.Id_LSRevisione == Id_LSRevisione);
			
		/// <summary>
		/// Returns the first match or null when no row has the key; a non-null extraWhere is parsed
		/// as a Dynamic LINQ predicate and combined with the key filter.
		/// </summary>
		public static LSRevisione FindByPK(DC dc, global::System.Int32 Id_LSRevisione, string extraWhere = null)
			=> (extraWhere == null ? findByPK(dc, Id_LSRevisione) : findByPK(dc, Id_LSRevisione).Where(extraWhere)).FirstOrDefault();
			
		public static LSRevisione FindByPK(DC dc, PK pk, string extraWhere = null)
			=> FindByPK(dc, pk.Id_LSRevisione, extraWhere);

		/// <summary>
		/// The array goes through the PK(object[]) constructor, so its first element must be a
		/// boxed int.
		/// </summary>
		public static LSRevisione FindByPK(DC dc, object[] pk, string extraWhere = null)
			=> FindByPK(dc, new PK(pk), extraWhere);

		// PROJECTION: FindByPK

		public static Object FindByPK(DC dc, string projection, global::System.Int32 Id_LSRevisione, string extraWhere = null) {
			// The projection overload returns an entity when projection is null and otherwise an
			// anonymous object holding only the named members.
			IQueryable query = findByPK(dc, Id_LSRevisione);
			// extraWhere is applied before the projection, so it can name any member of the
			// entity. For example, with projection "Cd_LS, Descrizione" extraWhere can use
			// Cd_LS and also Ts.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The projection text is placed inside "new(...)", so "Cd_LS, Descrizione" yields an
			// object with just those two members.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// All matching rows are materialized and the first is returned, or null when the list
			// is empty.
			var l = ((IEnumerable<Object>)query).ToList();
			return l.Count == 0 ? null : l[0];
		}
			
		public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
			=> FindByPK(dc, projection, pk.Id_LSRevisione, extraWhere);
			
		public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
			=> FindByPK(dc, projection, new PK(pks), extraWhere);

		// PROJECTION: FindByPK1

		public static DbDataReader FindByPK1(DC dc, string projection, global::System.Int32 Id_LSRevisione, string extraWhere = null) {
			// Builds the same query as the projection FindByPK, but runs it as a raw command
			// instead of materializing objects.
			IQueryable query = findByPK(dc, Id_LSRevisione);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			// The query is turned into a DbCommand and executed directly; the caller owns the
			// returned reader and should dispose it.
			return dc.GetCommand(query).ExecuteReader();
		}
			
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
			=> FindByPK1(dc, projection, pk.Id_LSRevisione, extraWhere);
			
		/// <summary>
		/// Same as FindByPK1, taking the key as an object array unwrapped by the PK(object[])
		/// constructor.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
			=> FindByPK1(dc, projection, new PK(pks), extraWhere);

		/// <summary>
		/// Key holder for this single-column primary key, used by the FindByPK overloads and the
		/// PK0 and PK1 properties.
		/// </summary>
		public class PK : IPK
		{
			
			public global::System.Int32 Id_LSRevisione;

			/// <summary>
			/// Column names of the key, in key order; shared by every instance and returned as is
			/// by Columns.
			/// </summary>
			private static List<string> columns = new List<string> { 
				"Id_LSRevisione",
			};

			public static List<string> Columns => columns;

			
			public PK(global::System.Int32 Id_LSRevisione)
			{
				this.Id_LSRevisione = Id_LSRevisione;
			}
			
			public PK(object[] pk)
			{
				// Only element 0 is read; an empty array throws IndexOutOfRangeException, and a
				// value that is not a boxed Int32, such as a boxed long, throws
				// InvalidCastException from the unboxing cast.
				Id_LSRevisione = (global::System.Int32) pk[0];
			}
		
			public string ToDLinqWhere(string extraFilter = null)	{
				// Renders the key as a Dynamic LINQ condition, with the value formatted by
				// ToDLinq.
				var ret = $"Id_LSRevisione = {Id_LSRevisione.ToDLinq()}";
				// A null, empty or blank extraFilter returns the key condition alone; otherwise
				// both parts are parenthesized and joined by &&, giving "(Id_LSRevisione = …) &&
				// (extraFilter)".
				return extraFilter.IsNullOrWhiteSpace() ? ret :  "({0}) && ({1})".Merge(ret, extraFilter);
			}
			public override string ToString()  => Id_LSRevisione.ToString();
			
		}

		/// <summary>
		/// Registers this entity and, when it is new, its LSArticolo children on the given context
		/// so that the context's save can act on them.
		/// </summary>
		public void AttachToContext(DC dc) {
			// A context with deferred loading enabled is rejected before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only when this revision is marked Insert; for other actions
			// they are left to be attached separately.
			if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert) {
				Set_LSArticolo.ForEach(e => e.AttachToContext(dc));
			}
		}

		
		/// <summary>
		/// Copies only the column fields: references, the child set and the context are not copied,
		/// and the clone keeps the fresh ChangeTracker made by its constructor. Because
		/// _Ud_LSRevisione is copied too, the constructor's new Guid is overwritten and the clone
		/// carries the source's identifier.
		/// </summary>
		public LSRevisione Clone() {
			var ret = new LSRevisione();
			// Fields are written directly, so no change events fire on the new object.
			ret._Id_LSRevisione = _Id_LSRevisione;
			ret._Ud_LSRevisione = _Ud_LSRevisione;
			ret._Cd_LS = _Cd_LS;
			ret._Cd_LS_Base = _Cd_LS_Base;
			ret._DaData = _DaData;
			ret._DataPubblicazione = _DataPubblicazione;
			ret._Descrizione = _Descrizione;
			ret._PFormula = _PFormula;
			ret._Provvigione = _Provvigione;
			ret._Sconto = _Sconto;
			ret._TipoRevisione = _TipoRevisione;
			ret._Ts = _Ts;
			return ret;
		}
		
		public override string ToString() => $"LSRevisione(Id_LSRevisione: {_Id_LSRevisione})";
		

		/// <summary>
		/// Identity column: IsDbGenerated with AutoSync.OnInsert means the value set here is
		/// ignored on insert and the database value is read back after it.
		/// </summary>
		[Column(Storage="_Id_LSRevisione", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10)]
		public int Id_LSRevisione
		{
			get
			{
				return this._Id_LSRevisione;
			}
			set
			{
				// Each setter below only raises events and writes the field when the value
				// actually differs, so assigning the current value is a no-op.
				if ((this._Id_LSRevisione != value))
				{
					this.SendPropertyChanging();
					this._Id_LSRevisione = value;
					this.SendPropertyChanged("Id_LSRevisione");
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always reloads this value from the database after each insert and update.
		/// </summary>
		[Column(Storage="_Ud_LSRevisione", AutoSync=AutoSync.Always, DbType="uniqueidentifier Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Identificativo univoco utile per la sincronizzazione dati", DefaultTS="Guid.NewTsGuid()", Length=16)]
		public System.Guid Ud_LSRevisione
		{
			get
			{
				return this._Ud_LSRevisione;
			}
			set
			{
				if ((this._Ud_LSRevisione != value))
				{
					this.SendPropertyChanging();
					this._Ud_LSRevisione = value;
					this.SendPropertyChanged("Ud_LSRevisione");
				}
			}
		}
		
		[Column(Storage="_Cd_LS", DbType="char(7) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=7, VEName="LS", VEOtherKey="Cd_LS", CheckName="CK_LSRevisione_Cd_LS", CheckExpr="(NOT ([Cd_LS]=\'UACQ_F\' OR [Cd_LS]=\'UACQ\' OR [Cd_LS]=\'UVEN_C\' OR [Cd_LS]=\'UVEN\'))")]
		public string Cd_LS
		{
			get
			{
				// The getter never returns null, even if the field was cleared through Ref_LS.
				return this._Cd_LS ?? string.Empty;
			}
			set
			{
				// Null is stored as an empty string, so Cd_LS = null and Cd_LS = "" are the same
				// assignment.
				value = value ?? string.Empty;
				if ((this._Cd_LS != value))
				{
					// Once Ref_LS holds a loaded or assigned LS, the key can only change by
					// assigning Ref_LS, which keeps the two in agreement; a direct change throws.
					if (this._Ref_LS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_LS = value;
					this.SendPropertyChanged("Cd_LS");
				}
			}
		}
		
		[Column(Storage="_Cd_LS_Base", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=7, VEName="LS", VEOtherKey="Cd_LS")]
		public string Cd_LS_Base
		{
			get
			{
				return this._Cd_LS_Base;
			}
			set
			{
				// Unlike Cd_LS, null is kept as null here, because the TipoRevisione check tells
				// null apart from any string, including an empty one.
				if ((this._Cd_LS_Base != value))
				{
					if (this._Ref_LS_Base.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_LS_Base = value;
					this.SendPropertyChanged("Cd_LS_Base");
				}
			}
		}
		
		[Column(Storage="_DaData", DbType="smalldatetime Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, Precision=16, Description="Data inizio validità revisione  ")]
		public System.DateTime DaData
		{
			get
			{
				return this._DaData;
			}
			set
			{
				if ((this._DaData != value))
				{
					this.SendPropertyChanging();
					this._DaData = value;
					this.SendPropertyChanged("DaData");
				}
			}
		}
		
		[Column(Storage="_DataPubblicazione", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16, Description="Data di pubblicazione della revisione.")]
		public System.Nullable<System.DateTime> DataPubblicazione
		{
			get
			{
				return this._DataPubblicazione;
			}
			set
			{
				if ((this._DataPubblicazione != value))
				{
					this.SendPropertyChanging();
					this._DataPubblicazione = value;
					this.SendPropertyChanged("DataPubblicazione");
				}
			}
		}
		
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Description="Descrizione revisione  Default: Revisione listino ... n. ... valida dal ...", Length=50, CheckName="CK_LSRevisione_Descrizione", CheckExpr="([Descrizione] <> \'\')")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// Trailing blanks are stripped before the comparison, so assigning "abc  " when
				// the field holds "abc" raises no events; PFormula, Provvigione and Sconto do the
				// same.
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[Column(Storage="_PFormula", DbType="varchar(50) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(DefaultTS="\"\"", Length=50)]
		public string PFormula
		{
			get
			{
				return this._PFormula ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._PFormula != value))
				{
					this.SendPropertyChanging();
					this._PFormula = value;
					this.SendPropertyChanged("PFormula");
				}
			}
		}
		
		[Column(Storage="_Provvigione", DbType="varchar(10) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", DefaultTS="\"\"", Length=10, CheckName="CK_LSRevisione_Provvigione", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public string Provvigione
		{
			get
			{
				return this._Provvigione ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		[Column(Storage="_Sconto", DbType="varchar(10) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", DefaultTS="\"\"", Length=10, CheckName="CK_LSRevisione_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public string Sconto
		{
			get
			{
				return this._Sconto ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Sconto != value))
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		[Column(Storage="_TipoRevisione", DbType="char(1) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(DefaultTS="\" \"", Length=1)]
		public string TipoRevisione
		{
			get
			{
				return this._TipoRevisione ?? string.Empty;
			}
			set
			{
				// No trimming here, since a single space is an accepted TipoRevisione value and
				// would otherwise be turned into an empty string.
				value = value ?? string.Empty;
				if ((this._TipoRevisione != value))
				{
					this.SendPropertyChanging();
					this._TipoRevisione = value;
					this.SendPropertyChanged("TipoRevisione");
				}
			}
		}
		
		/// <summary>
		/// Row-version column: IsVersion makes the context compare it on update to detect
		/// concurrent edits, and AutoSync.Always refreshes it after each save.
		/// </summary>
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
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
		
		[System.Data.Linq.Mapping.Association(Name="FK_LSRevisione_LS", Storage="_Ref_LS", ThisKey="Cd_LS", OtherKey="Cd_LS", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public LS Ref_LS
		{
			get
			{
				return this._Ref_LS.Entity;
			}
			set
			{
				LS previousValue = this._Ref_LS.Entity;
				// The setter also runs when the reference was never loaded or assigned, even if
				// the value equals the current entity, so the first assignment always establishes
				// the link.
				if (((previousValue != value) 
							|| (this._Ref_LS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if removing from the parent's
						// set leads back into this setter, it finds no previous value to remove a
						// second time.
						this._Ref_LS.Entity = null;
						previousValue.Set_LSRevisione.Remove(this);
					}
					this._Ref_LS.Entity = value;
					if ((value != null))
					{
						value.Set_LSRevisione.Add(this);
						// The key field is written directly from the new parent, bypassing the
						// Cd_LS setter and its foreign-key guard.
						this._Cd_LS = value.Cd_LS;
					}
					else 
					{
						// Assigning null clears the key field to null; the Cd_LS getter then
						// reports an empty string.
						this._Cd_LS = default(string);
					}
					this.SendPropertyChanged("Ref_LS");
				}
			}
		}
		
		[System.Data.Linq.Mapping.Association(Name="FK_LSRevisione_LS_Base", Storage="_Ref_LS_Base", ThisKey="Cd_LS_Base", OtherKey="Cd_LS", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public LS Ref_LS_Base
		{
			get
			{
				return this._Ref_LS_Base.Entity;
			}
			set
			{
				LS previousValue = this._Ref_LS_Base.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LS_Base.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_LS_Base.Entity = null;
						// Same steps as Ref_LS, but through the parent's Set_LSRevisione_Base
						// collection and the Cd_LS_Base key.
						previousValue.Set_LSRevisione_Base.Remove(this);
					}
					this._Ref_LS_Base.Entity = value;
					if ((value != null))
					{
						value.Set_LSRevisione_Base.Add(this);
						this._Cd_LS_Base = value.Cd_LS;
					}
					else 
					{
						// With no base list the key becomes null, which is the state the
						// TipoRevisione check expects for type "R".
						this._Cd_LS_Base = default(string);
					}
					this.SendPropertyChanged("Ref_LS_Base");
				}
			}
		}
		
		[System.Data.Linq.Mapping.Association(Name="FK_LSArticolo_LSRevisione", Storage="_Set_LSArticolo", ThisKey="Id_LSRevisione", OtherKey="Id_LSRevisione")]
		public EntitySet<LSArticolo> Set_LSArticolo
		{
			get
			{
				return this._Set_LSArticolo;
			}
			set
			{
				// Assign replaces the set's contents, and the attach and detach callbacks run for
				// the items added and removed.
				this._Set_LSArticolo.Assign(value);
			}
		}

		
		private void attach_LSArticolo(LSArticolo entity)
		{
			this.SendPropertyChanging();
			// Keeps the child's back reference in step with membership in Set_LSArticolo.
			entity.Ref_LSRevisione = this;
		}
		
		private void detach_LSArticolo(LSArticolo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LSRevisione = null;
		}
		/// <summary>
		/// Every check runs even after one fails, so messages collects the name of each failing
		/// constraint; when no list is passed, a local one is made and the names are discarded.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			bool valid = true;
			
			if (ValidateCheck_CK_LSRevisione_Cd_LS(messages) == false) valid = false;
			if (ValidateCheck_CK_LSRevisione_Descrizione(messages) == false) valid = false;
			if (ValidateCheck_CK_LSRevisione_Provvigione(messages) == false) valid = false;
			if (ValidateCheck_CK_LSRevisione_Sconto(messages) == false) valid = false;
			if (ValidateCheck_CK_LSRevisione_TipoRevisione(messages) == false) valid = false;
			return valid;
		}
		[CheckInfo(Name="CK_LSRevisione_Cd_LS",
			SourceTS="!({0}.Cd_LS.trimEnd() === \"UACQ_F\" || {0}.Cd_LS.trimEnd() === \"UACQ\" || {0}.Cd_LS.trimEnd() === \"UVEN_C\" || {0}.Cd_LS.trimEnd() === \"UVEN\")",
			Message ="",
			Columns ="Cd_LS")]
		public bool ValidateCheck_CK_LSRevisione_Cd_LS(List<string> messages) {
			// CHECK: [CK_LSRevisione_Cd_LS] 
			// Expr.: ((NOT ([Cd_LS]=N'UACQ_F' OR [Cd_LS]=N'UACQ' OR [Cd_LS]=N'UVEN_C' OR [Cd_LS]=N'UVEN')))
			// TS   : !(Cd_LS.trimEnd() === "UACQ_F" || Cd_LS.trimEnd() === "UACQ" || Cd_LS.trimEnd() === "UVEN_C" || Cd_LS.trimEnd() === "UVEN")
			if (!sf.NnIn(Cd_LS, new[] { "UACQ_F", "UACQ", "UVEN_C", "UVEN" })) return true;
			
			// On failure the constraint name, not a text message, is added to the list.
			messages.Add("CK_LSRevisione_Cd_LS");
			return false;
		}
		
		[CheckInfo(Name="CK_LSRevisione_Descrizione",
			SourceTS="!!{0}.Descrizione.trimEnd()",
			Message ="",
			Columns ="Descrizione")]
		public bool ValidateCheck_CK_LSRevisione_Descrizione(List<string> messages) {
			// CHECK: [CK_LSRevisione_Descrizione] 
			// Expr.: (([Descrizione]<>''))
			// TS   : !!Descrizione.trimEnd()
			if (Descrizione.TrimEnd() != string.Empty) return true;
			
			// Descrizione is never null through its getter, so this fails only for an empty or
			// all-blank value such as "   ".
			messages.Add("CK_LSRevisione_Descrizione");
			return false;
		}
		
		[CheckInfo(Name="CK_LSRevisione_Provvigione",
			SourceTS="SqlFunctions.percStrValid({0}.Provvigione.trimEnd())",
			Message ="",
			Columns ="Provvigione")]
		public bool ValidateCheck_CK_LSRevisione_Provvigione(List<string> messages) {
			// CHECK: [CK_LSRevisione_Provvigione] 
			// Expr.: (([dbo].[afn_PercStrValid]([Provvigione])=(1)))
			// TS   : SqlFunctions.percStrValid(Provvigione.trimEnd())
			if (sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
			
			// Fails when IsNotFalse is false for the result of comparing
			// sf.PercStrValid(Provvigione) with true, and records the constraint name.
			messages.Add("CK_LSRevisione_Provvigione");
			return false;
		}
		
		[CheckInfo(Name="CK_LSRevisione_Sconto",
			SourceTS="SqlFunctions.percStrValid({0}.Sconto.trimEnd())",
			Message ="",
			Columns ="Sconto")]
		public bool ValidateCheck_CK_LSRevisione_Sconto(List<string> messages) {
			// CHECK: [CK_LSRevisione_Sconto] 
			// Expr.: (([dbo].[afn_PercStrValid]([Sconto])=(1)))
			// TS   : SqlFunctions.percStrValid(Sconto.trimEnd())
			if (sf.EQ<bool>(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
			
			// Same test as the Provvigione check, applied to Sconto.
			messages.Add("CK_LSRevisione_Sconto");
			return false;
		}
		
		[CheckInfo(Name="CK_LSRevisione_TipoRevisione",
			SourceTS="{0}.TipoRevisione.trimEnd() === \" \" && !{0}.PFormula.trimEnd() && !!{0}.Cd_LS_Base.trimEnd() || {0}.TipoRevisione.trimEnd() === \"R\" && !!{0}.PFormula.trimEnd() && !{0}.Cd_LS_Base.trimEnd() || ({0}.TipoRevisione.trimEnd() === \"U\" || {0}.TipoRevisione.trimEnd() === \"M\" || {0}.TipoRevisione.trimEnd() === \"P\" || {0}.TipoRevisione.trimEnd() === \"B\" || {0}.TipoRevisione.trimEnd() === \"L\" || {0}.TipoRevisione.trimEnd() === \"F\" || {0}.TipoRevisione.trimEnd() === \"S\" || {0}.TipoRevisione.trimEnd() === \"V\") && !!{0}.PFormula.trimEnd() && !!{0}.Cd_LS_Base.trimEnd()",
			Message ="",
			Columns ="Cd_LS_Base,PFormula,TipoRevisione")]
		public bool ValidateCheck_CK_LSRevisione_TipoRevisione(List<string> messages) {
			// CHECK: [CK_LSRevisione_TipoRevisione] 
			// Expr.: (([TipoRevisione]=' ' AND [dbo].[afn_StrFul]([PFormula])=(0) AND [dbo].[afn_StrFul]([Cd_LS_Base])>(0) OR [TipoRevisione]='R' AND [dbo].[afn_StrFul]([PFormula])>(0) AND [dbo].[afn_StrFul]([Cd_LS_Base])=(0) OR ([TipoRevisione]='U' OR [TipoRevisione]='M' OR [TipoRevisione]='P' OR [TipoRevisione]='B' OR [TipoRevisione]='L' OR [TipoRevisione]='F' OR [TipoRevisione]='S' OR [TipoRevisione]='V') AND [dbo].[afn_StrFul]([PFormula])>(0) AND [dbo].[afn_StrFul]([Cd_LS_Base])>(0)))
			// TS   : TipoRevisione.trimEnd() === " " && !PFormula.trimEnd() && !!Cd_LS_Base.trimEnd() || TipoRevisione.trimEnd() === "R" && !!PFormula.trimEnd() && !Cd_LS_Base.trimEnd() || (TipoRevisione.trimEnd() === "U" || TipoRevisione.trimEnd() === "M" || TipoRevisione.trimEnd() === "P" || TipoRevisione.trimEnd() === "B" || TipoRevisione.trimEnd() === "L" || TipoRevisione.trimEnd() === "F" || TipoRevisione.trimEnd() === "S" || TipoRevisione.trimEnd() === "V") && !!PFormula.trimEnd() && !!Cd_LS_Base.trimEnd()
			if (TipoRevisione.TrimEnd() == string.Empty
					&& PFormula.TrimEnd() == string.Empty
					&&  Cd_LS_Base != null 
					|| TipoRevisione.TrimEnd() == "R".TrimEnd()
					&& PFormula.TrimEnd() != string.Empty
					&&  Cd_LS_Base == null 
					|| sf.NnIn(TipoRevisione, new[] { "U", "M", "P", "B", "L", "F", "S", "V" })
					&& PFormula.TrimEnd() != string.Empty
					&&  Cd_LS_Base != null) return true;
			
			// Reached when none of the three branches holds. && binds tighter than ||, so the
			// branches are: a blank type with an empty PFormula and a non-null Cd_LS_Base; type
			// "R" with a non-empty PFormula and a null Cd_LS_Base; or a type accepted by sf.NnIn
			// from the eight listed codes with both PFormula and Cd_LS_Base set. For example,
			// TipoRevisione " ", PFormula "" and Cd_LS_Base "ABC" pass the first branch.
			// Cd_LS_Base is tested only against null, so an empty string counts as set.
			messages.Add("CK_LSRevisione_TipoRevisione");
			return false;
		}
	} // Class


} // Namespace
#pragma warning restore 1591
