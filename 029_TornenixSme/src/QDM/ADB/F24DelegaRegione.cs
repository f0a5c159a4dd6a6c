/*
 * Maps one row of the dbo.F24DelegaRegione table to a LINQ to SQL entity with change notification,
 * JSON hooks, key lookups and client-side copies of the table's check constraints. Column
 * properties guard their private fields. They raise PropertyChanging with shared empty arguments
 * and PropertyChanged with the property name. They refuse to change a foreign-key field once the
 * matching EntityRef has been loaded or assigned. The Ref_ properties keep each parent's
 * Set_F24DelegaRegione collection and the local key field in step. Every lookup starts from one
 * private query on the key, to which an optional Dynamic LINQ filter and projection are added, and
 * writing needs AttachToContext with a DataContext whose deferred loading is off.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using Tornenix.Linq.Dynamic;

namespace Tornenix.Sme.QDM.ADB {
	[Table(Name="dbo.F24DelegaRegione")]
	[Serializable]
	[TableEx(IsView = false, Description = "dbo.F24DelegaRegione", PrimaryKeys = "Id_F24DelegaRegione")]
	[DebuggerDisplay("F24DelegaRegione [{Id_F24DelegaRegione}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class F24DelegaRegione : IEntity<F24DelegaRegione>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24DelegaRegione> {
		#region [ Classes ] ********************************************************************************
		/// <summary>
		/// One shared argument object with an empty property name is passed to every
		/// PropertyChanging event, so handlers cannot learn from it which property is about to
		/// change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Key holder with a single int column; building it from an int, from an object array or
		/// through PK1 all end in the same field that the FindByPK overloads read.
		/// </summary>
		public class PK : IPK {
			public static List<string> Columns {
				get {
					return columns;
				}
			}
			/// <summary>
			/// Columns, PKList1 and PKList2 all return this same list object, so adding or removing
			/// an item changes it for every caller.
			/// </summary>
			private static List<string> columns = new List<string>{ 
				"Id_F24DelegaRegione"
			};
			public int Id_F24DelegaRegione;
			public PK(int Id_F24DelegaRegione) {
				this.Id_F24DelegaRegione = Id_F24DelegaRegione;
			}
			/// <summary>
			/// Takes the key from the first element, which must be a boxed int: a long, a string or
			/// null there throws on the cast, and an empty array throws on the index. PK2 builds an
			/// array in exactly this shape.
			/// </summary>
			public PK(object[] pk) {
				Id_F24DelegaRegione = (int)pk[0];
			}
			/// <summary>
			/// Builds a Dynamic LINQ condition on the key. A null, empty or blank extraFilter
			/// returns the bare key test. Otherwise the pattern wraps the key test and the filter
			/// each in parentheses and joins them with &amp;&amp;, so an || inside the filter
			/// cannot widen the match beyond this key.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string result = "Id_F24DelegaRegione = " + Id_F24DelegaRegione.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) {
					return result;
				} else {
					return ExtMth_String.Merge("({0}) && ({1})", result, extraFilter);
				}
			}
			public override string ToString() {
				return Id_F24DelegaRegione.ToString();
			}
		}
		#endregion ******************************************************************************************
		#region [ Context ] ********************************************************************************
		/// <summary>
		/// Filled on the first read of Context and not reassigned anywhere else in this class, so
		/// later reads return the same DC.
		/// </summary>
		DC context = null;
		/// <summary>
		/// Restituisce il DataContext della classe. 
		/// </summary>
		public DC Context {
			get {
				// The fetch repeats only while the field is still null, for example if
				// GetDataContext returned null on an earlier read.
				return context ?? (context = this.GetDataContext<F24DelegaRegione, DC>());
			}
		}
		#endregion ******************************************************************************************
		#region [ Fields ] *********************************************************************************
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_F24DelegaRegione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Anno;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_F24Regione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Tributo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_F24CreditiDebiti;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_F24Delega;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ImportoCredito;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ImportoDebito;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_F24DelegaRegione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Rata_N;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Rata_T;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// HasLoadedOrAssignedValue on these four holders decides whether the matching key property
		/// may still be set directly.
		/// </summary>
		private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;
		private EntityRef<F24Delega> _Ref_F24Delega;
		private EntityRef<F24Regione> _Ref_F24Regione;
		private EntityRef<Tributo> _Ref_Tributo;
		#endregion ******************************************************************************************
		#region [ PropertyChanging/Changed ] ***************************************************************
		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging() {
			if (PropertyChanging != null) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A new argument object is built on each call so it can carry the property name, unlike
		/// the shared empty one used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion ******************************************************************************************

		#region [ Costruttori ] ****************************************************************************
		/// <summary>
		/// Sets the not-null columns to defaults: zero numbers, empty strings for the two char
		/// codes and an eight-byte version value. Cd_CGConto, Note_F24DelegaRegione and
		/// Id_F24CreditiDebiti stay null. A new ChangeTracker is created here, so each instance, a
		/// Clone included, starts with its own tracker.
		/// </summary>
		public F24DelegaRegione() {
			this._ChangeTracker = new ChangeTracker<F24DelegaRegione>();
			this._Anno = default(int);
			this._Cd_F24Regione = string.Empty;
			this._Cd_Tributo = string.Empty;
			this._ImportoCredito = default(decimal);
			this._ImportoDebito = default(decimal);
			this._Rata_N = default(int);
			this._Rata_T = default(int);
			this._Ts = new byte[8];
			this._Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
			this._Ref_F24Delega = default(EntityRef<F24Delega>);
			this._Ref_F24Regione = default(EntityRef<F24Regione>);
			this._Ref_Tributo = default(EntityRef<Tributo>);
		}
		#endregion ******************************************************************************************
		#region [ JSON ] ************************************************************************************
		/// <summary>
		/// Nullable fields are written as placeholders: an empty string for the text fields and 0
		/// for Id_F24CreditiDebiti. OnJsonSerialized and the deserialization hook turn them back
		/// into null.
		/// </summary>
		[OnSerializing()]
		public void OnJsonSerializing(StreamingContext context) {
			// Placeholders are written straight into the fields, not through the properties, so no
			// change events fire and the foreign-key guard is never consulted.
			_Cd_CGConto = _Cd_CGConto ?? string.Empty;
			_Id_F24CreditiDebiti = _Id_F24CreditiDebiti ?? 0;
			// The note goes through NullSafeTrimEnd before the placeholder is applied, the same
			// call its setter and the deserialization hook use.
			_Note_F24DelegaRegione = _Note_F24DelegaRegione.NullSafeTrimEnd()  ?? string.Empty;
		}

		[OnSerialized()]
		public void OnJsonSerialized(StreamingContext context) {
			// Without this call the live object would keep the placeholder values after being
			// written, and Cd_CGConto would read as an empty string instead of null.
			this.OnJsonDeserialized(context);
		}

		/// <summary>
		/// Nothing is prepared before the fields are read; all conversion back happens in
		/// OnJsonDeserialized.
		/// </summary>
		[OnDeserializing()]
		public void OnJsonDeserializing(StreamingContext context) {
		}

		[OnDeserialized()]
		public void OnJsonDeserialized(StreamingContext context) {
			// Example: a payload carrying Id_F24CreditiDebiti 0 and Cd_CGConto "" comes back with
			// both set to null.
			_Note_F24DelegaRegione = _Note_F24DelegaRegione.NullSafeTrimEnd();
			if (_Cd_CGConto == string.Empty) {
				_Cd_CGConto =  null;
			}
			if (_Id_F24CreditiDebiti == 0) {
				_Id_F24CreditiDebiti =  null;
			}
			if (_Note_F24DelegaRegione == string.Empty) {
				_Note_F24DelegaRegione =  null;
			}
		}
		/// <summary>
		/// The tracker travels with the entity in JSON under the name $ChangeTracker, next to the
		/// column fields.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24DelegaRegione> _ChangeTracker { get; set; }
		#endregion ******************************************************************************************
		#region [ PK ] **************************************************************************************
		/// <summary>
		/// Restituisce un elenco di stringhe contenente
		/// il nome dei campi che compongono la chiave primaria.
		/// </summary>
		public static List<string> PKList1 {
			get {
				return PK.Columns;
			}
		}

		/// <summary>
		/// Restituisce un elenco di stringhe contenente
		/// il nome dei campi che compongono la chiave primaria.
		/// </summary>
		public List<string> PKList2 {
			get {
				return PK.Columns;
			}
		}

		/// <summary>
		/// Restituisce la chiave primaria dell'istanza corrente.
		/// </summary>
		public object PK0 {
			// Each read builds a new PK, so two reads give equal keys but different objects; PK1
			// returns the same value strongly typed.
			get {
				return new PK(Id_F24DelegaRegione);
			}
		}

		/// <summary>
		/// Restituisce la chiave primaria dell'istanza corrente.
		/// </summary>
		public PK PK1 {
			get {
				return new PK(Id_F24DelegaRegione);
			}
		}

		/// <summary>
		/// Restituisce la chiave primaria dell'istanza corrente.
		/// </summary>
		public object[] PK2 {
			// The key is the only element, boxed as int, which is the shape PK(object[]) and the
			// object[] overloads of FindByPK take back.
			get {
				return new object[] { 
					Id_F24DelegaRegione};
			}
		}
		#endregion ******************************************************************************************
		#region [ FindByPK] *********************************************************************************
		/// <summary>
		/// Ricerca l'istanza corrente.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <returns>Ritorna l'elenco contenente le istanze individuate (solo nessuna o una).</returns>
		private static IQueryable<F24DelegaRegione> findByPK(DC dc, int Id_F24DelegaRegione) {
			// Deferred query shared by every lookup; nothing reaches the database until a caller
			// enumerates it or asks for its command.
			return from e in dc.F24DelegaRegione
								where
									e.Id_F24DelegaRegione == Id_F24DelegaRegione
								select e;
		}

		/// <summary>
		/// Ricerca l'istanza corrente.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="Id_F24DelegaRegione"></param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna l'elenco contenente le istanze individuate (solo nessuna o una).</returns>
		public static F24DelegaRegione FindByPK(DC dc, int Id_F24DelegaRegione, string extraWhere = null) {
			var query = findByPK(dc, Id_F24DelegaRegione);
			// Only null skips the extra filter; an empty or blank extraWhere is still handed to
			// Where, unlike PK.ToDLinqWhere, which treats blank as absent.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has this key or the extra filter rules it out; with the key
			// being the primary key, at most one row can match.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Ricerca l'istanza corrente.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="pk">la chiave primaria.</param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna l'elenco contenente le istanze individuate (solo nessuna o una).</returns>
		public static F24DelegaRegione FindByPK(DC dc, PK pk, string extraWhere = null) {
			// A null pk throws here on the field read.
			return FindByPK(dc, pk.Id_F24DelegaRegione, extraWhere);
		}

		/// <summary>
		/// Ricerca l'istanza corrente.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="pk">la chiave primaria.</param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna l'elenco contenente le istanze individuate (solo nessuna o una).</returns>
		public static F24DelegaRegione FindByPK(DC dc, object[] pk, string extraWhere = null) {
			// The array is unboxed through PK(object[]), so its first element must be a boxed int.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// Ricerca l'istanza corrente.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="projection">La proiezione desiderata.</param>
		/// <param name="Id_F24DelegaRegione"></param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna l'elenco contenente le istanze individuate (solo nessuna o una).</returns>
		public static object FindByPK(DC dc, string projection, int Id_F24DelegaRegione, string extraWhere = null) {
			// Held as the non-generic IQueryable because the Dynamic LINQ Select below replaces
			// the entity type with the projected type.
			IQueryable qry = findByPK(dc, Id_F24DelegaRegione);

			// extraWhere is applied before the projection. When a projection is given, it can
			// still refer to any member of the entity.
			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}
			if (projection != null) {
				// The projection text is wrapped as new(...): "Anno, ImportoDebito" becomes
				// new(Anno, ImportoDebito), and the item returned carries just those two members.
				qry = qry.Select("new(" + projection + ")");
			}
			// The cast relies on IEnumerable<T> covariance, which holds for reference element
			// types; ToList runs the query. Without a projection the item returned is the entity
			// itself.
			var list = ((IEnumerable<object>)qry).ToList();
			if (list.Count != 0) {
				return list[0];
			}
			return null;
		}

		/// <summary>
		/// Ricerca l'istanza corrente.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="projection">La proiezione desiderata.</param>
		/// <param name="pk">la chiave primaria.</param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna l'elenco contenente le istanze individuate (solo nessuna o una).</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_F24DelegaRegione, extraWhere);
		}

		/// <summary>
		/// Ricerca l'istanza corrente.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="projection">La proiezione desiderata.</param>
		/// <param name="pks">la chiave primaria.</param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna l'elenco contenente le istanze individuate (solo nessuna o una).</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Ricerca l'istanza corrente e utilizza il DataReader di LinqToSQl.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="projection">La proiezione desiderata.</param>
		/// <param name="Id_F24DelegaRegione"></param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna un DataReader.</returns>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaRegione, string extraWhere = null) {
			// Builds the same query as the projection overload of FindByPK. Instead of
			// materialising objects, it asks the DataContext for the SQL command and returns its
			// reader.
			IQueryable qry = findByPK(dc, Id_F24DelegaRegione);

			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}
			if (projection != null) {
				qry = qry.Select("new(" + projection + ")");
			}
			// GetCommand only translates the query. As with any DbCommand, ExecuteReader needs an
			// open connection, and the caller owns the returned reader and must read and dispose
			// it.
			var cmd = dc.GetCommand(qry);
			return cmd.ExecuteReader();

		}

		/// <summary>
		/// Ricerca l'istanza corrente utilizzando il DataReader di LinqToSQl.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="projection">La proiezione desiderata.</param>
		/// <param name="pk">la chiave primaria.</param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna un DataReader.</returns>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_F24DelegaRegione, extraWhere);
		}

		/// <summary>
		/// Ricerca l'istanza corrente utilizzando il DataReader di LinqToSQl.
		/// </summary>
		/// <param name="dc">Il datacontext da utilizzare.</param>
		/// <param name="projection">La proiezione desiderata.</param>
		/// <param name="pks">la chiave primaria.</param>
		/// <param name="extraWhere">Where aggiuntivo da applicare alla ricerca.</param>
		/// <returns>Ritorna un DataReader.</returns>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			// Converts the array through PK(object[]), so the same boxed-int rule applies before
			// it forwards to the PK overload of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion ******************************************************************************************
		#region [ AttachToContext ] *************************************************************************
		/// <summary>
		/// Associa l'istanza corrente al data context in modo da poter
		/// consentire le operazioni di scrittura su database.
		/// </summary>
		/// <param name="dc">Riferimento al DataContext.</param>
		public void AttachToContext(DC dc) {
			// Attaching is refused while deferred loading is on; the message asks for a
			// DataContext with DeferredLoadingEnabled set to false before saving. The check comes
			// first, so a refused call never reaches AttachEntity.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);
		}
		#endregion ******************************************************************************************
		#region [ Clone ] ***********************************************************************************
		/// <summary>
		/// Copies the column fields only. The four EntityRef fields keep their constructor
		/// defaults, so the copy has no loaded parents and its key properties can still be set
		/// directly. The values are assigned by an object initializer after the constructor has
		/// run, so no change events fire and the copy keeps the new ChangeTracker the constructor
		/// made.
		/// </summary>
		public F24DelegaRegione Clone() {
			return new F24DelegaRegione{
			_Id_F24DelegaRegione = _Id_F24DelegaRegione,
			_Anno = _Anno,
			_Cd_CGConto = _Cd_CGConto,
			_Cd_F24Regione = _Cd_F24Regione,
			_Cd_Tributo = _Cd_Tributo,
			_Id_F24CreditiDebiti = _Id_F24CreditiDebiti,
			_Id_F24Delega = _Id_F24Delega,
			_ImportoCredito = _ImportoCredito,
			_ImportoDebito = _ImportoDebito,
			_Note_F24DelegaRegione = _Note_F24DelegaRegione,
			_Rata_N = _Rata_N,
			_Rata_T = _Rata_T,
			_Ts = _Ts
			};
		}
		#endregion ******************************************************************************************
		#region [ ToString ] ********************************************************************************
		public override string ToString() {
			return "F24DelegaRegione(Id_F24DelegaRegione: " + _Id_F24DelegaRegione.ToString() + ")";
		}
		#endregion ******************************************************************************************
		#region [ COLUMNS ] *********************************************************************************
		/// <summary>
		/// IsDbGenerated leaves this column out of what LINQ to SQL inserts, and AutoSync OnInsert
		/// writes the generated identity back into the field after the insert.
		/// </summary>
		[Column(Storage="_Id_F24DelegaRegione", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, Precision=10)]
		public int Id_F24DelegaRegione {
			get {
				return this._Id_F24DelegaRegione;
			}
			set {
				// Every column setter follows this order: compare, raise PropertyChanging, store,
				// raise PropertyChanged. Assigning the value already held fires nothing.
				if ((this._Id_F24DelegaRegione != value)) {
					this.SendPropertyChanging();
					this._Id_F24DelegaRegione = value;
					this.SendPropertyChanged("Id_F24DelegaRegione");
				}
			}
		}
		
		/// <summary>
		/// Zero, the constructor default, is allowed both by the database check and by
		/// ValidateCheck_CK_F24DelegaRegione_Anno.
		/// </summary>
		[Column(Storage="_Anno", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, Precision=10, DefaultTS="0", CheckName="CK_F24DelegaRegione_Anno", CheckExpr="([Anno]=(0) OR [Anno]>=(1900) AND [Anno]<=(2099))")]
		public int Anno {
			get {
				return this._Anno;
			}
			set {
				if ((this._Anno != value)) {
					this.SendPropertyChanging();
					this._Anno = value;
					this.SendPropertyChanged("Anno");
				}
			}
		}
		
		[Column(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=12)]
		public string Cd_CGConto {
			// Unlike the two required codes, this getter returns the field as it is, so it can
			// return null.
			get {
				return this._Cd_CGConto;
			}
			set {
				if ((this._Cd_CGConto != value)) {
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		
		[Column(Storage="_Cd_F24Regione", DbType="char(2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=2, VEName="F24Regione", VEOtherKey="Cd_F24Regione")]
		public string Cd_F24Regione {
			get {
				// Reads never return null, even after the Ref_F24Regione setter has stored null in
				// the field.
				return this._Cd_F24Regione ?? string.Empty;
			}
			set {
				// Null is turned into an empty string first, so assigning null to an empty code
				// counts as no change and fires nothing.
				value = value ?? string.Empty;
				if ((this._Cd_F24Regione != value)) {
					// Once Ref_F24Regione is loaded or assigned, the code can only change through
					// that reference, whose setter writes the field directly; this keeps the code
					// and the referenced row from disagreeing.
					if (this._Ref_F24Regione.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_F24Regione = value;
					this.SendPropertyChanged("Cd_F24Regione");
				}
			}
		}
		
		[Column(Storage="_Cd_Tributo", DbType="char(4) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, VEName="Tributo", VEOtherKey="Cd_Tributo")]
		public string Cd_Tributo {
			get {
				// Same null-to-empty reading as Cd_F24Regione, covering the null that the
				// Ref_Tributo setter can store.
				return this._Cd_Tributo ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				if ((this._Cd_Tributo != value)) {
					if (this._Ref_Tributo.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Tributo = value;
					this.SendPropertyChanged("Cd_Tributo");
				}
			}
		}
		
		[Column(Storage="_Id_F24CreditiDebiti", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="F24CreditiDebiti", VEOtherKey="Id_F24CreditiDebiti")]
		public int? Id_F24CreditiDebiti {
			get {
				return this._Id_F24CreditiDebiti;
			}
			set {
				// Comparing int? values treats null and 0 as different, so a change from null to 0
				// raises both events.
				if ((this._Id_F24CreditiDebiti != value)) {
					// Same guard as for the two codes: after Ref_F24CreditiDebiti is loaded or
					// assigned, set the reference instead. When building a row by hand, assign key
					// values before touching any Ref_ property.
					if (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_F24CreditiDebiti = value;
					this.SendPropertyChanged("Id_F24CreditiDebiti");
				}
			}
		}
		
		[Column(Storage="_Id_F24Delega", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, Precision=10, VEName="F24Delega", VEOtherKey="Id_F24Delega")]
		public int Id_F24Delega {
			get {
				return this._Id_F24Delega;
			}
			set {
				if ((this._Id_F24Delega != value)) {
					if (this._Ref_F24Delega.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_F24Delega = value;
					this.SendPropertyChanged("Id_F24Delega");
				}
			}
		}
		
		[Column(Storage="_ImportoCredito", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_F24DelegaRegione_ImportoCredito", CheckExpr="([ImportoCredito]>=(0))")]
		public decimal ImportoCredito {
			// Zero is the constructor default and passes the check, which rejects only negative
			// amounts.
			get {
				return this._ImportoCredito;
			}
			set {
				if ((this._ImportoCredito != value)) {
					this.SendPropertyChanging();
					this._ImportoCredito = value;
					this.SendPropertyChanged("ImportoCredito");
				}
			}
		}
		
		[Column(Storage="_ImportoDebito", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_F24DelegaRegione_ImportoDebito", CheckExpr="([ImportoDebito]>=(0))")]
		public decimal ImportoDebito {
			get {
				return this._ImportoDebito;
			}
			set {
				if ((this._ImportoDebito != value)) {
					this.SendPropertyChanging();
					this._ImportoDebito = value;
					this.SendPropertyChanged("ImportoDebito");
				}
			}
		}
		
		[Column(Storage="_Note_F24DelegaRegione", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public string Note_F24DelegaRegione {
			get {
				return this._Note_F24DelegaRegione;
			}
			set {
				// The value goes through NullSafeTrimEnd before the comparison, so both the
				// equality test and the stored text use that result.
				value = value.NullSafeTrimEnd();
				if ((this._Note_F24DelegaRegione != value)) {
					this.SendPropertyChanging();
					this._Note_F24DelegaRegione = value;
					this.SendPropertyChanged("Note_F24DelegaRegione");
				}
			}
		}
		
		[Column(Storage="_Rata_N", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, Precision=10, DefaultTS="0", CheckName="CK_F24DelegaRegione_Rata_N", CheckExpr="([Rata_N]>=(0))")]
		public int Rata_N {
			get {
				return this._Rata_N;
			}
			set {
				if ((this._Rata_N != value)) {
					this.SendPropertyChanging();
					this._Rata_N = value;
					this.SendPropertyChanged("Rata_N");
				}
			}
		}
		
		[Column(Storage="_Rata_T", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, Precision=10, DefaultTS="0", CheckName="CK_F24DelegaRegione_Rata_T", CheckExpr="([Rata_T]>=(0))")]
		public int Rata_T {
			get {
				return this._Rata_T;
			}
			set {
				if ((this._Rata_T != value)) {
					this.SendPropertyChanging();
					this._Rata_T = value;
					this.SendPropertyChanged("Rata_T");
				}
			}
		}
		
		/// <summary>
		/// Row version: the database generates it, AutoSync Always refreshes it after each insert
		/// and update, and IsVersion makes LINQ to SQL use it to detect concurrent changes when
		/// updating.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Not Null", AutoSync=AutoSync.Always, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts {
			get {
				// A null field reads as a fresh eight-byte value, so callers never get null, and
				// each such read creates a new array.
				return this._Ts ?? (byte[])new byte[8];
			}
			set {
				value = value ?? (byte[])new byte[8];
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion ******************************************************************************************
		#region [ REFERENCES ] ******************************************************************************
		/// <summary>
		/// The body runs when the parent changes or when the reference was never loaded or
		/// assigned. So even a first assignment of null goes through and marks the reference as
		/// assigned, and from then on Id_F24CreditiDebiti can no longer be set directly.
		/// </summary>
		[Association(Name="FK_F24DelegaRegione_F24CreditiDebiti", Storage="_Ref_F24CreditiDebiti", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public F24CreditiDebiti Ref_F24CreditiDebiti {
			get {
				return this._Ref_F24CreditiDebiti.Entity;
			}
			set {
				F24CreditiDebiti previousValue = this._Ref_F24CreditiDebiti.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The reference is cleared before this row leaves the old parent's set, so
					// anything run during that removal already sees no parent here.
					if ((previousValue != null)) {
						this._Ref_F24CreditiDebiti.Entity = null;
						previousValue.Set_F24DelegaRegione.Remove(this);
					}
					this._Ref_F24CreditiDebiti.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaRegione.Add(this);
						// The key field is written directly, not through its property, so only
						// Ref_F24CreditiDebiti is reported as changed and the foreign-key guard is
						// bypassed on purpose.
						this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
					}
					else {
						// Clearing the parent also clears the nullable key to null.
						this._Id_F24CreditiDebiti = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_F24CreditiDebiti");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row when the reference is set to null and
		/// changes are submitted, since Id_F24Delega does not allow null.
		/// </summary>
		[Association(Name="FK_F24DelegaRegione_F24Delega", Storage="_Ref_F24Delega", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public F24Delega Ref_F24Delega {
			get {
				return this._Ref_F24Delega.Entity;
			}
			set {
				F24Delega previousValue = this._Ref_F24Delega.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24Delega.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_F24Delega.Entity = null;
						previousValue.Set_F24DelegaRegione.Remove(this);
					}
					this._Ref_F24Delega.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaRegione.Add(this);
						this._Id_F24Delega = value.Id_F24Delega;
					}
					else {
						// With no parent the key falls back to 0.
						this._Id_F24Delega = default(int);
					}
					this.SendPropertyChanged("Ref_F24Delega");
				}
			}
		}
		
		[Association(Name="FK_F24DelegaRegione_F24Regione", Storage="_Ref_F24Regione", ThisKey="Cd_F24Regione", OtherKey="Cd_F24Regione", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public F24Regione Ref_F24Regione {
			get {
				return this._Ref_F24Regione.Entity;
			}
			set {
				F24Regione previousValue = this._Ref_F24Regione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24Regione.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_F24Regione.Entity = null;
						previousValue.Set_F24DelegaRegione.Remove(this);
					}
					this._Ref_F24Regione.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaRegione.Add(this);
						this._Cd_F24Regione = value.Cd_F24Regione;
					}
					else {
						// Stores null, not an empty string; the Cd_F24Regione getter still reads
						// empty, but the field stays null until a new parent or code is set.
						this._Cd_F24Regione = default(string);
					}
					this.SendPropertyChanged("Ref_F24Regione");
				}
			}
		}
		
		[Association(Name="FK_F24DelegaRegione_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public Tributo Ref_Tributo {
			get {
				return this._Ref_Tributo.Entity;
			}
			set {
				Tributo previousValue = this._Ref_Tributo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Tributo.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_Tributo.Entity = null;
						previousValue.Set_F24DelegaRegione.Remove(this);
					}
					this._Ref_Tributo.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaRegione.Add(this);
						this._Cd_Tributo = value.Cd_Tributo;
					}
					else {
						// As with Ref_F24Regione, the field holds null while the Cd_Tributo getter
						// reads an empty string.
						this._Cd_Tributo = default(string);
					}
					this.SendPropertyChanged("Ref_Tributo");
				}
			}
		}
		#endregion ******************************************************************************************
		#region [ CHECKS VALIDATION ] ************************************************************************
		/// <summary>
		/// Runs every check with no short-circuit, so messages ends up with the name of each failed
		/// check, in this order. A null list is replaced by a new one that the caller never sees.
		/// Example: Anno 1850 and ImportoDebito -5 add CK_F24DelegaRegione_Anno, then
		/// CK_F24DelegaRegione_ImportoDebito, and the method returns false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			bool result = true;
			if (!ValidateCheck_CK_F24DelegaRegione_Anno(messages)) {
					result = false;
			}
			if (!ValidateCheck_CK_F24DelegaRegione_ImportoCredito(messages)) {
					result = false;
			}
			if (!ValidateCheck_CK_F24DelegaRegione_ImportoDebito(messages)) {
					result = false;
			}
			if (!ValidateCheck_CK_F24DelegaRegione_Rata_N(messages)) {
					result = false;
			}
			if (!ValidateCheck_CK_F24DelegaRegione_Rata_T(messages)) {
					result = false;
			}
			return result;
		}

		[CheckInfo(Name="CK_F24DelegaRegione_Anno", Columns="Anno", Message="", SourceTS = "!{0}.Anno || {0}.Anno >= 1900 && {0}.Anno <= 2099")]
		public bool ValidateCheck_CK_F24DelegaRegione_Anno(List<string> messages) {
			// && binds tighter than ||, so this accepts Anno 0 or any year from 1900 to 2099
			// inclusive: 0 and 2099 pass, 1899 and 2100 fail. The single checks call messages.Add
			// without a null test, so calling one directly needs a list.
			if (this.Anno == 0 || this.Anno >= 1900 && this.Anno <= 2099) {
				return true;
			}
			messages.Add("CK_F24DelegaRegione_Anno");
			return false;
		}

		[CheckInfo(Name="CK_F24DelegaRegione_ImportoCredito", Columns="ImportoCredito", Message="", SourceTS = "{0}.ImportoCredito >= 0")]
		public bool ValidateCheck_CK_F24DelegaRegione_ImportoCredito(List<string> messages) {
			// Zero passes; only a negative amount such as -0.01 fails and adds the check name.
			if (this.ImportoCredito >= 0) {
				return true;
			}
			messages.Add("CK_F24DelegaRegione_ImportoCredito");
			return false;
		}

		[CheckInfo(Name="CK_F24DelegaRegione_ImportoDebito", Columns="ImportoDebito", Message="", SourceTS = "{0}.ImportoDebito >= 0")]
		public bool ValidateCheck_CK_F24DelegaRegione_ImportoDebito(List<string> messages) {
			// Same rule as ImportoCredito: zero passes, any negative debit fails.
			if (this.ImportoDebito >= 0) {
				return true;
			}
			messages.Add("CK_F24DelegaRegione_ImportoDebito");
			return false;
		}

		[CheckInfo(Name="CK_F24DelegaRegione_Rata_N", Columns="Rata_N", Message="", SourceTS = "{0}.Rata_N >= 0")]
		public bool ValidateCheck_CK_F24DelegaRegione_Rata_N(List<string> messages) {
			// Zero, the constructor default, passes; only a negative count fails.
			if (this.Rata_N >= 0) {
				return true;
			}
			messages.Add("CK_F24DelegaRegione_Rata_N");
			return false;
		}

		[CheckInfo(Name="CK_F24DelegaRegione_Rata_T", Columns="Rata_T", Message="", SourceTS = "{0}.Rata_T >= 0")]
		public bool ValidateCheck_CK_F24DelegaRegione_Rata_T(List<string> messages) {
			// Same rule as Rata_N: zero passes, negatives add the check name and return false.
			if (this.Rata_T >= 0) {
				return true;
			}
			messages.Add("CK_F24DelegaRegione_Rata_T");
			return false;
		}

		#endregion ******************************************************************************************
	}
}
